/*
 * Looks up the checked radio button's index in the directions table and sends that editor constant
 * for the part of the table chosen under Apply to.
 */
using System;
using System.Windows.Forms;

namespace velbeRia
{
	/// <summary>
	/// Table > Cell > Rotate text: the direction of the text in the selected cells.
	/// </summary>
	public class FormTableCellRotateText : WBTableDialog
	{
		/// <summary>
		/// The order must match the captions given to AddOptions, because CheckedIndex picks the
		/// entry directly; a new direction needs both a caption and an entry.
		/// </summary>
		private static readonly int[] directions = { TeConstants.TEXT_HORZ, TeConstants.TEXT_TOP_TO_BOT, TeConstants.TEXT_BOT_TO_TOP };
		private RadioButton[] radioButtonsDirection;

		public FormTableCellRotateText(FormDocument frm)
			: base(frm, "Rotate text")
		{
			radioButtonsDirection = AddOptions("Direction", "Horizontal", "Top to bottom", "Bottom to top");
			AddApplyTo();
			AddButtons();
		}

		protected override bool Apply()
		{
			return Report(frmDoc.ActiveTeControl.TerCellRotateText(SelectType, directions[CheckedIndex(radioButtonsDirection)], 1),
				"TABLE_Error_text_rotation_could_not_be_applied");
		}
	}
}
