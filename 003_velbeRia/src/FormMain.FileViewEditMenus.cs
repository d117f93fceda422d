/*
 * Implements the main window's File, View and Edit menu handlers and the status-bar refresh for
 * the document windows. Most actions fetch the active document window through getActiveMDIChild
 * and then call that window's editor control or its fileReadWrite helper. Opening from a dialog is
 * split in two: openFileTest stores the file name and template in m_openFiledata and starts
 * openFileTimer, and the tick handler calls openFile, clears the stored data and adjusts the
 * translated document's page and printer setup. initMainMenu and initSubMenus copy enabled,
 * visible and shortcut settings from AppSettings onto the menu strip by position. The preferences
 * and culture routines re-run that menu setup after changing the UI culture, then save and reload
 * the settings.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Text;
using System.IO;
using System.Windows.Forms;
using System.Globalization;
using System.Resources;
using System.Reflection;
using System.Security.Permissions;

namespace velbeRia
{
    public partial class FormMain : System.Windows.Forms.Form
    {
        /// <summary>
        /// Refreshes each status-bar field for the given document, but only while its active editor
        /// has focus, the status strip is shown and no translation is running. funcnr counts the
        /// steps that finished, so the error message shows where a failure happened. For example,
        /// if statusBarUpdateZoomFactor throws, enableStatusBar, the page number and the
        /// line/column steps have each raised funcnr, and the message shows 3. A null doc fails on
        /// the first check and shows 0.
        /// </summary>
        public void statusBarUpdate(FormDocument doc)
        {
            int funcnr = 0;
            try
            {
                if (doc.ActiveTeControl.Focused && statusStrip1.Visible && !doc.IsTranslating)
                {
                  enableStatusBar(false);
                  funcnr++;

                  statusBarUpdatePageNumber(doc);
                  funcnr++;
                  statusBarUpdateLineAndCol(doc);
                  funcnr++;
                  statusBarUpdateZoomFactor(doc);
                  funcnr++;

                  statuBarUpdateInsertKey( doc);
                  funcnr++;

                  statuBarUpdateChordicBrailleKeyEntryMode(doc);
                  funcnr++;

                  statusBarUpdateToolStripStatusLabelRuleFile(doc);
                  funcnr++;
                  // Keeps the shared search start position at the caret, so the Find and Replace
                  // dialogs, which get the same searchAndReplace object, start searching from
                  // where the user is.
                  searchAndReplace.StartPos = doc.ActiveTeControl.TerGetCaretPos();
                  funcnr++;
                  statusBarUpDateTableinfo(doc);
                  funcnr++;
                  statusBarUpdatetoolStripStatusLabelHeaderFooter(doc);
                  funcnr++;

                  statusBarUpdateToolStripStatusLabelStyle(doc);
                  funcnr++;
                  statusBarUpdateTemplateInfo(doc);
                  funcnr++;
              
                  resizeToolStrip();
                  funcnr++;
              }
            }
            catch
            {
                MessageBox.Show(WBGlobalSettings.GetString("MAIN_Error_in") + ": " + funcnr + " , " + MethodBase.GetCurrentMethod().ToString());
            }
        }

        /// <summary>
        /// Hides the status-bar controls when no document is open and shows them again once a
        /// document exists. It only shows them when they are currently hidden, so repeated calls do
        /// not change anything.
        /// </summary>
        private void enableStatusBar(bool docClosed)
        {
            if (!isAnyDocumentOpened())
            {
                statusBarShowControls(false);
                return;
            }
            else if (!statusBarAreControlsVisible())
            {
                statusBarShowControls(true);
            }
        }

        /// <summary>
        /// Returns null while the child counter is zero. Otherwise it casts whatever ActiveMdiChild
        /// is, which can still be null if no child is active.
        /// </summary>
        public FormDocument getActiveMDIChild()
        {
            FormDocument doc;
            if (m_numOfChildren == 0)
                doc = null;
            else
                doc = (FormDocument)this.ActiveMdiChild;
            return doc;
        }

        /// <summary>
        /// The active child is read before m_numOfChildren is decremented. So when the last child
        /// closes, the lookup still goes through ActiveMdiChild instead of short-circuiting to
        /// null. The menus and the status bar are then enabled or disabled to match the new state.
        /// </summary>
        public void mdiChildClosed(object sender, EventArgs e)
        {
            FormDocument a;
            a = getActiveMDIChild();
            m_numOfChildren--;
            this.EnableToolStripMenuItems(a);
            this.enableStatusBar(true);
            validateMenuItems();
        }

        private void FormSizeChanged(object sender, EventArgs e)
        {
            resizeToolStrip();
        }

        /// <summary>
        /// Matches menu items to settings entries by index: item i takes its values from menus[i].
        /// Items beyond the end of the settings list are forced to enabled and visible, so items
        /// added to the menu strip but missing from stored settings still appear. The method
        /// recurses into items that have their own drop-down children.
        /// </summary>
        private void initSubMenus(ToolStripItemCollection DropDownItems, List<WBMenuItem> menus)
        {
            int n = DropDownItems.Count;

            for (int i = 0; i < n; i++)
            {
                if (i < menus.Count)
                {
                    if (DropDownItems[i].GetType().Equals(typeof(ToolStripMenuItem)))
                    {
                        ToolStripMenuItem newmenu = (ToolStripMenuItem)DropDownItems[i];
                        newmenu.Enabled = menus[i].enabled;
                        newmenu.Visible = menus[i].visible;
                        Console.WriteLine(menus[i].title + ", Enabled:" + menus[i].enabled + ", Visible:" + menus[i].visible);
                        // The shortcut is cleared first, so if the stored shortcut is rejected and
                        // the exception is swallowed, the item ends up with no shortcut rather
                        // than its previous one.
                        newmenu.ShortcutKeys = Keys.None;
                        try
                        {
                            newmenu.ShortcutKeys = menus[i].shortcut;
                        }
                        catch
                        { 
                        }
                        if (newmenu.DropDownItems.Count > 0)
                        {
                            initSubMenus(newmenu.DropDownItems, menus[i].menus);
                        }
                    }
                    else // separator
                    {
                        // Every item that is not exactly a ToolStripMenuItem is cast as a
                        // separator. A separator's visibility comes from the entry's enabled flag,
                        // not its visible flag.
                        ToolStripSeparator sep = (ToolStripSeparator)DropDownItems[i];
                        sep.Visible = menus[i].enabled;
                    }
                }
                else
                {
                    DropDownItems[i].Enabled = true;
                    DropDownItems[i].Visible = true;
                }
            }

        }

        /// <summary>
        /// Only the top-level items from the File menu onward are configured. Items before it keep
        /// their state, and the settings list is indexed relative to it. For example, if the File
        /// menu sits at index 1, the item at index 3 reads appSettings.menus[2].
        /// </summary>
        public void initMainMenu(AppSettings appSettings)
        {
            int offset = 0;
            offset = menuStrip1.Items.IndexOf(this.fileToolStripMenuItem); // find zero pont for the static items, only those items can be changed with this function.

            int noItems = menuStrip1.Items.Count;
            for (int i = offset; i < noItems; i++)
            {
                ToolStripMenuItem myMenu = (ToolStripMenuItem)menuStrip1.Items[i];
                try
                {
                    if (myMenu.Tag != null)
                    {
                        // Only items tagged static, staticDoNotAddChildren or hidden take stored
                        // settings. Untagged items, and those with other tags, are left as they
                        // are.
                        if (myMenu.Tag.Equals("static") || myMenu.Tag.Equals("staticDoNotAddChildren") || myMenu.Tag.Equals("hidden"))
                        {
                            myMenu.Enabled = appSettings.menus[i - offset].enabled;
                            myMenu.Visible = appSettings.menus[i - offset].visible;

                            KeysConverter converter = new KeysConverter();
                            try
                            {
                                CultureInfo ci = CultureInfo.CurrentUICulture;
                                myMenu.ShortcutKeys = appSettings.menus[i - offset].shortcut;
                            }
                            catch
                            {
                            }

                            // Items tagged staticDoNotAddChildren get their own enabled, visible
                            // and shortcut values but keep their drop-down children untouched.
                            if (myMenu.DropDownItems.Count > 0 && !myMenu.Tag.Equals("staticDoNotAddChildren"))
                            {
                                this.initSubMenus(myMenu.DropDownItems, appSettings.menus[i - offset].menus);
                            }
                        }
                    }
                }
                catch
                {
                }

            }
        }

        /// <summary>
        /// Looks up a culture name for the lowercased language string in the global settings.
        /// Strings shorter than two characters, or a lookup that returns an empty name, fall back
        /// to en-US.
        /// </summary>
        public CultureInfo getCultureInfoFromLanguageString(string lang)
        {
            CultureInfo ci;
            if (lang.Length > 1)
            {
                string str = WBGlobalSettings.Settings.Culture(lang.ToLower());
                if (str.Length > 0)
                {
                    ci = new CultureInfo(str);
                    return ci;
                }
            }
            ci = new CultureInfo("en-US");
            return ci;
        }

        /// <summary>
        /// When enableNewToolStripMenuItem reports true, a document is built from the configured
        /// default template. Otherwise SDI mode returns null without a window, and any other mode
        /// shows an error and opens a document through the single-argument constructor.
        /// </summary>
        public FormDocument newFile()
        {
            FormDocument doc;
            if (enableNewToolStripMenuItem())
            {
                string defaultTemplate = WBGlobalSettings.Settings.template.defaultTemplate;
                doc = new velbeRia.FormDocument(this, defaultTemplate, true, null);
                doc.Show();
            }
            else
            {
                if (WBGlobalSettings.Settings.ApplicationMode == AppSettings.AppMode.SDI)
                    return null;
                MessageBox.Show(WBGlobalSettings.GetString("MAIN_Error_No_Default_Template_Exists"),
                    "VelbeRia");
                doc = new velbeRia.FormDocument(this);
                doc.Show();
            }
            return doc;
        }

        /// <summary>
        /// Lets the user choose a template file for a new document. The chosen file is passed to
        /// the constructor in the same position newFile uses for the default template. Failures are
        /// shown in a message box and no window is left open. Focus returns to the main window
        /// either way.
        /// </summary>
        private void newToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            
            NewFileDialog fileDialog = new NewFileDialog(this);
           
            // The places list mixes numeric entries with folder paths: the personal folder first,
            // then every configured template path.
            fileDialog.Places.Add((object)0);
            fileDialog.Places.Add((object)Environment.GetFolderPath(Environment.SpecialFolder.Personal));
            fileDialog.Places.Add((object)17);
            for (int i = 0; i < WBGlobalSettings.Settings.template.paths.Count; i++)
            {
                fileDialog.Places.Add((object)WBGlobalSettings.Settings.template.paths[i].strPath);
            }
            
            fileDialog.InitialDir = this.LastOpenDir;
            fileDialog.FileName = WBGlobalSettings.Settings.template.defaultTemplate;
            fileDialog.Filter = DocumentType.GetWBRTFilter();
            fileDialog.Title = WBGlobalSettings.GetString("MAIN_CommonDlg_Create_New_DocumentTitleText");
            fileDialog.DefaultExt = DocumentType.GetExtensionWithoutDotFromOpenFilters(DocumentType.xDocType.FILETYPE_WBRT);
            if (fileDialog.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    FormDocument doc = new velbeRia.FormDocument(this, fileDialog.FileName, true, null);
                    doc.MdiParent = this;
                    doc.Show();
                    this.updateMDIChildIcon(doc);
                }
                catch (System.IO.FileNotFoundException ex)
                {
                    MessageBox.Show(ex.Message, "VelbeRia");
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "VelbeRia");
                }
            }
            this.Focus();
        }

        /// <summary>
        /// Runs the open that openFileTest deferred. The timer is stopped first so it fires once
        /// per request. The stored name and template are cleared so a later tick cannot reopen
        /// them. Menus and the translated document's page setup are then refreshed for whatever
        /// window is now active.
        /// </summary>
        private void openFileTimer_Tick(object sender, EventArgs e)
        {
            openFileTimer.Stop();
            string strFileName = m_openFiledata.m_fileName;
            string templarteFile = m_openFiledata.m_template;
            openFile(strFileName, templarteFile);
            m_openFiledata.m_template = null;
            m_openFiledata.m_fileName = null;
            validateMenuItems();
            fixMarginsForTranslatedDocument();

        }

        /// <summary>
        /// Copies the page margins, paper size and orientation stored in the translated editor's
        /// document attributes into that editor, then points it at the braille embosser printer. It
        /// does nothing when there is no active window, when the document is not translated, or
        /// when the attributes are missing.
        /// </summary>
        private void fixMarginsForTranslatedDocument()
        {
            FormDocument aMDIChild = getActiveMDIChild();
            if (aMDIChild != null && aMDIChild.IsDocumentTranslated)
            {
                TeControl aTeControl = aMDIChild.teControlTranslated;
                WBStyle wbattr = aTeControl.getDocumentAttributes();
                if (wbattr != null)
                {
                    string printer = "";
                    string file = "";
                    string po = "";
                    int mt = (int)wbattr.getAttribute(WBAttributeType.PageMarginTop).value;
                    int ml = (int)wbattr.getAttribute(WBAttributeType.PageMarginLeft).value;
                    int mr = (int)wbattr.getAttribute(WBAttributeType.PageMarginRight).value;
                    int mb = (int)wbattr.getAttribute(WBAttributeType.PageMarginBottom).value;

                    try
                    {
                        // The margin values go to the editor unchanged, in left, right, top,
                        // bottom order, while the attributes are read in top, left, right, bottom
                        // order.
                        aTeControl.TerSetMarginEx(-1, ml, mr, mt, mb, -1, -1, 0);
                    }
                    catch (System.Exception e)
                    {
                        throw e;
                    }

                    int w = -1;
                    int h = -1;
                    WBAttribute attrPageSize = wbattr.getAttribute(WBAttributeType.PageSize);
                    WBAttribute attrPageOrientation = wbattr.getAttribute(WBAttributeType.PageOrientation);
                    WBPaperSize size = (WBPaperSize)attrPageSize.value;
                    // A true orientation attribute maps to 2 and false maps to 1. The same mapping
                    // is applied inline for TerSetPaperEx and stored for TerSetSectOrient.
                    int orientation = ((bool)attrPageOrientation.value) ? 2 : 1;
                    w = size.paperSize.Width;
                    h = size.paperSize.Height;
                    try
                    {
                        aTeControl.TerSetPaperEx(size.paperSize.RawKind, w, h, (bool)attrPageOrientation.value ? 2 : 1, 0);
                        aTeControl.TerSetSectPageSize(-1, size.paperSize.RawKind, w, h, 0);
                        aTeControl.TerSetSectOrient(orientation, 0);
                    }
                    catch (System.Exception e)
                    {
                        throw e;
                    }

                    // The printer name starts as the embosser stored in the user registry flag.
                    // TerGetPrinter takes it by reference together with file and po, so all three
                    // may be filled or replaced before they are used below.
                    printer = WBGlobalSettings.getUserRegistryFlag("CurrentBrailleEmbosser");
                    aTeControl.TerGetPrinter(ref printer, ref file, ref po);

                    PageSettings pageSettings = aTeControl.getPageSettings();
                    if (!pageSettings.PrinterSettings.IsValid)
                    {
                        // Without a valid printer (Mono has none without CUPS) the page settings can be
                        // neither read nor set, nor a DEVMODE made; the editor still gets the embosser.
                        aTeControl.UpdatePrinter(printer, po, IntPtr.Zero);
                        return;
                    }
                    // The paper size and printer name are written into the editor's page settings
                    // before the DEVMODE is built, so the handle reflects this paper and this
                    // printer.
                    pageSettings.PaperSize.PaperName = size.paperName.ToString();
                    pageSettings.PaperSize.Height = size.paperSize.Height;
                    pageSettings.PaperSize.Width = size.paperSize.Width;
                    PrinterSettings printerSettings = pageSettings.PrinterSettings;
                    printerSettings.PrinterName = printer;
                    pageSettings.PrinterSettings = printerSettings;
                    aTeControl.PageSettings = pageSettings;
                    IntPtr hdevmode = (IntPtr)0;
                    try
                    {
                        hdevmode = printerSettings.GetHdevmode(pageSettings);
                    }
                    catch (System.Exception e)
                    {
                        throw e;
                    }
                    // The page settings are fetched again after being assigned, and the DEVMODE is
                    // applied to that fresh instance before the editor's printer is updated with
                    // the same handle.
                    pageSettings = aTeControl.getPageSettings();
                    pageSettings.SetHdevmode(hdevmode);
                    aTeControl.UpdatePrinter(printer, po, hdevmode);


                }
            }
        }

        /// <summary>
        /// Stores the file and template and starts openFileTimer instead of opening at once, so the
        /// dialog that supplied the name can finish before openFile runs. A second call before the
        /// tick replaces the stored values.
        /// </summary>
        public void openFileTest(string strFileName, string template)
        {
            m_openFiledata.m_fileName = strFileName;
            m_openFiledata.m_template = template;
            openFileTimer.Start();
        }

        /// <summary>
        /// Compares the full path of each document window with the given name, ignoring case.
        /// Windows without a path are skipped, and a null name never matches.
        /// </summary>
        public bool FileAlreadyOpen(string fileName)
        {
            if (fileName == null) return false;

            for (int i = 0; i < this.MdiChildren.Length; i++)
            {
                FormDocument aFormDocument = (FormDocument)this.MdiChildren[i];
                if (aFormDocument != null)
                    if (aFormDocument.FileNameFullPath != null)
                        if (aFormDocument.FileNameFullPath.ToLower().Equals(fileName.ToLower())) return true;
            }
            return false;
        }

        /// <summary>
        /// Refuses a file that is already open, then picks the loader by lowercase extension. Any
        /// .wcf file is run through m_cli after the process's current directory is set to the
        /// file's folder. Any .iblf file creates a WBMode and updates the title. Any .dxb file
        /// opens on a fixed template from the source template folder. Every other file opens as a
        /// document with the given template.
        /// </summary>
        public void openFile(string strFileName, string template)
        {
            FormDocument doc = null;

            if (FileAlreadyOpen(strFileName))
            {
                WBShowMessage.ShowMessage(WBMessages.DOCUMENT_ALREADY_OPENED);
                return;
            }
            try
            {
                string file_extension = System.IO.Path.GetExtension(strFileName);
                if (file_extension.ToLower().Equals(".wcf"))
                {
                    String filepath = System.IO.Path.GetDirectoryName(strFileName);
                    System.IO.Directory.SetCurrentDirectory(filepath);
                    m_cli.initiate(this, strFileName);
                    m_cli.Parse();
                    mruManager.Add(strFileName);
                }
                else if (file_extension.ToLower().Equals(".iblf"))
                {
                    mode = new WBMode(this, strFileName);
                    setApplicationTitle();
                }
                else if (file_extension.ToLower().Equals(".dxb"))
                {
                    doc = new velbeRia.FormDocument(this, strFileName, false, System.IO.Path.Combine(WBGlobalSettings.Settings.PathSourceTemplates, "Duxbury Template.wbrt"));
                    doc.MdiParent = this;
                    doc.Show();
                    // The .dxb window is shown before its content is read. If reading fails, the
                    // window is closed again, and the MRU list and last folder are left unchanged.
                    if (doc.fileReadWrite.openDuxburyDXBDocument(strFileName))
                    {
                        mruManager.Add(strFileName);
                        this.LastOpenDir = Path.GetDirectoryName(strFileName);
                    }
                    else
                    {
                        doc.Close();
                        doc = null;
                    }
                }
                else
                {
                    doc = new velbeRia.FormDocument(this, strFileName, false, template);
                    doc.MdiParent = this;
                    // The template is stored with the MRU entry, so reopening from the list
                    // through OpenMRUFile can use the same template.
                    mruManager.Add(strFileName, template);
                    this.LastOpenDir = Path.GetDirectoryName(strFileName);
                    if(WBGlobalSettings.Settings.MaximizeDocuments)
                        doc.WindowState = FormWindowState.Maximized;
                    doc.Show();
                }
            }
            catch (System.IO.FileNotFoundException ex)
            {
                // A file that no longer exists is dropped from the MRU list before the error is
                // shown.
                mruManager.Remove(strFileName);
                MessageBox.Show(ex.Message, "VelbeRia");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "VelbeRia");
            }
            updateMDIChildIcon(doc);
        }

        /// <summary>
        /// Shrinks the main window by one pixel and restores it, so size-change handling runs while
        /// the final size stays the same. The method is called even when no document was created.
        /// </summary>
        public void updateMDIChildIcon(FormDocument doc)
        {
            // Trixa till MDIChildform.AdjustParentMenu(); den sköter tbIcon osv.
            Size tSize = this.Size;
            tSize.Width -= 1;
            this.Size = tSize;
            tSize.Width += 1;
            this.Size = tSize;
        }

        /// <summary>
        /// Puts the template folders at the top of the places list and starts in the first template
        /// path, so at least one template path must be configured. The choice is opened through the
        /// deferred openFileTest path.
        /// </summary>
        private void openTemplateToolStripMenuItem_Click(object sender, EventArgs e)
        {
            WBOpenTemplateDialog fileDialog = new WBOpenTemplateDialog(this);
            
            for (int i=0;i<WBGlobalSettings.Settings.template.paths.Count;i++)
            {
                fileDialog.Places.Add((object)WBGlobalSettings.Settings.template.paths[i].strPath);
            }
            fileDialog.Places.Add((object)0);
            fileDialog.Places.Add((object)Environment.GetFolderPath(Environment.SpecialFolder.Personal));
            fileDialog.Places.Add((object)17);
            fileDialog.InitialDir = WBGlobalSettings.Settings.template.paths[0].strPath;
            fileDialog.Multiselect = false;
            fileDialog.AddExtension = true;
            fileDialog.CheckFileExists = true;
            fileDialog.Filter = DocumentType.GetWBRTFilter();
            fileDialog.FilterIndex = 0;
            fileDialog.FileName = WBGlobalSettings.Settings.template.defaultTemplate;
            fileDialog.Title = WBGlobalSettings.GetString("MAIN_CommonDlg_OpenTemplate_TiteText");
            if(fileDialog.ShowDialog() == DialogResult.OK) {
                openFileTest(fileDialog.FileName, fileDialog.Template);
            }
        }

        /// <summary>
        /// Opens any importable file type, starting in the last folder used. The dialog's file and
        /// template go through the deferred openFileTest path.
        /// </summary>
        private void openToolStripMenuItem_Click(object sender, EventArgs e)
        {
            WBOpenFileDialog fileDialog = new WBOpenFileDialog(this);
            fileDialog.Places.Add(0);
            fileDialog.Places.Add(Environment.GetFolderPath(Environment.SpecialFolder.Personal));
            fileDialog.Places.Add(17);
            for (int i = 0; i < WBGlobalSettings.Settings.template.paths.Count; i++)
            {
                fileDialog.Places.Add(WBGlobalSettings.Settings.template.paths[i].strPath);
            }

            fileDialog.InitialDir = this.LastOpenDir;
            fileDialog.Multiselect = false;
            fileDialog.AddExtension = true;
            fileDialog.CheckFileExists = true;
            fileDialog.Filter = DocumentType.GetImportFilter();
            fileDialog.FilterIndex = 0;
            fileDialog.Title = WBGlobalSettings.GetString("MAIN_CommonDlg_OpenDocument_TiteText");
            if (fileDialog.ShowDialog() == DialogResult.OK)
            {
                openFileTest(fileDialog.FileName, fileDialog.Template);
            }
        }

        public void OpenMRUFile(string fileName)
        {
            openFile(fileName, null);
        }

        public void OpenMRUFile(string fileName, string template)
        {
            openFile(fileName, template);
        }

        /// <summary>
        /// Uses Save As when the document is new, or when the type derived from its file name
        /// differs from the document's own type. For example, a document whose content type differs
        /// from what its name's extension implies is not written back under that name. Only a
        /// matching, existing file is saved in place.
        /// </summary>
        private void saveToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormDocument doc = getActiveMDIChild();

            if (doc == null) return;

            DocumentType.xDocType checkType = DocumentType.GetOpenFileTypeWithoutFileChecking(doc.FileNameFullPath);
            if (doc.docType != checkType)
            {
                doc.fileReadWrite.SaveAsDocument();
            }
            else if (doc.isNewDocument)
            {
                doc.fileReadWrite.SaveAsDocument();
            }
            else
            {
                doc.fileReadWrite.saveDocument();
            }
            
            this.validateMenuItems();
        }

        /// <summary>
        /// Writes the active document to the given name and encoding and returns the helper's
        /// result. It requires an active document.
        /// </summary>
        public bool saveAsFile(string FileName, DocumentType.xEncodingType encoding)
        {
            FormDocument doc = this.getActiveMDIChild();
            return doc.fileReadWrite.SaveAsDocument(FileName, encoding, false, null);
        }

        private void saveAsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormDocument doc;
            doc = this.getActiveMDIChild();
            doc.fileReadWrite.SaveAsDocument();
            // After the Save As dialog, the document's folder becomes the starting folder for the
            // next file dialog.
            LastOpenDir = Path.GetDirectoryName(doc.FileNameFullPath);
        }

        /// <summary>
        /// Saves the active document as a template, starting in the user's template folder with the
        /// document's own name and encoding. The default extension follows the default save format
        /// for the document's current type.
        /// </summary>
        private void saveAsTemplateToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormDocument doc;
            doc = this.getActiveMDIChild();
            
            SaveFileDialogWithEncoding fileDialog = new SaveFileDialogWithEncoding(doc);
            fileDialog.Places.Add(0);
            fileDialog.Places.Add(Environment.GetFolderPath(Environment.SpecialFolder.Personal));
            fileDialog.Places.Add(17);
            for (int i = 0; i < WBGlobalSettings.Settings.template.paths.Count; i++)
            {
                fileDialog.Places.Add(WBGlobalSettings.Settings.template.paths[i].strPath);
            }

            DocumentType.xDocType currentSaveFormat = doc.docType;
            DocumentType.xDocType saveFormat = DocumentType.GetDefaultSaveFormat(currentSaveFormat);
            fileDialog.Filter = DocumentType.GetWBRTFilter();
            fileDialog.Title = WBGlobalSettings.GetString("MAIN_CommonDlg_SaveAsTemplate_TiteText");
            fileDialog.DefaultExt = DocumentType.GetExtensionWithoutDotFromSaveFilters(saveFormat);
            fileDialog.EncodingType = doc.encoding;
            fileDialog.InitialDir = WBGlobalSettings.Settings.template.UserTemplateFolder;
            fileDialog.FileName = doc.FilenameWithoutPath;
            if (fileDialog.ShowDialog() == DialogResult.OK) {
                doc.fileReadWrite.saveDocument(fileDialog.FileName, fileDialog.EncodingType, null);
            }
        }

        /// <summary>
        /// Can only be used to close one document at the time 
        /// </summary>
        public void closeFile(string fileToClose, bool ForceCloseWithoutSaving)
        {
            Form[] docs = MdiChildren;
			string tmpFilePath = fileToClose;
			if (!Path.IsPathRooted(fileToClose))
				tmpFilePath = Path.GetFullPath(tmpFilePath);
            if (docs.Length > 0)
            {
                for (int i = 0; i < docs.Length; i++)
                {
                    FormDocument frm = (FormDocument)docs[i];
                    String fName = frm.FileNameFullPath.ToLower();
                    if (fName.Equals(tmpFilePath.ToLower()))
                    {
						// Document found
						if (ForceCloseWithoutSaving)
						{
							// The force flag is set before Close, so the window's closing logic
							// can see it when it runs.
							frm.forceCloseWithoutSaving = true;
						}
						frm.Close();
                        return;
                    }
                }
            }
            return;
        }

        private void closeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormDocument doc = getActiveMDIChild();
            if (doc != null)
                doc.Close();
        }

        private void closeAllToolStripMenuItem_Click(object sender, EventArgs e)
        {
            closeAllDocuments();
        }

        /// <summary>
        /// Sends a fixed command code to the active editor. Like the print and emboss-preview
        /// handlers, it requires an open document.
        /// </summary>
        public void printPreview()
        {
            FormDocument doc = getActiveMDIChild();
            doc.ActiveTeControl.TerCommand(717);
        }
        
        private void printPreviewToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormDocument doc = getActiveMDIChild();
            doc.ActiveTeControl.TerCommand(717);
        }

        private void printToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormDocument doc = getActiveMDIChild();
            doc.ActiveTeControl.TerCommand(643);
        }

        private void embossPreviewToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormDocument doc = this.getActiveMDIChild();
            doc.ActiveTeControl.TerCommand(717);
        }

        /// <summary>
        /// Switches the document to the braille view when it is not already there, because the text
        /// has to be in that form to be embossed. It then sets up the printer, optionally asks for
        /// an output file, and prints the page range without a print dialog.
        /// </summary>
        public void Emboss(FormDocument frm, String PrinterName, int firstPage, int lastPage, int copies, int colate, Boolean PrintToFile)
        {
            if (frm == null) return;
            // Save the current view
             bool bView = !frm.BrailleView; // is not BraiilleView
              TeControl delta = frm.ActiveTeControl;
            // Check if we are in BrailleView
            // If no change the mode!
            // Has to be braillvew to transform the text
              if(bView) frm.BrailleView = true;

              Boolean print_ok = true;
              if (!this.Visible) this.Visible = true;

              String printer = PrinterName;
              String file = "";
              String org = "";
              // printer starts as the requested name and is passed by reference, so TerGetPrinter
              // may replace it and fill in file and org.
              delta.TerGetPrinter(ref printer, ref file, ref org);
              IntPtr hdevmode = IntPtr.Zero;
              // A DEVMODE needs a valid printer (Mono has none without CUPS).
              if (delta.getPageSettings().PrinterSettings.IsValid)
              {
                  hdevmode = delta.getPageSettings().PrinterSettings.GetHdevmode(delta.getPageSettings());
                  delta.getPageSettings().SetHdevmode(hdevmode);
              }
              // For print to file, the local printer name is cleared and org takes the chosen file
              // name. Cancelling the dialog marks the job as not to be printed.
              if (PrintToFile)
              {
                  printer = "";
                  SaveFileDialog saveFileDialog = new SaveFileDialog();

                  saveFileDialog.OverwritePrompt = true;
                  saveFileDialog.Title = "Print to File";
                  saveFileDialog.Filter = "Print files (*.prn)|*.prn|Text files (*.txt)|*.txt|All files (*.*)|*.*";
                  DialogResult toPrint = saveFileDialog.ShowDialog();
                  if (toPrint != DialogResult.Cancel)
                  {
                      org = saveFileDialog.FileName;
                  }
                  else
                  {
                      print_ok = false;
                  }
              }
              // The editor is updated with the requested printer name, not the local copy,
              // together with org and the DEVMODE. The DEVMODE is then freed here, and it is zero
              // when no valid printer was found.
              delta.UpdatePrinter(PrinterName, org, hdevmode); // Uppdatrea våran egna PrinterSetting
              PlatformInvokeWin32.GlobalFree(hdevmode);

              if (print_ok)
              {
                  try
                  {
                      Boolean result = true;
                      {
                          bool showdialog = false;
                          result = delta.TerPrint2(showdialog ? 1 : 0, firstPage, lastPage, copies, colate);
                      }
                      if (!result)
                      {
                          MessageBox.Show(WBGlobalSettings.GetString("Emboss_Could_not_emboss"), "VelbeRia");
                      }
                  }
                  catch (System.Exception ex)
                  {
                      MessageBox.Show(ex.Message, "VelbeRia [FormMain.Emboss(...)]");
                      
                  }
                  // The text view is restored inside this branch only, so the original view comes
                  // back after an attempted print.
                  if (bView) frm.BrailleView = false; // Sätt tebxtvyn till det som den tidigare var. Var inte i BrailleView kommer den att växla till det.
              }

        }

        /// <summary>
        /// Keeps processing window messages until the current time passes the deadline, then
        /// returns the time it stopped. For example, a 500 ms pause keeps the UI responsive for
        /// about half a second before returning. A negative value returns right away.
        /// </summary>
        public static DateTime PauseForMilliSeconds(int MilliSecondsToPauseFor)
        {
            DateTime ThisMoment = DateTime.Now;
            TimeSpan durationToWaitFor = new TimeSpan(0, 0, 0, 0, MilliSecondsToPauseFor);
            DateTime AfterWards = ThisMoment.Add(durationToWaitFor);

            while (AfterWards >= ThisMoment)
            {
                Application.DoEvents();
                ThisMoment = DateTime.Now;
            }
            return DateTime.Now;
        }

        private void embossToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormEmboss dlg = new FormEmboss(this);
            dlg.ShowDialog();
        }

        /// <summary>
        /// FormOptions works on its own copy of the settings. On OK, the culture is applied, the
        /// copy replaces the global settings, the menus are rebuilt, the stored menu data is fixed
        /// for the new culture, and then everything is saved and reloaded.
        /// </summary>
        private void preferencesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CultureInfo culture;

            FormOptions myForm = new FormOptions(WBGlobalSettings.Settings, this);

            uiCultureChangerFormMain.AddForm(myForm);
 
            if (myForm.ShowDialog(this) == DialogResult.OK)
            {
                // The dialog's OK saved its copy and reloadAppSettings read it back, so the menu
                // language applied here is the one chosen in this dialog.
                culture = this.getCultureInfoFromLanguageString(WBGlobalSettings.Settings.MenuLanguage.ToString());
                uiCultureChangerFormMain.ApplyCulture(culture);

                WBGlobalSettings.Settings = myForm.myAppSettings;
                this.initMainMenu(WBGlobalSettings.Settings);
                WBGlobalSettings.Settings = WBGlobalSettings.Settings.FixStoredMenusAfterCultureChange(this.menuStrip1);
                WBGlobalSettings.Settings.Save();
                reloadAppSettings();

            }
            // When no settings file exists after the dialog, for example on a first run where the
            // dialog was cancelled, the dialog's copy is still applied and saved, so a settings
            // file gets created. The title is refreshed in every case.
            if (!WBGlobalSettings.Settings.appSettingsFileExist())
            {
                WBGlobalSettings.Settings = myForm.myAppSettings;
                culture = this.getCultureInfoFromLanguageString(WBGlobalSettings.Settings.MenuLanguage.ToString());
                uiCultureChangerFormMain.ApplyCulture(culture);

                this.initMainMenu(WBGlobalSettings.Settings);
                WBGlobalSettings.Settings = WBGlobalSettings.Settings.FixStoredMenusAfterCultureChange(this.menuStrip1);
                WBGlobalSettings.Settings.Save();
                reloadAppSettings();
            }
            setApplicationTitle();           
        }

        /// <summary>
        /// Applies the culture before initMainMenu and FixStoredMenusAfterCultureChange, so both
        /// work from menu text already translated into the new language. It then saves and reloads
        /// the settings.
        /// </summary>
        public void reloadMenuWithCurrentCulture()
        {
            CultureInfo culture;
            culture = this.getCultureInfoFromLanguageString(WBGlobalSettings.Settings.MenuLanguage.ToString());
            uiCultureChangerFormMain.ApplyCulture(culture);
            this.initMainMenu(WBGlobalSettings.Settings);
            WBGlobalSettings.Settings = WBGlobalSettings.Settings.FixStoredMenusAfterCultureChange(this.menuStrip1);
            WBGlobalSettings.Settings.Save();
            reloadAppSettings();
        }

        /// <summary>
        /// Asks every document window to close, then reads the child list again. It returns true
        /// only if none remain, so a window that refuses to close, for example after a save prompt
        /// is cancelled, makes it return false.
        /// </summary>
        public bool closeAllDocuments()
        {
            Form[] docs = MdiChildren;
            if (docs.Length > 0)
            {
                for (int i = 0; i < docs.Length; i++)
                {
                    docs[i].Close();
                }
            }
            docs = MdiChildren;
            if (docs.Length == 0)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// The main window closes, and temporary files are removed, only when every document window
        /// has closed.
        /// </summary>
        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (closeAllDocuments())
            {
                deleteAllTemporaryRtfFiles();
                Close();
            }
        }

        /// <summary>
        /// Deletes files in the temp folder by lowercase name pattern. A name starting with wb and
        /// a digit is deleted when it ends in rtf, doc, wcf or wbrl, for example wb3x.rtf. A name
        /// starting with wbdoc and a digit is deleted when it ends in rtf, doc or txt, for example
        /// wbdoc12.txt.
        /// </summary>
        private void deleteAllTemporaryRtfFiles()
        {
            string filename = "";
            string[] lFiles = Directory.GetFiles(System.IO.Path.GetTempPath() + "\\");   // Get all files
            foreach (String file in lFiles)
            {
                filename = file;
                filename = System.IO.Path.GetFileName(filename.ToLower());

                if ((filename.StartsWith("wb")) && (Char.IsDigit(filename, 2)))
                {
                    if (filename.EndsWith("rtf") || filename.EndsWith("doc") || filename.EndsWith("wcf") || filename.EndsWith("wbrl"))
                    {
                        File.Delete(file);
                    }
                }
                if ((filename.StartsWith("wbdoc")) && (Char.IsDigit(filename, 5)))
                {
                    if (filename.EndsWith("rtf") || filename.EndsWith("doc") || filename.EndsWith("txt"))
                    {
                        File.Delete(file);
                    }
                }
            }
        }

        /// <summary>
        /// Sends the page-layout command code and then stores the menu check state that
        /// checkMenuItem reports under PageBorder in the user's registry key. CreateSubKey creates
        /// the key if it is missing.
        /// </summary>
        private void printLayoutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormDocument doc = getActiveMDIChild();
            doc.ActiveTeControl.Command = 744;
            string path = WBGlobalSettings.registryPath;
            Microsoft.Win32.RegistryKey key = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(path);
            key.SetValue("PageBorder", checkMenuItem(doc, 744));
            key.Close();
        }

        /// <summary>
        /// For PEF documents, the translated braille is turned back into source text. Line endings
        /// are reduced to LF before the source editor is emptied and reloaded. The chordic entry
        /// mode is saved and switched off while the source is shown. Because the menu item ends up
        /// checked, the translated view is always turned off here.
        /// </summary>
        private void sourceDocumentToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormDocument aFormDocument = getActiveMDIChild();
            if (aFormDocument == null)
                return;
            if (aFormDocument.docType == DocumentType.xDocType.FILETYPE_PEF)
            {
                string fontname = "";
                int fontsize = 0;
                aFormDocument.fileReadWrite.getFontInfoFromPEFTemplate(ref fontname, ref fontsize, aFormDocument.teControl);

                WBPef.translateToSrc(aFormDocument.teControl, aFormDocument.teControlTranslated, fontname, fontsize, WBPef.getDocumentInfo(aFormDocument.teControl));
                string xmlsrc = WBPef.getSrcText(aFormDocument.teControl);
                xmlsrc = xmlsrc.Replace("\r\n", "\n");

                 aFormDocument.teControl.txDeleteContent();
                 WBPef.loadPEFxmlFromXMLToSrc(aFormDocument.teControl, xmlsrc);
            }
            if (!sourceDocumentToolStripMenuItem.Checked)
            {
                sourceDocumentToolStripMenuItem.Checked = true;
            }
            this.chordicEntryModeState = aFormDocument.ChordicBrailleKeyEntryMode;
            aFormDocument.ChordicBrailleKeyEntryMode = false;

            aFormDocument.ViewTranslatedDoc = !sourceDocumentToolStripMenuItem.Checked;
            
        }
        public void ShowBrailleViewForPEF(FormDocument frm)
        {
            frm.ViewTranslatedDoc = true;
            frm.setm_BrailleView(true);
        }

        /// <summary>
        /// Restores the chordic entry mode saved when switching to the source view. A modified PEF
        /// document is translated again first. If that fails, the menu item is unchecked and the
        /// view stays as it was.
        /// </summary>
        private void translatedDocumentToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormDocument aFormDocument = getActiveMDIChild();
            if (aFormDocument == null)
                return;
            if (!translatedDocumentToolStripMenuItem.Checked)
            {
                translatedDocumentToolStripMenuItem.Checked = true;
                if (aFormDocument.docType == DocumentType.xDocType.FILETYPE_PEF && aFormDocument.isModified)
                {
                    bool viewResult = WBPef.translateSrcTextInPEFFormatToBraille(aFormDocument.teControl, aFormDocument.teControlTranslated);
                    if (!viewResult) { 
                        translatedDocumentToolStripMenuItem.Checked = false;
                        return; 
                    }
                }
            }
            aFormDocument.ChordicBrailleKeyEntryMode = this.chordicEntryModeState;
            aFormDocument.ViewTranslatedDoc = translatedDocumentToolStripMenuItem.Checked;
        }

        /// <summary>
        /// Toggles the braille view on the translated editor. The whole text gets normal line
        /// spacing before the switch and then gets the document spacing, converted from percent to
        /// twips and passed as a negated value. The user's previous selection is restored at the
        /// end.
        /// </summary>
        private void brailleViewToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormDocument aFormDocument = getActiveMDIChild();
            if (aFormDocument == null)
                return;

            WBRange wbr = new WBRange(0, aFormDocument.teControlTranslated.txGetTextLength());
            WBRange wbrOld = new velbeRia.WBRange(0, 0);

            wbrOld = aFormDocument.teControlTranslated.txGetSelectionRange(true);
            aFormDocument.teControlTranslated.txSetSelectionRange(wbr, true);
            aFormDocument.teControlTranslated.txSetLinespacingNormalForSelection();
            brailleViewToolStripMenuItem.Checked = (brailleViewToolStripMenuItem.Checked) ? false : true;
            aFormDocument.BrailleView = brailleViewToolStripMenuItem.Checked; // This is checked in both setm_BrailleView and in BrailleView-property
            
            aFormDocument.teControlTranslated.txSetSelectionRange(wbr, false);
            int percentValue = aFormDocument.teControlTranslated.getDocumentLineSpacingInPercent();
            aFormDocument.teControlTranslated.txSetLineSpacingForSelection(-aFormDocument.teControlTranslated.getDocumentLineSpacingInTwips(percentValue,false), false);
            aFormDocument.teControlTranslated.txSetSelectionRange(wbrOld, true);
        }

        /// <summary>
        /// The zoom and goto-page dialogs get the active window as it is, which can be null.
        /// </summary>
        private void zoomToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormDocument aFormDocument = getActiveMDIChild();
            FormZoom frmZoom = new FormZoom(aFormDocument);
            frmZoom.ShowDialog();
        }

        /// <summary>
        /// The ruler and paragraph-marker handlers send fixed command codes to the active editor
        /// and require an open document.
        /// </summary>
        private void horizontalRulerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormDocument doc = getActiveMDIChild();
            doc.ActiveTeControl.Command = 680;
        }

        private void verticalRulerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormDocument doc = getActiveMDIChild();
            doc.ActiveTeControl.Command = 821;
        }

        /// <summary>
        /// The status strip and toolbar follow their menu items' check state, which the menu items
        /// change before these handlers run.
        /// </summary>
        private void statusBarToolStripMenuItem_Click(object sender, EventArgs e)
        {
            statusStrip1.Visible = this.statusBarToolStripMenuItem.Checked;

        }

        private void toolBarToolStripMenuItem_Click(object sender, EventArgs e)
        {
            toolStrip1.Visible =  this.toolBarToolStripMenuItem.Checked;
        }

        private void translationDisplayToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void paragraphMarkerWhiteSpacesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormDocument aFormDocument = getActiveMDIChild();
            aFormDocument.ActiveTeControl.TerCommand(692);
        }

        private void gotoPageToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormDocument aFormDocument = getActiveMDIChild();
            FormGotoPage frmGotoPage = new FormGotoPage(aFormDocument);
            frmGotoPage.ShowDialog();
        }

        /// <summary>
        /// Each edit handler quietly does nothing without an active window. Otherwise it sends its
        /// fixed command code to whichever editor, source or translated, is active.
        /// </summary>
        private void undoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormDocument aFormDocument = getActiveMDIChild();
            if (aFormDocument == null)
                return;
            aFormDocument.ActiveTeControl.TerCommand(638);
        }

        private void redoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormDocument aFormDocument = getActiveMDIChild();
            if(aFormDocument == null)
                return;
            aFormDocument.ActiveTeControl.TerCommand(747);
        }

        private void cutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormDocument aFormDocument = getActiveMDIChild();
            if (aFormDocument == null)
                return;
            aFormDocument.ActiveTeControl.TerCommand(628);
        }

        private void copyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormDocument aFormDocument = getActiveMDIChild();
            if (aFormDocument == null)
                return;
            aFormDocument.ActiveTeControl.TerCommand(629);
        }

        private void pasteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormDocument aFormDocument = getActiveMDIChild();
            if (aFormDocument == null)
                return;
            aFormDocument.ActiveTeControl.TerCommand(630);
        }

        private void selectAllToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormDocument aFormDocument = getActiveMDIChild();
            if (aFormDocument == null)
                return;
            aFormDocument.ActiveTeControl.TerCommand(625);
        }

        /// <summary>
        /// Find and Replace share the searchAndReplace object, so search text and start position
        /// carry over between them and the status-bar refresh.
        /// </summary>
        private void findToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormDocument doc = getActiveMDIChild();
            FormFind findDialog = new FormFind(doc, searchAndReplace);
            findDialog.ShowDialog();
        }

        private void replaceToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormDocument doc = getActiveMDIChild();
            FormReplace replaceDialog = new FormReplace(doc, searchAndReplace);
            replaceDialog.ShowDialog();

        }
    }
}
