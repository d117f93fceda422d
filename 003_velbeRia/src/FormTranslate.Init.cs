/*
 * The constructor selects the style at the caret, copies it into currentFormat, merges the
 * document's attributes into that copy and fills missing page values. It then builds the attribute
 * lists the combo boxes offer. Controls are created and filled while init is true; this makes
 * initControls also build its lists and the page layout, and makes EnableApplyToSelectedStyles do
 * nothing. A later call of initControls, with init false, only reselects values from
 * currentFormat. Once filling ends, the update buttons are enabled only while currentFormat
 * differs from the selected styles.
 */
using System;
using System.Windows.Forms;

namespace velbeRia
{
	/// <summary>
	/// Braille format designer (Braille > Braille...): edits the braille formats of the document's
	/// styles and the document's page layout in a working copy (currentFormat) of the selected
	/// styles, which the apply buttons write back into the document.
	/// </summary>
	public partial class FormTranslate : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components = null;
		private Button buttonClose;
		private TabPage tabPageBrailleDocumentOptions;
		private CheckBoxEx checkBoxEx2KeepEmptyLines;
		private CheckBoxEx checkBoxEx1KeepPageBreaks;
		private GroupBox groupBox2;
		private Label label1;
		private NumericUpDownEx numericUpDownExListsBulletIndent;
		private NumericUpDownEx numericUpDownExListsSpaceBetween;
		private TextBoxEx textBoxExListsBulletChar;
		private Label label3;
		private Label label2;
		private ComboBox comboBoxTranslatedLinespacing;
		private Label label7;
		private Label label5;
		private Label label16;
		private Button buttonTablesApplyDoc;
		private GroupBox groupBox7;
		private Label label6;
		private comboBoxEx comboBoxExTableTranslation;
		private PictureBox pictureBoxTables;
		private comboBoxEx comboBoxExHyphenation;
		private comboBoxEx comboBoxExMathTranslationFile;
		private CheckBoxEx checkBoxGraphicsInclude;
		private TabPage tabPageBraillePageLayout;
		private Button buttonApplyDoc;
		private GroupBox groupBox11;
		private NumericUpDown numericUpDownLinesPerPage;
		private NumericUpDown numericUpDownExCharsPerLine;
		private NumericUpDown numericUpDownBindingMargin;
		private ComboBox comboBoxEmbosser;
		private Label label12;
		private Label label11;
		private GroupBox groupBoxPreview;
		private Label label8;
		private NumericUpDownEx numericUpDownMarginsTop;
		private Label label23;
		private Label label24;
		private GroupBox groupBox9;
		private Label label13;
		private NumericUpDownEx numericUpDownPageHeight;
		private NumericUpDownEx numericUpDownPageWidth;
		private Label label22;
		private Label label21;
		private comboBoxEx comboBoxPageSize;
		private Label label20;
		private TabPage tabPageBrailleCharacterProperties;
		private Label labelRuleFileInfo;
		private Button buttonApplyCharacterTranslateToParagraph;
		private Button buttonException;
		private GroupBox groupBox1;
		private comboBoxEx comboBoxRuleFile;
		private Button buttonRuleFileProperties;
		private Label label42;
		private Button buttonCharacterDeleteStyle;
		private Button buttonCharacterAddStyle;
		private GroupBox groupBox5;
		private Button buttonHideExceptions;
		private Label label33;
		private comboBoxEx comboBoxException;
		private Button buttonDeleteException;
		private Button buttonNewException;
		private Button buttonEditException;
		private Button buttonApplyCharacterTranslate;
		private Button buttonUpdateTranslateCharacter;
		private Label label43;
		private ListBox listBoxCharacterStyle;
		private TabPage tabPageBrailleParagraphProperties;
		private comboBoxEx comboBoxExTopOfPageRange;
		private CheckBoxEx checkBoxWidowControl;
		private RichTextBox ParagraphPreview;
		private Label label10;
		private Label label9;
		private Label labelStyle;
		private Button buttonParagraphDeleteStyle;
		private Button buttonParagraphAddStyle;
		private GroupBox groupBoxSeparatorBelowParagraph;
		private NumericUpDownEx numericUpDownExPositionBelowParagraph;
		private comboBoxEx comboBoxSeparatorBelow;
		private Label labelSeparatorLineBelow;
		private Label labelSeparatorLineBelowPositionText;
		private Label labelSeparatorLineBelowText;
		private TextBoxEx textBoxSeparatorBelowParagraph;
		private GroupBox groupBoxSeparatorAboveParagraph;
		private NumericUpDownEx numericUpDownExPositionAboveParagraph;
		private comboBoxEx comboBoxSeparatorAbove;
		private Label labelSeparatorLineAbove;
		private Label labelSeparatorLineAbovePositionText;
		private Label labelSeparatorLineAboveText;
		private TextBoxEx textBoxSeparatorAboveParagraph;
		private Button buttonApplyParagraphTranslate;
		private Button buttonUpdateTranslateParagraph;
		private GroupBox groupBoxSpaceTranslation;
		private Button buttonHideMoreParagraph;
		private NumericUpDownEx numericUpDownExReplaceTabs;
		private Button buttonMore;
		private CheckBoxEx checkBoxJoinParagraph;
		private CheckBoxEx checkBoxCompactText;
		private Label labelReplaceTabs;
		private GroupBox groupBox17;
		private NumericUpDownEx numericUpDownSpaceBetweenParagraphsBelow;
		private NumericUpDownEx numericUpDownSpaceBetweenParagraphsAbove;
		private Label label36;
		private Label label37;
		private GroupBox groupBox18;
		private NumericUpDownEx numericUpDownParagraphIndentF;
		private NumericUpDownEx numericUpDownParagraphIndentR;
		private NumericUpDownEx numericUpDownParagraphIndentL;
		private Label label38;
		private Label label39;
		private Label label40;
		private NumericUpDownEx numericUpDownLineSpacing;
		private comboBoxEx comboBoxTextAlignment;
		private CheckBoxEx checkBoxClipLinesEqual;
		private CheckBoxEx checkBoxStartParagraphOnNewPage;
		private ListBox listBoxParagraphStyle;
		private TabControl FormatDesignerTabControl;
		private TabPage tabPageHeaderFooter;
		private GroupBox groupBoxHeader;
		private TextBoxEx textBoxOH;
		private comboBoxEx comboBoxStyleOH;
		private TextBoxEx textBoxEH;
		private CheckBoxEx checkBoxUseOH;
		private Button buttonEditHeaderOdd;
		private Label label27;
		private comboBoxEx comboBoxStyleEH;
		private Label label46;
		private Label label50;
		private CheckBoxEx checkBoxUseEH;
		private Button buttonEditHeaderEven;
		private TextBoxEx textBoxFH;
		private Label label32;
		private Label label34;
		private comboBoxEx comboBoxStyleFH;
		private CheckBoxEx checkBoxUseFH;
		private Button buttonEditHeaderFirst;
		private Label label49;
		private GroupBox groupBoxFooter;
		private TextBoxEx textBoxOF;
		private comboBoxEx comboBoxStyleOF;
		private TextBoxEx textBoxEF;
		private CheckBoxEx checkBoxUseOF;
		private Button buttonEditFooterOdd;
		private Label label47;
		private comboBoxEx comboBoxStyleEF;
		private Label label30;
		private TextBoxEx textBoxFF;
		private CheckBoxEx checkBoxUseEF;
		private Button buttonEditFooterEven;
		private Label label44;
		private comboBoxEx comboBoxStyleFF;
		private Label label19;
		private CheckBoxEx checkBoxUseFF;
		private Button buttonEditFooterFirst;
		private Label label52;
		private Label label53;
		private Button buttonApplyHeaderFooter;
		private TabPage tabPageBrailleStyleProperties;
		private CheckBoxEx checkBoxDefaultBrailleStyle;
		private Label label4;
		private Button buttonStyleDeleteStyle;
		private Button buttonStyleAddStyle;
		private Button buttonUpdateStyle;
		private ListBox listBoxStyle;
		private HelpProvider helpProvider1;
		private CheckBoxEx checkBoxAdvancedTranslationProperties;

