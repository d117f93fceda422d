using System;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace velbeRia
{
	/// <summary>
	/// File > Page setup: paper size, orientation and margins of the active view. On OK, ps holds
	/// them for the caller; they also become the document's page attributes, which lay out the
	/// editor's pages where no printer can take the page settings (under Mono without one).
	/// </summary>
	public class FormPageSetup : WBDialogForm
	{
		public PageSettings ps;

		// Standard paper sizes in hundredths of an inch; the last entry is the custom size.
		private static readonly PaperKind[] kinds = { PaperKind.A3, PaperKind.A4, PaperKind.A5, PaperKind.Letter, PaperKind.Legal, PaperKind.Executive, PaperKind.Custom };
		private static readonly int[,] sizes = { { 1169, 1654 }, { 827, 1169 }, { 583, 827 }, { 850, 1100 }, { 850, 1400 }, { 725, 1050 }, { 0, 0 } };

		private FormDocument frmDoc;
		private bool printerValid;
		private ComboBox comboBoxPaperSize;
		private NumericUpDownEx numericUpDownWidth;
		private NumericUpDownEx numericUpDownHeight;
		private RadioButton[] radioButtonsOrientation;
		private NumericUpDownEx numericUpDownMarginTop;
		private NumericUpDownEx numericUpDownMarginBottom;
		private NumericUpDownEx numericUpDownMarginLeft;
		private NumericUpDownEx numericUpDownMarginRight;

		public FormPageSetup(AppSettings settings, FormDocument frm)
		{
			frmDoc = frm;
			ps = frm.ActiveTeControl.PageSettings;
			printerValid = ps.PrinterSettings.IsValid;

			// Current values: from the page settings where a printer backs them, else from the
			// document's page attributes (twips, paper in hundredths of an inch).
			int width = 827, height = 1169;
			bool landscape = false;
			int top = 1440, bottom = 1440, left = 1440, right = 1440;
			if (printerValid)
			{
				ps = (PageSettings)ps.Clone();
				width = ps.PaperSize.Width;
				height = ps.PaperSize.Height;
				landscape = ps.Landscape;
				top = (int)unitConverter.inch100ToTwips(ps.Margins.Top);
				bottom = (int)unitConverter.inch100ToTwips(ps.Margins.Bottom);
				left = (int)unitConverter.inch100ToTwips(ps.Margins.Left);
				right = (int)unitConverter.inch100ToTwips(ps.Margins.Right);
			}
			else
			{
				WBStyle document = frm.ActiveTeControl.getDocumentAttributes();
				WBPaperSize paper = document.getAttribute(WBAttributeType.PageSize).value as WBPaperSize;
				if (paper != null)
				{
					width = paper.paperSize.Width;
					height = paper.paperSize.Height;
				}
				object orientation = document.getAttribute(WBAttributeType.PageOrientation).value;
				landscape = orientation is bool && (bool)orientation;
				top = twips(document, WBAttributeType.PageMarginTop, top);
				bottom = twips(document, WBAttributeType.PageMarginBottom, bottom);
				left = twips(document, WBAttributeType.PageMarginLeft, left);
				right = twips(document, WBAttributeType.PageMarginRight, right);
			}

			Text = "Page setup";
			comboBoxPaperSize = AddRow("Paper size:", new ComboBox());
			comboBoxPaperSize.DropDownStyle = ComboBoxStyle.DropDownList;
			int selected = kinds.Length - 1;
			for (int i = 0; i < kinds.Length; i++)
			{
				comboBoxPaperSize.Items.Add(kinds[i] == PaperKind.Custom ? GetString("PAGE_SETUP_Custom_Paper_Size") : kinds[i].ToString());
				if (sizes[i, 0] == width && sizes[i, 1] == height)
					selected = i;
			}
			AppSettings.UoM unit = settings.Unit;
			numericUpDownWidth = AddMeasure("Width:", unit, 720, 31680, (int)unitConverter.inch100ToTwips(width));
			numericUpDownHeight = AddMeasure("Height:", unit, 720, 31680, (int)unitConverter.inch100ToTwips(height));
			comboBoxPaperSize.SelectedIndex = selected;
			comboBoxPaperSize.SelectedIndexChanged += new EventHandler(comboBoxPaperSize_SelectedIndexChanged);
			comboBoxPaperSize_SelectedIndexChanged(null, null);
			radioButtonsOrientation = AddOptions("Orientation", "Portrait", "Landscape");
			radioButtonsOrientation[1].Checked = landscape;
			numericUpDownMarginTop = AddMeasure("Top margin:", unit, 0, 14400, top);
			numericUpDownMarginBottom = AddMeasure("Bottom margin:", unit, 0, 14400, bottom);
			numericUpDownMarginLeft = AddMeasure("Left margin:", unit, 0, 14400, left);
			numericUpDownMarginRight = AddMeasure("Right margin:", unit, 0, 14400, right);
			AddButtons();
		}

		/// <summary>
		/// The editor's paper width in hundredths of an inch: from its page settings where a
		/// printer backs them, else from the document's page size (A4 without one).
		/// </summary>
		internal static int PaperWidth(TeControl te)
		{
			PageSettings settings = te.PageSettings;
			if (settings.PrinterSettings.IsValid)
				return settings.PaperSize.Width;
			WBPaperSize paper = te.getDocumentAttributes().getAttribute(WBAttributeType.PageSize).value as WBPaperSize;
			return paper != null ? paper.paperSize.Width : 827;
		}

		private static int twips(WBStyle style, WBAttributeType type, int defaultValue)
		{
			object value = style.getAttribute(type).value;
			return value is int ? (int)value : defaultValue;
		}

		// A standard size fills in its measures; only the custom size can be edited.
		private void comboBoxPaperSize_SelectedIndexChanged(object sender, EventArgs e)
		{
			int i = comboBoxPaperSize.SelectedIndex;
			bool custom = kinds[i] == PaperKind.Custom;
			numericUpDownWidth.Enabled = custom;
			numericUpDownHeight.Enabled = custom;
			if (!custom)
			{
				numericUpDownWidth.TwipsValue = unitConverter.inch100ToTwips(sizes[i, 0]);
				numericUpDownHeight.TwipsValue = unitConverter.inch100ToTwips(sizes[i, 1]);
			}
		}

		protected override bool Apply()
		{
			PaperKind kind = kinds[comboBoxPaperSize.SelectedIndex];
			string name = (string)comboBoxPaperSize.SelectedItem;
			PaperSize paper = new PaperSize(name, (int)Math.Round(unitConverter.twipsToInch100(numericUpDownWidth.TwipsValue)),
				(int)Math.Round(unitConverter.twipsToInch100(numericUpDownHeight.TwipsValue)));
			paper.RawKind = (int)kind;
			bool landscape = radioButtonsOrientation[1].Checked;
			int top = (int)numericUpDownMarginTop.TwipsValue;
			int bottom = (int)numericUpDownMarginBottom.TwipsValue;
			int left = (int)numericUpDownMarginLeft.TwipsValue;
			int right = (int)numericUpDownMarginRight.TwipsValue;
			if (printerValid)
			{
				ps.PaperSize = paper;
				ps.Landscape = landscape;
				ps.Margins = new Margins((int)unitConverter.twipsToInch100(left), (int)unitConverter.twipsToInch100(right),
					(int)unitConverter.twipsToInch100(top), (int)unitConverter.twipsToInch100(bottom));
			}
			WBStyle page = new WBStyle();
			page.setAttribute(WBAttributeType.PageSize, new WBPaperSize(paper, name, kind == PaperKind.Custom));
			page.setAttribute(WBAttributeType.PageOrientation, landscape);
			page.setAttribute(WBAttributeType.PageMarginTop, top);
			page.setAttribute(WBAttributeType.PageMarginBottom, bottom);
			page.setAttribute(WBAttributeType.PageMarginLeft, left);
			page.setAttribute(WBAttributeType.PageMarginRight, right);
			frmDoc.ActiveTeControl.setDocumentAttributes(page);
			return true;
		}
	}
}
