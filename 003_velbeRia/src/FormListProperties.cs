using System;
using System.Windows.Forms;

namespace velbeRia
{
	/// <summary>
	/// Edit > List level properties: numbering, level, start number and the text around the
	/// number of the list the selected paragraphs belong to.
	/// </summary>
	public class FormListProperties : WBDialogForm
	{
		// The editor's list formats, in the order the combo box shows them.
		private static readonly int[] numberTypes = { TeConstants.LIST_BLT, TeConstants.LIST_DEC, TeConstants.LIST_UPR_ALPHA, TeConstants.LIST_LWR_ALPHA, TeConstants.LIST_UPR_ROMAN, TeConstants.LIST_LWR_ROMAN };
		private static readonly string[] numberTypeNames = { "Bullet", "1, 2, 3", "A, B, C", "a, b, c", "I, II, III", "i, ii, iii" };

		private FormDocument frmDoc;
		private ComboBox comboBoxNumbering;
		private NumericUpDown numericUpDownLevel;
		private NumericUpDown numericUpDownStartAt;
		private TextBox textBoxTextBefore;
		private TextBox textBoxTextAfter;

		public FormListProperties(FormDocument frm)
		{
			frmDoc = frm;
			Text = "List level properties";
			comboBoxNumbering = AddRow("Numbering:", new ComboBox());
			comboBoxNumbering.DropDownStyle = ComboBoxStyle.DropDownList;
			comboBoxNumbering.Items.AddRange(numberTypeNames);
			comboBoxNumbering.SelectedIndex = 0;
			numericUpDownLevel = AddRow("Level:", new NumericUpDown());
			numericUpDownLevel.Minimum = 1;
			numericUpDownLevel.Maximum = 9;
			numericUpDownStartAt = AddRow("Start at:", new NumericUpDown());
			numericUpDownStartAt.Minimum = 0;
			numericUpDownStartAt.Maximum = 9999;
			numericUpDownStartAt.Value = 1;
			textBoxTextBefore = AddRow("Text before:", new TextBox());
			textBoxTextAfter = AddRow("Text after:", new TextBox());
			textBoxTextAfter.Text = ".";
			AddButtons();
		}

		protected override bool Apply()
		{
			// Levels are 0-based in the editor.
			frmDoc.ActiveTeControl.TerSetListBullet(1, numberTypes[comboBoxNumbering.SelectedIndex], (int)numericUpDownLevel.Value - 1,
				(int)numericUpDownStartAt.Value, textBoxTextBefore.Text, textBoxTextAfter.Text, 1);
			return true;
		}
	}
}
