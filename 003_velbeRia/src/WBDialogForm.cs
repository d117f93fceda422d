using System;
using System.Drawing;
using System.Windows.Forms;

namespace velbeRia
{
	/// <summary>
	/// Base of the plain dialogs: the controls stand in rows, a caption on the left and the
	/// control on the right; OK closes the dialog only when Apply succeeds, Cancel always.
	/// </summary>
	public class WBDialogForm : Form
	{
		protected Button buttonOK;
		protected Button buttonCancel;
		private int nextTop = 12;
		private const int margin = 12;
		private const int captionWidth = 170;
		private const int controlWidth = 230;
		protected const int RowWidth = captionWidth + 8 + controlWidth;

		public WBDialogForm()
		{
			FormBorderStyle = FormBorderStyle.FixedDialog;
			MaximizeBox = false;
			MinimizeBox = false;
			ShowInTaskbar = false;
			StartPosition = FormStartPosition.CenterParent;
		}

		protected static string GetString(string key)
		{
			return WBGlobalSettings.GetString(key);
		}

		/// <summary>
		/// A caption and a control on one row; the control keeps its height.
		/// </summary>
		protected T AddRow<T>(string caption, T control) where T : Control
		{
			Label label = new Label();
			label.Text = caption;
			label.Bounds = new Rectangle(margin, nextTop + 3, captionWidth, 20);
			Controls.Add(label);
			control.Location = new Point(margin + captionWidth + 8, nextTop);
			control.Width = controlWidth;
			Controls.Add(control);
			nextTop += Math.Max(control.Height, 24) + 6;
			return control;
		}

		/// <summary>
		/// A control across the whole width, with the given height.
		/// </summary>
		protected T AddWide<T>(T control, int height) where T : Control
		{
			control.Bounds = new Rectangle(margin, nextTop, RowWidth, height);
			Controls.Add(control);
			nextTop += height + 6;
			return control;
		}

		/// <summary>
		/// A group of radio buttons, the first one checked.
		/// </summary>
		protected RadioButton[] AddOptions(string caption, params string[] options)
		{
			GroupBox group = new GroupBox();
			group.Text = caption;
			RadioButton[] buttons = new RadioButton[options.Length];
			for (int i = 0; i < options.Length; i++)
			{
				buttons[i] = new RadioButton();
				buttons[i].Text = options[i];
				buttons[i].Bounds = new Rectangle(10, 20 + i * 24, RowWidth - 20, 22);
				group.Controls.Add(buttons[i]);
			}
			buttons[0].Checked = true;
			AddWide(group, 28 + options.Length * 24);
			return buttons;
		}

		protected static int CheckedIndex(RadioButton[] buttons)
		{
			for (int i = 0; i < buttons.Length; i++)
			{
				if (buttons[i].Checked)
					return i;
			}
			return 0;
		}

		/// <summary>
		/// A measure in the unit the settings name (characters or lines in the braille view),
		/// given and read in twips through NumericUpDownEx.TwipsValue.
		/// </summary>
		protected NumericUpDownEx AddMeasure(string caption, AppSettings.UoM unit, int minTwips, int maxTwips, int twips)
		{
			NumericUpDownEx measure = new NumericUpDownEx();
			measure.setUnit(unit);
			measure.Minimum = unitConverter.twipsToUnit(minTwips, unit);
			measure.Maximum = unitConverter.twipsToUnit(maxTwips, unit);
			measure.TwipsValue = twips;
			return AddRow(caption, measure);
		}

		/// <summary>
		/// OK and Cancel below the rows; call after the last row.
		/// </summary>
		protected void AddButtons()
		{
			buttonOK = new Button();
			buttonOK.Text = "OK";
			buttonOK.Name = "buttonOK";
			buttonOK.Bounds = new Rectangle(margin + RowWidth - 170, nextTop + 6, 80, 26);
			buttonOK.Click += new EventHandler(buttonOK_Click);
			buttonCancel = new Button();
			buttonCancel.Text = "Cancel";
			buttonCancel.Name = "buttonCancel";
			buttonCancel.DialogResult = DialogResult.Cancel;
			buttonCancel.Bounds = new Rectangle(margin + RowWidth - 80, nextTop + 6, 80, 26);
			Controls.Add(buttonOK);
			Controls.Add(buttonCancel);
			AcceptButton = buttonOK;
			CancelButton = buttonCancel;
			ClientSize = new Size(margin * 2 + RowWidth, nextTop + 44);
		}

		/// <summary>
		/// Applies the dialog's values; false keeps the dialog open.
		/// </summary>
		protected virtual bool Apply()
		{
			return true;
		}

		private void buttonOK_Click(object sender, EventArgs e)
		{
			if (Apply())
				DialogResult = DialogResult.OK;
		}
	}
}