		/// <summary>
		/// The document whose editor supplies the format, the caret line and the style at it.
		/// </summary>
		private FormDocument frmDoc;
		private AppSettings settings;
		/// <summary>
		/// Taken from teControl, not teControlTranslated; styleList and currentFormat both come
		/// from it.
		/// </summary>
		private WBFormat format;
		/// <summary>
		/// The working copy the controls are filled from: the selected styles with the document's
		/// attributes merged in, plus defaults for missing page values.
		/// </summary>
		private WBStyle currentFormat;
		/// <summary>
		/// The document's styles; their selected flags decide which styles currentFormat is copied
		/// from.
		/// </summary>
		private WBStyleList styleList;
		/// <summary>
		/// Supplies the paper sizes offered for the chosen embosser.
		/// </summary>
		private PaperSizes PaperSizes;
		/// <summary>
		/// Names of the styles selected when the dialog opened (the style at the caret).
		/// </summary>
		private string[] stylesOnEnter;
		/// <summary>
		/// True while the dialog fills its controls for the first time.
		/// </summary>
		private bool init;
		private bool bAdvancedProperties;
		private bool bExceptionShowState;
		private bool bMoreParagraphPropertiesState;
		/// <summary>
		/// Cleared after each fill done by code, so that setting controls is not treated as a
		/// margin change to be checked against the embosser.
		/// </summary>
		private bool bValidateMarginsAgainstEmbosser;
		/// <summary>
		/// Result of the last comparison in EnableApplyToSelectedStyles; it is not updated while
		/// init is true.
		/// </summary>
		private bool enableApplyToSelectedStyles;

