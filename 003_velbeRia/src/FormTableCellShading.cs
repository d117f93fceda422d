/*
 * Sends the shading percentage, 0 to 100, as a whole number to the editor for the part of the
 * table chosen under Apply to.
 */
using System;
using System.Windows.Forms;

namespace velbeRia
{
	/// <summary>
	/// Table > Cell > Shading: the shading percentage of the selected cells.
	/// </summary>
	public class FormTableCellShading : WBTableDialog
	{
		private NumericUpDown numericUpDownShading;

		public FormTableCellShading(FormDocument frm)
			: base(frm, "Cell shading")
		{
			numericUpDownShading = AddRow("Shading (%):", new NumericUpDown());
			numericUpDownShading.Minimum = 0;
			numericUpDownShading.Maximum = 100;
			// The increment only sets the arrow step; a value typed within the range, such as 37,
			// is passed unchanged.
			numericUpDownShading.Increment = 5;
			AddApplyTo();
			AddButtons();
		}

		protected override bool Apply()
		{
			return Report(frmDoc.ActiveTeControl.TerCellShading(SelectType, (int)numericUpDownShading.Value, 1),
				"TABLE_Error_cell_could_not_be_shaded");
		}
	}
}
