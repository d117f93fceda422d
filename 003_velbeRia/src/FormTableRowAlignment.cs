/*
 * Sets the horizontal position of the current row, or of every row when All rows is checked, from
 * the checked radio button.
 */
using System;
using System.Windows.Forms;

namespace velbeRia
{
	/// <summary>
	/// Table > Row > Position: the horizontal position of the current or of all rows.
	/// </summary>
	public class FormTableRowAlignment : WBTableDialog
	{
		/// <summary>
		/// Indexed like the captions; the Right caption maps to RIGHT_JUSTIFY.
		/// </summary>
		private static readonly int[] positions = { TeConstants.LEFT, TeConstants.CENTER, TeConstants.RIGHT_JUSTIFY };
		private RadioButton[] radioButtonsPosition;
		private CheckBox checkBoxAllRows;

		public FormTableRowAlignment(FormDocument frm)
			: base(frm, "Row position")
		{
			radioButtonsPosition = AddOptions("Position", GetString("Left"), GetString("Center"), GetString("Right"));
			checkBoxAllRows = AddRow("", new CheckBox());
			checkBoxAllRows.Text = "All rows";
			AddButtons();
		}

		protected override bool Apply()
		{
			// The editor's result is not read, and Apply returns true after this call, so this
			// dialog shows no error message.
			frmDoc.ActiveTeControl.TerRowPosition(positions[CheckedIndex(radioButtonsPosition)], checkBoxAllRows.Checked ? 1 : 0, 1);
			return true;
		}
	}
}