		/// <summary>
		/// Combo box choices as attributes, each holding its attribute type and one value; entry 0
		/// of the alignment and top-of-page arrays holds no value.
		/// </summary>
		private WBAttribute[] HyphenationAttributArray;
		private WBAttribute[] TableTranslationArray;
		private WBAttribute[] TextAlignmentArray;
		private WBAttribute[] TopOfPageRangeArray;
		private WBAttribute[] SeparatorAboveAlignmentArray;
		private WBAttribute[] SeparatorBelowAlignmentArray;

		public FormTranslate(FormDocument aFrmDoc, AppSettings appSettings)
		{
			frmDoc = aFrmDoc;
			settings = appSettings;
			format = frmDoc.teControl.format;
			styleList = format.getStyleList();
			currentFormat = format.getCurrentFormat();
			PaperSizes = new PaperSizes();

			// The style of the paragraph at the caret is the one the dialog starts with.
			styleList.unselectAll();
			// After unselectAll, the caret line's style id picks the style. If no style has that
			// id the default style is used, and if there is no default either, nothing is
			// selected.
			WBStyle caretStyle = styleList.getStyleWithId(frmDoc.teControl.txGetStyleIDFromLine(frmDoc.teControl.txGetCurrentLineNumber()));
			if (caretStyle == null)
			{
				caretStyle = styleList.getDefaultStyle();
			}
			if (caretStyle != null)
			{
				caretStyle.selected = true;
			}
			// Because every style was unselected first, this holds only the caret style's name, or
			// nothing when no style was found.
			WBStyleList selected = styleList.getSelectedStyles();
			stylesOnEnter = new string[selected.Count];
			for (int i = 0; i < selected.Count; i++)
			{
				stylesOnEnter[i] = selected[i].getName();
			}
			// The order matters: the selected style is copied into currentFormat first, the
			// document's attributes are merged over it, and only then does setDocumentDefaults
			// fill the gaps.
			format.copySelectedStylesInStyleListToCurrentFormat();
			format.mergeAttributesToCurrentFormat(format.getDocumentFormat(), true);
			setDocumentDefaults();

			// Every hyphenation dictionary, as attributes for a combo box.
			HyphenationAttributArray = new WBHyphenationDictionary().AllHyphenationObjectsAsAttributeArray;
			// The three table styles a translation can use, in this order: as in the source,
			// rotated, stair-step.
			TableTranslationArray = new WBAttribute[] {
				new WBAttribute(WBAttributeType.TranslationTableStyle, new WBTableStyleName(WBTableStyle.AS_IN_SOURCE)),
				new WBAttribute(WBAttributeType.TranslationTableStyle, new WBTableStyleName(WBTableStyle.ROTATED)),
				new WBAttribute(WBAttributeType.TranslationTableStyle, new WBTableStyleName(WBTableStyle.STAIR_STEP)) };
			// The paragraph alignment list includes justify; the two separator lists do not.
			TextAlignmentArray = alignmentArray(WBAttributeType.ParagraphTranslationAlignment, false);
			SeparatorAboveAlignmentArray = alignmentArray(WBAttributeType.SeparatorAbove, true);
			SeparatorBelowAlignmentArray = alignmentArray(WBAttributeType.SeparatorBelow, true);
			// Start a paragraph on a new page when fewer lines than this are left; the first entry
			// (no value) always starts a new page.
			TopOfPageRangeArray = new WBAttribute[11];
			TopOfPageRangeArray[0] = new WBAttribute(WBAttributeType.ParagraphTranslationTopOfPageRange, null);
			for (int i = 1; i < TopOfPageRangeArray.Length; i++)
			{
				// Entries 1 to 10 carry the line count as an int, so index i stands for i lines.
				TopOfPageRangeArray[i] = new WBAttribute(WBAttributeType.ParagraphTranslationTopOfPageRange, i);
			}

			// init stays true until initControls returns, so the lists and the page layout are
			// built and EnableApplyToSelectedStyles compares nothing while controls are being
			// filled.
			init = true;
			InitializeComponent();
			// Mono closes a modal form (OnClosing empties currentFormat) as soon as a button with a
			// DialogResult is clicked, before its Click handler runs; buttonClose_Click closes it.
			buttonClose.DialogResult = DialogResult.None;
			// The first pass: it fills every control from currentFormat and builds the lists.
			initControls();
			init = false;
			// Filling the controls is no margin change to check against the embosser.
			bValidateMarginsAgainstEmbosser = false;

			// The registry flag counts as set only when it is the text True. The handler is called
			// directly so the state is applied even when Checked did not change from its designer
			// value.
			checkBoxAdvancedTranslationProperties.Checked = WBGlobalSettings.getUserRegistryFlag("AdvancedState").Equals("True");
			checkBoxAdvancedTranslationProperties_CheckedChanged(this, EventArgs.Empty);
			// The first call made with init false, so the update buttons start in a state that
			// matches the comparison.
			EnableApplyToSelectedStyles();
		}

