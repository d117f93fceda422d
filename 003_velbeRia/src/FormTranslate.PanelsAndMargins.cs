/*
 * Handles the paragraph, exception and advanced-settings panels of the translation form, and keeps
 * page margins in line with the chosen embosser. Each show/hide pair sets a state flag and toggles
 * a fixed group of controls, and the advanced checkbox drives all three groups and stores its
 * state in the registry. Page-layout spinners write their values into currentFormat and narrow
 * each other's limits. A binding-margin change sets bValidateMarginsAgainstEmbosser, so the next
 * embosser selection runs doValidateMarginsAgainstEmbosser, which checks margins against the
 * printer's printable area and writes the results back as attributes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Printing;
using Microsoft.Win32;
using Wizard.UI;

namespace velbeRia
{
  public partial class FormTranslate : System.Windows.Forms.Form
  {
      /// <summary>
      /// Both spacing spinners only rebuild the paragraph preview, so changing either one redraws
      /// it at once.
      /// </summary>
      private void numericUpDownSpaceBetweenParagraphsAbove_ValueChanged(object sender, System.EventArgs e)
      {
          paragraphPreviewSet();    
      }

      private void numericUpDownSpaceBetweenParagraphsBelow_ValueChanged(object sender, System.EventArgs e)
      {
          paragraphPreviewSet();    
      }
    
      /// <summary>
      /// The initial preview is built by the same routine the spacing handlers use, so startup and
      /// later edits render the same way.
      /// </summary>
      private void initParagraphPreview()
      {
          paragraphPreviewSet();
      }

    // End of Paragraph definition

      #region exception

      private void buttonExceptionShow()
      {
        // The flag records the panel's visibility so other code can tell whether the exception
        // controls are showing.
        bExceptionShowState = true;
        groupBox5.Show();
        label33.Show();
        comboBoxException.Show();
        buttonEditException.Show();
        buttonNewException.Show();
        buttonDeleteException.Show();
      }

      private void buttonExceptionHide()
      {
        bExceptionShowState = false;
        groupBox5.Hide();
        label33.Hide();
        comboBoxException.Hide();
        buttonEditException.Hide();
        buttonNewException.Hide();
        buttonDeleteException.Hide();  
      }

      private void buttonException_Click(object sender, System.EventArgs e)
      {
        buttonExceptionShow();
      }

      private void buttonHideExceptions_Click(object sender, EventArgs e)
      {
        buttonExceptionHide();
      }

      #endregion
      #region charDef

      private void tabPageBrailleCharacterProperties_Click(object sender, System.EventArgs e)
      {

      }

      private void ParagraphPreview_TextChanged(object sender, EventArgs e)
      {

      }

      /// <summary>
      /// Reuses the character-level apply handler with the same sender and event arguments, so both
      /// buttons apply the character translation in the same way.
      /// </summary>
      private void buttonApplyCharacterTranslateToParagraph_Click(object sender, EventArgs e)
      {
          buttonApplyCharacterTranslate_Click(sender, e);
      }
      #endregion

      #region paragraph
      private void moreParagraphPropertiesShow()
      {
          // The flag is set before the controls are shown, so it already reads true while the
          // group becomes visible.
          bMoreParagraphPropertiesState = true;
          groupBoxSpaceTranslation.Show();
          comboBoxExTopOfPageRange.Show();
          groupBoxSeparatorAboveParagraph.Show();
          groupBoxSeparatorBelowParagraph.Show();

          labelReplaceTabs.Show();
          checkBoxCompactText.Show();
          checkBoxJoinParagraph.Show();
          numericUpDownExReplaceTabs.Show();

          labelSeparatorLineAbove.Show();
          labelSeparatorLineAboveText.Show();
          labelSeparatorLineAbovePositionText.Show();
          comboBoxSeparatorAbove.Show();
          textBoxSeparatorAboveParagraph.Show();
          numericUpDownExPositionAboveParagraph.Show();

          labelSeparatorLineBelow.Show();
          labelSeparatorLineBelowText.Show();
          labelSeparatorLineBelowPositionText.Show();
          comboBoxSeparatorBelow.Show();
          textBoxSeparatorBelowParagraph.Show();
          numericUpDownExPositionBelowParagraph.Show();
      }

      private void moreParagraphPropertiesHide()
      {
          bMoreParagraphPropertiesState = false;
          groupBoxSpaceTranslation.Hide();
          comboBoxExTopOfPageRange.Hide();
          groupBoxSeparatorAboveParagraph.Hide();
          groupBoxSeparatorBelowParagraph.Hide();

          labelReplaceTabs.Hide();
          checkBoxCompactText.Hide();
          checkBoxJoinParagraph.Hide();
          numericUpDownExReplaceTabs.Hide();

          labelSeparatorLineAbove.Hide();
          labelSeparatorLineAboveText.Hide();
          labelSeparatorLineAbovePositionText.Hide();
          comboBoxSeparatorAbove.Hide();
          textBoxSeparatorAboveParagraph.Hide();
          numericUpDownExPositionAboveParagraph.Hide();

          labelSeparatorLineBelow.Hide();
          labelSeparatorLineBelowText.Hide();
          labelSeparatorLineBelowPositionText.Hide();
          comboBoxSeparatorBelow.Hide();
          textBoxSeparatorBelowParagraph.Hide();
          numericUpDownExPositionBelowParagraph.Hide(); 
      }

      private void buttonMore_Click(object sender, System.EventArgs e)
      {
        moreParagraphPropertiesShow();
      }
      
      private void buttonHideMoreParagraph_Click(object sender, EventArgs e)
      {
          moreParagraphPropertiesHide();
      }
      
      private void advancedButtonsShow()
      {
          buttonApplyParagraphTranslate.Show();
          buttonApplyCharacterTranslateToParagraph.Show();
          buttonApplyCharacterTranslate.Show();
          // Moves the rule-file label down to make room for the three apply buttons, keeping its X
          // position.
          labelRuleFileInfo.Location = new Point(labelRuleFileInfo.Location.X, 273);
      }

      private void advancedButtonsHide()
      {
          buttonApplyParagraphTranslate.Hide();
          buttonApplyCharacterTranslateToParagraph.Hide();
          buttonApplyCharacterTranslate.Hide();
          // Moves the label back up into the space the hidden buttons leave.
          labelRuleFileInfo.Location = new Point(labelRuleFileInfo.Location.X, 159);
      }
      #endregion

      private void checkBoxAdvancedTranslationProperties_CheckedChanged(object sender, EventArgs e)
      {
         // Checking the box shows all three advanced groups and stores true in the registry;
         // unchecking hides them and stores false, so the next session starts in the same mode.
         if (checkBoxAdvancedTranslationProperties.Checked == true)
         {
             bAdvancedProperties = true;
             moreParagraphPropertiesShow();
             buttonExceptionShow();
             advancedButtonsShow();
             WBGlobalSettings.setRegistryFlagForAdvancedState(true);
         }
         else
         {
             bAdvancedProperties = false;
             moreParagraphPropertiesHide();
             buttonExceptionHide();
             advancedButtonsHide();
             WBGlobalSettings.setRegistryFlagForAdvancedState(false);
         }
      }

      private void comboBoxRuleFile_SelectedIndexChanged(object sender, EventArgs e)
      {
          // If nothing is selected, or the selection holds no value, the properties button keeps
          // its current enabled state.
          WBAttribute a = comboBoxRuleFile.SelectedAttribute;
          if (a != null)
          {
              if (a.value != null)
              {
                  // The attribute value is cast to WBRuleFile, and the button is enabled only when
                  // properties exist for that rule file's full path.
                  if (WBIbc.RuleFilePropertiesExist(((WBRuleFile)a.value).NameFullPath))
                  {
                      buttonRuleFileProperties.Enabled = true;
                  }
                  else
                  {
                      buttonRuleFileProperties.Enabled = false;
                  }
              }
          }
          // Runs whether or not a rule file was resolved, so the apply-to-styles state always
          // follows the selection.
          EnableApplyToSelectedStyles();          
      }

 
      private void groupBoxPreview_Enter(object sender, EventArgs e)
      {

      }

      private void tabPageBrailleParagraphProperties_Click(object sender, EventArgs e)
      {

      }

      private void checkBoxStartParagraphOnNewPage_CheckedChanged(object sender, EventArgs e)
      {
          if (checkBoxStartParagraphOnNewPage.Checked == true)
          {
              //bind the range box
              comboBoxExTopOfPageRange.Enabled = true;
          }
          else
          {
              //unbind range box
              WBAttribute att = TopOfPageRangeArray[0];
              if (comboBoxExTopOfPageRange.SelectedItem != null)
              {
                  comboBoxExTopOfPageRange.SelectedItem = att;
              }
              comboBoxExTopOfPageRange.Enabled = false;
          }

          EnableApplyToSelectedStyles();
      }


      private void comboBoxEmbosser_SelectedIndexChanged(object sender, System.EventArgs e)
    {
        // i keeps the page size chosen before the refill; if it is -1 (nothing selected), the
        // default-size search is skipped and the box ends with no selection.
        int i = -1;
        i = comboBoxPageSize.SelectedIndex;

        WBPrinterObject p = (WBPrinterObject)comboBoxEmbosser.SelectedItem;
        string szPaper = p.PrinterName;
        
        // Refill page size combo box to fit to
        // current embosser
        WBAttribute[] paperSizes;
        paperSizes = this.PaperSizes.getpaperSizesForEmbosser(szPaper);
        // During init the page-size list is not refilled, and an embosser with no paper sizes
        // keeps the old list.
        if ((!init) && (paperSizes.Length > 0))
        {
            comboBoxPageSize.initWithWBAttributeArray(this.currentFormat, paperSizes, paperSizes[0]);
        }

        // Select the default paper size for the embosser type
        string szPaperSize;
        string szDriver;
        if (i > -1)
        {
            szPaperSize = "";
            szDriver = p.DriverName.ToLower();
            // Driver-name checks run in order and are not exclusive, so the last match wins: a
            // driver containing both "everest" and "basic" ends with "11 x 12".
            if (szDriver.Contains("everest"))
            {
                szPaperSize = "A4";
            }
            if (szDriver.Contains("4x4"))
            {
                szPaperSize = "A3";
            }
            if (szDriver.Contains("basic"))
            {
                szPaperSize = "11 x 12";
            }
            if (szDriver.Contains("waves"))
            {
                szPaperSize = "11 x 12";
            }
            if (szPaperSize.Length > 0)
            {
                // The scan doesn't stop at the first hit, so the last paper size whose value
                // contains the wanted text is chosen.
                for (int k = 0; k < paperSizes.Length; k++)
                {
                    if (paperSizes[k].value.ToString().Contains(szPaperSize))
                    {
                        i = k;
                    }
                }
            }
            // An index left over from a longer previous list, or a -1, falls back to the first
            // paper size.
            if ((i >= paperSizes.Length) || (i == -1))
            {
                i = 0;
            }
        }

        // update embosser name and driver name into Style
        WBAttribute att = new WBAttribute(WBAttributeType.EmbosserDriverName, p.DriverName);
        // The driver name is stored in the format before the page size changes, so handlers fired
        // by that change see the new embosser.
        currentFormat.setAttribute(att);

        // Select the final state of the requested paper size 
        // for the current embosser
        comboBoxPageSize.SelectedIndex = i;

        // Margin validation runs only when an embosser is selected and a binding-margin change has
        // set the flag; doValidateMarginsAgainstEmbosser clears it again.
        if ((comboBoxEmbosser.SelectedIndex >= 0) && (bValidateMarginsAgainstEmbosser == true))
        {
           doValidateMarginsAgainstEmbosser();
        }
      }

      /// <summary>
      /// Returns the stored current embosser name, or an empty string when the registry key or
      /// value is missing, so callers only need to check the length.
      /// </summary>
      private string getCurrentBrailleEmbosserFromReg()
      {
        string basePath = WBGlobalSettings.registryPath;

        // Open Registry.
        Microsoft.Win32.RegistryKey myReg = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(basePath, true);

        string brailleEmbosserName;
        // problem when opening the registry!
        if (myReg == null)
        {
            return "";
        }

        object entry = myReg.GetValue("CurrentBrailleEmbosser");

        if (entry == null)
        {
          return "";
        }

        brailleEmbosserName = entry.ToString();
        return brailleEmbosserName;
      }
      
      private string getPaperSizeStringFromDriverInReg(string szEmbosser)
      {
          // The key is opened per user and writable; a missing key yields an empty string.
          Microsoft.Win32.RegistryKey myReg = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(
                      "Printers\\DevModes2", true);

          if (myReg == null)
          { 
              return "";
          }

          object entry = myReg.GetValue(szEmbosser);

          if (entry == null)
          {
              return "";
          }

          bool b_text = false;
          String s_papersize = "";
          Int32 i_Offset = 102; // positional offset into the DEVMODE array.
          Int32 i_StartOffsetPaperSize = 102; // positional offset into the DEVMODE array.
          Int32 size = 0;
          // The value must be a binary registry value, or the cast throws InvalidCastException.
          Byte[] devmodearray = (Byte[])entry;
          size = devmodearray.Length;

          // Steps through 16-bit pairs from offset 102 until a pair of zero bytes. On a hit the
          // offset is reduced by 2 and the loop increment adds it back, so i_Offset ends on the
          // zero pair. With no zero pair it ends at size - 2 or beyond.
          for (; i_Offset < (size - 2) & !(b_text); i_Offset += 2)
          {
              if (((devmodearray[(int)i_Offset] == (Byte)0) &
                   (devmodearray[(int)i_Offset + (int)1] == (Byte)0)))
              {
                  b_text = true;
                  i_Offset = i_Offset - 2; /* reduce counter */
              }
          }

          Int32 next_hexa = 0;

          // Each pair is read little-endian as one character. Example: bytes 0x41,0x00 at 102 and
          // 0x00,0x00 at 104 give end offset 104 and the string "A".
          for (Int32 hi = i_StartOffsetPaperSize; hi < i_Offset; hi += 2)
          {
              next_hexa = (Int32)devmodearray[(int)hi] + 256 * (Int32)devmodearray[(int)hi + (int)1];
              s_papersize = s_papersize + ((char)next_hexa);
          }
          
          return s_papersize;
      }

      /// <summary>
      /// Returns the string stored for the embosser named in the registry, not for p. p only has to
      /// have a printer name of at least two characters, and a registry name under two characters
      /// also gives an empty string.
      /// </summary>
      private string getEmbosserDefaultPaperSizeStringFormReg(WBPrinterObject p)
      {
          // get the name of the embosser from Registry information.
          String embosserName = "";
          String embosserDriver = "";

          embosserName = getCurrentBrailleEmbosserFromReg();

          if (embosserName.Length < 2)
          {
              return "";
          }

          // check the Embosser name.
          embosserDriver = p.PrinterName;

          if (embosserDriver.Length < 2)
          {
              return "";
          }

          /* open the registry */
          String px = "";
          px = getPaperSizeStringFromDriverInReg(embosserName);

          return px;
      }

      private bool doValidateMarginsAgainstEmbosser()
      {
          // The left margin is the binding margin in characters turned into twips, and the right
          // margin is whatever page width is left after the text columns and the binding margin.
          Int32 marginLeft = (Int32)unitConverter.chToTwips(numericUpDownBindingMargin.Value);
          Int32 marginTop = (Int32)numericUpDownMarginsTop.TwipsValue;

          Int32 width = (Int32)numericUpDownPageWidth.TwipsValue;
          Int32 height = (Int32)numericUpDownPageHeight.TwipsValue;

          Int32 bindingMargin = (Int32)numericUpDownBindingMargin.Value;

          Int32 charsPerLine = (Int32)numericUpDownExCharsPerLine.Value;
          Int32 marginRight = (Int32)(numericUpDownPageWidth.TwipsValue -
              unitConverter.chToTwips(charsPerLine) - unitConverter.chToTwips(bindingMargin));

          Int32 linesPerPage = (Int32)numericUpDownLinesPerPage.Value;
          // The bottom margin is the page height left after the top margin and the lines of text.
          Int32 marginBottom = height - marginTop - (Int32)unitConverter.linesToTwips(linesPerPage);

          // Landscape is inferred only from width being greater than height; a square page counts
          // as portrait.
          bool bLandscape = numericUpDownPageWidth.Value > numericUpDownPageHeight.Value;

          if (bValidateMarginsAgainstEmbosser == true)
          {
              // The flag is cleared before checking, so one binding-margin change leads to at most
              // one check.
              bValidateMarginsAgainstEmbosser = false;

              // The embosser's display text is passed as the printer name; callers check
              // SelectedIndex first, so SelectedItem is not null here.
              if (false == areTranslatedMarginsValid(comboBoxEmbosser.SelectedItem.ToString(),
                  ref marginLeft, ref marginRight, ref marginTop, ref marginBottom,
                  width, height, ref bindingMargin, ref charsPerLine, bLandscape))
              {
                  // On failure the binding margin and top margin only grow: each becomes the
                  // larger of its current value and the value returned by the check.
                  Int32 newPageMarginLeft = (Int32)numericUpDownBindingMargin.Value;
                  numericUpDownBindingMargin.Value = Math.Max((Int32)unitConverter.twipsToCh(marginLeft), newPageMarginLeft);

                  Int32 newPageMarginTop = (Int32)numericUpDownMarginsTop.TwipsValue;
                  numericUpDownMarginsTop.TwipsValue = (marginTop > newPageMarginTop) ? marginTop : newPageMarginTop;

                  marginBottom = height - newPageMarginTop - (Int32)unitConverter.linesToTwips(linesPerPage);
              }
          }

          // All six attributes are written whether or not the check ran, so currentFormat always
          // gets the margins derived above, including any characters-per-line value the check
          // reduced.
          WBAttribute att_temp1 = new WBAttribute(WBAttributeType.PageMarginLeft, (Int32)unitConverter.chToTwips(bindingMargin));
          WBAttribute att_temp2 = new WBAttribute(WBAttributeType.PageMarginRight, marginRight);
          WBAttribute att_temp3 = new WBAttribute(WBAttributeType.BindingMargin, bindingMargin);
          WBAttribute att_temp4 = new WBAttribute(WBAttributeType.CharactersPerLine, charsPerLine);

          WBAttribute att_temp5 = new WBAttribute(WBAttributeType.PageMarginTop, marginTop);

          WBAttribute att_temp6 = new WBAttribute(WBAttributeType.PageMarginBottom, marginBottom);

          currentFormat.setAttribute(att_temp1);
          currentFormat.setAttribute(att_temp2);
          currentFormat.setAttribute(att_temp3);
          currentFormat.setAttribute(att_temp4);
          currentFormat.setAttribute(att_temp5);
          currentFormat.setAttribute(att_temp6);

          return false;
      }

      /// <summary>
      /// Returns false if any margin falls inside the printer's unprintable border. Negative
      /// margins are set to zero and characters per line to at least 1 through the ref parameters,
      /// and characters per line is cut down so the binding margin plus text fit the page width.
      /// </summary>
      private bool areTranslatedMarginsValid(
        string embosser,
        ref Int32 marginLeft, // all twips
        ref Int32 marginRight,
        ref Int32 marginTop,
        ref Int32 marginBottom,
        Int32 width,// finally setting Page Width
        Int32 height,
        ref Int32 bindingMargin,
        ref Int32 charsPerLine,
        bool bLandscape)
      {
          bool return_value = true;

          if (marginLeft < 0)
          {
              marginLeft = 0;
          }

          if (marginRight < 0)
          {
              marginRight = 0;
          }

          if (marginTop < 0)
          {
              marginTop = 0;
          }

          if (marginBottom < 0)
          {
              marginBottom = 0;
          }

          if (charsPerLine < 1)
          {
              charsPerLine = 1;
          }

          Int32 printableMarginLeft = marginLeft;
          Int32 printableMarginRight = marginRight;
          Int32 printableMarginTop = marginTop;
          Int32 printableMarginBottom = marginBottom;
          Int32 paperHeight, paperWidth;
          Int32 printerPageTopMargin, printerPageLeftMargin;

          PrinterSettings psx = new PrinterSettings();
          // Mono's printing fails on a printer name its printer list does not hold.
          foreach (string installed in PrinterSettings.InstalledPrinters)
          {
              if (installed.Equals(embosser))
              {
                  psx.PrinterName = embosser;
              }
          }

          PageSettings ps = new PageSettings(psx);
          // The paper size has no name and is sized from the page width and height in hundredths
          // of an inch, so PrintableArea is measured for this page and not for the printer's own
          // paper.
          PaperSize papx = new PaperSize(null,
              (int)unitConverter.twipsToInch100(width),
              (int)unitConverter.twipsToInch100(height));

          ps.PaperSize = papx;
          ps.Landscape = bLandscape;
          Margins px = new Margins(
              (int)unitConverter.twipsToInch100(printableMarginLeft),
              (int)unitConverter.twipsToInch100(printableMarginRight),
              (int)unitConverter.twipsToInch100(printableMarginTop),
              (int)unitConverter.twipsToInch100(printableMarginBottom));
          ps.Margins = px;

          // In landscape the printable-area X/Y and width/height swap roles, so left and top
          // offsets are read from Y and X.
          if (bLandscape == true)
          {
              printerPageLeftMargin = (int)unitConverter.inch100ToTwips((decimal)ps.PrintableArea.Y);
              printerPageTopMargin = (int)unitConverter.inch100ToTwips((decimal)ps.PrintableArea.X);
              Int32 printableAreaLandscapeHeight = (int)unitConverter.inch100ToTwips((decimal)ps.PrintableArea.Height);
              Int32 printableAreaLandscapeWidth = (int)unitConverter.inch100ToTwips((decimal)ps.PrintableArea.Width);
              Int32 azimuthAreaLandscapeHeight = (int)unitConverter.inch100ToTwips(papx.Height);
              Int32 azimuthAreaLandscapeWidth = (int)unitConverter.inch100ToTwips(papx.Width);
              // paperWidth and paperHeight are the unprintable strips on the right and bottom:
              // paper extent minus printable extent minus the leading offset.
              paperWidth = (azimuthAreaLandscapeHeight -
              printableAreaLandscapeHeight - printerPageLeftMargin);
              paperHeight = (azimuthAreaLandscapeWidth -
                  printableAreaLandscapeWidth - printerPageTopMargin);
          }
          else
          {
              printerPageLeftMargin = (int)unitConverter.inch100ToTwips((decimal)ps.PrintableArea.X);
              printerPageTopMargin = (int)unitConverter.inch100ToTwips((decimal)ps.PrintableArea.Y);
              Int32 printableAreaPortraitHeight = (int)unitConverter.inch100ToTwips((decimal)ps.PrintableArea.Height);
              Int32 printableAreaPortraitWidth = (int)unitConverter.inch100ToTwips((decimal)ps.PrintableArea.Width);
              Int32 azimuthAreaPortraitHeight = (int)unitConverter.inch100ToTwips(papx.Height);
              Int32 azimuthAreaPortraitWidth = (int)unitConverter.inch100ToTwips(papx.Width);
              paperWidth = (azimuthAreaPortraitWidth -
                  printableAreaPortraitWidth - printerPageLeftMargin);
              paperHeight = (azimuthAreaPortraitHeight -
                  printableAreaPortraitHeight - printerPageTopMargin);
          }

          // Each of the four limits is checked separately and any one failure makes the result
          // false, but the checks change no margin.
          if (marginLeft < printerPageLeftMargin)
          {
              return_value = false;
          }

          if (marginTop < printerPageTopMargin)
          {
              return_value = false;
          }

          if (marginRight < paperWidth)
          {
              return_value = false;
          }
          if (marginBottom < paperHeight)
          {
              return_value = false;
          }

          // The copies were taken after clamping, so the caller gets back the clamped margins.
          marginLeft = printableMarginLeft;
          marginRight = printableMarginRight;

          marginTop = printableMarginTop;
          marginBottom = printableMarginBottom;

          Int32 maxBrailleChars;

          maxBrailleChars = (int)unitConverter.twipsToCh(width);
          if (maxBrailleChars > 42)
          {
              width = (int)(unitConverter.chToTwips(42));
          }
          // Example: a page width of 40 characters with binding margin 5 and 38 characters per
          // line gives 43 > 40, so characters per line becomes 35.
          if ((bindingMargin + charsPerLine) > maxBrailleChars)
          {
              charsPerLine = maxBrailleChars - bindingMargin;
          } 
          return return_value;
      }

      private void adjustMarginsForEmbosser()
      {
      }

      /// <summary>
      /// Adds 170 twips, then truncates to a multiple of 43200/127 using integer arithmetic.
      /// Example: 1000 becomes 1170, then 1170*127/43200 = 3, then 3*43200/127 = 1020. tw*127 must
      /// fit in an int, so tw must stay below about 16.9 million.
      /// </summary>
      private int roundOffCh(int tw)
      {
          /* move down to char line */
          tw += 170;
          /* round off chars */
          tw = ((int)(tw * 127) / 43200) * 43200 / 127;
          return tw;
      }

      /// <summary>
      /// Same truncation as roundOffCh without the 170 offset. Example: 1000 gives 127000/43200 =
      /// 2, then 86400/127 = 680.
      /// </summary>
      private int floorOffCh(int tw)
      {
          /* round off chars */
          tw = ((int)(tw * 127) / 43200) * 43200 / 127;
          return tw;
      }

      /// <summary>
      /// Adds 28 twips, then truncates to a multiple of 7200/127. Example: 1000 becomes 1028, then
      /// 1028*127/7200 = 18, then 18*7200/127 = 1020.
      /// </summary>
      private int roundOff(int tw)
      {
          /* move down to char line */
          tw += 28;
          /* round off chars */
          tw = ((int)(tw * 127) / 7200) * 7200 / 127;
          return tw;
      }

      /// <summary>
      /// Truncation only. Example: 1000 gives 127000/7200 = 17, then 122400/127 = 963, since
      /// integer division drops the fraction.
      /// </summary>
      private int floorOff(int tw)
      {
          /* round off chars */
          tw = ((int)(tw * 127) / 7200) * 7200 / 127;
          return tw;
      }

      private void checkBoxWidowControl_CheckedChanged(object sender, EventArgs e)
      {
          EnableApplyToSelectedStyles();  
      }

      private void checkBoxClipLinesEqual_CheckedChanged(object sender, EventArgs e)
      {
          EnableApplyToSelectedStyles();  
      }

      private void comboBoxExTopOfPageRange_SelectedIndexChanged(object sender, EventArgs e)
      {
          EnableApplyToSelectedStyles();  
      }

      private void checkBoxJoinParagraph_CheckedChanged(object sender, EventArgs e)
      {
          EnableApplyToSelectedStyles();  
      }

      private void numericUpDownExReplaceTabs_ValueChanged(object sender, EventArgs e)
      {
          EnableApplyToSelectedStyles();  
      }

      private void numericUpDownExPositionAboveParagraph_ValueChanged(object sender, EventArgs e)
      {
          EnableApplyToSelectedStyles();  
      }

      private void numericUpDownExPositionBelowParagraph_ValueChanged(object sender, EventArgs e)
      {
          EnableApplyToSelectedStyles();  
      }
      
      private void numericUpDownExCharsPerLine_ValueChanged(object sender, EventArgs e)
      {
          Int32 numberOfColumns = (Int32)(numericUpDownExCharsPerLine.Value);
          Int32 maxValue = this.GetCharacterPerLineMaxValue();
          // Together with the binding-margin handler, this keeps binding margin plus characters
          // per line at or under GetCharacterPerLineMaxValue. Example: a limit of 40 and 32
          // columns allow at most 8 for the binding margin.
          numericUpDownBindingMargin.Maximum = maxValue - numberOfColumns;

          currentFormat.setAttribute(WBAttributeType.CharactersPerLine, numberOfColumns);
          updateMargins();
          groupBoxPreview.Invalidate();
      }

      private void numericUpDownBindingMargin_ValueChanged(object sender, EventArgs e)
      {
          Int32 bindingMargin = (Int32)(numericUpDownBindingMargin.Value);
          Int32 maxValue = this.GetCharacterPerLineMaxValue();
          // Paragraph indents may be negative, but only as far as the binding margin, so text
          // can't move left of the page edge.
          numericUpDownParagraphIndentF.Minimum = -numericUpDownBindingMargin.Value;
          numericUpDownParagraphIndentL.Minimum = -numericUpDownBindingMargin.Value;
          currentFormat.setAttribute(WBAttributeType.PageMarginLeft, (Int32)unitConverter.chToTwips(bindingMargin));
          currentFormat.setAttribute(WBAttributeType.BindingMargin, bindingMargin);
          numericUpDownExCharsPerLine.Maximum = maxValue - bindingMargin;
          updateMargins();

          // Only sets the flag; the check itself waits for the next embosser selection.
          bValidateMarginsAgainstEmbosser = true;
      }

      private void numericUpDownLinesPerPage_ValueChanged(object sender, EventArgs e)
      {
          // During init the lines value is not written and no limits are changed, so loading a
          // format doesn't overwrite its settings.
          if (false == init)
          {
              Int32 linesPerPage = 0;
              linesPerPage = (Int32)numericUpDownLinesPerPage.Value;
              currentFormat.setAttribute(WBAttributeType.LinesPerPage, linesPerPage);
              // The top margin may use at most the lines the page has left after the text lines.
              Int32 maxValue = this.GetPageHeightInLines() - linesPerPage;
              numericUpDownMarginsTop.Maximum = maxValue;

              updateMargins();
              groupBoxPreview.Invalidate();
          }
      }

      protected override void Dispose(bool disposing)
      {
          // Designer components are released only on an explicit Dispose call, not during
          // finalization, and the base class is always disposed afterwards.
          if (disposing)
          {
              if (components != null)
                  components.Dispose();
          }
          base.Dispose(disposing);
      }
  }
}
