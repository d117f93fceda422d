/*
 * Keeps the dialog's page, header/footer, separator, list, hyphenation and style controls in step
 * with the attribute set held in currentFormat. Each init method fills its control's choices only
 * while the init flag is set, but always selects the value currently stored in currentFormat, so
 * it can be called again to refresh the controls. updateMargins derives control limits and the
 * bottom margin from the page size in twips, characters and lines, then invalidates
 * groupBoxPreview. That group box's Paint handler draws a scaled page with its text area and
 * header/footer labels. Selecting all styles with Ctrl+A rebuilds currentFormat from the chosen
 * styles, and closing normalizes the default style and pushes the margins into the header/footer
 * positions.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Resources;

namespace velbeRia
{
	public partial class FormTranslate : System.Windows.Forms.Form
	{
		/// <summary>
		/// Enables or disables the odd-footer controls. Turning them off also unchecks and locks
		/// the even and first footer checkboxes. Turning them back on only unlocks those checkboxes
		/// and does not restore their earlier check state.
		/// </summary>
		private void SetEnableOddFooter(bool v)
		{
			label30.Enabled = v;
			textBoxOF.Enabled = v;
			buttonEditFooterOdd.Enabled = v;
			label47.Enabled = v;
			comboBoxStyleOF.Enabled = v;
			// Setting Checked to false raises CheckedChanged when the box was checked, and the
			// handlers below map that event to SetEnableEvenFooter and SetEnableFirstFooter.
			if (!v)
			{
				checkBoxUseEF.Checked = false;
				checkBoxUseEF.Enabled = false;
				checkBoxUseFF.Checked = false;
				checkBoxUseFF.Enabled = false;
			}
			else
			{
				checkBoxUseEF.Enabled = true;
				checkBoxUseFF.Enabled = true;
			}
		}

		/// <summary>
		/// Enables or disables the even-page header group: its labels, text box, edit button and
		/// style combo. Unlike the odd footer, it has no dependent checkboxes.
		/// </summary>
		private void SetEnableEvenHeader(bool v)
		{
			label34.Enabled = v;
			textBoxEH.Enabled = v;
			buttonEditHeaderEven.Enabled = v;
			label32.Enabled = v;
			comboBoxStyleEH.Enabled = v;
		}

		private void SetEnableEvenFooter(bool v)
		{
			label19.Enabled = v;
			textBoxEF.Enabled = v;
			buttonEditFooterEven.Enabled = v;
			label44.Enabled = v;
			comboBoxStyleEF.Enabled = v;
		}

		private void SetEnableFirstHeader(bool v)
		{
			label50.Enabled = v;
			textBoxFH.Enabled = v;
			buttonEditHeaderFirst.Enabled = v;
			label49.Enabled = v;
			comboBoxStyleFH.Enabled = v;
		}

		private void SetEnableFirstFooter(bool v)
		{
			label53.Enabled = v;
			textBoxFF.Enabled = v;
			buttonEditFooterFirst.Enabled = v;
			label52.Enabled = v;
			comboBoxStyleFF.Enabled = v;
		}

		/// <summary>
		/// Each of these handlers passes the checkbox's new state straight to the matching
		/// SetEnable method, so the control group follows the check mark.
		/// </summary>
		private void checkBoxUseFF_CheckedChanged(object sender, System.EventArgs e)
		{
			SetEnableFirstFooter(checkBoxUseFF.Checked);
		}

		private void checkBoxUseFH_CheckedChanged(object sender, System.EventArgs e)
		{
			SetEnableFirstHeader(checkBoxUseFH.Checked);
		}

		private void checkBoxUseEF_CheckedChanged(object sender, System.EventArgs e)
		{
			SetEnableEvenFooter(checkBoxUseEF.Checked);
		}

		private void checkBoxUseEH_CheckedChanged(object sender, System.EventArgs e)
		{
			SetEnableEvenHeader(checkBoxUseEH.Checked);
		}

		private void checkBoxUseOF_CheckedChanged(object sender, System.EventArgs e)
		{
			SetEnableOddFooter(checkBoxUseOF.Checked);
		}

		private void checkBoxUseOH_CheckedChanged(object sender, System.EventArgs e)
		{
			SetEnableOddHeader(checkBoxUseOH.Checked);
		}

		/// <summary>
		/// Reads the six header/footer text attributes (first, even and odd page, each with a
		/// header and a footer) once. It then binds each text box to its attribute during init and
		/// reselects the stored attribute on every call.
		/// </summary>
		private void initHeaderFooterText()
		{
			WBAttribute attribFH = currentFormat.getAttribute(WBAttributeType.PageHeaderFirstText);
			WBAttribute attribFF = currentFormat.getAttribute(WBAttributeType.PageFooterFirstText);
			WBAttribute attribEH = currentFormat.getAttribute(WBAttributeType.PageHeaderEvenText);
			WBAttribute attribEF = currentFormat.getAttribute(WBAttributeType.PageFooterEvenText);
			WBAttribute attribOH = currentFormat.getAttribute(WBAttributeType.PageHeaderOddText);
			WBAttribute attribOF = currentFormat.getAttribute(WBAttributeType.PageFooterOddText);

			if (init)
			{
				textBoxFH.initWithAttribute(currentFormat, attribFH);
				textBoxFF.initWithAttribute(currentFormat, attribFF);
				textBoxEH.initWithAttribute(currentFormat, attribEH);
				textBoxEF.initWithAttribute(currentFormat, attribEF);
				textBoxOH.initWithAttribute(currentFormat, attribOH);
				textBoxOF.initWithAttribute(currentFormat, attribOF);
			}

			textBoxFH.SelectedAttribute = attribFH;
			textBoxFF.SelectedAttribute = attribFF;
			textBoxEH.SelectedAttribute = attribEH;
			textBoxEF.SelectedAttribute = attribEF;
			textBoxOH.SelectedAttribute = attribOH;
			textBoxOF.SelectedAttribute = attribOF;
		}

		/// <summary>
		/// Fills the table translation combo from TableTranslationArray only during init, then
		/// selects the stored TranslationTableStyle.
		/// </summary>
		private void initTableProperties()
		{
			if (init)
			{
				comboBoxExTableTranslation.initWithWBAttributeArray(currentFormat, TableTranslationArray);
			}
			comboBoxExTableTranslation.SelectedAttribute = currentFormat.getAttribute(WBAttributeType.TranslationTableStyle);
		}

		/// <summary>
		/// During init the combo gets a default attribute built from the first entry of
		/// HyphenationAttributArray; afterwards only the stored Hyphenation value is selected.
		/// </summary>
		private void initHyphenationProperties()
		{
			if (init)
			{
				WBAttribute attribHyphenation = new WBAttribute(WBAttributeType.Hyphenation, HyphenationAttributArray[0]);
				comboBoxExHyphenation.initWithWBAttributeArray(currentFormat, HyphenationAttributArray,attribHyphenation);
			}

			WBAttribute attribCur = currentFormat.getAttribute(WBAttributeType.Hyphenation);
			comboBoxExHyphenation.SelectedAttribute = attribCur;
		}

		/// <summary>
		/// The stored line spacing is an integer percentage, and the combo items are matched as
		/// text of the form value plus " %". For example, a stored 120 matches the item "120 %".
		/// </summary>
		private void initTranslatedLinespacing()
		{
			if (currentFormat.getAttribute(WBAttributeType.DocumentTranslationLinespacing).value != null)
			{
				int lineSpacingLocale = (int)currentFormat.getAttribute(WBAttributeType.DocumentTranslationLinespacing).value;

				int i = 0;
				bool found = false;
				int iMax = comboBoxTranslatedLinespacing.Items.Count;
				while ((i < iMax) && (found == false))
				{
					// Equals compares the item object with the built string, so items must be
					// strings in exactly this format to match.
					if (comboBoxTranslatedLinespacing.Items[i].Equals(lineSpacingLocale.ToString() + " %"))
					{
						comboBoxTranslatedLinespacing.SelectedIndex = i;
						found = false;
					}
					i++;
				}
			}
			else
			{
				// With no stored spacing, index 1 is selected and 100 is written through
				// frmDoc.teControl.format.currentFormat rather than through the local
				// currentFormat field.
				comboBoxTranslatedLinespacing.SelectedIndex = 1;
				frmDoc.teControl.format.currentFormat.setAttribute(WBAttributeType.DocumentTranslationLinespacing, 100);
			}
		}

		/// <summary>
		/// The rule-file dictionary is built only during init to populate the choices; later calls
		/// just reselect the stored MathTranslationFile.
		/// </summary>
		private void initMathProperties()
		{
			if (init)
			{
				WBRuleFileDictionary list = new WBRuleFileDictionary(WBAttributeType.MathTranslationFile);
				comboBoxExMathTranslationFile.initWithWBAttributeArray(currentFormat, list.AllMathRuleFilesAsAttributeArray);
			}
			comboBoxExMathTranslationFile.SelectedAttribute = currentFormat.getAttribute(WBAttributeType.MathTranslationFile);
		}

		private void initListsProperties()
		{
			WBAttribute bulletEquivalent = currentFormat.getAttribute(WBAttributeType.ListBulletEquivalent);
			if (init)
			{
				textBoxExListsBulletChar.initWithAttribute(currentFormat, bulletEquivalent);
			}
			textBoxExListsBulletChar.SelectedAttribute = bulletEquivalent;

			// Both list indents use character units with a range of 0 to 10, and they are rebound
			// on every call, not only during init.
			numericUpDownExListsBulletIndent.initWithAttribute(currentFormat, AppSettings.UoM.unitCharacters, 0, 10, WBAttributeType.ListBulletIndent, 1);
			numericUpDownExListsSpaceBetween.initWithAttribute(currentFormat, AppSettings.UoM.unitCharacters, 0, 10, WBAttributeType.ListTextIndent, 1);
		}

		private void initGraphicsProperties()
		{
			checkBoxGraphicsInclude.initWithAttribute(currentFormat, WBAttributeType.GraphicsIncludeGraphics);
		}

		/// <summary>
		/// Binds the checkbox to KeepEmptyLines, then forces it unchecked when the attribute or its
		/// value is missing, so a null value shows as off.
		/// </summary>
		private void initKeepEmptyLines()
		{
			checkBoxEx2KeepEmptyLines.initWithAttribute(currentFormat, WBAttributeType.KeepEmptyLines);
			WBAttribute attrib = currentFormat.getAttribute((WBAttributeType.KeepEmptyLines));
			if ((attrib == null) || (attrib.value == null))
			{
				checkBoxEx2KeepEmptyLines.Checked = false;
			}
		}

		/// <summary>
		/// Same pattern as initKeepEmptyLines, applied to KeepPageBreaks.
		/// </summary>
		private void initKeepPageBreaks()
		{
			checkBoxEx1KeepPageBreaks.initWithAttribute(currentFormat, WBAttributeType.KeepPageBreaks);
			WBAttribute attrib = currentFormat.getAttribute((WBAttributeType.KeepPageBreaks));
			if ((attrib == null) || (attrib.value == null))
			{
				checkBoxEx1KeepPageBreaks.Checked = false;
			}
		}

		/// <summary>
		/// Recomputes margin and line limits only after init has finished. The preview is
		/// invalidated in every case, so it repaints even during init.
		/// </summary>
		private void updateMargins()
		{
			// The width uses the smaller page side in twips and the height uses the larger side,
			// so limits are always computed as for portrait orientation.
			if (!init)
			{
				// minimal width und height der seite ermitteln
				int lNarrowWidthTwips = (numericUpDownPageWidth.Value > numericUpDownPageHeight.Value)?(int)numericUpDownPageHeight.TwipsValue:(int)numericUpDownPageWidth.TwipsValue;
				int lNarrowHeightTwips = (numericUpDownPageWidth.Value < numericUpDownPageHeight.Value)?(int)numericUpDownPageHeight.TwipsValue:(int)numericUpDownPageWidth.TwipsValue;

				// Character width is capped at 42. For example, a narrow side of 50 characters
				// becomes 42, which gives a binding margin maximum of 42 - 21 = 21.
				int lNarrowWidthChars = (int)unitConverter.twipsToCh(lNarrowWidthTwips);
				int lWidthLines = (int)unitConverter.twipsToLinesFloor(lNarrowHeightTwips);
				// Max breite in CH setzen
				if (lNarrowWidthChars > 42)
					lNarrowWidthChars = 42;

				// The top margin may take at most half of the page's whole lines. For example, 28
				// lines allow at most 14.
				int lValueMax = (int)((decimal)lWidthLines / 2);

				numericUpDownMarginsTop.SetMaximumCH = lValueMax;

				numericUpDownBindingMargin.Maximum = lNarrowWidthChars - (int)(lNarrowWidthChars / 2);

				int lNarrowWidthSubBindingMargin = lNarrowWidthChars - (int)(numericUpDownBindingMargin.Value);

				if (((int)numericUpDownBindingMargin.Value + lNarrowWidthSubBindingMargin) > lNarrowWidthChars)
				{
					lNarrowWidthSubBindingMargin = lNarrowWidthChars - (int)numericUpDownBindingMargin.Value;
				}

				// With the cap at 42, width plus binding margin exceeds 42 whenever the page is at
				// full width and there is any binding margin. For example, width 42 with binding 3
				// gives at most 39 characters per line, while width 30 with binding 4 stays at 30
				// - 4 = 26.
				if ((lNarrowWidthChars + numericUpDownBindingMargin.Value) > 42)
				{
					numericUpDownExCharsPerLine.Maximum = 42 - (int)numericUpDownBindingMargin.Value;
				}
				else
				{
					numericUpDownExCharsPerLine.Maximum = lNarrowWidthChars - (int)(numericUpDownBindingMargin.Value);
				}

				// The default lines per page is the page lines minus the whole lines covered by
				// the top margin. A stored LinesPerPage value replaces this default.
				int lLinesPerPage = (int)lWidthLines - (int)unitConverter.twipsToLinesFloor((int)numericUpDownMarginsTop.TwipsValue);

				if ((currentFormat.getAttribute(velbeRia.WBAttributeType.LinesPerPage) != null) && (currentFormat.getAttribute(velbeRia.WBAttributeType.LinesPerPage).value != null))
				{
					lLinesPerPage = (int)currentFormat.getAttribute(velbeRia.WBAttributeType.LinesPerPage).value;
				}

				// The lines-per-page upper bound always comes from the page size and top margin,
				// not from the stored value, and its lower bound is 1.
				numericUpDownLinesPerPage.Maximum = lWidthLines - (int)unitConverter.twipsToLinesFloor((int)numericUpDownMarginsTop.TwipsValue);
				numericUpDownLinesPerPage.Minimum = 1;
				if (init)
				{
					numericUpDownLinesPerPage.Value = lLinesPerPage;
				}

				int lMargBottom = 0;

				// Die Margins an den jeweils aktualisierten Wert anpassen
				lMargBottom = lNarrowHeightTwips - (int)numericUpDownMarginsTop.TwipsValue - (int)unitConverter.linesToTwips(lLinesPerPage);
				// The bottom margin in twips is whatever remains of the longer page side after the
				// top margin and the text lines. It is written back into currentFormat, so
				// groupBoxPreview_Paint and TransferHeaderFooterPosToAllPos read the recalculated
				// value.
				currentFormat.setAttribute(WBAttributeType.PageMarginBottom, lMargBottom);

				// Position von Header/Footer seprat überprüfen
				setHeaderPos((int)numericUpDownMarginsTop.TwipsValue);
				// The header position follows the top margin in twips and the footer position
				// follows the bottom margin just computed.
				setFooterPos(lMargBottom);
			}

			groupBoxPreview.Invalidate();
		}


		private int GetLeftMarginMinValue()
		{
			return 0;
		}

		/// <summary>
		/// PageWidth and PageHeight are stored in hundredths of an inch, so the narrow side is
		/// converted to twips and then to characters. Half of that width is the left margin
		/// maximum.
		/// </summary>
		private int GetLeftMarginMaxValue()
		{

			int w = (int)currentFormat.getAttribute(WBAttributeType.PageWidth).value;
			int h = (int)currentFormat.getAttribute(WBAttributeType.PageHeight).value;
			int narrow = w > h?h:w;
			int widthChars = (int)unitConverter.twipsToCh((int)unitConverter.inch100ToTwips(narrow));
			return widthChars / 2;
		}

		private int GetBindingMarginMinValue()
		{
			return 0;
		}

		private int GetBindingMarginMaxValue()
		{
			return 15;

		}

		private int GetRightMarginMinValue()
		{
			return 0;
		}

		/// <summary>
		/// Right margin maximum is the full character width minus the left maximum, so an odd width
		/// goes to the right side: 41 characters give left 20 and right 21.
		/// </summary>
		private int GetRightMarginMaxValue()
		{
			int w = (int)currentFormat.getAttribute(WBAttributeType.PageWidth).value;
			int h = (int)currentFormat.getAttribute(WBAttributeType.PageHeight).value;
			int narrow = w > h ? h : w;
			int widthChars = (int)unitConverter.twipsToCh((int)unitConverter.inch100ToTwips(narrow));
			return widthChars - GetLeftMarginMaxValue();
		}

		/// <summary>
		/// Uses the longer page side, converted to twips and then floored to whole lines.
		/// </summary>
		private int GetPageHeightInLines()
		{
			int w = (int)currentFormat.getAttribute(WBAttributeType.PageWidth).value;
			int h = (int)currentFormat.getAttribute(WBAttributeType.PageHeight).value;
			int broad = w < h ? h : w;
			int heightLines = (int)unitConverter.twipsToLinesFloor((int)unitConverter.inch100ToTwips(broad));
			return heightLines;
		}

		private int GetTopMarginMinValue()
		{
			return 0;
		}

		private int GetTopMarginMaxValue()
		{
			int w = (int)currentFormat.getAttribute(WBAttributeType.PageWidth).value;
			int h = (int)currentFormat.getAttribute(WBAttributeType.PageHeight).value;
			int broad = w < h ? h : w;
			int heightLines = (int)unitConverter.twipsToLinesFloor((int)unitConverter.inch100ToTwips(broad));
			return heightLines / 2;
		}

		private int GetBottomMarginMinValue()
		{
			return 0;
		}

		/// <summary>
		/// Unlike the top maximum, the total line count here comes from twipsToLines instead of the
		/// floored conversion before the top maximum is subtracted.
		/// </summary>
		private int GetBottomMarginMaxValue()
		{
			int w = (int)currentFormat.getAttribute(WBAttributeType.PageWidth).value;
			int h = (int)currentFormat.getAttribute(WBAttributeType.PageHeight).value;
			int broad = w < h ? h : w;
			int heightLines = (int)unitConverter.twipsToLines((int)unitConverter.inch100ToTwips(broad));
			return heightLines - GetTopMarginMaxValue();
		}

		/// <summary>
		/// Resolves the binding margin in characters in three steps: first the stored
		/// BindingMargin, then PageMarginLeft floored from twips to characters, and finally a
		/// default of 2. The value -1 marks "not found yet" in both locals.
		/// </summary>
		private int GetBindingMargin()
		{
			int lBindingMarginCh = -1;
			int lBindingMarginTwips = -1;
			if((currentFormat.getAttribute(velbeRia.WBAttributeType.BindingMargin) != null) && (currentFormat.getAttribute(velbeRia.WBAttributeType.BindingMargin).value != null))
			{
				lBindingMarginCh = (int)currentFormat.getAttribute(velbeRia.WBAttributeType.BindingMargin).value;
			}
			// Falls kein Bindungrand gespeichert wurde aus den Seitenraendern errechnen
			if((lBindingMarginCh == -1) && ((currentFormat.getAttribute(velbeRia.WBAttributeType.PageMarginLeft) != null) && (currentFormat.getAttribute(velbeRia.WBAttributeType.PageMarginLeft).value != null)))
			{
				lBindingMarginTwips = (int)currentFormat.getAttribute(velbeRia.WBAttributeType.PageMarginLeft).value;

				lBindingMarginCh = (int)unitConverter.twipsToChFloor(lBindingMarginTwips);
			}

			// Falls kein Bindungsrand gespeichert wurde voreinstellung
			if((lBindingMarginCh == -1) && (lBindingMarginTwips == -1))
			{
				lBindingMarginCh = 2;
			}

			return lBindingMarginCh;
		}

		/// <summary>
		/// Starts at 42 and, when a paper size is selected, uses that paper's Width in hundredths
		/// of an inch converted to characters. The result stays capped at 42 and the height is not
		/// considered.
		/// </summary>
		private int GetCharacterPerLineMaxValue()
		{
			int lValue = 42;
			if(comboBoxPageSize.SelectedItem != null)
			{
				WBAttribute lAttrib = (WBAttribute)comboBoxPageSize.SelectedItem;
				if((lAttrib != null) && (lAttrib.value != null))
				{
					WBPaperSize lPaper = (WBPaperSize)lAttrib.value;
					lValue = (int)unitConverter.twipsToCh(unitConverter.inch100ToTwips((decimal)lPaper.paperSize.Width));
					if(lValue > 42)
						lValue = 42;
				}
			}
			return lValue;
		}

		/// <summary>
		/// Draws a scaled sheet inside the group box: a shadow, the page itself, a dashed text
		/// area, and "Header"/"Footer" labels aligned by their styles. The sizes come from the
		/// numeric controls and from currentFormat attributes.
		/// </summary>
		private void groupBoxPreview_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
			Rectangle rec;
			Rectangle prevRec = groupBoxPreview.ClientRectangle;
			int borderOffset = 2;							// Rand um das Blatt
			float lMillimeterPerTwips = 0.0f;
			float allocationFactor = 80.0f;
			int leftPos, topPos;
			int pageWidth, pageHeight;
			int realMarginLeft, realMarginBottom, realMarginRight, realMarginTop;
			int headerPos = 0;
			int textBodyLeft  = 10;
			int textBodyTop = 10;
			int prevVertRange;

			// Vertikale Hoehe fuer aspect ratio bestimmen
			prevVertRange = (prevRec.Bottom < prevRec.Right)?prevRec.Bottom:prevRec.Right;
			// The drawing range is the smaller of the client Bottom and Right, less 10 pixels.
			prevVertRange = prevVertRange - textBodyLeft;		// 10 Pixel frueher stop fuer Text

			// Groessere der beiden Papierseiten fuer aspect ratio nehmen
			allocationFactor = (float)((numericUpDownPageWidth.TwipsValue > numericUpDownPageHeight.TwipsValue)?numericUpDownPageWidth.TwipsValue:numericUpDownPageHeight.TwipsValue);
			// After this step, lMillimeterPerTwips reduces to prevVertRange divided by the longer
			// side in twips, so the longer side spans exactly prevVertRange pixels. For example,
			// 170 pixels over 17000 twips gives 0.01 pixels per twip.
			allocationFactor = allocationFactor / 100 * (float)25.4;

			lMillimeterPerTwips = (float)((prevVertRange * 25.4 / (100 * allocationFactor)));

			int narrowWidth = (numericUpDownPageWidth.TwipsValue > numericUpDownPageHeight.TwipsValue)?(int)numericUpDownPageHeight.TwipsValue:(int)numericUpDownPageWidth.TwipsValue;
			int broadWidth = (numericUpDownPageWidth.TwipsValue < numericUpDownPageHeight.TwipsValue)?(int)numericUpDownPageHeight.TwipsValue:(int)numericUpDownPageWidth.TwipsValue;

			// The page is always drawn upright: the narrow side becomes the width and the broad
			// side the height.
			pageWidth = (int)(narrowWidth * lMillimeterPerTwips);
			pageHeight = (int)(broadWidth * lMillimeterPerTwips);


			realMarginLeft = (int)((float)unitConverter.chToTwips(numericUpDownBindingMargin.Value) * lMillimeterPerTwips);
			// Despite its name, textBodyTop holds the text width in pixels, taken from
			// CharactersPerLine. The right margin is whatever width remains after the binding
			// margin and the text.
			textBodyTop = (int)((float)unitConverter.chToTwips((int)currentFormat.getAttribute(WBAttributeType.CharactersPerLine).value) * lMillimeterPerTwips);
			realMarginRight = pageWidth - realMarginLeft - textBodyTop;

			realMarginTop = (int)((int)currentFormat.getAttribute(WBAttributeType.PageMarginTop).value * lMillimeterPerTwips);

			realMarginBottom = 0;
			if ((currentFormat.getAttribute(WBAttributeType.PageMarginBottom) != null) && (currentFormat.getAttribute(WBAttributeType.PageMarginBottom).value != null))
			{
				int currentMarginBottom = (int)currentFormat.getAttribute(WBAttributeType.PageMarginBottom).value;
				realMarginBottom = (int)(currentMarginBottom * lMillimeterPerTwips);
			}

			// -99 is a sentinel meaning "do not draw". headerPos is reset to 0 only when the odd
			// header is in use, and the stored header position, scaled, becomes the label's
			// vertical offset.
			headerPos = -99;
			int topTextBodyPosition = 0;
			if ((bool)currentFormat.getAttribute(WBAttributeType.PageHeaderOddUse).value)
			{
				if ((currentFormat.getAttribute(WBAttributeType.PageHeaderOddPosition) != null) && (currentFormat.getAttribute(WBAttributeType.PageHeaderOddPosition).value != null))
				{
					headerPos = (int)currentFormat.getAttribute(WBAttributeType.PageHeaderOddPosition).value;
				}
				topTextBodyPosition = (int)(headerPos * lMillimeterPerTwips);
				headerPos = 0;
			}

			int footerPos = -99;
			int bottomTextBodyPosition = 0;
			if ((bool)currentFormat.getAttribute(WBAttributeType.PageFooterOddUse).value)
			{
				footerPos = 0;
				// The realMarginTop terms cancel, so the footer's vertical offset is the page
				// height minus the bottom margin minus a fixed 567 twips, all scaled.
				bottomTextBodyPosition = (realMarginTop+(int)(pageHeight)-realMarginTop-realMarginBottom - (int)(567 * lMillimeterPerTwips));
			}

			// The page is centered in the client rectangle horizontally and vertically.
			leftPos = (prevRec.Right - prevRec.Left - pageWidth)/2;
			topPos = (prevRec.Bottom - prevRec.Top - pageHeight)/2;

			Graphics g = e.Graphics;

			SolidBrush fillBrushBlack = new SolidBrush(System.Drawing.Color.Snow);
			SolidBrush fillBrushShadow = new SolidBrush(System.Drawing.Color.Black);
			// Schatten zeichen
			rec = new Rectangle(leftPos+borderOffset, topPos+borderOffset, pageWidth, pageHeight);
			// The black shadow is drawn 2 pixels down and right first, and the page is filled over
			// it. The brush named fillBrushBlack actually paints Snow.
			g.FillRectangle(fillBrushShadow, rec);
			fillBrushShadow.Dispose();
			rec = new Rectangle(leftPos, topPos, pageWidth, pageHeight);
			g.FillRectangle(fillBrushBlack, rec);
			fillBrushBlack.Dispose();

			// textbereich zeichen
			Pen borderPen = new Pen(System.Drawing.Color.Black, 1);
			// The dashed rectangle spans the text area between the four scaled margins. It is
			// drawn last, so it lies on top of the labels.
			borderPen.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
			rec = new Rectangle(leftPos+realMarginLeft, topPos+realMarginTop, pageWidth-realMarginLeft-realMarginRight, pageHeight-realMarginTop-realMarginBottom);

			if (headerPos >= 0)
			{
				string lHeader = "Header";
				SolidBrush textBrushHeader = new SolidBrush(System.Drawing.Color.Black);
				System.Drawing.Font textFontHeader = new System.Drawing.Font("Arial", 6);
				SizeF measuredTextHeader = g.MeasureString(lHeader,textFontHeader);

				WBAttribute localAttrib = null;
				// The first-page header style takes priority over the odd-page style. If neither
				// checkbox is checked, no style is used and the label is left-aligned.
				if (checkBoxUseFH.Checked)
				{
					localAttrib = currentFormat.getAttribute(WBAttributeType.PageHeaderFirstStyle);
				}
				else if (checkBoxUseOH.Checked)
				{
					localAttrib = currentFormat.getAttribute(WBAttributeType.PageHeaderOddStyle);
				}

				if (localAttrib != null)
				{
					WBStyle localStyle = styleList.getFirstStyleWithSpecifiedAttributeAndValue(WBAttributeType.StyleName, (string)localAttrib.value);
					if (localStyle != null)
					{
						WBAttribute localAttrib2 = localStyle.getAttribute(WBAttributeType.ParagraphTranslationAlignment);
						WBAlignment localAlignment = (WBAlignment)localAttrib2.value;
						// Centering offsets the label by half the text area width minus half the
						// label width. For example, a 100-pixel area and a 20-pixel label give 50
						// - 10 = 40.
						if (localAlignment.type == WBAlignmentName.Center)
						{
							int blankSpace = pageWidth-realMarginLeft-realMarginRight;
							int blankSpaceOverCenter = blankSpace / 2;
							int widthCenteredTextHeader = (int)measuredTextHeader.Width / 2;
							int posCenteredHeader = blankSpaceOverCenter - widthCenteredTextHeader;
							headerPos = posCenteredHeader;
						}
						else if (localAlignment.type == WBAlignmentName.Right)
						{
							int blankSpace = pageWidth-realMarginLeft-realMarginRight;
							int posCenteredHeader = blankSpace - (int)measuredTextHeader.Width;
							headerPos = posCenteredHeader;
						}
						else
						{
							headerPos = 0;
						}
					}
					else
					{
						headerPos = 0;
					}
				}
				else
				{
					headerPos = 0;
				}

				g.DrawString(lHeader,textFontHeader,textBrushHeader, new PointF(leftPos+realMarginLeft+headerPos, topPos+topTextBodyPosition));
				textBrushHeader.Dispose();
				textFontHeader.Dispose();
			}
			if (footerPos >= 0)
			{
				SolidBrush textBrushFooter = new SolidBrush(System.Drawing.Color.Black);
				System.Drawing.Font textFontFooter = new System.Drawing.Font("Arial", 6);
				string lFooter = "Footer";
				SizeF measuredTextFooter = g.MeasureString(lFooter,textFontFooter);

				WBAttribute localAttrib = null;
				// The footer uses the same first-then-odd style priority and alignment rules. It
				// reuses the headerPos variable for its horizontal offset.
				if (checkBoxUseFF.Checked)
				{
					localAttrib = currentFormat.getAttribute(WBAttributeType.PageFooterFirstStyle);
				}
				else if (checkBoxUseOF.Checked)
				{
					localAttrib = currentFormat.getAttribute(WBAttributeType.PageFooterOddStyle);
				}

				if (localAttrib != null)
				{
					WBStyle localStyle = styleList.getFirstStyleWithSpecifiedAttributeAndValue(WBAttributeType.StyleName, (string)localAttrib.value);
					if (localStyle != null)
					{
						WBAttribute localAttrib2 = localStyle.getAttribute(WBAttributeType.ParagraphTranslationAlignment);
						WBAlignment localAlignment = (WBAlignment)localAttrib2.value;
						if (localAlignment.type == WBAlignmentName.Center)
						{
							int blankSpace = pageWidth-realMarginLeft-realMarginRight;
							int blankSpaceOverCenter = blankSpace / 2;
							int widthCenteredTextFooter = (int)measuredTextFooter.Width / 2;
							int posCenteredFooter = blankSpaceOverCenter - widthCenteredTextFooter;
							headerPos = posCenteredFooter;
						}
						else if (localAlignment.type == WBAlignmentName.Right)
						{
							int blankSpace = pageWidth-realMarginLeft-realMarginRight;
							int posCenteredFooter = blankSpace - (int)measuredTextFooter.Width;
							headerPos = posCenteredFooter;
						}
						else
						{
							headerPos = 0;
						}
					}
					else
					{
						headerPos = 0;
					}
				}
				else
				{
					headerPos = 0;
				}

				g.DrawString(lFooter, textFontFooter, textBrushFooter, new PointF(leftPos+realMarginLeft+headerPos, topPos+bottomTextBodyPosition));
				textBrushFooter.Dispose();
				textFontFooter.Dispose();
			}
			// Bordre malen
			g.DrawRectangle(borderPen, rec);
			borderPen.Dispose();
		}

		/// <summary>
		/// Refills the combo only during init, clearing the old items first so they are not
		/// duplicated. The stored value of comboType is selected on every call.
		/// </summary>
		private void initTopOfPageRange(comboBoxEx cmb, WBAttributeType comboType, WBAttribute[] attribArray)
		{
			if (init)
			{
				cmb.Items.Clear();
				cmb.initWithWBAttributeArray(currentFormat, attribArray);
			}
			cmb.SelectedAttribute = currentFormat.getAttribute(comboType);
		}

		/// <summary>
		/// Serves both separator lines. The combo's identity with comboBoxSeparatorAbove decides
		/// which alignment array fills it, the position control takes 1 to 10 lines, and the text
		/// box is bound only during init but reselected on every call.
		/// </summary>
		private void initSeparatorControls(comboBoxEx cmb, WBAttributeType comboType,
			NumericUpDownEx upDownCtrl, WBAttributeType typeUpDown,
			TextBoxEx txtBox, WBAttributeType typeText)
		{
			// Combobox 1
			if (init)
			{
				cmb.Items.Clear();
				if (cmb == comboBoxSeparatorAbove)
				{
					cmb.initWithWBAttributeArray(currentFormat, SeparatorAboveAlignmentArray);
				}
				else
				{
					cmb.initWithWBAttributeArray(currentFormat, SeparatorBelowAlignmentArray);
				}
			}
			cmb.SelectedAttribute = currentFormat.getAttribute(comboType);

			// Numerische Eingabe1
			upDownCtrl.initWithAttribute(currentFormat, AppSettings.UoM.unitLines, 1, 10, typeUpDown);

			// Textinput der zweiten Trennlinie
			WBAttribute attrib = currentFormat.getAttribute(typeText);
			if (init)
			{
				txtBox.initWithAttribute(currentFormat, attrib);
			}
			txtBox.SelectedAttribute = attrib;
		}

		private void initStyleList()
		{
			// During init, loads the style list, binds three list boxes to it and selects every
			// style the list reports as selected. The SelectedIndexChanged handlers are detached
			// while this runs, so the programmatic selection does not trigger them.
			if (init)
			{
				// in jeder liste auch Styles selektieren
				styleList = format.getStyleList();

				// Eventhandler deregistrieren
				listBoxParagraphStyle.SelectedIndexChanged -= new EventHandler(this.listBoxParagraphStyle_SelectedIndexChanged);
				listBoxCharacterStyle.SelectedIndexChanged -= new EventHandler(this.listBoxCharacterStyle_SelectedIndexChanged);
				listBoxStyle.SelectedIndexChanged -= new EventHandler(this.listBoxStyle_SelectedIndexChanged);
				// Databinding rausnehmen
				listBoxParagraphStyle.BindingContext = new BindingContext();
				// Each list box gets its own BindingContext. In WinForms, controls bound to the
				// same source within one context share a single current position, so without this
				// the three lists would move together.
				listBoxParagraphStyle.DataSource = styleList;
				listBoxParagraphStyle.DisplayMember = "Name";

				// Databinding rausnehmen
				listBoxCharacterStyle.BindingContext = new BindingContext();
				listBoxCharacterStyle.DataSource = styleList;
				listBoxCharacterStyle.DisplayMember = "Name";

				listBoxStyle.BindingContext = new BindingContext();
				listBoxStyle.DataSource = styleList;
				listBoxStyle.DisplayMember = "Name";

				// update list boxes
				WBStyleList lStyles = styleList.getSelectedStyles();

				// Any selection that binding created is cleared first, so only the styles returned
				// by getSelectedStyles end up selected.
				listBoxParagraphStyle.SelectedItem = (object)null;
				listBoxCharacterStyle.SelectedItem = (object)null;
				listBoxStyle.SelectedItem = null;

				for (int i=0;i<lStyles.Count;i++)
				{
					listBoxParagraphStyle.SetSelected(styleList.IndexOf(lStyles[i]), true);
					listBoxCharacterStyle.SetSelected(styleList.IndexOf(lStyles[i]), true);
					listBoxStyle.SetSelected(styleList.IndexOf(lStyles[i]), true);
				}

				listBoxParagraphStyle.SelectedIndexChanged += new EventHandler(this.listBoxParagraphStyle_SelectedIndexChanged);
				listBoxCharacterStyle.SelectedIndexChanged += new EventHandler(this.listBoxCharacterStyle_SelectedIndexChanged);
				listBoxStyle.SelectedIndexChanged += new EventHandler(this.listBoxStyle_SelectedIndexChanged);

				// initialize the ctrl-a event handlers
				listBoxParagraphStyle.KeyDown += new KeyEventHandler(this.listBoxParagraphStyle_KeyDown);
				// The Ctrl+A handlers are added here alongside the selection handlers. They are
				// not detached first, unlike the selection handlers above.
				listBoxCharacterStyle.KeyDown += new KeyEventHandler(this.listBoxCharacterStyle_KeyDown);
				listBoxStyle.KeyDown += new KeyEventHandler(this.listBoxStyle_KeyDown);
			}
		}

		private void listBoxCharacterStyle_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			ListBoxStyleKeyDownSelectAll(sender, e);
		}

		private void listBoxParagraphStyle_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			ListBoxStyleKeyDownSelectAll(sender, e);

		}

		private void listBoxStyle_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			ListBoxStyleKeyDownSelectAll(sender, e);
		}

		/// <summary>
		/// KeyData must equal exactly Control plus A, so combinations with other modifiers are
		/// ignored. On a match, every index of the sending list is set as selected, currentFormat
		/// is cleared, and each selected style is marked and merged into it. The controls are then
		/// rebuilt by initControls.
		/// </summary>
		private void ListBoxStyleKeyDownSelectAll(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			ListBox list = (ListBox)sender;
			if (e.KeyData == (Keys.Control | Keys.A))
			{
				// The selection handlers stay detached while the indices change and the controls
				// are reinitialized, then they are reattached.
				listBoxParagraphStyle.SelectedIndexChanged -= new EventHandler(this.listBoxParagraphStyle_SelectedIndexChanged);
				listBoxCharacterStyle.SelectedIndexChanged -= new EventHandler(this.listBoxCharacterStyle_SelectedIndexChanged);
				listBoxStyle.SelectedIndexChanged -= new EventHandler(this.listBoxStyle_SelectedIndexChanged);

				int i;
				for(i=0;i<list.Items.Count;i++)
				{
					list.SelectedIndex = i;
				}

				ListBox.SelectedObjectCollection lSels = list.SelectedItems;

				currentFormat.Clear();

				for (int p=0;p<lSels.Count;p++)
				{
					WBStyle lStyle = (WBStyle)lSels[p];
					lStyle.selected = true;
					format.mergeAttributesToCurrentFormat(lStyle);
				}

				initControls();

				listBoxParagraphStyle.SelectedIndexChanged += new EventHandler(this.listBoxParagraphStyle_SelectedIndexChanged);
				listBoxCharacterStyle.SelectedIndexChanged += new EventHandler(this.listBoxCharacterStyle_SelectedIndexChanged);
				listBoxStyle.SelectedIndexChanged += new EventHandler(this.listBoxStyle_SelectedIndexChanged);
			}
		}


		/// <summary>
		/// The text alignment choices are loaded during init, and the stored
		/// ParagraphTranslationAlignment is reselected on every call.
		/// </summary>
		private void initTextAlignment()
		{
			// ComboBox mit Text-Ausrichtungswerten initialisieren
			//		linksbündig, rechtsbündig, mittig zentriert, Blocksatz
			if (init)
			{
				comboBoxTextAlignment.initWithWBAttributeArray(currentFormat, TextAlignmentArray);
			}
			comboBoxTextAlignment.SelectedAttribute = currentFormat.getAttribute(WBAttributeType.ParagraphTranslationAlignment);
		}

		private void buttonClose_Click(object sender, System.EventArgs e)
		{
			AssureThatOneDefaultStyleIsSelected();
			// in Seitenformat die Werte auch in absolute Werte
			// konvertieren
			TransferHeaderFooterPosToAllPos();

			// DialogResult setzen

			buttonClose.DialogResult = DialogResult.Cancel;
			// Before closing, one default style is guaranteed and the header/footer positions are
			// recomputed from the margins. The close button is then marked Cancel.
			Close();
		}

		/// <summary>
		/// Casts the stored top and bottom margins directly, so both attributes must hold values
		/// before this runs. updateMargins writes the bottom margin.
		/// </summary>
		private void TransferHeaderFooterPosToAllPos()
		{
			int TopMarginPos = (int)currentFormat.getAttribute(WBAttributeType.PageMarginTop).value;
			int BottomMarginPos = (int)currentFormat.getAttribute(WBAttributeType.PageMarginBottom).value;

			setHeaderPos(TopMarginPos);
			setFooterPos(BottomMarginPos);
		}

		private void AssureThatOneDefaultStyleIsSelected()
		{
			// Ensure that only one entry is default and only if there is no default style
			// set another
			WBStyleList lAllStyles = format.getStyleList();
			// Handles two cases. With no default style, the style whose StyleTERid is 0 becomes
			// default if it exists. With several defaults, only the first reported default keeps
			// the flag.
			WBStyleList lSelections = lAllStyles.getAllStylesWithSpecifiedAttributeAndValue(WBAttributeType.StyleDefault,true);
			if (lSelections == null || lSelections.Count == 0)
			{
				// no default style selected -> set at least one
				if (lAllStyles != null)
				{
					WBStyle lStyle0 = lAllStyles.getFirstStyleWithSpecifiedAttributeAndValue(WBAttributeType.StyleTERid, 0);
					if (lStyle0 != null)
					{
						lStyle0.setAttribute(WBAttributeType.StyleDefault, true);
					}
				}
			}
			else if (lSelections != null && lSelections.Count > 1)
			{
				// there are several as default set -> only first has to be recognized
				WBStyle lStyleDef = lAllStyles.getFirstStyleWithSpecifiedAttributeAndValue(WBAttributeType.StyleDefault, true);

				if (lStyleDef != null)
				{
					for (int i=0;i<lSelections.Count;i++)
					{
						// Styles are matched by their ToString text, so every style whose text
						// equals the first default's text keeps StyleDefault set to true.
						if (lSelections[i].ToString().Equals(lStyleDef.ToString()))
						{
							lSelections[i].setAttribute(WBAttributeType.StyleDefault,true);
						}
						else
						{
							lSelections[i].setAttribute(WBAttributeType.StyleDefault, false);
						}
					}
				}
			}
		}

		/// <summary>
		/// Enables the below-paragraph separator text and position controls only when the chosen
		/// alignment exists and is not None. A default position is supplied when the combo text is
		/// neither "None" nor empty.
		/// </summary>
		private void comboBoxSeparatorBelow_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			WBAttribute lAlignmentAttribute = (WBAttribute)comboBoxSeparatorBelow.SelectedItem;
			WBAlignment lAlignment = (WBAlignment)lAlignmentAttribute.value;
			bool lEditEnabled;

			if (lAlignment == null)
			{
				lEditEnabled = false;
			}
			else
			{
				if (lAlignment.attributeName() == WBAlignmentName.None)
				{
					lEditEnabled = false;
				}
				else
				{
					lEditEnabled = true;
				}
			}

			textBoxSeparatorBelowParagraph.Enabled = lEditEnabled;
			labelSeparatorLineBelowText.Enabled = lEditEnabled;
			labelSeparatorLineBelowPositionText.Enabled = lEditEnabled;
			numericUpDownExPositionBelowParagraph.Enabled = lEditEnabled;

			if (!(comboBoxSeparatorBelow.Text.Equals("None")) && !(comboBoxSeparatorBelow.Text.Equals("")))
			{
				SeparatorUpdatePosition(comboBoxSeparatorBelow, numericUpDownExPositionBelowParagraph, WBAttributeType.SeparatorPositionBelow);
			}

			EnableApplyToSelectedStyles();
		}

		/// <summary>
		/// Mirrors the below-paragraph handler for the separator above the paragraph, using the
		/// above-paragraph controls and SeparatorPositionAbove.
		/// </summary>
		private void comboBoxSeparatorAbove_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			WBAttribute lAlignmentAttribute = (WBAttribute)comboBoxSeparatorAbove.SelectedItem;
			WBAlignment lAlignment = (WBAlignment)lAlignmentAttribute.value;
			bool lEditEnabled;

			if (lAlignment == null)
			{
				lEditEnabled = false;
			}
			else if (lAlignment.attributeName() == WBAlignmentName.None)
			{
				lEditEnabled = false;
			}
			else
			{
				lEditEnabled = true;
			}

			textBoxSeparatorAboveParagraph.Enabled = lEditEnabled;
			labelSeparatorLineAboveText.Enabled = lEditEnabled;
			labelSeparatorLineAbovePositionText.Enabled = lEditEnabled;
			numericUpDownExPositionAboveParagraph.Enabled = lEditEnabled;

			if (!(comboBoxSeparatorAbove.Text.Equals("None")) && !(comboBoxSeparatorAbove.Text.Equals("")))
			{
				SeparatorUpdatePosition(comboBoxSeparatorAbove, numericUpDownExPositionAboveParagraph, WBAttributeType.SeparatorPositionAbove);
			}
			EnableApplyToSelectedStyles();
		}

		/// <summary>
		/// When a separator is active and no position is stored, the position defaults to 2 lines
		/// in twips and the control is rebound with the 1 to 10 line range.
		/// EnableApplyToSelectedStyles runs here as well as in the calling handler.
		/// </summary>
		private void SeparatorUpdatePosition(comboBoxEx cmb, NumericUpDownEx upDownCtrl, WBAttributeType type)
		{
			if (!(cmb.Text.Equals("None")) && !(cmb.Text.Equals("")) && currentFormat.getAttribute(type).value == null)
			{
				currentFormat.setAttribute(type, unitConverter.linesToTwips(2));
				upDownCtrl.initWithAttribute(currentFormat, AppSettings.UoM.unitLines, 1, 10, type);
			}

			EnableApplyToSelectedStyles();
		}
	}
}
