/*
 * Runs a find-and-replace dialog that keeps a shared searchAndReplace object (search text,
 * replacement text and flag bits) in step with its controls and hands it to the document form's
 * active editor control. The constructor seeds the controls from that object and the current
 * selection, and every change handler writes straight back into sr, so sr holds the dialog's
 * latest state. Find Next, Replace and Replace All read sr.search, sr.flags and sr.replace.
 * Choosing a non-zero entry in either drop-down list puts a special character in place of typed
 * text, disables the matching text box and turns on paragraph-mark display.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace velbeRia
{
	/// <summary>
	/// Summary description for FormReplace.
	/// </summary>
	public partial class FormReplace : System.Windows.Forms.Form
	{
		/// <summary>
		/// Each flag is a distinct bit, so setting with |= and clearing with &amp;= ~ leaves the
		/// other bits in sr.flags unchanged.
		/// </summary>
		private const int MATCH_INVERT = 2;
		private const int SR_START_OVER = 4;
		private const int MATCH_CASE = 16;
		private const int MATCH_WORD = 32;
		private const int MATCH_BACKWARDS = 128;
		/// <summary>
		/// Command number passed to TerMenuSelect2 to read the paragraph-marks view state and to
		/// TerCommand to switch it.
		/// </summary>
		private const int ViewParagraphMarks = 692;

		public FormReplace()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		private WBSearchList FindListBoxItems = new WBSearchList();
		private WBReplaceList ReplaceListBoxItems = new WBReplaceList();
		private FormDocument frmDoc;
		private searchAndReplace sr;
		private bool bViewParagrapMarker;

		// constructor
		public FormReplace( FormDocument frm , searchAndReplace sar )
		{
			frmDoc = frm;
			sr = sar;
			// Clears the invert bit, sets the start-over bit and records the caret as the search
			// start before any control is set.
			sr.flags &= ~MATCH_INVERT;
			sr.flags |= SR_START_OVER;
			sr.StartPos = frmDoc.ActiveTeControl.TerGetCaretPos();

			// standard init
			InitializeComponent();

				// default initial setting
			if(frm.ActiveTeControl.txGetSelectionRange(true).length > 0)
				textBoxFindWhat.Text = frm.ActiveTeControl.txGetSelectedText();
			else
				textBoxFindWhat.Text = sar.search;
			textBoxReplaceWith.Text = sar.replace;

			// The direction buttons follow the MATCH_BACKWARDS bit; their CheckedChanged handlers
			// rewrite that same bit to the same value.
			if (((sr.flags & MATCH_BACKWARDS) == MATCH_BACKWARDS ))
			{
				radioButtonDown.Checked = false;
				radioButtonUp.Checked =	true;
			}
			else 
			{
				radioButtonDown.Checked = true;
				radioButtonUp.Checked =	false;
			}

			if (((sr.flags & MATCH_CASE) == MATCH_CASE ))
				checkBoxMatchCase.Checked = true;
			else
				checkBoxMatchCase.Checked = false;

			if (((sr.flags & MATCH_WORD) == MATCH_WORD ))
				checkBoxMatchWholeWords.Checked = true;
			else
				checkBoxMatchWholeWords.Checked = false;


			for (int i = 0  ;i < FindListBoxItems.Count; i++)
			{
				WBFindReplaceSpecialCharacter item = (WBFindReplaceSpecialCharacter)FindListBoxItems[i];
				FindListBox.Items.Add(item);
			}
			FindListBox.SelectedIndex = ReplaceListBoxItems.FindIndexFromSearchString(sr.search);

			for (int i = 0  ;i < ReplaceListBoxItems.Count ; i++)
			{
				WBFindReplaceSpecialCharacter item = (WBFindReplaceSpecialCharacter)ReplaceListBoxItems[i];
				ReplaceListBox.Items.Add(item);
			}
			// Setting SelectedIndex raises ReplaceListBox_SelectedIndexChanged: entry 0 copies the
			// text box into sr.replace, any other entry sets its strSpecial.
			ReplaceListBox.SelectedIndex = ReplaceListBoxItems.FindIndexFromSearchString(sr.replace);


			bViewParagrapMarker = frmDoc.ActiveTeControl.TerMenuSelect2(ViewParagraphMarks);
		}


		private void FormReplace_Load(object sender, System.EventArgs e)
		{
			// Reselects both lists from sr once the form loads and points help at a topic id.
			FindListBox.SelectedIndex = FindListBoxItems.FindIndexFromSearchString(sr.search);
			ReplaceListBox.SelectedIndex = ReplaceListBoxItems.FindIndexFromSearchString(sr.replace);
			this.helpProvider1.HelpNamespace = "VelbeRia5.chm";
			this.helpProvider1.SetHelpKeyword(this, "1490");
			this.helpProvider1.SetHelpNavigator(this, HelpNavigator.TopicId);
			frmDoc.ActiveTeControl.startPos = 0;
		}

		private void FindListBox_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			WBFindReplaceSpecialCharacter item = (WBFindReplaceSpecialCharacter)FindListBox.SelectedItem;
			if(item.index == 0)
			{
				textBoxFindWhat.Enabled = true;
				sr.search = textBoxFindWhat.Text;
			}
			else
			{
				// Marks are switched on only when TerMenuSelect2 reports them off.
				if(!frmDoc.ActiveTeControl.TerMenuSelect2(ViewParagraphMarks))
					frmDoc.ActiveTeControl.TerCommand(ViewParagraphMarks);

				textBoxFindWhat.Enabled = false;
				// Clearing Text raises TextChanged, which sets sr.search to ""; the next line must
				// come after it to put strSpecial back.
				textBoxFindWhat.Text = "";
				sr.search = item.strSpecial;
			}
		}

		private void ReplaceListBox_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			WBFindReplaceSpecialCharacter item = (WBFindReplaceSpecialCharacter)ReplaceListBox.SelectedItem;
			if(item.index == 0)
			{
				textBoxReplaceWith.Enabled = true;
				sr.replace = textBoxReplaceWith.Text;
			}
			else
			{
				if(!frmDoc.ActiveTeControl.TerMenuSelect2(ViewParagraphMarks))
					frmDoc.ActiveTeControl.TerCommand(ViewParagraphMarks);

				textBoxReplaceWith.Enabled = false;
				textBoxReplaceWith.Text = "";
				sr.replace = item.strSpecial;
			}
		}


		private void textBoxFindWhat_TextChanged(object sender, System.EventArgs e)
		{
			sr.search = textBoxFindWhat.Text;			
		}

		private void textBoxReplaceWith_TextChanged(object sender, System.EventArgs e)
		{
			sr.replace = textBoxReplaceWith.Text;
		}



		/// <summary>
		/// One radio button unchecking and the other checking both fire, and both leave
		/// MATCH_BACKWARDS in the same state.
		/// </summary>
		private void radioButtonUp_CheckedChanged(object sender, System.EventArgs e)
		{
			if(radioButtonUp.Checked)
				sr.flags |= MATCH_BACKWARDS;
			else
				sr.flags &= ~MATCH_BACKWARDS;
		}

		private void radioButtonDown_CheckedChanged(object sender, System.EventArgs e)
		{
			if(radioButtonDown.Checked)
				sr.flags &= ~MATCH_BACKWARDS;
			else
				sr.flags |= MATCH_BACKWARDS;
		}


		private void checkBoxMatchCase_CheckedChanged(object sender, System.EventArgs e)
		{
			if(checkBoxMatchCase.Checked)
				sr.flags |= MATCH_CASE;
			else
				sr.flags &= ~MATCH_CASE;
		}


		private void checkBoxMatchWholeWords_CheckedChanged(object sender, System.EventArgs e)
		{
			if(checkBoxMatchWholeWords.Checked)
				sr.flags |= MATCH_WORD;
			else
				sr.flags &= ~MATCH_WORD;
		}

		private void buttonFindNext_Click(object sender, System.EventArgs e)
		{
			// Re-runs both list handlers so sr reflects the current list choices and text before
			// searching.
			FindListBox_SelectedIndexChanged(sender,e);
			ReplaceListBox_SelectedIndexChanged(sender,e);
			frmDoc.ActiveTeControl.txFindNext(sr.search,sr.flags,false);
		}

		private void buttonReplace_Click(object sender, System.EventArgs e)
		{
			frmDoc.ActiveTeControl.txReplace(sr.search,sr.flags,sr.replace,true,false);
		}

		private void buttonReplaceAll_Click(object sender, System.EventArgs e)
		{
			// Returns the number of replacements; the message appears only when it is above zero.
			int x = frmDoc.ActiveTeControl.txReplaceAll(sr.search,sr.flags,sr.replace);
			if (x > 0) 
			{
				MessageBox.Show(WBGlobalSettings.GetString("REPLACE_Replaced") + " " + x.ToString() + " " + WBGlobalSettings.GetString("REPLACE_occurences_of_the_text"),WBGlobalSettings.GetString("REPLACE_Search_and_Replace"), MessageBoxButtons.OK);
			}
		}

		/// <summary>
		/// Closing comes from the button's DialogResult of Cancel, not from this handler.
		/// </summary>
		private void buttonClose_Click(object sender, System.EventArgs e)
		{
		}


	}
}
