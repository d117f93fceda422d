using System;
using System.Windows.Forms;

namespace velbeRia
{
	/// <summary>
	/// Table > Insert table: a table of rows by columns at the caret.
	/// </summary>
	public class FormTable : WBTableDialog
	{
		private NumericUpDown numericUpDownRows;
		private NumericUpDown numericUpDownColumns;

		public FormTable(FormDocument frm)
			: base(frm, GetString("MAIN_Table"))
		{
			numericUpDownRows = AddRow("Rows:", new NumericUpDown());
			numericUpDownRows.Minimum = 1;
			numericUpDownRows.Maximum = 100;
			numericUpDownRows.Value = 2;
			numericUpDownColumns = AddRow("Columns:", new NumericUpDown());
			numericUpDownColumns.Minimum = 1;
			numericUpDownColumns.Maximum = 63;
			numericUpDownColumns.Value = 2;
			AddButtons();
		}

		protected override bool Apply()
		{
			return Report(frmDoc.ActiveTeControl.TerCreateTable((int)numericUpDownRows.Value, (int)numericUpDownColumns.Value, 1),
				"TABLE_Error_no_table_could_be_inserted");
		}
	}

	/// <summary>
	/// Base of the Table menu's dialogs: the document, and for the cell dialogs the part of the
	/// table a value goes to (the editor's SEL_CELLS, SEL_COLS, SEL_ROWS or SEL_ALL).
	/// </summary>
	public class WBTableDialog : WBDialogForm
	{
		protected FormDocument frmDoc;
		private RadioButton[] radioButtonsApplyTo;

		protected WBTableDialog(FormDocument frm, string title)
		{
			frmDoc = frm;
			Text = title;
		}

		protected void AddApplyTo()
		{
			radioButtonsApplyTo = AddOptions("Apply to", "Selected cells", "Columns", "Rows", "Whole table");
		}

		protected int SelectType
		{
			get
			{
				int[] types = { TeConstants.SEL_CELLS, TeConstants.SEL_COLS, TeConstants.SEL_ROWS, TeConstants.SEL_ALL };
				return types[CheckedIndex(radioButtonsApplyTo)];
			}
		}

		/// <summary>
		/// Braille tables are measured in characters and lines, others in the settings' unit.
		/// </summary>
		protected AppSettings.UoM WidthUnit
		{
			get { return frmDoc.IsBrailleViewActive ? AppSettings.UoM.unitCharacters : WBGlobalSettings.Settings.Unit; }
		}

		protected AppSettings.UoM HeightUnit
		{
			get { return frmDoc.IsBrailleViewActive ? AppSettings.UoM.unitLines : WBGlobalSettings.Settings.Unit; }
		}

		/// <summary>
		/// Shows the message of errorKey when the editor refused the change.
		/// </summary>
		protected bool Report(bool done, string errorKey)
		{
			if (!done)
				MessageBox.Show(GetString(errorKey), Text);
			return done;
		}

		/// <summary>
		/// A colour button that opens the colour dialog and shows the chosen colour.
		/// </summary>
		protected Button AddColor(string caption, System.Drawing.Color color)
		{
			Button button = AddRow(caption, new Button());
			button.BackColor = color;
			button.Click += delegate
			{
				ColorDialog dialog = new ColorDialog();
				dialog.Color = button.BackColor;
				if (dialog.ShowDialog() == DialogResult.OK)
					button.BackColor = dialog.Color;
			};
			return button;
		}

		protected static uint Win32Color(System.Drawing.Color color)
		{
			return (uint)System.Drawing.ColorTranslator.ToWin32(color);
		}
	}
}
