/*
 * Looks up the checked alignment's index in the alignments table and sends that editor constant
 * for the part of the table chosen under Apply to.
 */
using System;
using System.Windows.Forms;

namespace velbeRia
{
	/// <summary>
	/// Table > Cell > Vertical alignment of the text in the selected cells.
	/// </summary>
	public class FormTableCellVerticalAlignment : WBTableDialog
	{
		/// <summary>
		/// Indexed by CheckedIndex, so this order must stay the same as the captions Top, Middle
		/// and Bottom.
		/// </summary>
		private static readonly int[] alignments = { TeConstants.ALIGN_TOP, TeConstants.ALIGN_MIDDLE, TeConstants.ALIGN_BOT };
		private RadioButton[] radioButtonsAlignment;

		public FormTableCellVerticalAlignment(FormDocument frm)
			: base(frm, "Vertical alignment")
		{
			radioButtonsAlignment = AddOptions("Alignment", "Top", "Middle", "Bottom");
			AddApplyTo();
			AddButtons();
		}

		protected override bool Apply()
		{
			return Report(frmDoc.ActiveTeControl.TerCellVertAlign(SelectType, alignments[CheckedIndex(radioButtonsAlignment)], 1),
				"TABLE_Error_vertical_alignmnent_could_not_be_applied");
		}
	}
}