		/// <summary>
		/// The first entry has no value: it stands for "not set" (or mixed) in the combo boxes.
		/// </summary>
		private static WBAttribute[] alignmentArray(WBAttributeType type, bool separator)
		{
			// For example, a paragraph gets five entries (the no-value entry, then left, center,
			// right and justify), while a separator gets four.
			WBAlignmentName[] names = separator ?
				new WBAlignmentName[] { WBAlignmentName.Left, WBAlignmentName.Center, WBAlignmentName.Right } :
				new WBAlignmentName[] { WBAlignmentName.Left, WBAlignmentName.Center, WBAlignmentName.Right, WBAlignmentName.Justify };
			// One slot more than the names, for the no-value entry at index 0.
			WBAttribute[] array = new WBAttribute[names.Length + 1];
			array[0] = new WBAttribute(type, null);
			for (int i = 0; i < names.Length; i++)
			{
				array[i + 1] = new WBAttribute(type, new WBAlignment(names[i]));
			}
			return array;
		}

		private void setDefault(WBAttributeType type, object value)
		{
			// Only an attribute with no value is filled; a value the document already has is kept.
			if (currentFormat.getAttribute(type).value == null)
			{
				currentFormat.setAttribute(type, value);
			}
		}

		/// <summary>
		/// The page layout code reads these document attributes without checking for a value.
		/// </summary>
		private void setDocumentDefaults()
		{
			WBPaperSize paper = currentFormat.getAttribute(WBAttributeType.PageSize).value as WBPaperSize;
			// Without a paper size, width and height fall back to 827 and 1169, the same numbers
			// intAttribute falls back to in initPageLayout and getCharacterPerLine.
			setDefault(WBAttributeType.PageWidth, paper != null ? paper.paperSize.Width : 827);
			setDefault(WBAttributeType.PageHeight, paper != null ? paper.paperSize.Height : 1169);
			setDefault(WBAttributeType.PageMarginTop, 0);
			setDefault(WBAttributeType.PageMarginBottom, 0);
			setDefault(WBAttributeType.PageHeaderOddUse, false);
			setDefault(WBAttributeType.PageFooterOddUse, false);
		}

