// Stand-in for the HotkeyControl hot-key text box: a TextBox that takes the key combination
// pressed in it and shows it in KeysConverter's form (e.g. "Ctrl+Shift+F").
using System.Globalization;
using System.Windows.Forms;

namespace HotkeyControl
{
	public class HotkeyControl : TextBox
	{
		private Keys hotkey = Keys.None;

		public HotkeyControl()
		{
			ShortcutsEnabled = false;
		}

		// Every key but plain Tab, Enter and Escape is taken as a hot key; those three keep
		// moving the focus and closing the dialog.
		protected override bool IsInputKey(Keys keyData)
		{
			return keyData != Keys.Tab && keyData != Keys.Return && keyData != Keys.Escape;
		}

		protected override void OnKeyDown(KeyEventArgs e)
		{
			e.SuppressKeyPress = true;
			e.Handled = true;
			Keys key = e.KeyCode;
			// A modifier alone is not a hot key yet; Back or Delete alone clears it.
			if (key == Keys.ControlKey || key == Keys.ShiftKey || key == Keys.Menu)
				return;
			if ((key == Keys.Back || key == Keys.Delete) && e.Modifiers == Keys.None)
				hotkey = Keys.None;
			else
				hotkey = key | e.Modifiers;
			Text = new KeysConverter().ConvertToString(null, CultureInfo.CurrentUICulture, hotkey);
		}

		protected override void OnKeyPress(KeyPressEventArgs e)
		{
			e.Handled = true;
		}
	}
}
