using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Text;
using System.IO;
using System.Windows.Forms;

namespace velbeRia
{
    public partial class FormMain : System.Windows.Forms.Form
    {
        /// <summary>
        /// The command-line switch that starts the program to remove its files.
        /// </summary>
        private const string UNINSTALL_SWITCH = "/uninstall";

        /// <summary>
        /// Set while the tool bar shows the state of the document, so the combo boxes do not apply
        /// what is only being displayed.
        /// </summary>
        private bool m_updatingToolBar = false;
        /// <summary>
        /// The editor whose styles the style box lists.
        /// </summary>
        private TeControl m_styleListOwner = null;
        private ComponentResourceManager m_resources;

        private delegate void StartUpDelegate(string[] arguments);

        #region Load and command line

        /// <summary>
        /// Opens the channel through which later starts hand over their command line, then (once
        /// the window is up) runs what the start asks for: the first-run template wizard, a new
        /// document, the check for updates and the files or command file of the command line.
        /// </summary>
        private void FormMain_Load(object sender, EventArgs e)
        {
            // The channel stand-in delivers to the process, so no window handle is assigned.
            communicationObject = new WBInterprocessCom();
            communicationObject.Channels.Add(WINRBRAILLE_CHANNEL);
            communicationObject.DataReceived += new DataReceivedEventHandler(communicationObject_DataReceived);

            string[] arguments = commandLineArguments();
            BeginInvoke(new StartUpDelegate(startUp), new object[] { arguments });
        }

        private void startUp(string[] arguments)
        {
            // A start-up gate failed: Idle closes the window.
            if (m_cli.shouldExit)
                return;

            if (!IsUninstalling() && !AreWeRunningAWCFfile(arguments))
            {
                CreateUserTemplate();
                if (WBGlobalSettings.Settings.CreateNewDocAtStartup && arguments.Length == 0)
                {
                    FormDocument doc = newFile();
                    if (doc != null)
                    {
                        doc.MdiParent = this;
                        doc.Show();
                        updateMDIChildIcon(doc);
                    }
                }
                if (WBGlobalSettings.Settings.CheckForUpdates)
                {
                    FormUpgrade frmUpgrade = new FormUpgrade();
                    // The dialog comes up only when the update site offers a newer version.
                    if (frmUpgrade.IsNewerVersionAvailable && frmUpgrade.ShowDialog() == DialogResult.Yes)
                    {
                        Close();
                        return;
                    }
                    frmUpgrade.Dispose();
                }
            }
            ParseCommandLine(arguments);
        }

        /// <summary>
        /// The arguments of this process without the program path, files made absolute.
        /// </summary>
        private string[] commandLineArguments()
        {
            string[] all = Environment.GetCommandLineArgs();
            string[] arguments = new string[Math.Max(0, all.Length - 1)];
            for (int i = 1; i < all.Length; i++)
            {
                arguments[i - 1] = isUninstallSwitch(all[i]) ? all[i] : Path.GetFullPath(all[i]);
            }
            return arguments;
        }

        private static bool isUninstallSwitch(string argument)
        {
            return string.Compare(argument, UNINSTALL_SWITCH, StringComparison.OrdinalIgnoreCase) == 0;
        }

        /// <summary>
        /// The uninstall switch removes the program's files; every other argument is a file to
        /// open (a .wcf command file runs, an .iblf licence file is installed).
        /// </summary>
        public void ParseCommandLine(string[] arguments)
        {
            if (arguments == null)
                return;
            foreach (string argument in arguments)
            {
                if (isUninstallSwitch(argument))
                {
                    uninstallFiles();
                    return;
                }
            }
            foreach (string argument in arguments)
            {
                string file = Path.GetFullPath(argument);
                if (!File.Exists(file))
                {
                    MessageBox.Show(WBGlobalSettings.GetString("DOC_Error_opening_file") + " " + file, "VelbeRia");
                    continue;
                }
                openFile(file, null);
            }
            validateMenuItems();
        }