		private static void setClamped(NumericUpDown control, decimal value)
		{
			// NumericUpDown.Value throws ArgumentOutOfRangeException outside Minimum and Maximum,
			// so the value is clamped first; with a range of 10 to 40, 42 becomes 40 and 3 becomes
			// 10.
			control.Value = Math.Max(control.Minimum, Math.Min(control.Maximum, value));
		}

		private int intAttribute(WBAttributeType type, int defaultValue)
		{
			object value = currentFormat.getAttribute(type).value;
			// A missing value, or one of another type such as a string or a boxed long, gives the
			// default.
			return (value is int) ? (int)value : defaultValue;
		}

		/// <summary>
		/// Fills every control from currentFormat: on the first pass (init) also the lists.
		/// </summary>
		private void initControls()
		{
			// Document options
			initKeepEmptyLines();
			initKeepPageBreaks();
			initListsProperties();
			initTranslatedLinespacing();
			initTableProperties();
			initHyphenationProperties();
			initMathProperties();
			initGraphicsProperties();

			// Page layout: document attributes, the same whichever style is selected.
			if (init)
			{
				// Later calls leave the page controls as they are, whichever style is then
				// selected.
				initPageLayout();
			}

			// Character translation
			if (init)
			{
				// The rule file list is built once; every call then selects the value held in
				// currentFormat.
				comboBoxRuleFile.initWithWBAttributeArray(currentFormat, new WBRuleFileDictionary().AllRuleFilesAsAttributeArray);
			}
			comboBoxRuleFile.SelectedAttribute = currentFormat.getAttribute(WBAttributeType.CharacterTranslationFile);
			// A value that is not a WBExceptionFile, null included, is passed on as null.
			buttonXxxException_Update(currentFormat.getAttribute(WBAttributeType.CharacterPersonalTranslationDictionary).value as WBExceptionFile);

			// Paragraph translation
			numericUpDownParagraphIndentF.initWithAttribute(currentFormat, AppSettings.UoM.unitCharacters, -40, 40, WBAttributeType.ParagraphTranslationIndentFirst);
			// The first and left indents range from -40 to 40 characters and the right indent from
			// 0 to 40; line spacing ranges from 0 to 3 lines, and space above and below from 0 to
			// 10 lines.
			numericUpDownParagraphIndentL.initWithAttribute(currentFormat, AppSettings.UoM.unitCharacters, -40, 40, WBAttributeType.ParagraphTranslationIndentLeft);
			numericUpDownParagraphIndentR.initWithAttribute(currentFormat, AppSettings.UoM.unitCharacters, 0, 40, WBAttributeType.ParagraphTranslationIndentRight);
			numericUpDownLineSpacing.initWithAttribute(currentFormat, AppSettings.UoM.unitLines, 0, 3, WBAttributeType.ParagraphTranslationLinespacing);
			numericUpDownSpaceBetweenParagraphsAbove.initWithAttribute(currentFormat, AppSettings.UoM.unitLines, 0, 10, WBAttributeType.ParagraphTranslationSpaceAbove);
			numericUpDownSpaceBetweenParagraphsBelow.initWithAttribute(currentFormat, AppSettings.UoM.unitLines, 0, 10, WBAttributeType.ParagraphTranslationSpaceBelow);
			initTextAlignment();
			checkBoxStartParagraphOnNewPage.initWithAttribute(currentFormat, WBAttributeType.ParagraphTranslationTopofpage);
			initTopOfPageRange(comboBoxExTopOfPageRange, WBAttributeType.ParagraphTranslationTopOfPageRange, TopOfPageRangeArray);
			// The range matters only when a paragraph starts on a new page, so it is enabled only
			// together with that check box.
			comboBoxExTopOfPageRange.Enabled = checkBoxStartParagraphOnNewPage.Checked;
			checkBoxWidowControl.initWithAttribute(currentFormat, WBAttributeType.ParagraphTranslationWidowControl);
			checkBoxCompactText.initWithAttribute(currentFormat, WBAttributeType.ParagraphTranslationCompactText);
			checkBoxJoinParagraph.initWithAttribute(currentFormat, WBAttributeType.ParagraphTranslationJoinParagraphs);
			checkBoxClipLinesEqual.initWithAttribute(currentFormat, WBAttributeType.ParagraphTranslationCliplines);
			numericUpDownExReplaceTabs.initWithAttribute(currentFormat, AppSettings.UoM.unitCharacters, 0, 10, WBAttributeType.ParagraphTranslationReplaceTabs);
			initSeparatorControls(comboBoxSeparatorAbove, WBAttributeType.SeparatorAbove,
				numericUpDownExPositionAboveParagraph, WBAttributeType.SeparatorPositionAbove,
				textBoxSeparatorAboveParagraph, WBAttributeType.SeparatorTextAbove);
			initSeparatorControls(comboBoxSeparatorBelow, WBAttributeType.SeparatorBelow,
				numericUpDownExPositionBelowParagraph, WBAttributeType.SeparatorPositionBelow,
				textBoxSeparatorBelowParagraph, WBAttributeType.SeparatorTextBelow);
			ShowHideReplaceTabsControl();
			initParagraphPreview();

			// Headers and footers
			checkBoxUseOH.initWithAttribute(currentFormat, WBAttributeType.PageHeaderOddUse);
			checkBoxUseEH.initWithAttribute(currentFormat, WBAttributeType.PageHeaderEvenUse);
			checkBoxUseFH.initWithAttribute(currentFormat, WBAttributeType.PageHeaderFirstUse);
			checkBoxUseOF.initWithAttribute(currentFormat, WBAttributeType.PageFooterOddUse);
			checkBoxUseEF.initWithAttribute(currentFormat, WBAttributeType.PageFooterEvenUse);
			checkBoxUseFF.initWithAttribute(currentFormat, WBAttributeType.PageFooterFirstUse);
			initHeaderFooterText();
			initHeaderFooterStyle(comboBoxStyleOH, WBAttributeType.PageHeaderOddStyle);
			initHeaderFooterStyle(comboBoxStyleEH, WBAttributeType.PageHeaderEvenStyle);
			initHeaderFooterStyle(comboBoxStyleFH, WBAttributeType.PageHeaderFirstStyle);
			initHeaderFooterStyle(comboBoxStyleOF, WBAttributeType.PageFooterOddStyle);
			initHeaderFooterStyle(comboBoxStyleEF, WBAttributeType.PageFooterEvenStyle);
			initHeaderFooterStyle(comboBoxStyleFF, WBAttributeType.PageFooterFirstStyle);
			// Odd headers go first: SetEnableOddHeader can uncheck the even and first header
			// boxes, and the calls below then read their updated Checked values.
			SetEnableOddHeader(checkBoxUseOH.Checked);
			SetEnableOddFooter(checkBoxUseOF.Checked);
			SetEnableEvenHeader(checkBoxUseEH.Checked);
			SetEnableEvenFooter(checkBoxUseEF.Checked);
			SetEnableFirstHeader(checkBoxUseFH.Checked);
			SetEnableFirstFooter(checkBoxUseFF.Checked);

			// Styles
			initStyleList();
			// The handler is detached while the box is filled from the format, so the fill is not
			// handled as a user change, and it is attached again afterwards.
			checkBoxDefaultBrailleStyle.CheckedChanged -= new EventHandler(this.checkBoxDefaultBrailleStyle_CheckedChanged);
			checkBoxDefaultBrailleStyle.initWithAttribute(currentFormat, WBAttributeType.StyleDefault);
			checkBoxDefaultBrailleStyle.CheckedChanged += new EventHandler(this.checkBoxDefaultBrailleStyle_CheckedChanged);

			// Does nothing on the first pass, while init is true.
			EnableApplyToSelectedStyles();
		}

