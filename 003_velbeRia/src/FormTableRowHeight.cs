using System;
using System.Windows.Forms;

namespace velbeRia
{
	/// <summary>
	/// Table > Row > Height: the least height of the current or of all rows (0: as the text needs).
	/// </summary>
	public class FormTableRowHeight : WBTableDialog
	{
		private NumericUpDownEx numericUpDownHeight;
		private CheckBox checkBoxAllRows;

		public FormTableRowHeight(FormDocument frm)
			: base(frm, "Row height")
		{
			numericUpDownHeight = AddMeasure("Minimum height:", HeightUnit, 0, 14400, 0);
			checkBoxAllRows = AddRow("", new CheckBox());
			checkBoxAllRows.Text = "All rows";
			AddButtons();
		}

		protected override bool Apply()
		{
			return Report(frmDoc.ActiveTeControl.TerRowHeight((int)numericUpDownHeight.TwipsValue, checkBoxAllRows.Checked ? 1 : 0, 1) != 0,
				"TABLE_Error_row_height_could_not_be_applied");
		}
	}
}
