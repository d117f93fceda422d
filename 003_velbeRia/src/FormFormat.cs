using System;
using System.Windows.Forms;

namespace velbeRia
{
	/// <summary>
	/// Format > Source / Braille document: alignment, indents, spacing and tab stops of the
	/// paragraphs at the caret or selection in the active view. The controls write into a copy
	/// of those paragraphs' attributes, which OK applies.
	/// </summary>
	public class FormFormat : WBDialogForm
	{
		private FormDocument frmDoc;
		private WBStyle currentFormat;
		private comboBoxEx comboBoxAlignment;
		private NumericUpDownEx numericUpDownIndentLeft;
		private NumericUpDownEx numericUpDownIndentRight;
		private NumericUpDownEx numericUpDownIndentFirst;
		private NumericUpDownEx numericUpDownSpaceAbove;
		private NumericUpDownEx numericUpDownSpaceBelow;
		private ListBox listBoxTabs;

		public FormFormat(FormDocument frm)
		{
			frmDoc = frm;
			currentFormat = frm.ActiveTeControl.getParagraphAttributes();
			Text = frm.IsBrailleViewActive ? GetString("DOC_Braille_View") : GetString("DOC_Source_View");

			comboBoxAlignment = AddRow("Alignment:", new comboBoxEx());
			comboBoxAlignment.DropDownStyle = ComboBoxStyle.DropDownList;
			WBAlignmentName[] names = { WBAlignmentName.Left, WBAlignmentName.Center, WBAlignmentName.Right, WBAlignmentName.Justify };
			WBAttribute[] alignments = new WBAttribute[names.Length];
			for (int i = 0; i < names.Length; i++)
				alignments[i] = new WBAttribute(WBAttributeType.ParagraphAlignment, new WBAlignment(names[i]));
			comboBoxAlignment.initWithWBAttributeArray(currentFormat, alignments, alignments[0]);
			comboBoxAlignment.SelectedAttribute = currentFormat.getAttribute(WBAttributeType.ParagraphAlignment);

			// Braille is measured in characters and lines, the source text in the settings' unit.
			bool braille = frm.IsBrailleViewActive;
			AppSettings.UoM width = braille ? AppSettings.UoM.unitCharacters : WBGlobalSettings.Settings.Unit;
			AppSettings.UoM height = braille ? AppSettings.UoM.unitLines : WBGlobalSettings.Settings.Unit;
			int maxIndent = braille ? 60 : 14400;
			int maxSpace = braille ? 10 : 2880;
			numericUpDownIndentLeft = AddRow("Indent left:", new NumericUpDownEx());
			numericUpDownIndentLeft.initWithAttribute(currentFormat, width, 0, maxIndent, WBAttributeType.ParagraphIndentLeft);
			numericUpDownIndentRight = AddRow("Indent right:", new NumericUpDownEx());
			numericUpDownIndentRight.initWithAttribute(currentFormat, width, 0, maxIndent, WBAttributeType.ParagraphIndentRight);
			numericUpDownIndentFirst = AddRow("Indent first line:", new NumericUpDownEx());
			numericUpDownIndentFirst.initWithAttribute(currentFormat, width, -maxIndent, maxIndent, WBAttributeType.ParagraphIndentFirst);
			numericUpDownSpaceAbove = AddRow("Space above:", new NumericUpDownEx());
			numericUpDownSpaceAbove.initWithAttribute(currentFormat, height, 0, maxSpace, WBAttributeType.ParagraphSpaceAbove);
			numericUpDownSpaceBelow = AddRow("Space below:", new NumericUpDownEx());
			numericUpDownSpaceBelow.initWithAttribute(currentFormat, height, 0, maxSpace, WBAttributeType.ParagraphSpaceBelow);

			listBoxTabs = new ListBox();
			listBoxTabs.Height = 80;
			AddRow("Tab stops:", listBoxTabs);
			Button buttonAddTab = AddRow("", new Button());
			buttonAddTab.Text = "Add tab stop...";
			buttonAddTab.Click += new EventHandler(buttonAddTab_Click);
			Button buttonRemoveTab = AddRow("", new Button());
			buttonRemoveTab.Text = "Remove tab stop";
			buttonRemoveTab.Click += new EventHandler(buttonRemoveTab_Click);
			showTabs();
			AddButtons();
		}

		private WBTabulator tabs
		{
			get { return currentFormat.getAttribute(WBAttributeType.ParagraphTab).value as WBTabulator; }
		}

		private void showTabs()
		{
			listBoxTabs.Items.Clear();
			if (tabs == null || tabs.Count == 0)
			{
				listBoxTabs.Items.Add(GetString("no_tabs"));
				return;
			}
			for (int i = 0; i < tabs.Count; i++)
				listBoxTabs.Items.Add(tabs[i]);
		}

		// FormAddTab writes the new stop into currentFormat itself.
		private void buttonAddTab_Click(object sender, EventArgs e)
		{
			FormAddTab formAddTab = new FormAddTab(currentFormat, frmDoc, null);
			formAddTab.ShowDialog();
			showTabs();
		}

		private void buttonRemoveTab_Click(object sender, EventArgs e)
		{
			WBTabulatorStop stop = listBoxTabs.SelectedItem as WBTabulatorStop;
			if (stop == null)
				return;
			WBTabulator changed = tabs.copyTabStops();
			changed.removeStop(changed.getStop(stop.position));
			currentFormat.setAttribute(WBAttributeType.ParagraphTab, changed);
			showTabs();
		}

		protected override bool Apply()
		{
			frmDoc.ActiveTeControl.setParagraphAttributes(currentFormat, true, false, false);
			return true;
		}
	}
}