        public bool IsUninstalling()
        {
            foreach (string argument in Environment.GetCommandLineArgs())
            {
                if (isUninstallSwitch(argument))
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Asks which files to remove (FormUninstallFiles), removes them with a progress window,
        /// releases the licence at the licence service, and ends the program.
        /// </summary>
        private void uninstallFiles()
        {
            FormUninstallFiles dialog = new FormUninstallFiles();
            if (dialog.ShowDialog(this) == DialogResult.OK)
            {
                AppSettings settings = WBGlobalSettings.Settings;
                FormMessageBoxEx messageBox = new FormMessageBoxEx(WBGlobalSettings.AppName);
                if (dialog.bUserTemplates)
                    removeFilesIfPresent(settings.PathUserTemplates, "*.wbrt", messageBox);
                if (dialog.bUserExceptionFiles)
                    removeFilesIfPresent(settings.PathUserExceptionFiles, "*.ibk", messageBox);
                if (dialog.bUserDictionary)
                    removeFilesIfPresent(settings.PathUserDictionary, "*.*", messageBox);
                if (dialog.bSourceTemplates)
                    removeFilesIfPresent(settings.PathSourceTemplates, "*.wbrt", messageBox);
                if (dialog.bCommonTemplates)
                    removeFilesIfPresent(settings.PathCommonTemplates, "*.wbrt", messageBox);
                if (dialog.bCommonRuleFiles)
                {
                    removeFilesIfPresent(settings.PathCommonRuleFiles, "*.ibk", messageBox);
                    removeFilesIfPresent(settings.PathCommonRuleFiles, "*.ibh", messageBox);
                }
                if (dialog.bCommonExceptionFiles)
                    removeFilesIfPresent(settings.PathCommonExceptionFiles, "*.ibk", messageBox);
                if (dialog.bCommonDictionary)
                    removeFilesIfPresent(settings.PathCommonDictionary, "*.*", messageBox);
                if (dialog.bLicense)
                {
                    try
                    {
                        mode.LicenseKey.m_licenseManager.DeleteLicenseFromBriviVo();
                    }
                    catch (Exception ex)
                    {
                        messageBox.AddMessage(ex.Message);
                    }
                    removeFilesIfPresent(settings.PathCommonLicense, "*.iblf", messageBox);
                }
                messageBox.Close();
            }
            dialog.Dispose();
            m_cli.shouldExit = true;
        }

        private void removeFilesIfPresent(string path, string pattern, FormMessageBoxEx messageBox)
        {
            if (Directory.Exists(path))
            {
                removeFiles(path, pattern, messageBox, true);
            }
        }

        #endregion

        #region Tool bar buttons

        private void newToolStripButton_Click(object sender, EventArgs e)
        {
            newToolStripMenuItem1_Click(sender, e);
        }

        private void openToolStripButton_Click(object sender, EventArgs e)
        {
            openToolStripMenuItem_Click(sender, e);
        }

        private void saveToolStripButton_Click(object sender, EventArgs e)
        {
            saveToolStripMenuItem_Click(sender, e);
        }

        private void printToolStripButton_Click(object sender, EventArgs e)
        {
            if (getActiveMDIChild() != null)
                printToolStripMenuItem_Click(sender, e);
        }

        private void cutToolStripButton_Click(object sender, EventArgs e)
        {
            cutToolStripMenuItem_Click(sender, e);
        }

        private void copyToolStripButton_Click(object sender, EventArgs e)
        {
            copyToolStripMenuItem_Click(sender, e);
        }

        private void pasteToolStripButton_Click(object sender, EventArgs e)
        {
            pasteToolStripMenuItem_Click(sender, e);
        }

        /// <summary>
        /// Spell checks the source text of the active document.
        /// </summary>
        private void toolStripButtonSpellCheck_Click(object sender, EventArgs e)
        {
            FormDocument doc = getActiveMDIChild();
            if (doc == null)
                return;
            doc.SpellCheck();
        }

        private void helpToolStripButton_Click(object sender, EventArgs e)
        {
            helpToolStripMenuItem1_Click(sender, e);
        }

        private void toolStripButtonBold_Click(object sender, EventArgs e)
        {
            editorCommand(TeConstants.ID_BOLD_ON);
        }

        private void toolStripButtonItalic_Click(object sender, EventArgs e)
        {
            editorCommand(TeConstants.ID_ITALIC_ON);
        }

        private void toolStripButtonUnderline_Click(object sender, EventArgs e)
        {
            editorCommand(TeConstants.ID_ULINE_ON);
        }

        private void toolStripButtonAlignmentLeft_Click(object sender, EventArgs e)
        {
            editorCommand(TeConstants.ID_LEFT_JUSTIFY);
        }

        private void toolStripButtonAlignmentCenter_Click(object sender, EventArgs e)
        {
            editorCommand(TeConstants.ID_CENTER);
        }

        private void toolStripButtonAlignmentRight_Click(object sender, EventArgs e)
        {
            editorCommand(TeConstants.ID_RIGHT_JUSTIFY);
        }

        private void toolStripButtonListNumbered_Click(object sender, EventArgs e)
        {
            editorCommand(TeConstants.ID_PARA_NBR);
        }

        private void toolStripButtonListBulleted_Click(object sender, EventArgs e)
        {
            editorCommand(TeConstants.ID_BULLET);
        }

        private void toolStripButtonListIncreaseIndent_Click(object sender, EventArgs e)
        {
            increaseIndentToolStripMenuItem_Click(sender, e);
        }

        private void toolStripButtonListDecreaseIndent_Click(object sender, EventArgs e)
        {
            decreaseIndentToolStripMenuItem_Click(sender, e);
        }

        /// <summary>
        /// Runs an editor command on the active editor and shows the new state in the tool bar.
        /// </summary>
        private void editorCommand(int command)
        {
            FormDocument doc = getActiveMDIChild();
            if (doc == null)
                return;
            doc.ActiveTeControl.TerCommand(command);
            toolBarUpdate(doc, false);
        }

        #endregion

        #region Style, font and size boxes

        private void toolStripComboBoxStyle_Click(object sender, EventArgs e)
        {
            toolBarUpdateStyleList(getActiveMDIChild(), false);
        }

        private void toolStripComboBoxFont_Click(object sender, EventArgs e)
        {
            toolBarUpdate(getActiveMDIChild(), false);
        }

        private void toolStripComboBoxFontSize_Click(object sender, EventArgs e)
        {
            toolBarUpdate(getActiveMDIChild(), false);
        }

        /// <summary>
        /// Gives the chosen style (a paragraph or a character style) to the selection.
        /// </summary>
        private void toolStripComboBoxStyle_SelectedIndexChanged(object sender, EventArgs e)
        {
            FormDocument doc = getActiveMDIChild();
            WBStyle style = toolStripComboBoxStyle.SelectedItem as WBStyle;
            if (m_updatingToolBar || doc == null || style == null)
                return;
            string styleName = style.getName();
            int styleId = doc.ActiveTeControl.TerGetStyleIdU(ref styleName);
            if (style.WBStyleType == WBStyleType.CHARACTER)
            {
                doc.ActiveTeControl.TerSelectCharStyle(styleId, 1);
            }
            else
            {
                doc.ActiveTeControl.TerSelectParaStyle(styleId, 1);
            }
            toolBarUpdate(doc, false);
        }

        private void toolStripComboBoxFont_SelectedIndexChanged(object sender, EventArgs e)
        {
            FormDocument doc = getActiveMDIChild();
            if (m_updatingToolBar || doc == null || toolStripComboBoxFont.SelectedItem == null)
                return;
            string fontName = toolStripComboBoxFont.SelectedItem.ToString();
            doc.ActiveTeControl.SetTerFont(fontName, 1);
            fillFontSizes(fontName);
            toolBarUpdate(doc, false);
        }

        private void toolStripComboBoxFontSize_SelectedIndexChanged(object sender, EventArgs e)
        {
            FormDocument doc = getActiveMDIChild();
            if (m_updatingToolBar || doc == null || toolStripComboBoxFontSize.SelectedItem == null)
                return;
            doc.ActiveTeControl.SetTerPointSize((int)toolStripComboBoxFontSize.SelectedItem, 1);
            toolBarUpdate(doc, false);
        }

        private void toolStripComboBoxStyle_DropDownClosed(object sender, EventArgs e)
        {
            focusActiveEditor();
        }

        private void toolStripComboBoxFont_DropDownClosed(object sender, EventArgs e)
        {
            focusActiveEditor();
        }

        private void toolStripComboBoxFontSize_DropDownClosed(object sender, EventArgs e)
        {
            focusActiveEditor();
        }

        private void focusActiveEditor()
        {
            FormDocument doc = getActiveMDIChild();
            if (doc != null)
                doc.ActiveTeControl.TerSetFocus();
        }

        /// <summary>
        /// Fills the style box with the styles of the document's active editor (empty without a
        /// document).
        /// </summary>
        public void initToolStripComboBoxStyle(FormDocument doc)
        {
            m_updatingToolBar = true;
            toolStripComboBoxStyle.Items.Clear();
            m_styleListOwner = null;
            if (doc != null)
            {
                m_styleListOwner = doc.ActiveTeControl;
                WBStyleList styles = m_styleListOwner.format.getStyleList();
                for (int i = 0; i < styles.Count; i++)
                {
                    if (styles[i].getName() != null)
                        toolStripComboBoxStyle.Items.Add(styles[i]);
                }
            }
            m_updatingToolBar = false;
        }

        /// <summary>
        /// Fills the font box with the installed fonts and the size box with the usual sizes.
        /// </summary>
        public void iniToolStripComboBoxFont()
        {
            m_updatingToolBar = true;
            toolStripComboBoxFont.Items.Clear();
            using (InstalledFontCollection fonts = new InstalledFontCollection())
            {
                foreach (FontFamily family in fonts.Families)
                {
                    toolStripComboBoxFont.Items.Add(family.Name);
                }
            }
            fillFontSizes("");
            m_updatingToolBar = false;
        }

        /// <summary>
        /// The sizes of a font (WBFontSizes), keeping the size shown when the font has it.
        /// </summary>
        private void fillFontSizes(string fontName)
        {
            object selected = toolStripComboBoxFontSize.SelectedItem;
            WBFontSizes sizes = new WBFontSizes(fontName);
            if (sizes.Count == 0)
                sizes = new WBFontSizes("");
            bool updating = m_updatingToolBar;
            m_updatingToolBar = true;
            toolStripComboBoxFontSize.Items.Clear();
            foreach (int size in sizes)
            {
                toolStripComboBoxFontSize.Items.Add(size);
            }
            if (selected != null)
                toolStripComboBoxFontSize.SelectedItem = selected;
            m_updatingToolBar = updating;
        }

        /// <summary>
        /// Refills the style box when it shows another editor's styles, when the number of
        /// styles changed, or when forced (after a dialog that edits styles).
        /// </summary>
        public void toolBarUpdateStyleList(FormDocument doc, bool forceUpdate)
        {
            if (doc == null)
            {
                initToolStripComboBoxStyle(null);
                return;
            }
            if (forceUpdate || m_styleListOwner != doc.ActiveTeControl ||
                doc.ActiveTeControl.format.getStyleList().Count != toolStripComboBoxStyle.Items.Count)
            {
                initToolStripComboBoxStyle(doc);
            }
            selectCurrentStyle(doc);
        }

        private void selectCurrentStyle(FormDocument doc)
        {
            string name = getCurrentStyleName(doc.ActiveTeControl);
            m_updatingToolBar = true;
            toolStripComboBoxStyle.SelectedIndex = toolStripComboBoxStyle.FindStringExact(name);
            m_updatingToolBar = false;
        }

        /// <summary>
        /// Shows in the tool bar what the selection of the document has: style, font, size, bold,
        /// italic, underline, alignment and bullets; and enables the tools for the document.
        /// </summary>
        public void toolBarUpdate(FormDocument doc, bool forceUpdate)
        {
            EnableToolStripMenuItems(doc);
            toolBarUpdateStyleList(doc, forceUpdate);
            if (doc == null)
                return;

            TeControl editor = doc.ActiveTeControl;
            string fontName = "";
            int pointSize = 0;
            int fontStyle = 0;
            editor.GetFontInfo(editor.TerGetEffectiveFont(), ref fontName, ref pointSize, ref fontStyle);
            int paragraphStyle;
            int paragraphFlags = getParagraphFlags(editor, out paragraphStyle);

            m_updatingToolBar = true;
            if (fontName != null && !fontName.Equals(toolStripComboBoxFont.SelectedItem))
            {
                // A font the document names but the system lacks is listed, so the box shows it.
                if (fontName.Length > 0 && toolStripComboBoxFont.FindStringExact(fontName) < 0)
                    toolStripComboBoxFont.Items.Add(fontName);
                toolStripComboBoxFont.SelectedIndex = toolStripComboBoxFont.FindStringExact(fontName);
                fillFontSizes(fontName);
            }
            toolStripComboBoxFontSize.SelectedIndex = toolStripComboBoxFontSize.Items.IndexOf(pointSize);
            m_updatingToolBar = false;

            toolStripButtonBold.Checked = (fontStyle & TeConstants.BOLD) != 0;
            toolStripButtonItalic.Checked = (fontStyle & TeConstants.ITALIC) != 0;
            toolStripButtonUnderline.Checked = (fontStyle & TeConstants.ULINE) != 0;
            toolStripButtonAlignmentCenter.Checked = (paragraphFlags & TeConstants.CENTER) != 0;
            toolStripButtonAlignmentRight.Checked = (paragraphFlags & TeConstants.RIGHT_JUSTIFY) != 0;
            toolStripButtonAlignmentLeft.Checked = !toolStripButtonAlignmentCenter.Checked && !toolStripButtonAlignmentRight.Checked;
            toolStripButtonListBulleted.Checked = (paragraphFlags & TeConstants.BULLET) != 0;
            toolStripButtonListNumbered.Checked = checkMenuItem(doc, TeConstants.ID_PARA_NBR);
        }

        /// <summary>
        /// The view of a document changed between source text and braille: the tool bar and the
        /// View menu follow the active editor.
        /// </summary>
        public void toolStripTranslated(bool translated)
        {
            sourceDocumentToolStripMenuItem.Checked = !translated;
            translatedDocumentToolStripMenuItem.Checked = translated;
            FormDocument doc = getActiveMDIChild();
            if (doc != null)
            {
                toolBarUpdate(doc, false);
            }
        }

        /// <summary>
        /// The paragraph flags (alignment, bullet, header/footer) of the line with the caret, and
        /// its style id.
        /// </summary>
        private static int getParagraphFlags(TeControl editor, out int styleId)
        {
            int line = 0, column = 0;
            editor.GetTerCursorPos(ref line, ref column);
            int leftIndent = 0, rightIndent = 0, firstIndent = 0, tabId = 0, auxId = 0, shading = 0;
            int paragraphFlags = 0, spaceBefore = 0, spaceAfter = 0, spaceBetween = 0, flags = 0;
            styleId = 0;
            editor.TerGetParaInfo(line, ref leftIndent, ref rightIndent, ref firstIndent, ref tabId, ref styleId,
                ref auxId, ref shading, ref paragraphFlags, ref spaceBefore, ref spaceAfter, ref spaceBetween, ref flags);
            return paragraphFlags;
        }

        /// <summary>
        /// The style of the paragraph with the caret.
        /// </summary>
        private static string getCurrentStyleName(TeControl editor)
        {
            int styleId;
            getParagraphFlags(editor, out styleId);
            string name = "";
            int type = 0;
            editor.TerGetStyleInfo(styleId, ref name, ref type);
            return name == null ? "" : name;
        }

        #endregion

        #region Status bar

        private ToolStripItem[] documentStatusItems()
        {
            return new ToolStripItem[] {
                toolStripStatusLabelHeaderFooter, toolStripStatusLabelTable, toolStripStatusLabelPage,
                toolStripStatusLabelLine, toolStripStatusLabelCol, toolStripStatusLabelZoom,
                toolStripStatusLabelInsertKey, toolStripStatusLabelBrailleKeyboard, toolStripStatusLabel1,
                toolStripStatusLabelRuleFile, toolStripStatusLabel2 };
        }

        /// <summary>
        /// Shows or hides the fields that describe a document (all but the progress).
        /// </summary>
        public void statusBarShowControls(bool show)
        {
            foreach (ToolStripItem item in documentStatusItems())
            {
                item.Visible = show;
            }
        }

        public bool statusBarAreControlsVisible()
        {
            return toolStripStatusLabelPage.Available;
        }

        public void statusBarShowProgressBar(bool show)
        {
            toolStripProgressBar.Visible = show;
        }

        /// <summary>
        /// A field's text: its caption from the form's resources (e.g. "Page") and the value.
        /// </summary>
        private void setStatusText(ToolStripStatusLabel label, string value)
        {
            if (m_resources == null)
                m_resources = new ComponentResourceManager(typeof(FormMain));
            string caption = m_resources.GetString(label.Name + ".Text");
            label.Text = (caption == null || caption.Length == 0) ? value : caption + " " + value;
        }

        private void statusBarUpdatePageNumber(FormDocument doc)
        {
            int totalPages = 0, currentPage = 0;
            doc.ActiveTeControl.TerGetPageCount(ref totalPages, ref currentPage);
            setStatusText(toolStripStatusLabelPage, (currentPage + 1) + "/" + totalPages);
        }

        private void statusBarUpdateLineAndCol(FormDocument doc)
        {
            int line = 0, column = 0;
            doc.ActiveTeControl.GetTerCursorPos(ref line, ref column);
            setStatusText(toolStripStatusLabelLine, (line + 1).ToString());
            setStatusText(toolStripStatusLabelCol, (column + 1).ToString());
        }

        private void statusBarUpdateZoomFactor(FormDocument doc)
        {
            toolStripStatusLabelZoom.Text = doc.ActiveTeControl.TerSetZoom(TeConstants.GET_ZOOM) + "%";
        }

        /// <summary>
        /// INS or OVR by the Insert key; where the system cannot tell (Mono), the editor inserts.
        /// </summary>
        private void statuBarUpdateInsertKey(FormDocument doc)
        {
            bool overwrite;
            try
            {
                overwrite = Control.IsKeyLocked(Keys.Insert);
            }
            catch (NotSupportedException)
            {
                overwrite = false;
            }
            toolStripStatusLabelInsertKey.Text = WBGlobalSettings.GetString(overwrite ? "STATUSB_OVR" : "STATUSB_INS");
        }

        private void statuBarUpdateChordicBrailleKeyEntryMode(FormDocument doc)
        {
            toolStripStatusLabelBrailleKeyboard.Text = WBGlobalSettings.GetString(
                doc.ChordicBrailleKeyEntryMode ? "STATUSB_Chordic" : "STATUSB_Normal");
            dotKeyEntryToolStripMenuItem.Checked = doc.ChordicBrailleKeyEntryMode;
        }

        /// <summary>
        /// The rule file of the format at the caret.
        /// </summary>
        private void statusBarUpdateToolStripStatusLabelRuleFile(FormDocument doc)
        {
            string ruleFile = "";
            WBStyle format = doc.ActiveTeControl.format.getCurrentFormat();
            WBAttribute attribute = format == null ? null : format.getAttribute(WBAttributeType.CharacterTranslationFile);
            if (attribute != null && attribute.value is WBRuleFile)
            {
                ruleFile = ((WBRuleFile)attribute.value).NameWithoutExtension;
            }
            toolStripStatusLabelRuleFile.Text = ruleFile;
        }

        private void statusBarUpDateTableinfo(FormDocument doc)
        {
            TeControl editor = doc.ActiveTeControl;
            string text = "";
            if (editor.txIsPosInTable(-1))
            {
                int line = 0, column = 0;
                editor.GetTerCursorPos(ref line, ref column);
                int level = editor.TerGetTableLevel(line);
                text = WBGlobalSettings.GetString("MAIN_Table") + (level > 1 ? " " + level : "");
            }
            toolStripStatusLabelTable.Text = text;
        }

        private void statusBarUpdatetoolStripStatusLabelHeaderFooter(FormDocument doc)
        {
            int styleId;
            int flags = getParagraphFlags(doc.ActiveTeControl, out styleId);
            string key = "TE_Body_Text";
            if ((flags & TeConstants.PAGE_HDR) != 0)
                key = "TE_Regular_Page_Header";
            else if ((flags & TeConstants.PAGE_FTR) != 0)
                key = "TE_Regular_Page_Footer";
            toolStripStatusLabelHeaderFooter.Text = WBGlobalSettings.GetString(key);
        }

        private void statusBarUpdateToolStripStatusLabelStyle(FormDocument doc)
        {
            toolStripStatusLabel1.Text = getCurrentStyleName(doc.ActiveTeControl);
        }

        /// <summary>
        /// The template the document was made from.
        /// </summary>
        private void statusBarUpdateTemplateInfo(FormDocument doc)
        {
            string template = "";
            WBAttribute attribute = doc.teControl.format.documentFormat.getAttribute(WBAttributeType.Template);
            if (attribute != null && attribute.value != null)
            {
                template = Path.GetFileNameWithoutExtension(attribute.value.ToString());
            }
            toolStripStatusLabel2.Text = template;
        }

        #endregion

        #region Menu state

        /// <summary>
        /// True when the Options' menu settings (Free/PRO features) leave the item enabled.
        /// </summary>
        private bool isMenuItemAllowed(ToolStripItem item)
        {
            WBMenuItem setting = WBGlobalSettings.Settings.menus.findMenuItem(item.Name);
            return setting == null || setting.enabled;
        }

        /// <summary>
        /// Enables an item when the document state allows it and the menu settings do.
        /// </summary>
        private void enableItem(ToolStripItem item, bool enabled)
        {
            item.Enabled = enabled && isMenuItemAllowed(item);
        }

        public bool isAnyDocumentOpened()
        {
            return m_numOfChildren > 0;
        }

        /// <summary>
        /// A new document from the default template: the template must exist, and in SDI mode no
        /// other document may be open.
        /// </summary>
        public bool enableNewToolStripMenuItem()
        {
            string defaultTemplate = WBGlobalSettings.Settings.template.defaultTemplate;
            if (defaultTemplate == null || !File.Exists(defaultTemplate))
                return false;
            return WBGlobalSettings.Settings.ApplicationMode != AppSettings.AppMode.SDI || !isAnyDocumentOpened();
        }

        public bool enableCutMenuItem(FormDocument doc)
        {
            return isEditable(doc) && doc.ActiveTeControl.TerMenuEnable2(TeConstants.ID_CUT);
        }

        public bool enableCopyMenuItem(FormDocument doc)
        {
            return doc != null && doc.ActiveTeControl.TerMenuEnable2(TeConstants.ID_COPY);
        }

        public bool enablePasteMenuItem(FormDocument doc)
        {
            return isEditable(doc) && doc.ActiveTeControl.TerMenuEnable2(TeConstants.ID_PASTE);
        }

        public bool enableSelectAllMenuItem(FormDocument doc)
        {
            return doc != null;
        }

        /// <summary>
        /// A document can be translated while no translation runs.
        /// </summary>
        public bool enableTranslateDocumentToolStripMenuItem(FormDocument doc)
        {
            return doc != null && m_Translate == null && !doc.IsTranslating;
        }

        /// <summary>
        /// True when the command is switched on at the selection (e.g. page border, ruler, grid).
        /// </summary>
        public bool checkMenuItem(FormDocument doc, int command)
        {
            return doc != null && doc.ActiveTeControl.TerMenuSelect2(command);
        }

        private bool isEditable(FormDocument doc)
        {
            return doc != null && !doc.IsTranslating;
        }

        private bool isInTable(FormDocument doc)
        {
            return isEditable(doc) && doc.ActiveTeControl.txIsPosInTable(-1);
        }

        /// <summary>
        /// Enables the tool bar and the document commands for doc (null: no document open).
        /// </summary>
        public void EnableToolStripMenuItems(FormDocument doc)
        {
            if (!isAnyDocumentOpened())
                doc = null;
            bool hasDocument = doc != null;
            bool editable = isEditable(doc);
            disableToolBar = !editable;

            enableItem(newToolStripMenuItem, enableNewToolStripMenuItem());
            enableButton(newToolStripButton, newToolStripMenuItem1, true);
            enableButton(openToolStripButton, openToolStripMenuItem, true);
            enableButton(saveToolStripButton, saveToolStripMenuItem, editable);
            enableButton(printToolStripButton, printToolStripMenuItem, editable);
            enableButton(cutToolStripButton, cutToolStripMenuItem, enableCutMenuItem(doc));
            enableButton(copyToolStripButton, copyToolStripMenuItem, enableCopyMenuItem(doc));
            enableButton(pasteToolStripButton, pasteToolStripMenuItem, enablePasteMenuItem(doc));
            enableButton(toolStripButtonSpellCheck, spellingToolStripMenuItem, editable && !doc.IsBrailleViewActive);
            enableButton(helpToolStripButton, helpToolStripMenuItem1, true);
            enableButton(toolStripComboBoxStyle, stylesToolStripMenuItem, editable);
            toolStripComboBoxFont.Enabled = editable;
            toolStripComboBoxFontSize.Enabled = editable;
            enableButton(toolStripButtonBold, boldToolStripMenuItem, editable);
            enableButton(toolStripButtonItalic, italicToolStripMenuItem, editable);
            enableButton(toolStripButtonUnderline, underlineToolStripMenuItem, editable);
            enableButton(toolStripButtonAlignmentLeft, leftAlignmentToolStripMenuItem, editable);
            enableButton(toolStripButtonAlignmentCenter, centeredAlignmentToolStripMenuItem, editable);
            enableButton(toolStripButtonAlignmentRight, rightAlignmentToolStripMenuItem, editable);
            enableButton(toolStripButtonListNumbered, numberedListToolStripMenuItem, editable);
            enableButton(toolStripButtonListBulleted, bulletListToolStripMenuItem, editable);
            enableButton(toolStripButtonListIncreaseIndent, increaseIndentToolStripMenuItem, editable);
            enableButton(toolStripButtonListDecreaseIndent, decreaseIndentToolStripMenuItem, editable);
            // The hidden shortcut items work on the document too.
            foreach (ToolStripItem item in shortcutsToolStripMenuItem.DropDownItems)
            {
                if (item != newToolStripMenuItem)
                    enableItem(item, editable);
            }

            enableItem(cutToolStripMenuItem, enableCutMenuItem(doc));
            enableItem(copyToolStripMenuItem, enableCopyMenuItem(doc));
            enableItem(pasteToolStripMenuItem, enablePasteMenuItem(doc));
            enableItem(selectAllToolStripMenuItem, enableSelectAllMenuItem(doc));
            enableItem(translateDocumentToolStripMenuItem, enableTranslateDocumentToolStripMenuItem(doc));
            enableItem(saveToolStripMenuItem, editable);
            enableItem(closeToolStripMenuItem, hasDocument);
            // Undo, redo and find next change with every edit; their shortcuts follow them.
            validateEditMenu(doc);
        }

        /// <summary>
        /// A tool bar button does what its menu item does, so the item's menu setting holds for it.
        /// </summary>
        private void enableButton(ToolStripItem button, ToolStripItem menuItem, bool enabled)
        {
            button.Enabled = enabled && isMenuItemAllowed(menuItem);
        }

        /// <summary>
        /// Brings every menu and the tool bar in line with the active document, so that shortcut
        /// keys follow the same rules as the open menus.
        /// </summary>
        public void validateMenuItems()
        {
            FormDocument doc = activeDocument();
            EnableToolStripMenuItems(doc);
            validateFileMenu(doc);
            validateEditMenu(doc);
            validateViewMenu(doc);
            validateInsertMenu(doc);
            validateFormatMenu(doc);
            validateBrailleMenu(doc);
            validateToolsMenu(doc);
            validateTableMenu(doc);
            validatePropertiesMenu(doc);
            validateWindowMenu();
        }

        private FormDocument activeDocument()
        {
            return isAnyDocumentOpened() ? getActiveMDIChild() : null;
        }

        private void fileToolStripMenuItem_DropDownOpening(object sender, EventArgs e)
        {
            validateFileMenu(activeDocument());
        }

        private void editToolStripMenuItem_DropDownOpened(object sender, EventArgs e)
        {
            validateEditMenu(activeDocument());
        }

        private void viewToolStripMenuItem_DropDownOpened(object sender, EventArgs e)
        {
            validateViewMenu(activeDocument());
        }

        private void insertToolStripMenuItem_DropDownOpened(object sender, EventArgs e)
        {
            validateInsertMenu(activeDocument());
        }

        private void formatToolStripMenuItem_DropDownOpening(object sender, EventArgs e)
        {
            validateFormatMenu(activeDocument());
        }

        private void brailleToolStripMenuItem_DropDownOpening(object sender, EventArgs e)
        {
            validateBrailleMenu(activeDocument());
        }

        private void toolsToolStripMenuItem_DropDownOpening(object sender, EventArgs e)
        {
            validateToolsMenu(activeDocument());
        }

        private void tableToolStripMenuItem_DropDownOpening(object sender, EventArgs e)
        {
            validateTableMenu(activeDocument());
        }

        private void propertiesToolStripMenuItem_DropDownOpening(object sender, EventArgs e)
        {
            validatePropertiesMenu(activeDocument());
        }

        private void windowToolStripMenuItem_DropDownOpening(object sender, EventArgs e)
        {
            validateWindowMenu();
        }

        private void validateFileMenu(FormDocument doc)
        {
            bool editable = isEditable(doc);
            enableItem(recentFilesToolStripMenuItem, recentFilesToolStripMenuItem.DropDownItems.Count > 0);
            enableItem(saveToolStripMenuItem, editable);
            enableItem(saveAsToolStripMenuItem, editable);
            enableItem(saveAsTemplateToolStripMenuItem, editable);
            enableItem(closeToolStripMenuItem, doc != null);
            enableItem(closeAllToolStripMenuItem, doc != null);
            enableItem(pageSetupToolStripMenuItem, editable);
            enableItem(pageSetupSourceDocumentToolStripMenuItem, editable && !doc.IsBrailleViewActive);
            enableItem(pageSetupBrailleDocumentToolStripMenuItem, editable && doc.IsBrailleViewActive);
            enableItem(embossToolStripMenuItem, editable);
            enableItem(printToolStripMenuItem, editable);
        }

        private void validateEditMenu(FormDocument doc)
        {
            bool editable = isEditable(doc);
            bool searched = editable && searchAndReplace.search != null && searchAndReplace.search.Length > 0;
            enableItem(undoToolStripMenuItem, editable && doc.ActiveTeControl.TerMenuEnable2(TeConstants.ID_UNDO));
            enableItem(redoToolStripMenuItem, editable && doc.ActiveTeControl.TerMenuEnable2(TeConstants.ID_REDO));
            enableItem(cutToolStripMenuItem, enableCutMenuItem(doc));
            enableItem(copyToolStripMenuItem, enableCopyMenuItem(doc));
            enableItem(pasteToolStripMenuItem, enablePasteMenuItem(doc));
            enableItem(selectAllToolStripMenuItem, enableSelectAllMenuItem(doc));
            enableItem(findToolStripMenuItem, editable);
            enableItem(replaceToolStripMenuItem, editable);
            enableItem(findNextToolStripMenuItem, searched);
            enableItem(findPreviousToolStripMenuItem, searched);
            enableItem(replaceToolStripMenuItem1, searched);
            enableItem(listLevelPropertiesToolStripMenuItem, editable);
            enableItem(increaseIndentToolStripMenuItem, editable);
            enableItem(decreaseIndentToolStripMenuItem, editable);
            enableItem(gotoPageToolStripMenuItem, editable);
        }

        private void validateViewMenu(FormDocument doc)
        {
            bool hasDocument = doc != null;
            enableItem(printLayoutToolStripMenuItem, hasDocument);
            enableItem(sourceDocumentToolStripMenuItem, hasDocument);
            enableItem(translatedDocumentToolStripMenuItem, hasDocument);
            enableItem(brailleViewToolStripMenuItem, hasDocument && doc.ViewTranslatedDoc && !doc.IsTranslating);
            enableItem(splitToolStripMenuItem, hasDocument);
            enableItem(zoomToolStripMenuItem, hasDocument);
            enableItem(paragraphMarkerWhiteSpacesToolStripMenuItem, hasDocument);
            enableItem(horizontalRulerToolStripMenuItem, hasDocument);
            enableItem(verticalRulerToolStripMenuItem, hasDocument);

            printLayoutToolStripMenuItem.Checked = checkMenuItem(doc, TeConstants.ID_SHOW_PAGE_BORDER);
            sourceDocumentToolStripMenuItem.Checked = hasDocument && !doc.ViewTranslatedDoc;
            translatedDocumentToolStripMenuItem.Checked = hasDocument && doc.ViewTranslatedDoc;
            brailleViewToolStripMenuItem.Checked = hasDocument && doc.BrailleView;
            splitToolStripMenuItem.Checked = hasDocument && doc.SplitView;
            paragraphMarkerWhiteSpacesToolStripMenuItem.Checked = checkMenuItem(doc, TeConstants.ID_SHOW_PARA_MARK);
            horizontalRulerToolStripMenuItem.Checked = checkMenuItem(doc, TeConstants.ID_RULER);
            verticalRulerToolStripMenuItem.Checked = checkMenuItem(doc, TeConstants.ID_VRULER);
            statusBarToolStripMenuItem.Checked = statusStrip1.Visible;
            toolBarToolStripMenuItem.Checked = toolStrip1.Visible;
        }

        private void validateInsertMenu(FormDocument doc)
        {
            bool editable = isEditable(doc);
            foreach (ToolStripItem item in insertToolStripMenuItem.DropDownItems)
            {
                if (item is ToolStripMenuItem)
                    enableItem(item, editable);
            }
        }

        /// <summary>
        /// Each format item works on its own view (see their handlers).
        /// </summary>
        private void validateFormatMenu(FormDocument doc)
        {
            bool editable = isEditable(doc);
            enableItem(brailleDocumentToolStripMenuItem1, editable && doc.IsBrailleViewActive);
            enableItem(sourceDocumentToolStripMenuItem2, editable && !doc.IsBrailleViewActive);
        }

        private void validateBrailleMenu(FormDocument doc)
        {
            enableItem(translateDocumentToolStripMenuItem, enableTranslateDocumentToolStripMenuItem(doc));
            enableItem(brailleToolStripMenuItem1, isEditable(doc));
            enableItem(dotKeyEntryToolStripMenuItem, doc != null);
            dotKeyEntryToolStripMenuItem.Checked = doc != null && doc.ChordicBrailleKeyEntryMode;
        }

        /// <summary>
        /// The spell check works on the source text.
        /// </summary>
        private void validateToolsMenu(FormDocument doc)
        {
            enableItem(spellingToolStripMenuItem, isEditable(doc) && !doc.IsBrailleViewActive);
        }

        /// <summary>
        /// A table can be inserted in any document; the other table commands need the caret in a
        /// table.
        /// </summary>
        private void validateTableMenu(FormDocument doc)
        {
            bool editable = isEditable(doc);
            bool inTable = isInTable(doc);
            enableItem(insertToolStripMenuItem1, editable);
            enableItem(insertTableToolStripMenuItem, editable);
            enableItem(insertColumnToolStripMenuItem, inTable);
            enableItem(insertRowToolStripMenuItem, inTable);
            enableItem(mergeCellsToolStripMenuItem, inTable);
            enableItem(splitCellsToolStripMenuItem, inTable);
            enableItem(deleteToolStripMenuItem, inTable);
            enableItem(selectToolStripMenuItem, inTable);
            enableItem(propertiesToolStripMenuItem, inTable);
            enableItem(cellPropertiesToolStripMenuItem, inTable);
            foreach (ToolStripMenuItem menu in new ToolStripMenuItem[] { deleteToolStripMenuItem, selectToolStripMenuItem, cellPropertiesToolStripMenuItem })
            {
                foreach (ToolStripItem item in menu.DropDownItems)
                {
                    enableItem(item, inTable);
                }
            }
            enableItem(gridlinesToolStripMenuItem, editable);
            gridlinesToolStripMenuItem.Checked = checkMenuItem(doc, TeConstants.ID_TABLE_SHOW_GRID);
        }

        private void validatePropertiesMenu(FormDocument doc)
        {
            bool inTable = isInTable(doc);
            foreach (ToolStripItem item in propertiesToolStripMenuItem.DropDownItems)
            {
                enableItem(item, inTable);
            }
            headerRowToolStripMenuItem.Checked = inTable && checkMenuItem(doc, TeConstants.ID_TABLE_HDR_ROW);
            keepRowTogetherToolStripMenuItem.Checked = inTable && checkMenuItem(doc, TeConstants.ID_TABLE_ROW_KEEP);
        }

        private void validateWindowMenu()
        {
            bool hasDocument = isAnyDocumentOpened();
            enableItem(arrangeIconsToolStripMenuItem, hasDocument);
            enableItem(cascadeToolStripMenuItem, hasDocument);
            enableItem(arrangeHorizontalToolStripMenuItem, hasDocument);
            enableItem(arrangeVerticalToolStripMenuItem, hasDocument);
            enableItem(maximizeAllToolStripMenuItem, hasDocument);
            enableItem(minimizeAllToolStripMenuItem, hasDocument);
            enableItem(nextWindowToolStripMenuItem, MdiChildren.Length > 1);
            enableItem(previousWindowToolStripMenuItem, MdiChildren.Length > 1);
        }

        #endregion
    }
}
