using System;
using System.Drawing;
using System.Windows.Forms;

namespace velbeRia
{
	/// <summary>
	/// Table > Cell > Colour: the background colour of the selected cells.
	/// </summary>
	public class FormTableCellColor : WBTableDialog
	{
		private Button buttonColor;

		public FormTableCellColor(FormDocument frm)
			: base(frm, "Cell colour")
		{
			buttonColor = AddColor("Colour:", Color.White);
			AddApplyTo();
			AddButtons();
		}

		protected override bool Apply()
		{
			return Report(frmDoc.ActiveTeControl.TerCellColor(SelectType, Win32Color(buttonColor.BackColor), 1),
				"TABLE_Error_color_could_not_be_applied");
		}
	}
}
