using System;
using System.Windows.Forms;

namespace velbeRia
{
	/// <summary>
	/// Table > Row > Text flow: the order of the cells of the current or of all rows.
	/// </summary>
	public class FormTableRowTextFlow : WBTableDialog
	{
		private static readonly int[] flows = { TeConstants.FLOW_LTR, TeConstants.FLOW_RTL };
		private RadioButton[] radioButtonsFlow;
		private CheckBox checkBoxAllRows;

		public FormTableRowTextFlow(FormDocument frm)
			: base(frm, "Row text flow")
		{
			radioButtonsFlow = AddOptions("Text flow", "Left to right", "Right to left");
			checkBoxAllRows = AddRow("", new CheckBox());
			checkBoxAllRows.Text = "All rows";
			AddButtons();
		}

		protected override bool Apply()
		{
			return Report(frmDoc.ActiveTeControl.TerSetRowTextFlow(0, checkBoxAllRows.Checked ? 1 : 0, flows[CheckedIndex(radioButtonsFlow)], 1) != 0,
				"TABLE_Error_row_text_flow_could_not_be_applied");
		}
	}
}
