using System;

namespace velbeRia
{
	/// <summary>
	/// Table > Cell > Width: the width of the selected cells, columns, rows or of the table.
	/// </summary>
	public class FormTableCellWidth : WBTableDialog
	{
		private NumericUpDownEx numericUpDownWidth;

		public FormTableCellWidth(FormDocument frm)
			: base(frm, "Cell width")
		{
			numericUpDownWidth = AddMeasure("Width:", WidthUnit, 144, 31680, 1440);
			AddApplyTo();
			AddButtons();
		}

		protected override bool Apply()
		{
			// A margin of -1 keeps the cells' own margins.
			return Report(frmDoc.ActiveTeControl.TerCellWidth(SelectType, (int)numericUpDownWidth.TwipsValue, -1, 1),
				"TABLE_Error_cell_width_could_not_be_changed");
		}
	}
}