		/// <summary>
		/// Embosser, page size, margins, characters per line and lines per page of the document.
		/// </summary>
		private void initPageLayout()
		{
			// Page width and height are shown in the settings' unit and kept between 50 and 500
			// mm.
			numericUpDownPageWidth.setUnit(settings.Unit);
			numericUpDownPageHeight.setUnit(settings.Unit);
			numericUpDownPageWidth.SetMinimumMM = 50;
			numericUpDownPageWidth.SetMaximumMM = 500;
			numericUpDownPageHeight.SetMinimumMM = 50;
			numericUpDownPageHeight.SetMaximumMM = 500;
			// The top margin is edited in lines, 0 to 20; the format keeps it in twips, which is
			// how twipsToLinesFloor reads it below.
			numericUpDownMarginsTop.initWithAttribute(currentFormat, AppSettings.UoM.unitLines, 0, 20, WBAttributeType.PageMarginTop);

			// The embosser of the document, else the current one, else the first.
			comboBoxEmbosser.Items.Clear();
			WBPrinterObject[] embossers = WBPrinter.enumPrinterObjects(WBPrinter.PrinterObjectEnumFlags.PRINTER_ENUM_BRAILLE);
			string driver = currentFormat.getAttribute(WBAttributeType.EmbosserDriverName).value as string;
			string current = getCurrentBrailleEmbosserFromReg();
			// Index 0 is used when neither loop finds a match.
			int selectedEmbosser = 0;
			if (embossers != null)
			{
				for (int i = 0; i < embossers.Length; i++)
				{
					comboBoxEmbosser.Items.Add(embossers[i]);
					// The embosser registered as current is chosen only when the document names no
					// driver; if several share that printer name, the last one wins.
					if (embossers[i].PrinterName.Equals(current) && (driver == null))
					{
						selectedEmbosser = i;
					}
				}
				// A driver named by the document overrides the first loop, and the first match is
				// kept; when driver is null, Equals never matches and this loop changes nothing.
				for (int i = 0; i < embossers.Length; i++)
				{
					if (embossers[i].DriverName.Equals(driver))
					{
						selectedEmbosser = i;
						break;
					}
				}
			}
			string embosserName = "";
			if (comboBoxEmbosser.Items.Count > 0)
			{
				// The margin controls are not filled yet: selecting the embosser must not write
				// them into the format (the designer's top margin set the flag).
				bValidateMarginsAgainstEmbosser = false;
				comboBoxEmbosser.SelectedIndex = selectedEmbosser;
				embosserName = ((WBPrinterObject)comboBoxEmbosser.SelectedItem).PrinterName;
			}

			// The paper sizes offered depend on the selected embosser; with no embosser the name
			// stays empty.
			comboBoxPageSize.initWithWBAttributeArray(currentFormat, PaperSizes.getpaperSizesForEmbosser(embosserName));
			comboBoxPageSize.SelectedAttribute = currentFormat.getAttribute(WBAttributeType.PageSize);
			// Width and height are stored in hundredths of an inch and shown through TwipsValue.
			numericUpDownPageWidth.TwipsValue = unitConverter.inch100ToTwips((decimal)intAttribute(WBAttributeType.PageWidth, 827));
			numericUpDownPageHeight.TwipsValue = unitConverter.inch100ToTwips((decimal)intAttribute(WBAttributeType.PageHeight, 1169));

			// Both values are clamped into their controls' ranges. Characters per line is then
			// written back, so a count derived from the page width becomes the document's own.
			setClamped(numericUpDownBindingMargin, GetBindingMargin());
			setClamped(numericUpDownExCharsPerLine, getCharacterPerLine());
			currentFormat.setAttribute(WBAttributeType.CharactersPerLine, (int)numericUpDownExCharsPerLine.Value);
			int heightLines = GetPageHeightInLines();
			numericUpDownLinesPerPage.Minimum = 1;
			// Lines per page can never exceed what the page height holds, and at least 1 is always
			// allowed.
			numericUpDownLinesPerPage.Maximum = Math.Max(1, heightLines);
			int marginTopLines = (int)unitConverter.twipsToLinesFloor(intAttribute(WBAttributeType.PageMarginTop, 0));
			// Without a stored count, the page's lines minus the top margin's lines are used; a
			// page of 28 lines with a 2-line top margin gives 26, which is then clamped to the
			// range 1 to 28.
			setClamped(numericUpDownLinesPerPage, intAttribute(WBAttributeType.LinesPerPage, heightLines - marginTopLines));
		}

