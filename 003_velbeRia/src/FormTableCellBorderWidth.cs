/*
 * Reads four border widths for the selected part of a table and passes them to the editor in one
 * call, in the order top, bottom, left, right. Each value is cut to whole twips from its control.
 * A refusal by the editor is shown as a message, and Apply then returns false.
 */
using System;

namespace velbeRia
{
	/// <summary>
	/// Table > Cell > Border width: the four border widths of the selected cells.
	/// </summary>
	public class FormTableCellBorderWidth : WBTableDialog
	{
		private NumericUpDownEx numericUpDownTop;
		private NumericUpDownEx numericUpDownBottom;
		private NumericUpDownEx numericUpDownLeft;
		private NumericUpDownEx numericUpDownRight;

		public FormTableCellBorderWidth(FormDocument frm)
			: base(frm, "Cell border width")
		{
			// All four sides use the settings' unit even in braille view, unlike the WidthUnit and
			// HeightUnit properties.
			AppSettings.UoM unit = WBGlobalSettings.Settings.Unit;
			numericUpDownTop = AddMeasure("Top:", unit, 0, 1440, 20);
			numericUpDownBottom = AddMeasure("Bottom:", unit, 0, 1440, 20);
			numericUpDownLeft = AddMeasure("Left:", unit, 0, 1440, 20);
			numericUpDownRight = AddMeasure("Right:", unit, 0, 1440, 20);
			AddApplyTo();
			AddButtons();
		}

		protected override bool Apply()
		{
			return Report(frmDoc.ActiveTeControl.TerCellBorder(SelectType, (int)numericUpDownTop.TwipsValue, (int)numericUpDownBottom.TwipsValue,
				(int)numericUpDownLeft.TwipsValue, (int)numericUpDownRight.TwipsValue, 1),
				"TABLE_Error_cell_border_width_could_not_be_changed");
		}
	}
}
