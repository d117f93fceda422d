/*
 * Event handlers for the braille translation properties dialog. They keep three style list boxes
 * in step, rebuild the shared currentFormat from the selected styles, and push that format to the
 * editor selection, the document or the selected styles. The three list boxes (paragraph,
 * character and general style) are all bound to styleList. A selection made in one is mirrored
 * into the other two, with their handlers detached so the mirroring does not feed back.
 * Exception-file and rule-file buttons hand paths and parameters to frmDoc.teControl.ibc and then
 * rebuild the exception combo box. Page, margin and indent controls write into currentFormat or
 * the paragraph preview, and most handlers end by calling EnableApplyToSelectedStyles.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Resources;
using System.IO;
using NetSpell.SpellChecker.Dictionary;

namespace velbeRia
{
	public partial class FormTranslate : System.Windows.Forms.Form
	{
		/// <summary>
		/// Shared selection handler for all three style list boxes. The result of
		/// IsDifferentContentInSelectedStylesAndInCurrentFormat(true) is kept in the field
		/// enableApplyToSelectedStyles. When it is true, the user is asked first, and Cancel
		/// returns before the other lists or currentFormat are touched.
		/// </summary>
		private void SelectedIndexChangedForAnyOfTheStyleListBoxes(object sender, System.EventArgs e)
		{
			enableApplyToSelectedStyles = format.IsDifferentContentInSelectedStylesAndInCurrentFormat(true);
			if (enableApplyToSelectedStyles)
			{
				DialogResult dr = MessageBox.Show(
					"You have changed some formats but you didn't apply the changes to selected style(s).\n" +
					"Please cancel this operation if you want to return and save your changes.\n" +
					"You will lose your changes if you proceed with retry to switch to another style.",
					"Braille Translation Properties", MessageBoxButtons.RetryCancel);
				if (dr == DialogResult.Cancel)
				{
					return;
				}
			}

			ListBox slbDest;
			ListBox slbDest2;
			ListBox slbSrc = (ListBox) sender;
			// The SelectedIndexChanged handlers of the two lists that are not the sender are
			// detached, so that setting their selection below does not re-enter this method once
			// per item.
			if (sender.Equals(listBoxParagraphStyle))
			{
				slbDest = listBoxCharacterStyle;
				slbDest.SelectedIndexChanged -= new System.EventHandler(this.listBoxCharacterStyle_SelectedIndexChanged);
				slbDest2 = listBoxStyle;
				slbDest2.SelectedIndexChanged -= new System.EventHandler(this.listBoxStyle_SelectedIndexChanged);
			}
			else if (sender.Equals(listBoxCharacterStyle))
			{
				slbDest = listBoxParagraphStyle;
				slbDest.SelectedIndexChanged -= new System.EventHandler(this.listBoxParagraphStyle_SelectedIndexChanged);
				slbDest2 = listBoxStyle;
				slbDest2.SelectedIndexChanged -= new System.EventHandler(this.listBoxStyle_SelectedIndexChanged);
			}
			else
			{
				slbDest = listBoxParagraphStyle;
				this.listBoxParagraphStyle.SelectedIndexChanged -= new System.EventHandler(this.listBoxParagraphStyle_SelectedIndexChanged);
				slbDest2 = listBoxCharacterStyle;
				this.listBoxCharacterStyle.SelectedIndexChanged -= new System.EventHandler(this.listBoxCharacterStyle_SelectedIndexChanged);
			}

			// Indexes are looked up in the sender and reused in the other two lists. This relies
			// on all three being bound to the same styleList, as reloadStyleListBoxdataSources
			// does, so the same index names the same style in each.
			ListBox.SelectedObjectCollection col = slbSrc.SelectedItems;
			// Clearing the targets first leaves exactly the sender's selection mirrored. Without
			// it, earlier selections would stay selected as well.
			slbDest.SelectedIndex = -1;
			slbDest2.SelectedIndex = -1;
			for (int i = 0; i < col.Count; i++)
			{
				int index = slbSrc.Items.IndexOf(col [i]);
				slbDest.SetSelected(index, true);
				slbDest2.SetSelected(index, true);
			}

			// currentFormat is rebuilt from scratch. Every style is unselected, then each selected
			// style is flagged and merged in, and finally the document format is merged with the
			// extra true argument.
			styleList.unselectAll();
			currentFormat.Clear();
			for (int i = 0; i < col.Count; i++)
			{
				WBStyle style = (WBStyle)col [i];
				style.selected = true;
				format.mergeAttributesToCurrentFormat(style);
			}
			format.mergeAttributesToCurrentFormat(format.getDocumentFormat(), true);

			// Reattaches the same pair of handlers that the matching branch above detached, so
			// each list ends with exactly one subscription.
			if (sender.Equals(listBoxParagraphStyle))
			{
				slbDest.SelectedIndexChanged += new System.EventHandler(this.listBoxCharacterStyle_SelectedIndexChanged);
				slbDest2.SelectedIndexChanged += new System.EventHandler(this.listBoxStyle_SelectedIndexChanged);
			}
			else if (sender.Equals(listBoxCharacterStyle))
			{
				slbDest.SelectedIndexChanged += new System.EventHandler(this.listBoxParagraphStyle_SelectedIndexChanged);
				slbDest2.SelectedIndexChanged += new System.EventHandler(this.listBoxStyle_SelectedIndexChanged);
			}
			else
			{
				slbDest.SelectedIndexChanged += new System.EventHandler(this.listBoxParagraphStyle_SelectedIndexChanged);
				slbDest2.SelectedIndexChanged += new System.EventHandler(this.listBoxCharacterStyle_SelectedIndexChanged);
			}
			// initControls runs only after currentFormat is rebuilt and the handlers are back in
			// place.
			initControls();
		}

		/// <summary>
		/// Delegates to the shared handler, then returns focus to this list box.
		/// </summary>
		private void listBoxParagraphStyle_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			SelectedIndexChangedForAnyOfTheStyleListBoxes(sender, e);
			listBoxParagraphStyle.Focus();
		}
		
		/// <summary>
		/// Same pattern as the paragraph list, for the general style list.
		/// </summary>
		private void listBoxStyle_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			SelectedIndexChangedForAnyOfTheStyleListBoxes(sender, e);
			listBoxStyle.Focus();
		}
		
		/// <summary>
		/// Before applying, the editor is told which paragraph style to use on closing: the single
		/// name in stylesOnEnter when there is exactly one, otherwise an empty string. A whole
		/// selected paragraph receives paragraph attributes; anything else receives character
		/// attributes.
		/// </summary>
		private void buttonApplyParagraphTranslate_Click(object sender, System.EventArgs e)
		{
			frmDoc.teControl.setParagraphStyleWhenClosingDialog(stylesOnEnter.Length == 1 ? stylesOnEnter[0] : "");
			if (frmDoc.teControl.isWholeParagraphSelected())
			{
				frmDoc.teControl.setParagraphAttributes(currentFormat, true, true, false);
			}
			else
			{
				frmDoc.teControl.setCharacterAttributes(currentFormat, false);
			}
		}
		
		/// <summary>
		/// Copies currentFormat into the styles selected in the paragraph list and updates the
		/// editor's styles.
		/// </summary>
		private void buttonUpdateTranslateParagraph_Click(object sender, System.EventArgs e)
		{
			ApplyToSelectedStyles(listBoxParagraphStyle);
		}
		
		private void buttonParagraphAddStyle_Click(object sender, System.EventArgs e)
		{
			AddStyle(listBoxParagraphStyle);
		}
		
		private void buttonParagraphDeleteStyle_Click(object sender, System.EventArgs e)
		{
			DeleteStyle(listBoxParagraphStyle);
		}

		/// <summary>
		/// Does nothing when nothing is selected. Selected styles are flagged by name in styleList,
		/// and the editor's id for each name is collected into ii. A repeated id is replaced with
		/// -1 so it is matched only once. For example, two entries that both resolve to id 5 give
		/// ii = {5, -1}.
		/// </summary>
		private void updateStyles(ListBox lstBox)
		{
			int numselected = lstBox.SelectedIndices.Count;
			if (numselected == 0)
				return;
			WBStyle style;
			int i;
			int[] ii;
			string slbStyle;
			ii = new int[numselected];
			styleList.unselectAll();
			for (i = 0; i < numselected; i++)
			{
				slbStyle = lstBox.Items[lstBox.SelectedIndices[i]].ToString();
				style = styleList.getStyle(slbStyle);
				if (style != null)
				{
					style.selected = true;
				}
				ii[i] = frmDoc.teControl.TerGetStyleIdU(ref slbStyle);
				for (int j = 0; j < i; j++)
					if (ii[i] == ii[j])
					{
						ii[i] = -1;
						break;
					}
			}
			// The format is copied into the styles only after their selected flags are set,
			// because the copy works on the styles flagged as selected.
			format.copyCurrentFormatToSelectedStylesInStyleList();
			int pos = 0;
			int h = 0;
			int li = 0;
			int ri = 0;
			int fi = 0;
			int ctype = 0;
			int ni = 0;
			int ni2 = 0;
			int mode = 0;
			int tf = 0;
			int vpos = 0;
			int hpos = 0;
			int maxy;
			// Walks paragraph indexes from 0 up to the count returned by TerGetParam(1). Of the
			// values read back per paragraph, only ni is used.
			maxy = frmDoc.teControl.TerGetParam(1);
			for (int e = 0; e < maxy; e++)
			{
				frmDoc.teControl.TerGetParaInfo(e, ref pos, ref h, ref li, ref ri, ref fi, ref ctype, ref ni, ref ni2, ref mode, ref tf, ref vpos, ref hpos);
				// The ni >= 0 test means the -1 placeholders never match. Each match calls
				// setTranslationAttributes with the current format; the call itself is given no
				// paragraph index.
				for (int k = 0; k < numselected; k++)
					if ((ni >= 0) && (ii[k] == ni))
					{
						WBStyle stl = format.getCurrentFormat();
						frmDoc.teControl.setTranslationAttributes(stl, true);
					}
			}
			EnableApplyToSelectedStyles();
		}

		/// <summary>
		/// Rebinds all three list boxes to styleList with their selection handlers detached, so
		/// rebinding does not run the shared handler. Each list gets its own BindingContext, so the
		/// three do not share one currency position. DataSource is set to null first so that
		/// assigning the same list object again still forces a rebind.
		/// </summary>
		private void reloadStyleListBoxdataSources()
		{
			listBoxParagraphStyle.SelectedIndexChanged -= new System.EventHandler(this.listBoxParagraphStyle_SelectedIndexChanged);
			listBoxCharacterStyle.SelectedIndexChanged -= new System.EventHandler(this.listBoxCharacterStyle_SelectedIndexChanged);
			listBoxStyle.SelectedIndexChanged -= new System.EventHandler(this.listBoxStyle_SelectedIndexChanged);
			listBoxParagraphStyle.BindingContext = new System.Windows.Forms.BindingContext();
			listBoxParagraphStyle.DataSource = null;
			listBoxParagraphStyle.DataSource = styleList;
			listBoxParagraphStyle.DisplayMember = "Name";
			listBoxStyle.BindingContext = new System.Windows.Forms.BindingContext();
			listBoxStyle.DataSource = null;
			listBoxStyle.DataSource = styleList;
			listBoxStyle.DisplayMember = "Name";
			listBoxCharacterStyle.BindingContext = new System.Windows.Forms.BindingContext();
			listBoxCharacterStyle.DataSource = null;
			listBoxCharacterStyle.DataSource = styleList;
			listBoxCharacterStyle.DisplayMember = "Name";
			listBoxParagraphStyle.SelectedIndexChanged += new System.EventHandler(this.listBoxParagraphStyle_SelectedIndexChanged);
			listBoxCharacterStyle.SelectedIndexChanged += new System.EventHandler(this.listBoxCharacterStyle_SelectedIndexChanged);
			listBoxStyle.SelectedIndexChanged += new System.EventHandler(this.listBoxStyle_SelectedIndexChanged);
		}

		/// <summary>
		/// Shows FormAddStyle modally. On any result except Cancel, styleList is fetched again from
		/// format and the lists are rebound. initControls runs in both cases.
		/// </summary>
		private void AddStyle(ListBox lstBox)
		{
			FormAddStyle dlg = new FormAddStyle(frmDoc, styleList);
			dlg.ShowDialog();
			if (dlg.DialogResult != DialogResult.Cancel)
			{
				styleList = format.getStyleList();
				reloadStyleListBoxdataSources();
			}
			initControls();
		}

		/// <summary>
		/// The local styleList is taken from the editor's format and hides the field of the same
		/// name.
		/// </summary>
		private void DeleteStyle(ListBox lstBox)
		{
			if (lstBox.SelectedItems.Count > 0)
			{
				WBStyleList styleList = frmDoc.teControl.format.getStyleList();
				int count = lstBox.SelectedItems.Count;
				for (int idx = 0; idx < count; idx++)
				{
					// A style is removed only when the editor reports it unused in the document
					// and its name is not "Default Paragraph Font". It is removed both from the
					// style list and from the editor.
					if (!frmDoc.teControl.IsStyleUsedInDocument(frmDoc, (WBStyle) lstBox.SelectedItems [idx]) && lstBox.SelectedItems [idx].ToString() != ("Default Paragraph Font"))
					{
						styleList.Remove((WBStyle) lstBox.SelectedItems [idx]);
						frmDoc.teControl.DeleteStyleInTer((WBStyle) lstBox.SelectedItems [idx]);
					}
				}
				reloadStyleListBoxdataSources();
			}
			initControls();
		}
		
		private void listBoxCharacterStyle_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			SelectedIndexChangedForAnyOfTheStyleListBoxes(sender, e);
			listBoxCharacterStyle.Focus();
		}

		/// <summary>
		/// Passes the selected rule file's path and parameters to ibc. The button is disabled while
		/// RuleSettings runs with this form's handle, and re-enabled after it returns. The
		/// parameters that ibc then holds are copied back into the rule file.
		/// </summary>
		private void buttonRuleFileProperties_Click(object sender, System.EventArgs e)
		{
			WBAttribute selectedAttribute = comboBoxRuleFile.SelectedAttribute;
			if (selectedAttribute != null)
			{
				WBRuleFile ruleFile = (WBRuleFile) selectedAttribute.value;
				if (ruleFile != null)
				{
					frmDoc.teControl.ibc.ruleFile = ruleFile.NameFullPath;
					frmDoc.teControl.ibc.parameters = ruleFile.parameter;
					buttonRuleFileProperties.Enabled = false;
					frmDoc.teControl.ibc.RuleSettings(this.Handle);
					ruleFile.parameter = frmDoc.teControl.ibc.parameters;
					buttonRuleFileProperties.Enabled = true;
				}
			}
			EnableApplyToSelectedStyles();
		}
		
		/// <summary>
		/// Rebuilds the exception combo box from a new WBExceptionFileDictionary. When the given
		/// file's name without extension matches an entry, that entry is selected and returned. A
		/// null file or no match resets the combo text and returns null. Matching on the name alone
		/// lets a copy in another folder find its entry.
		/// </summary>
		private WBAttribute buttonXxxException_Update(WBExceptionFile exceptionFile)
		{
			WBExceptionFileDictionary rfdict = new WBExceptionFileDictionary();
			WBAttribute[] attrs = rfdict.AllExceptionFilesAsAttributeArray;

			if (exceptionFile != null)
			{
				for (int i = 0; i < attrs.Length; ++i)
				{
					WBExceptionFile f = (WBExceptionFile) attrs [i].value;
					if (f != null && f.NameWithoutExtension.Equals(exceptionFile.NameWithoutExtension))
					{
						comboBoxException.initWithWBAttributeArray(currentFormat, attrs);
						comboBoxException.SelectedAttribute = attrs [i];
						EnableApplyToSelectedStyles();
						return attrs [i];
					}
				}
			}
			comboBoxException.initWithWBAttributeArray(currentFormat, attrs);
			comboBoxException.ResetText();
			EnableApplyToSelectedStyles();
			return null;
		}
		
		/// <summary>
		/// Runs only when both an exception file and a rule file are selected. ibc then receives
		/// the rule path, its parameters and the exception path, and EditExceptions is called.
		/// </summary>
		private void buttonEditException_Click(object sender, System.EventArgs e)
		{
			WBAttribute exceptionFileAttr = comboBoxException.SelectedAttribute;
			WBAttribute ruleFileAttr = comboBoxRuleFile.SelectedAttribute;
			if (exceptionFileAttr != null)
			{
				if (ruleFileAttr != null)
				{
					WBRuleFile ruleFile = (WBRuleFile) ruleFileAttr.value;
					WBExceptionFile exceptionFile = (WBExceptionFile) exceptionFileAttr.value;

					// A common exception file is first copied into the user exception folder under
					// the same file name. The copy does not overwrite, and any exception from the
					// copy is swallowed, so an existing user copy is kept.
					if (exceptionFile.Common)
					{
						string destFileFullpath = WBGlobalSettings.Settings.PathUserExceptionFiles +
							"\\" + exceptionFile.NameWithExtension;

						try
						{
							File.Copy(exceptionFile.NameFullPath, destFileFullpath, false);
						}
						catch
						{
						}

						// Editing continues with the user-folder path only if the refreshed combo
						// box still finds an entry of that name. Otherwise the handler returns
						// without opening the editor.
						WBExceptionFile newExceptionFile = new WBExceptionFile(destFileFullpath);
						WBAttribute newExceptionFileAttr = buttonXxxException_Update(exceptionFile);
						if (newExceptionFileAttr != null)
							exceptionFile = newExceptionFile;
						else
						{
							EnableApplyToSelectedStyles();
							return;
						}
					}

					frmDoc.teControl.ibc.ruleFile = ruleFile.NameFullPath;
					frmDoc.teControl.ibc.parameters = ruleFile.parameter;
					frmDoc.teControl.ibc.exceptionFile = exceptionFile.NameFullPath;
					buttonEditException.Enabled = false;
					frmDoc.teControl.ibc.EditExceptions(null, false);
					buttonEditException.Enabled = true;
				}
			}
			EnableApplyToSelectedStyles();
		}

		/// <summary>
		/// After NewExceptionList has run for the user folder, the combo box is rebuilt and the
		/// previously selected file is selected again by name when it still exists.
		/// </summary>
		private void buttonNewException_Click(object sender, System.EventArgs e)
		{
			string userExceptionFilesPath = WBGlobalSettings.Settings.PathUserExceptionFiles;

			buttonNewException.Enabled = false;
			frmDoc.teControl.ibc.NewExceptionList(userExceptionFilesPath);
			buttonNewException.Enabled = true;

			WBExceptionFileDictionary rfdict = new WBExceptionFileDictionary();
			WBAttribute ex = comboBoxException.SelectedAttribute;
			if (ex != null)
			{
				WBExceptionFile exceptionFile = (WBExceptionFile) ex.value;
				buttonXxxException_Update(exceptionFile);
			}
			else
			{
				buttonXxxException_Update(null);
			}
		}

		/// <summary>
		/// Same refresh as for a new list. If the selected file was the one deleted, no entry
		/// matches and the combo text is cleared.
		/// </summary>
		private void buttonDeleteException_Click(object sender, System.EventArgs e)
		{
			string userExceptionFilesPath = WBGlobalSettings.Settings.PathUserExceptionFiles;
			
			buttonDeleteException.Enabled = false;
			frmDoc.teControl.ibc.DeleteExceptionList(userExceptionFilesPath);
			buttonDeleteException.Enabled = true;

			WBExceptionFileDictionary rfdict = new WBExceptionFileDictionary();
			WBAttribute ex = comboBoxException.SelectedAttribute;
			if (ex != null)
			{
				WBExceptionFile exceptionFile = (WBExceptionFile) ex.value;
				buttonXxxException_Update(exceptionFile);
			}
			else
			{
				buttonXxxException_Update(null);
			}
		}

		/// <summary>
		/// Same steps as the paragraph apply button, plus a debug print of currentFormat and a
		/// refresh of the apply-to-styles state.
		/// </summary>
		private void buttonApplyCharacterTranslate_Click(object sender, System.EventArgs e)
		{
			currentFormat.PrintDebugInfo("currentFormat");
			frmDoc.teControl.setParagraphStyleWhenClosingDialog(stylesOnEnter.Length == 1 ? stylesOnEnter[0] : "");
			if (frmDoc.teControl.isWholeParagraphSelected())
			{
				frmDoc.teControl.setParagraphAttributes(currentFormat, true, true, false);
			}
			else
			{
				frmDoc.teControl.setCharacterAttributes(currentFormat, false);
			}
			EnableApplyToSelectedStyles();
		}

		private void buttonCharacterAddStyle_Click(object sender, System.EventArgs e)
		{
			AddStyle(listBoxCharacterStyle);
			EnableApplyToSelectedStyles();
		}
		
		private void buttonCharacterDeleteStyle_Click(object sender, System.EventArgs e)
		{
			DeleteStyle(listBoxCharacterStyle);
			EnableApplyToSelectedStyles();
		}

		private void buttonUpdateTranslateCharacter_Click(object sender, System.EventArgs e)
		{
			ApplyToSelectedStyles(listBoxCharacterStyle);
		}

		/// <summary>
		/// The order matters. The selected flags must be set before
		/// copyCurrentFormatToSelectedStylesInStyleList reads them, and updateStyles runs after the
		/// styles hold the new format.
		/// </summary>
		private void ApplyToSelectedStyles(ListBox styleListBox)
		{
			MarkAllSelectedStylesInStyleListAsSelected(styleListBox);
			frmDoc.teControl.format.copyCurrentFormatToSelectedStylesInStyleList();
			frmDoc.teControl.updateStyles();
		}

		private void MarkAllSelectedStylesInStyleListAsSelected(ListBox styleListBox)
		{
			// The list is fetched from the source editor, so the selected flags are set on the
			// objects that copyCurrentFormatToSelectedStylesInStyleList reads.
			styleList = frmDoc.teControl.format.getStyleList();
			// Clearing every flag first keeps styles selected earlier from also receiving the
			// format.
			styleList.unselectAll();
			int selected = styleListBox.SelectedIndices.Count;
			WBStyle styleOfStyleSelectedInListBox;
			for (int i = 0; i < selected; i++)
			{
				// Styles are found by the list item's display text, and names that are not found
				// are skipped.
				styleOfStyleSelectedInListBox = styleList.getStyle(styleListBox.Items [styleListBox.SelectedIndices [i]].ToString());
				if (styleOfStyleSelectedInListBox != null)
					styleOfStyleSelectedInListBox.selected = true;
			}
		}

		private void comboBoxException_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			EnableApplyToSelectedStyles();
		}

		/// <summary>
		/// Width and height are editable only for a custom paper size. The paper size's width and
		/// height are shown in twips, and written into currentFormat unconverted as PageWidth and
		/// PageHeight.
		/// </summary>
		private void comboBoxPageSize_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			WBAttribute selectedAttribute = (WBAttribute) comboBoxPageSize.SelectedItem;
			if (selectedAttribute != null)
			{
				if (selectedAttribute.value != null)
				{
					WBPaperSize paperSize = (WBPaperSize) selectedAttribute.value;
					if (paperSize.CustomPaperSize)
					{
						numericUpDownPageWidth.Enabled = true;
						numericUpDownPageHeight.Enabled = true;
					}
					else
					{
						numericUpDownPageWidth.Enabled = false;
						numericUpDownPageHeight.Enabled = false;
					}
					int width = paperSize.paperSize.Width;
					int height = paperSize.paperSize.Height;
					numericUpDownPageWidth.TwipsValue = unitConverter.inch100ToTwips((decimal) width);
					numericUpDownPageHeight.TwipsValue = unitConverter.inch100ToTwips((decimal) height);
					WBAttribute pageWidthAttr = new WBAttribute(WBAttributeType.PageWidth, width);
					WBAttribute pageHeightAttr = new WBAttribute(WBAttributeType.PageHeight, height);
					currentFormat.setAttribute(pageWidthAttr);
					currentFormat.setAttribute(pageHeightAttr);
					int cpl = getCharacterPerLine();
					int binding = GetBindingMargin();
					// The maximum characters per line derived from the width is capped at 42.
					int maxcpl = int.Parse(unitConverter.mmToCh(unitConverter.inch100ToMM((decimal) width)).ToString());
					if (maxcpl > 42)
						maxcpl = 42;
					if (cpl + binding > maxcpl)
						cpl = maxcpl - binding;
					// While init is set, margins are not recalculated and no embosser validation
					// is requested.
					if (!init)
					{
						updateMargins();
						bValidateMarginsAgainstEmbosser = true;
					}
				}
			}
		}
		
		/// <summary>
		/// Margins are validated against the embosser before the document attributes are written.
		/// </summary>
		private void buttonApplyDoc_Click(object sender, System.EventArgs e)
		{
			doValidateMarginsAgainstEmbosser();
			currentFormat.PrintDebugInfo("buttonApplyDoc_Click [FormTranslate.cs]");
			frmDoc.teControl.setDocumentAttributes(currentFormat);
		}
		
		/// <summary>
		/// Acts only outside init and only while the selected item is the same object as
		/// PaperSizes.CustomPaperSize. The twips value is converted back and stored in that shared
		/// custom paper size before the margins are updated.
		/// </summary>
		private void numericUpDownPageWidth_ValueChanged(object sender, System.EventArgs e)
		{
			if (!init)
			{
				WBAttribute customAttr = PaperSizes.CustomPaperSize;
				WBAttribute selectedAttribute = (WBAttribute) comboBoxPageSize.SelectedItem;
				if (selectedAttribute == customAttr)
				{
					decimal width = numericUpDownPageWidth.TwipsValue;
					if (selectedAttribute != null)
					{
						WBPaperSize paperSize = (WBPaperSize) selectedAttribute.value;
						paperSize.paperSize.Width = (int) unitConverter.twipsToInch100(width);
					}
					updateMargins();
					bValidateMarginsAgainstEmbosser = true;
				}
			}
		}
		
		/// <summary>
		/// Height counterpart of the width handler, writing into the same custom paper size object.
		/// </summary>
		private void numericUpDownPageHeight_ValueChanged(object sender, System.EventArgs e)
		{
			if (!init)
			{
				WBAttribute customAttr = PaperSizes.CustomPaperSize;
				WBAttribute selectedAttribute = (WBAttribute) comboBoxPageSize.SelectedItem;
				if (selectedAttribute == customAttr)
				{
					decimal height = numericUpDownPageHeight.TwipsValue;
					WBPaperSize paperSize = (WBPaperSize) selectedAttribute.value;
					paperSize.paperSize.Height = (int) unitConverter.twipsToInch100(height);
					updateMargins();
					bValidateMarginsAgainstEmbosser = true;
				}
			}
		}
		
		/// <summary>
		/// Shows FormHeaderFooter modally. Unless it is cancelled, its CmdText replaces the
		/// selected text of the matching text box, or is inserted at the caret when nothing is
		/// selected.
		/// </summary>
		private void buttonEditHeaderFirst_Click(object sender, System.EventArgs e)
		{
			FormHeaderFooter formHeaderFooter = new FormHeaderFooter();
			formHeaderFooter.ShowDialog();
			if (formHeaderFooter.DialogResult != DialogResult.Cancel)
			{
				textBoxFH.SelectedText = formHeaderFooter.CmdText;
			}
		}

		/// <summary>
		/// Same dialog as the other header and footer buttons, inserting into textBoxFF.
		/// </summary>
		private void buttonEditFooterFirst_Click(object sender, System.EventArgs e)
		{

			FormHeaderFooter formHeaderFooter = new FormHeaderFooter();
			formHeaderFooter.ShowDialog();
			if (formHeaderFooter.DialogResult != DialogResult.Cancel)
			{
				textBoxFF.SelectedText = formHeaderFooter.CmdText;
			}
		}
		
		/// <summary>
		/// Same dialog, inserting into textBoxEH.
		/// </summary>
		private void buttonEditHeaderEven_Click(object sender, System.EventArgs e)
		{
			FormHeaderFooter formHeaderFooter = new FormHeaderFooter();
			formHeaderFooter.ShowDialog();
			if (formHeaderFooter.DialogResult != DialogResult.Cancel)
			{
				textBoxEH.SelectedText = formHeaderFooter.CmdText;
			}
		}

		/// <summary>
		/// Same dialog, inserting into textBoxEF.
		/// </summary>
		private void buttonEditFooterEven_Click(object sender, System.EventArgs e)
		{
			FormHeaderFooter formHeaderFooter = new FormHeaderFooter();
			formHeaderFooter.ShowDialog();
			if (formHeaderFooter.DialogResult != DialogResult.Cancel)
			{
				textBoxEF.SelectedText = formHeaderFooter.CmdText;
			}
		}

		/// <summary>
		/// Same dialog, inserting into textBoxOH.
		/// </summary>
		private void buttonEditHeaderOdd_Click(object sender, System.EventArgs e)
		{
			FormHeaderFooter formHeaderFooter = new FormHeaderFooter();
			formHeaderFooter.ShowDialog();
			if (formHeaderFooter.DialogResult != DialogResult.Cancel)
			{
				textBoxOH.SelectedText = formHeaderFooter.CmdText;
			}
		}

		/// <summary>
		/// Same dialog, inserting into textBoxOF.
		/// </summary>
		private void buttonEditFooterOdd_Click(object sender, System.EventArgs e)
		{
			FormHeaderFooter formHeaderFooter = new FormHeaderFooter();
			formHeaderFooter.ShowDialog();
			if (formHeaderFooter.DialogResult != DialogResult.Cancel)
			{
				textBoxOF.SelectedText = formHeaderFooter.CmdText;
			}
		}
		
		/// <summary>
		/// Writes the whole currentFormat to the document, not only its header and footer
		/// attributes.
		/// </summary>
		private void buttonApplyHeaderFooter_Click(object sender, System.EventArgs e)
		{
			frmDoc.teControl.setDocumentAttributes(currentFormat);
		}

		/// <summary>
		/// Also writes the whole currentFormat to the document.
		/// </summary>
		private void buttonTablesApplyDoc_Click(object sender, System.EventArgs e)
		{
			frmDoc.teControl.setDocumentAttributes(currentFormat);
		}

		/// <summary>
		/// Swaps the table preview picture according to the selected table style. The old image is
		/// disposed before the new one is assigned. Any other style name leaves the current picture
		/// in place.
		/// </summary>
		private void comboBoxExTableTranslation_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			WBAttribute selectedAttribute = (WBAttribute) comboBoxExTableTranslation.SelectedItem;
			if (selectedAttribute != null)
			{
				if (selectedAttribute.value != null)
				{
					WBTableStyleName tableStyleName = (WBTableStyleName) selectedAttribute.value;
					switch (tableStyleName.name)
					{
						case WBTableStyle.AS_IN_SOURCE:
							pictureBoxTables.Image.Dispose();
							pictureBoxTables.Image = Properties.Resources.asinsource;
							break;
						case WBTableStyle.ROTATED:
							pictureBoxTables.Image.Dispose();
							pictureBoxTables.Image = Properties.Resources.rotated;
							break;
						case WBTableStyle.STAIR_STEP:
							pictureBoxTables.Image.Dispose();
							pictureBoxTables.Image = Properties.Resources.stairstep;
							break;
						default:
							break;
					}
				}
			}
		}

		/// <summary>
		/// currentFormat is cleared before the base closing logic runs.
		/// </summary>
		protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
		{
			currentFormat.Clear();
			base.OnClosing(e);
		}

		private void buttonStyleAddStyle_Click(object sender, System.EventArgs e)
		{
			AddStyle(listBoxStyle);
		}
		
		private void buttonStyleDeleteStyle_Click(object sender, System.EventArgs e)
		{
			DeleteStyle(listBoxStyle);
		}
				
		/// <summary>
		/// The default-style check box state is recorded first, so updateStyles works with it
		/// already applied to styleList.
		/// </summary>
		private void buttonUpdateStyle_Click(object sender, System.EventArgs e)
		{
			checkBoxDefaultBrailleStyle_CheckedChanged(sender, e);
			updateStyles(listBoxStyle);
		}

		/// <summary>
		/// The handler detaches itself while it works and reattaches before
		/// EnableApplyToSelectedStyles. With exactly one style selected in listBoxStyle, that
		/// style's name is passed to setDefaultStyle; otherwise null is passed. Either way the
		/// check box state is passed along with it.
		/// </summary>
		private void checkBoxDefaultBrailleStyle_CheckedChanged(object sender, System.EventArgs e)
		{
			checkBoxDefaultBrailleStyle.CheckedChanged -= new System.EventHandler(this.checkBoxDefaultBrailleStyle_CheckedChanged);
			styleList.getSelectedStyles();
			if (listBoxStyle.SelectedItems.Count == 1)
			{
				WBStyle selectedStyle = (WBStyle) listBoxStyle.SelectedItem;
				string styleName = selectedStyle.getName();
				styleList.setDefaultStyle(styleName, checkBoxDefaultBrailleStyle.CheckState == CheckState.Checked ? true : false);
			}
			else
			{
				styleList.setDefaultStyle(null, checkBoxDefaultBrailleStyle.CheckState == CheckState.Checked ? true : false);
			}
			checkBoxDefaultBrailleStyle.CheckedChanged += new System.EventHandler(this.checkBoxDefaultBrailleStyle_CheckedChanged);
			EnableApplyToSelectedStyles();
		}

		private void FormTranslate_Load(object sender, System.EventArgs e)
		{
		}
		
		/// <summary>
		/// Empty text is not stored. Instead the separator combo goes back to index 0 and takes the
		/// focus.
		/// </summary>
		private void textBoxSeparatorAboveParagraph_TextChanged(object sender, System.EventArgs e)
		{
			if (textBoxSeparatorAboveParagraph.Text.Equals(""))
			{
				comboBoxSeparatorAbove.SelectedIndex = 0;
				comboBoxSeparatorAbove.Focus();
			}
			else
			{
				currentFormat.setAttribute(WBAttributeType.SeparatorTextAbove, textBoxSeparatorAboveParagraph.Text);
			}
			EnableApplyToSelectedStyles();
		}

		/// <summary>
		/// Mirror of the above-paragraph handler, for the separator below.
		/// </summary>
		private void textBoxSeparatorBelowParagraph_TextChanged(object sender, System.EventArgs e)
		{
			if (textBoxSeparatorBelowParagraph.Text.Equals(""))
			{
				comboBoxSeparatorBelow.SelectedIndex = 0;
				comboBoxSeparatorBelow.Focus();
			}
			else
			{
				currentFormat.setAttribute(WBAttributeType.SeparatorTextBelow, textBoxSeparatorBelowParagraph.Text);
			}
			EnableApplyToSelectedStyles();
		}
		
		/// <summary>
		/// The last character of the text is dropped and the rest parsed as an integer; for
		/// example, "200%" gives 200. Texts of two characters or fewer are ignored. The value is
		/// written to the editor control's format.currentFormat rather than through the
		/// currentFormat field.
		/// </summary>
		private void comboBoxTranslatedLinespacing_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			string sLinespacing = comboBoxTranslatedLinespacing.Text;
			int len = sLinespacing.Length;
			if (len > 2)
			{
				int linespacing = 0;
				linespacing = int.Parse(sLinespacing.Remove(len - 1));
				frmDoc.teControl.format.currentFormat.setAttribute(WBAttributeType.DocumentTranslationLinespacing, linespacing);
			}
			EnableApplyToSelectedStyles();
		}

		/// <summary>
		/// The position is written only for header kinds whose Use attribute exists, has a value
		/// and is true. For example, with the first-page header used and the odd header unused,
		/// only PageHeaderFirstPosition changes.
		/// </summary>
		private void setHeaderPos(int pos)
		{
			if (currentFormat.getAttribute(WBAttributeType.PageHeaderFirstUse) != null &&
				currentFormat.getAttribute(WBAttributeType.PageHeaderFirstUse).value != null &&
				((bool) currentFormat.getAttribute(WBAttributeType.PageHeaderFirstUse).value))
			{
				currentFormat.setAttribute(WBAttributeType.PageHeaderFirstPosition, pos);
			}

			if (currentFormat.getAttribute(WBAttributeType.PageHeaderOddUse) != null &&
				currentFormat.getAttribute(WBAttributeType.PageHeaderOddUse).value != null &&
				((bool) currentFormat.getAttribute(WBAttributeType.PageHeaderOddUse).value))
			{
				currentFormat.setAttribute(WBAttributeType.PageHeaderOddPosition, pos);
			}

			if (currentFormat.getAttribute(WBAttributeType.PageHeaderEvenUse) != null &&
				currentFormat.getAttribute(WBAttributeType.PageHeaderEvenUse).value != null &&
				((bool) currentFormat.getAttribute(WBAttributeType.PageHeaderEvenUse).value))
			{
				currentFormat.setAttribute(WBAttributeType.PageHeaderEvenPosition, pos);
			}
		}

		/// <summary>
		/// Same rule as setHeaderPos, applied to the first, odd and even footer positions.
		/// </summary>
		private void setFooterPos(int pos)
		{
			if (currentFormat.getAttribute(WBAttributeType.PageFooterFirstUse) != null &&
				currentFormat.getAttribute(WBAttributeType.PageFooterFirstUse).value != null &&
				((bool) currentFormat.getAttribute(WBAttributeType.PageFooterFirstUse).value))
			{
				currentFormat.setAttribute(WBAttributeType.PageFooterFirstPosition, pos);
			}

			if (currentFormat.getAttribute(WBAttributeType.PageFooterOddUse) != null &&
				currentFormat.getAttribute(WBAttributeType.PageFooterOddUse).value != null &&
				((bool) currentFormat.getAttribute(WBAttributeType.PageFooterOddUse).value))
			{
				currentFormat.setAttribute(WBAttributeType.PageFooterOddPosition, pos);
			}

			if (currentFormat.getAttribute(WBAttributeType.PageFooterEvenUse) != null &&
				currentFormat.getAttribute(WBAttributeType.PageFooterEvenUse).value != null &&
				((bool) currentFormat.getAttribute(WBAttributeType.PageFooterEvenUse).value))
			{
				currentFormat.setAttribute(WBAttributeType.PageFooterEvenPosition, pos);
			}
		}

		/// <summary>
		/// updateMargins runs before the header positions are set from the top margin in twips.
		/// </summary>
		private void numericUpDownMarginsTop_ValueChanged(object sender, System.EventArgs e)
		{
			updateMargins();
			int headerpos = (int) numericUpDownMarginsTop.TwipsValue;
			setHeaderPos(headerpos);
			// The footer positions receive the bottom margin, as in TransferHeaderFooterPosToAllPos.
			setFooterPos((int)currentFormat.getAttribute(WBAttributeType.PageMarginBottom).value);
			bValidateMarginsAgainstEmbosser = true;
		}
		
		private void numericUpDownMarginsBottom_ValueChanged(object sender, System.EventArgs e)
		{
			updateMargins();
			bValidateMarginsAgainstEmbosser = true;
		}

		/// <summary>
		/// The replace-tabs label and number box are enabled only while compact text is checked.
		/// </summary>
		private void ShowHideReplaceTabsControl()
		{
			labelReplaceTabs.Enabled = checkBoxCompactText.Checked;
			numericUpDownExReplaceTabs.Enabled = checkBoxCompactText.Checked;
			EnableApplyToSelectedStyles();
		}

		private void checkBoxCompactText_CheckedChanged(object sender, System.EventArgs e)
		{
			ShowHideReplaceTabsControl();
			EnableApplyToSelectedStyles();
		}

		/// <summary>
		/// Builds one run of newlines for the space above and one for the space below. Between
		/// paragraphs, the larger of the two runs is used. For example, above 2 and below 1 gives
		/// two newlines at the start, two between paragraphs and one at the end.
		/// </summary>
		private void paragraphPreviewSetText()
		{
			string tnl1 = "";
			string tnl2 = "";
			int tneo1 = (int) numericUpDownSpaceBetweenParagraphsAbove.Value;
			int tneo2 = (int) numericUpDownSpaceBetweenParagraphsBelow.Value;
			int i;
			for (i = 0; i < tneo1; i++)
				tnl1 += "\n";
			for (i = 0; i < tneo2; i++)
				tnl2 += "\n";
			string tnl = (tneo1 > tneo2) ? tnl1 : tnl2;
			string styleName = format.currentFormat.getName();
			// The preview text is replaced only when the current format has a name and an
			// outline-level attribute. Otherwise the previous text stays.
			if (styleName != null)
			{
				WBAttribute outlinelevel = format.currentFormat.getAttribute(WBAttributeType.StyleOutlinelevel);
				if (outlinelevel != null)
				{
					ParagraphPreview.Text =
						tnl1 +
						"lorem ipsum dolor sit amet, con sec tetuer adipiscing elit.\n" +
						tnl +
						"morbi sit amet urna. integer mollis porttitor massa.\n" +
						tnl +
						"nullam ac nisl. etiam imperdiet nisl. donec sed enim. cras sit amet lacus at mi.\n" +
						tnl2;
				}
			}
		}

		private void paragraphPreviewSet()
		{
			paragraphPreviewSetText();
			ParagraphPreview.SelectAll();
			int dist = 13;
			int fi = (int) numericUpDownParagraphIndentF.Value * dist;
			int li = (int) numericUpDownParagraphIndentL.Value * dist;
			ParagraphPreview.SelectionIndent = li + fi;
			ParagraphPreview.SelectionHangingIndent = -fi;
			int ri = (int) numericUpDownParagraphIndentR.Value * dist;
			// A negative right indent is shown as 0.
			if (ri < 0)
				ri = 0;
			ParagraphPreview.SelectionRightIndent = ri;
			WBAttribute selectedAttr = (WBAttribute) comboBoxTextAlignment.SelectedAttribute;
			if (selectedAttr != null)
			{
				WBAlignment alignment = (WBAlignment) selectedAttr.value;
				if (alignment != null)
				{
					// Only left, right and center alignments are mapped. Any other alignment
					// leaves the preview's previous alignment.
					switch (alignment.type)
					{
						case WBAlignmentName.Left:
							ParagraphPreview.SelectionAlignment = HorizontalAlignment.Left;
							break;
						case WBAlignmentName.Right:
							ParagraphPreview.SelectionAlignment = HorizontalAlignment.Right;
							break;
						case WBAlignmentName.Center:
							ParagraphPreview.SelectionAlignment = HorizontalAlignment.Center;
							break;
					}
				}
			}
			ParagraphPreview.DeselectAll();
			EnableApplyToSelectedStyles();
		}

		/// <summary>
		/// When both indents are negative, the left indent is raised one step at a time. It stops
		/// once the combined outdent -(first + left) no longer exceeds chToTwips of the binding
		/// margin, or once the left indent reaches 0. Each step raises the left indent's
		/// ValueChanged event, so the two indent handlers can adjust each other re-entrantly.
		/// </summary>
		private void numericUpDownParagraphIndentF_ValueChanged(object sender, System.EventArgs e)
		{
			paragraphPreviewSet();
			
			NumericUpDownEx fi = numericUpDownParagraphIndentF;
			NumericUpDownEx li = numericUpDownParagraphIndentL;
			NumericUpDown bindingMargin = numericUpDownBindingMargin;
			if (fi.Value < 0 && li.Value < 0)
			{
				while (li.Value < 0 && -(fi.Value + li.Value) > unitConverter.chToTwips(bindingMargin.Value))
				{
					li.Value++;
				}
			}
		}
				
		/// <summary>
		/// Counterpart of the first-line handler: when both indents are negative, the first-line
		/// indent is raised until the combined outdent fits the same binding-margin limit.
		/// </summary>
		private void numericUpDownParagraphIndentL_ValueChanged(object sender, System.EventArgs e)
		{
			paragraphPreviewSet();

			NumericUpDownEx fi = numericUpDownParagraphIndentF;
			NumericUpDownEx li = numericUpDownParagraphIndentL;
			NumericUpDown bindingMargin = numericUpDownBindingMargin;
			if (li.Value < 0 && fi.Value < 0)
			{
				while (fi.Value < 0 && -(fi.Value + li.Value) > unitConverter.chToTwips(bindingMargin.Value))
				{
					fi.Value++;
				}
			}
		}
				
		/// <summary>
		/// Only the preview depends on the right indent.
		/// </summary>
		private void numericUpDownParagraphIndentR_ValueChanged(object sender, System.EventArgs e)
		{
			paragraphPreviewSet();
		}
		
		/// <summary>
		/// A new alignment is shown by reformatting the preview.
		/// </summary>
		private void comboBoxTextAlignment_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			paragraphPreviewSet();
		}
	}
}