		/// <summary>
		/// The document's characters per line, else what fits between the margins (at most 42).
		/// </summary>
		private int getCharacterPerLine()
		{
			int characters = intAttribute(WBAttributeType.CharactersPerLine, 0);
			if (characters > 0)
			{
				return characters;
			}
			int width = intAttribute(WBAttributeType.PageWidth, 827);
			int height = intAttribute(WBAttributeType.PageHeight, 1169);
			// The narrower side is used, so a page wider than it is high is measured by its
			// height.
			int narrowTwips = (int)unitConverter.inch100ToTwips((decimal)(width > height ? height : width));
			// Left and right margins count as 0 when they are not set.
			int textTwips = narrowTwips - intAttribute(WBAttributeType.PageMarginLeft, 0) - intAttribute(WBAttributeType.PageMarginRight, 0);
			characters = (int)unitConverter.twipsToChFloor(textTwips);
			// For example, if 45 characters fit, they are cut to 42; if the margins leave 0
			// characters or fewer, the result is 40.
			if (characters > 42)
			{
				characters = 42;
			}
			return characters > 0 ? characters : 40;
		}

		private void initHeaderFooterStyle(comboBoxEx cmb, WBAttributeType type)
		{
			if (init)
			{
				// Built on the first pass only: every style name, as a value of this header or
				// footer attribute.
				WBAttribute[] names = new WBAttribute[styleList.Count];
				for (int i = 0; i < styleList.Count; i++)
				{
					names[i] = new WBAttribute(type, styleList[i].getName());
				}
				cmb.initWithWBAttributeArray(currentFormat, names);
			}
			// Every call selects the format's current value for this attribute.
			cmb.SelectedAttribute = currentFormat.getAttribute(type);
		}

