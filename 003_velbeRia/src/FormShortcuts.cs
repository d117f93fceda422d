using System;
using System.Windows.Forms;

namespace velbeRia
{
	/// <summary>
	/// Options > Shortcuts: takes a new key combination for one menu item in hotkeyControl1; a
	/// combination another item of the list already has is given to this one only if the user
	/// agrees, and the other item then loses it.
	/// </summary>
	public class FormShortcuts : WBDialogForm
	{
		public HotkeyControl.HotkeyControl hotkeyControl1;
		private ListView listViewShortCuts;
		private string oldShortcut;

		public FormShortcuts(ListView listView, string shortcut)
		{
			listViewShortCuts = listView;
			oldShortcut = shortcut;
			Text = "Shortcut";
			if (listView.SelectedItems.Count > 0)
				AddRow("Menu item:", new Label()).Text = listView.SelectedItems[0].Text;
			AddRow("Current shortcut:", new Label()).Text = shortcut;
			hotkeyControl1 = AddRow("New shortcut:", new HotkeyControl.HotkeyControl());
			hotkeyControl1.Text = shortcut;
			AddButtons();
		}

		protected override bool Apply()
		{
			string shortcut = hotkeyControl1.Text;
			string none = new KeysConverter().ConvertToString(Keys.None);
			if (shortcut.Length == 0 || shortcut == none || shortcut == oldShortcut)
				return true;
			foreach (ListViewItem item in listViewShortCuts.Items)
			{
				if (item.Selected || item.SubItems.Count < 2 || item.SubItems[1].Text != shortcut)
					continue;
				string message = GetString("SHORTCUT_the_hotkey_is_already_defined_for_menu_item") + " " + item.Text + ". " +
					GetString("SHORTCUT_Would_you_like_to_overwrite");
				if (MessageBox.Show(message, GetString("SHORTCUT_Duplicate_found"), MessageBoxButtons.YesNo) != DialogResult.Yes)
					return false;
				item.SubItems[1].Text = none;
			}
			return true;
		}
	}
}
