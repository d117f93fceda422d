using System;
using System.Windows.Forms;

namespace velbeRia
{
	/// <summary>
	/// Edit > Find: the find half of FormReplace, on the same shared search state.
	/// </summary>
	public class FormFind : WBDialogForm
	{
		// The same flag bits as FormReplace.
		private const int MATCH_INVERT = 2;
		private const int SR_START_OVER = 4;
		private const int MATCH_CASE = 16;
		private const int MATCH_WORD = 32;
		private const int MATCH_BACKWARDS = 128;
		private const int ViewParagraphMarks = 692;

		private WBSearchList FindListBoxItems = new WBSearchList();
		private FormDocument frmDoc;
		private searchAndReplace sr;
		private TextBox textBoxFindWhat;
		private ComboBox FindListBox;
		private CheckBox checkBoxMatchCase;
		private CheckBox checkBoxMatchWholeWords;
		private RadioButton[] radioButtonsDirection;

		public FormFind(FormDocument frm, searchAndReplace sar)
		{
			frmDoc = frm;
			sr = sar;
			sr.flags &= ~MATCH_INVERT;
			sr.flags |= SR_START_OVER;
			sr.StartPos = frmDoc.ActiveTeControl.TerGetCaretPos();

			Text = GetString("TE_Find");
			textBoxFindWhat = AddRow("Find what:", new TextBox());
			if (frm.ActiveTeControl.txGetSelectionRange(true).length > 0)
				textBoxFindWhat.Text = frm.ActiveTeControl.txGetSelectedText();
			else
				textBoxFindWhat.Text = sr.search;
			FindListBox = AddRow("Special:", new ComboBox());
			FindListBox.DropDownStyle = ComboBoxStyle.DropDownList;
			for (int i = 0; i < FindListBoxItems.Count; i++)
				FindListBox.Items.Add(FindListBoxItems[i]);
			FindListBox.SelectedIndex = FindListBoxItems.FindIndexFromSearchString(sr.search);
			if (FindListBox.SelectedIndex > 0)
			{
				textBoxFindWhat.Text = "";
				textBoxFindWhat.Enabled = false;
			}
			FindListBox.SelectedIndexChanged += new EventHandler(FindListBox_SelectedIndexChanged);
			checkBoxMatchCase = AddRow("", new CheckBox());
			checkBoxMatchCase.Text = "Match case";
			checkBoxMatchCase.Checked = (sr.flags & MATCH_CASE) == MATCH_CASE;
			checkBoxMatchWholeWords = AddRow("", new CheckBox());
			checkBoxMatchWholeWords.Text = "Match whole words";
			checkBoxMatchWholeWords.Checked = (sr.flags & MATCH_WORD) == MATCH_WORD;
			radioButtonsDirection = AddOptions("Direction", "Down", "Up");
			radioButtonsDirection[1].Checked = (sr.flags & MATCH_BACKWARDS) == MATCH_BACKWARDS;
			AddButtons();
			buttonOK.Text = "Find next";
			buttonCancel.Text = "Close";
		}

		private void FindListBox_SelectedIndexChanged(object sender, EventArgs e)
		{
			WBFindReplaceSpecialCharacter item = (WBFindReplaceSpecialCharacter)FindListBox.SelectedItem;
			textBoxFindWhat.Enabled = item.index == 0;
			if (item.index != 0)
			{
				// Special characters are visible only with the paragraph marks shown.
				if (!frmDoc.ActiveTeControl.TerMenuSelect2(ViewParagraphMarks))
					frmDoc.ActiveTeControl.TerCommand(ViewParagraphMarks);
				textBoxFindWhat.Text = "";
			}
		}

		/// <summary>
		/// Finds the next match and keeps the dialog open for the next one.
		/// </summary>
		protected override bool Apply()
		{
			WBFindReplaceSpecialCharacter item = (WBFindReplaceSpecialCharacter)FindListBox.SelectedItem;
			sr.search = item.index == 0 ? textBoxFindWhat.Text : item.strSpecial;
			sr.flags = checkBoxMatchCase.Checked ? sr.flags | MATCH_CASE : sr.flags & ~MATCH_CASE;
			sr.flags = checkBoxMatchWholeWords.Checked ? sr.flags | MATCH_WORD : sr.flags & ~MATCH_WORD;
			sr.flags = radioButtonsDirection[1].Checked ? sr.flags | MATCH_BACKWARDS : sr.flags & ~MATCH_BACKWARDS;
			frmDoc.ActiveTeControl.txFindNext(sr.search, sr.flags, false);
			return false;
		}
	}
}