		/// <summary>
		/// Turning off the odd header also unchecks and disables the even and first-page header
		/// options, since both depend on it.
		/// </summary>
		private void SetEnableOddHeader(bool v)
		{
			label27.Enabled = v;
			textBoxOH.Enabled = v;
			buttonEditHeaderOdd.Enabled = v;
			label46.Enabled = v;
			comboBoxStyleOH.Enabled = v;
			if (!v)
			{
				checkBoxUseEH.Checked = false;
				checkBoxUseEH.Enabled = false;
				checkBoxUseFH.Checked = false;
				checkBoxUseFH.Enabled = false;
			}
			else
			{
				// Turning the odd header on enables the two boxes but does not check them.
				checkBoxUseEH.Enabled = true;
				checkBoxUseFH.Enabled = true;
			}
		}

		/// <summary>
		/// The update buttons are enabled while the edited format differs from the selected
		/// styles.
		/// </summary>
		private void EnableApplyToSelectedStyles()
		{
			if (init)
			{
				// During the first fill the two buttons keep their designer state.
				return;
			}
			// Recomputed on every call after the first fill, so the buttons follow each refill of
			// the controls.
			enableApplyToSelectedStyles = format.IsDifferentContentInSelectedStylesAndInCurrentFormat(true);
			buttonUpdateTranslateParagraph.Enabled = enableApplyToSelectedStyles;
			buttonUpdateTranslateCharacter.Enabled = enableApplyToSelectedStyles;
		}
	}
}
