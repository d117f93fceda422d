using System;
using System.Drawing;
using System.Windows.Forms;

namespace velbeRia
{
	/// <summary>
	/// Table > Cell > Border colour: one colour for the four borders of the selected cells.
	/// </summary>
	public class FormTableCellBorderColor : WBTableDialog
	{
		private Button buttonColor;

		public FormTableCellBorderColor(FormDocument frm)
			: base(frm, "Cell border colour")
		{
			buttonColor = AddColor("Colour:", Color.Black);
			AddApplyTo();
			AddButtons();
		}

		protected override bool Apply()
		{
			uint color = Win32Color(buttonColor.BackColor);
			return Report(frmDoc.ActiveTeControl.TerCellBorderColor(SelectType, color, color, color, color, 1),
				"TABLE_Error_color_could_not_be_applied");
		}
	}
}
