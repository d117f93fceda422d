using System;
using System.Windows.Forms;

namespace velbeRia
{
	/// <summary>
	/// File > Emboss: embosser, pages, copies, collate and print to file for the active
	/// document; FormMain.Emboss does the embossing. The chosen embosser becomes the current one.
	/// </summary>
	public class FormEmboss : WBDialogForm
	{
		private FormMain frmMain;
		private ComboBox comboBoxEmbosser;
		private RadioButton[] radioButtonsPages;
		private NumericUpDown numericUpDownFrom;
		private NumericUpDown numericUpDownTo;
		private NumericUpDown numericUpDownCopies;
		private CheckBox checkBoxCollate;
		private CheckBox checkBoxPrintToFile;

		public FormEmboss(FormMain frm)
		{
			frmMain = frm;
			Text = GetString("Emboss");
			comboBoxEmbosser = AddRow("Embosser:", new ComboBox());
			comboBoxEmbosser.DropDownStyle = ComboBoxStyle.DropDownList;
			WBPrinterObject[] embossers = WBPrinter.enumPrinterObjects(WBPrinter.PrinterObjectEnumFlags.PRINTER_ENUM_BRAILLE);
			string current = WBGlobalSettings.getUserRegistryFlag("CurrentBrailleEmbosser");
			if (embossers != null)
			{
				foreach (WBPrinterObject embosser in embossers)
				{
					comboBoxEmbosser.Items.Add(embosser.PrinterName);
					if (embosser.PrinterName.Equals(current))
						comboBoxEmbosser.SelectedIndex = comboBoxEmbosser.Items.Count - 1;
				}
			}
			if (comboBoxEmbosser.SelectedIndex < 0 && comboBoxEmbosser.Items.Count > 0)
				comboBoxEmbosser.SelectedIndex = 0;

			radioButtonsPages = AddOptions("Pages", "All", "From - to");
			numericUpDownFrom = AddRow("From page:", new NumericUpDown());
			numericUpDownTo = AddRow("To page:", new NumericUpDown());
			foreach (NumericUpDown page in new NumericUpDown[] { numericUpDownFrom, numericUpDownTo })
			{
				page.Minimum = 1;
				page.Maximum = 9999;
				page.Value = 1;
				page.Enabled = false;
			}
			radioButtonsPages[1].CheckedChanged += delegate
			{
				numericUpDownFrom.Enabled = numericUpDownTo.Enabled = radioButtonsPages[1].Checked;
			};
			numericUpDownCopies = AddRow("Copies:", new NumericUpDown());
			numericUpDownCopies.Minimum = 1;
			numericUpDownCopies.Maximum = 999;
			checkBoxCollate = AddRow("", new CheckBox());
			checkBoxCollate.Text = "Collate";
			checkBoxCollate.Checked = true;
			checkBoxPrintToFile = AddRow("", new CheckBox());
			checkBoxPrintToFile.Text = "Print to file";
			AddButtons();
			buttonOK.Text = GetString("Emboss");
		}

		protected override bool Apply()
		{
			FormDocument doc = frmMain.getActiveMDIChild();
			string embosser = comboBoxEmbosser.SelectedItem as string;
			if (doc == null || embosser == null)
				return true;
			int first = 1;
			int last = -1;
			if (radioButtonsPages[1].Checked)
			{
				first = (int)numericUpDownFrom.Value;
				last = (int)numericUpDownTo.Value;
				if (last < first)
				{
					numericUpDownTo.Focus();
					return false;
				}
			}
			WBGlobalSettings.setUserRegistryFlag(embosser, "CurrentBrailleEmbosser");
			// Pages are counted from 1; a last page of -1 means to the end of the document.
			frmMain.Emboss(doc, embosser, first, last, (int)numericUpDownCopies.Value, checkBoxCollate.Checked ? 1 : 0, checkBoxPrintToFile.Checked);
			return true;
		}
	}
}
