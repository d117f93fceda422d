/*
 * Hosts one document in an MDI child window that holds two editor controls: teControl for the
 * source text and teControlTranslated for the translated or Braille text. The constructors call
 * init, which builds the controls, applies the same editor setup to both, and attaches a WBFile
 * that does the document's file input and output. Afterwards, FormDocument_Load links the form to
 * its FormMain parent. Either one control fills the window or, in split view, the two sit side by
 * side. IsBrailleViewActive records which control has focus; ActiveTeControl, the context menu and
 * the title all follow it. toggleBrailleView feeds the body and every existing header and footer
 * through convertText, which translates each formatted run and writes the result back through
 * WBTranslate. Closing is refused during a translation and otherwise asks to save a modified
 * document unless forceCloseWithoutSaving is set.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using Microsoft.Win32;
using velbeRia.Properties;
using NetSpell.SpellChecker;
using NetSpell.SpellChecker.Dictionary;
using System.Drawing.Printing;
using HotkeyControl;
using System.IO;


namespace velbeRia
{
    [Serializable]
    public class FormDocument : Form
    {
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Editor for the source text; it is the control the spell checker reads and writes, and
        /// the one the watermark is applied to.
        /// </summary>
        public TeControl teControl;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemCut;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemCopy;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemPaste;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemSelectAll;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private NetSpell.SpellChecker.Spelling SpellChecker;
        /// <summary>
        /// Editor for the translated text; it starts hidden and is shown only for the translated
        /// view or split view.
        /// </summary>
        public TeControl teControlTranslated;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem translateToBrailleToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem translateToBlackTextToolStripMenuItem;

        /// <summary>
        /// Created in init with frmMain and this form, so frmMain has to be assigned before init
        /// runs.
        /// </summary>
        public WBFile fileReadWrite;
        public DocumentType.xEncodingType encoding;
        public DocumentType.xDocType docType;
        public FormMain frmMain;
        private bool m_chordicBrailleKeyEntryMode;

        // Import GetFocus() From user32.dll
        [DllImport("user32.dll")]
        public static extern IntPtr GetFocus();

        /// <summary>
        /// Starts from the global BrailleView setting; toggleBrailleView, updateBrailleView and
        /// setm_BrailleView change it, and isViewModeChanged compares it with the value recorded at
        /// load.
        /// </summary>
        private bool m_brailleView = WBGlobalSettings.Settings.BrailleView;

        /// <summary>
        /// Pending window messages are processed before the components container is disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                Application.DoEvents();
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the context menu, the spell checker and the two editors; both editors are docked
        /// to fill the form and sized like the client area, and SplitView and OnSizeChanged later
        /// set their real bounds.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormDocument));
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItemCut = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemCopy = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemPaste = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItemSelectAll = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.translateToBrailleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.translateToBlackTextToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.SpellChecker = new NetSpell.SpellChecker.Spelling(this.components);
            this.teControl = new TeControl();
            this.teControlTranslated = new TeControl();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.teControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teControlTranslated)).BeginInit();
            this.SuspendLayout();
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemCut,
            this.toolStripMenuItemCopy,
            this.toolStripMenuItemPaste,
            this.toolStripSeparator1,
            this.toolStripMenuItemSelectAll,
            this.toolStripSeparator2,
            this.translateToBrailleToolStripMenuItem,
            this.translateToBlackTextToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(198, 198);
            this.contextMenuStrip1.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip1_Opening);
            // 
            // toolStripMenuItemCut
            // 
            this.toolStripMenuItemCut.Name = "toolStripMenuItemCut";
            this.toolStripMenuItemCut.Size = new System.Drawing.Size(197, 22);
            this.toolStripMenuItemCut.Text = "C&ut";
            this.toolStripMenuItemCut.Click += new System.EventHandler(this.toolStripMenuItemCut_Click);
            // 
            // toolStripMenuItemCopy
            // 
            this.toolStripMenuItemCopy.Name = "toolStripMenuItemCopy";
            this.toolStripMenuItemCopy.Size = new System.Drawing.Size(197, 22);
            this.toolStripMenuItemCopy.Text = "&Copy";
            this.toolStripMenuItemCopy.Click += new System.EventHandler(this.toolStripMenuItemCopy_Click);
            // 
            // toolStripMenuItemPaste
            // 
            this.toolStripMenuItemPaste.Name = "toolStripMenuItemPaste";
            this.toolStripMenuItemPaste.Size = new System.Drawing.Size(197, 22);
            this.toolStripMenuItemPaste.Text = "&Paste";
            this.toolStripMenuItemPaste.Click += new System.EventHandler(this.toolStripMenuItemPaste_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(194, 6);
            // 
            // toolStripMenuItemSelectAll
            // 
            this.toolStripMenuItemSelectAll.Name = "toolStripMenuItemSelectAll";
            this.toolStripMenuItemSelectAll.Size = new System.Drawing.Size(197, 22);
            this.toolStripMenuItemSelectAll.Text = "Select &All";
            this.toolStripMenuItemSelectAll.Click += new System.EventHandler(this.toolStripMenuItemSelectAll_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(194, 6);
            // 
            // translateToBrailleToolStripMenuItem
            // 
            this.translateToBrailleToolStripMenuItem.Name = "translateToBrailleToolStripMenuItem";
            this.translateToBrailleToolStripMenuItem.Size = new System.Drawing.Size(197, 22);
            this.translateToBrailleToolStripMenuItem.Text = "Translate To Braille";
            this.translateToBrailleToolStripMenuItem.Click += new System.EventHandler(this.translateToBrailleToolStripMenuItem_Click);
            // 
            // translateToBlackTextToolStripMenuItem
            // 
            this.translateToBlackTextToolStripMenuItem.Name = "translateToBlackTextToolStripMenuItem";
            this.translateToBlackTextToolStripMenuItem.Size = new System.Drawing.Size(197, 22);
            this.translateToBlackTextToolStripMenuItem.Text = "Translate To Black Text";
            this.translateToBlackTextToolStripMenuItem.Click += new System.EventHandler(this.translateToBlackTextToolStripMenuItem_Click);
            // 
            // SpellChecker
            // 
            this.SpellChecker.Dictionary = null;
            // 
            // teControl
            // 
            this.teControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.teControl.Enabled = true;
            this.teControl.FooterPosition = 720;
            this.teControl.HeaderPosition = 720;
            this.teControl.Location = new System.Drawing.Point(0, 0);
            this.teControl.Name = "teControl";
            this.teControl.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("teControl.OcxState")));
            this.teControl.PageSettings = ((System.Drawing.Printing.PageSettings)(resources.GetObject("teControl.PageSettings")));
            this.teControl.Size = new System.Drawing.Size(715, 434);
            this.teControl.TabIndex = 0;
            this.teControl.HyperText += new _DTocEvents_HyperTextEventHandler(this.teControl_HyperText);
            // 
            // teControlTranslated
            // 
            this.teControlTranslated.Dock = System.Windows.Forms.DockStyle.Fill;
            this.teControlTranslated.Enabled = true;
            this.teControlTranslated.FooterPosition = 720;
            this.teControlTranslated.HeaderPosition = 720;
            this.teControlTranslated.Location = new System.Drawing.Point(0, 0);
            this.teControlTranslated.Name = "teControlTranslated";
            this.teControlTranslated.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("teControlTranslated.OcxState")));
            this.teControlTranslated.PageSettings = ((System.Drawing.Printing.PageSettings)(resources.GetObject("teControlTranslated.PageSettings")));
            this.teControlTranslated.Size = new System.Drawing.Size(715, 434);
            this.teControlTranslated.TabIndex = 1;
            // 
            // FormDocument
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(715, 434);
            this.ContextMenuStrip = this.contextMenuStrip1;
            this.Controls.Add(this.teControl);
            this.Controls.Add(this.teControlTranslated);
            this.Name = "FormDocument";
            this.Text = "FormDocument";
            this.Load += new System.EventHandler(this.FormDocument_Load);
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.teControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teControlTranslated)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Parameterless constructor; it calls init without setting frmMain.
        /// </summary>
        public FormDocument()
        {
            init();
        }

        /*************************
         * Create a new document *
         *************************/
        public FormDocument(FormMain mainForm)
        {
            // The main form's child count is raised before the new untitled document is created in
            // the editor.
            mainForm.m_numOfChildren++;
            frmMain = mainForm;
            init();

            //create a new untitled document
            fileReadWrite.newDocument();

        }
        /*******************************
         * Opens an existing document *
         *******************************/
        public FormDocument(FormMain mainForm, string strDoc, bool newDocumentBasedOnTemplate, string template)
        {
            // frmMain has to be set before init, because initTeControl reads the main form's cut,
            // copy and paste shortcuts and WBFile is given frmMain.
            frmMain = mainForm;
            init();
            // Stays true for the whole open so that the SplitView setter can correct the window
            // bounds of a maximized child while the file loads.
            m_isLoadingDoc = true;

            // A failed open throws, so the form is neither counted nor attached to the parent; the
            // caller shows the message.
            if (fileReadWrite.openDocument(strDoc, out encoding, newDocumentBasedOnTemplate, template) == false)
            {
                throw new Exception(WBGlobalSettings.GetString("DOC_Error_opening_file")+" " + strDoc);
            }
            mainForm.m_numOfChildren++;

            this.MdiParent = mainForm;
            // A document created from a template records the template path (strDoc) as its
            // template. An opened file records the passed template only when the file does not end
            // in .wbrl, compared case-insensitively.
            if (newDocumentBasedOnTemplate)
            {
                teControl.format.documentFormat.setAttribute(WBAttributeType.Template, strDoc); // template additional information for document
            }
            else if (template != null && !Path.GetExtension(strDoc).ToLower().Equals(".wbrl"))
            {
                teControl.format.documentFormat.setAttribute(WBAttributeType.Template, template); // template additional information for document
            }
            // The main form hears about the close through NotifyChildClose, which FormClosed
            // raises by way of OnNotifyChildClose.
            this.NotifyChildClose += new System.EventHandler(frmMain.mdiChildClosed);
            // Pending messages are processed while m_isLoadingDoc is still true, and only then is
            // the flag cleared.
            Application.DoEvents();
            m_isLoadingDoc = false;
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            // In split view each editor gets half the width by integer division: a 715-pixel-wide
            // client area gives bounds (0,0,357,h) and (357,0,357,h), so an odd width leaves the
            // last pixel column uncovered.
            if (m_spliView == true)
            {
                Rectangle clientRect = this.ClientRectangle;
                teControl.Bounds = new Rectangle(
                   0, 0, clientRect.Width / 2, clientRect.Height);

                teControlTranslated.Bounds = new Rectangle(
                    clientRect.Width / 2, 0, clientRect.Width / 2, clientRect.Height);
            }
            else
            {
                // Outside split view both editors are kept at the client size, including the
                // hidden one, so either can be shown without a resize.
                if (this.teControl.Size != this.ClientSize)
                {
                    this.teControl.Size = this.ClientSize;
                }
                if (this.teControlTranslated.Size != this.ClientSize)
                {
                    this.teControlTranslated.Size = this.ClientSize;
                }
            }
            base.OnSizeChanged(e);
        }
        /// <summary>
        /// Applies the same setup to both editors. It enables the scroll bars, picks the zoom from
        /// the global settings by the control's IAmTeControlTranslated flag as it stands when init
        /// runs, and hooks the status bar and toolbar events. It then passes the editor's own
        /// commands listed below to TerEnableSpeedKey with 0, runs initialisation, and sets up the
        /// page border from the registry.
        /// </summary>
        private void initTeControl(TeControl theControl)
        {
            theControl.TerSetLicenseKey("YOUR-LICENSE-KEY");
            theControl.TerEnableScrollBar(1, 1);
            theControl.TerEnableScrollBar(0, 1);
            if (theControl.IAmTeControlTranslated)
            {
                theControl.TerSetZoom(WBGlobalSettings.Settings.ZoomFactorForBrailleDoc);
            }
            else
            {
                theControl.TerSetZoom(WBGlobalSettings.Settings.ZoomFactorForSourceDoc);
            }

            theControl.UpdateStatusbar += new EventHandler(teControl_UpdateStatusbar);
            theControl.UpdateToolbar += new EventHandler(teControl_UpdateToolbar);
            theControl.TerEnableSpeedKey(644, 0); //TE_EDIT_SELECTFONT
            theControl.TerEnableSpeedKey(729, 0); //TE_FRMT_MULTICOLS --> Formatierungsleiste Spaltenlayout
            theControl.TerEnableSpeedKey(659, 0); //TE_FILE_PRINT
            theControl.TerEnableSpeedKey(647, 0); //TE_EDIT_COLOR

            theControl.TerEnableSpeedKey(731, 0); //TE_TABLE_EDIT --> Rechtsklick auf Zeichen - Tabelle zeilen - spalten - zellen einfügen.
            theControl.TerEnableSpeedKey(732, 0); //TE_EDIT_TABLE
            theControl.TerEnableSpeedKey(689, 0); //TE_FORMAT_FRAME
            theControl.TerEnableSpeedKey(652, 0); //TE_EDIT_STYLES
            theControl.TerEnableSpeedKey(653, 0); //TE_FORMAT_PARAGRAPH --> Rechtsklick auf Zeichen - Absatz, Tabulator... - muss entfernt bleiben.
            theControl.TerEnableSpeedKey(651, 0); //TE_FORMAT_FONT
            theControl.TerEnableSpeedKey(654, 0); //TE_FILE_PAGESETUP
            theControl.TerEnableSpeedKey(657, 0); //TE_FORMAT_BULLETS
            theControl.TerEnableSpeedKey(658, 0); //TE_FORMAT_NUMBERING
            theControl.TerEnableSpeedKey(625, 0); //TE_EDIT_SELECTALL
            theControl.TerEnableSpeedKey(648, 0); //TE_EDIT_FIND
            theControl.TerEnableSpeedKey(623, 0); //TE_EDIT_REDO
            theControl.TerEnableSpeedKey(688, 0); //TE_INSERT_FILE
            theControl.TerEnableSpeedKey(634, 0); //TE_INSERT_PAGEBREAK
            theControl.TerEnableSpeedKey(635, 0); //TE_INSERT_COLUMNBREAK
            theControl.TerEnableSpeedKey(687, 0); //TE_INSERT_OBJECT
             
            theControl.TerEnableSpeedKey(742, 0); //TE_INSERT_AUTONUMBER
            theControl.TerEnableSpeedKey(650, 0); //TE_EDIT_REPLACE
            theControl.TerEnableSpeedKey(619, 0); //TE_INSERT_DATETIME
            theControl.TerEnableSpeedKey(624, 0); //TE_VIEW_ZOOM
            
            theControl.TerEnableSpeedKey(748, 0); //TE_KEY_ENTERTABLECELL
            theControl.TerEnableSpeedKey(660, 0); //TE_BUTTON_SHORTCUT
            theControl.TerEnableSpeedKey(730, 0); //TE_FRMT_DROPCAP
            theControl.TerEnableSpeedKey(662, 0); //TE_HELP_ABOUT
            theControl.TerEnableSpeedKey(649, 0); //TE_EDIT_REPEATFIND
            theControl.TerEnableSpeedKey(638, 0); //TE_VIEW_RULER
             
            theControl.TerEnableSpeedKey(637, 0); //TE_VIEW_STATUSBAR
            theControl.TerEnableSpeedKey(637, 0); //TE_VIEW_STATUSBAR
            theControl.TerEnableSpeedKey(646, 0); //TE_EDIT_INSERTTABLE
            theControl.TerEnableSpeedKey(655, 0); //TE_VIEW_SHOWHIDDEN

            theControl.TerEnableSpeedKey(640, 0); //TE_EDIT_MACROS

            theControl.TerEnableSpeedKey(642, 0); //TE_FRMT_PARALISTS
            theControl.TerEnableSpeedKey(641, 0); //TE_EDIT_ADDEDMACROS
            theControl.TerEnableSpeedKey(643, 0); //TE_FRMT_RULER
            theControl.TerEnableSpeedKey(645, 0); //TE_EDIT_SAVERUNMACRO
            
            theControl.TerEnableSpeedKey(633, 0); //TE_INSERT_TABLEVAR

            theControl.TerEnableSpeedKey(616, 0); //TE_FRMT_FOOTNOTE

            theControl.TerEnableSpeedKey(636, 0); //TE_INSERT_PICTURE

            theControl.TerEnableSpeedKey(741, 0); //TE_PAGE_NUMBERING

            theControl.TerEnableSpeedKey(622, 0); //TE_EDIT_UNDO

            theControl.TerEnableSpeedKey(807, 0); //TE_INSERT_PICTURE_WIZARD
            theControl.TerEnableSpeedKey(806, 0); //TE_INSERT_PICTURE_FILE
            theControl.TerEnableSpeedKey(796, 0); //TE_PICT_WIZ_BUTTON_1600_STATIC_IMAGE
            theControl.TerEnableSpeedKey(804, 0); //TE_PICT_WIZ_BUTTON_1600_FLOW_IMAGE
            theControl.TerEnableSpeedKey(632, 0); //TE_VIEW_ZOOMTOWIDTH
            theControl.TerEnableSpeedKey(638, 0); //TE_VIEW_ZOOMPAGEWIDTH

            theControl.TerEnableSpeedKey(615, 0); //TE_VIEW_ROTATERULER
            theControl.TerEnableSpeedKey(617, 0); //TE_VIEW_SETTABSTOP

			// The editor's own cut, copy and paste codes are passed to TerEnableSpeedKey only when
			// the main form's matching menu item is not bound to the standard Ctrl+X, Ctrl+C or
			// Ctrl+V shortcut.
			if( !frmMain.cutToolStripMenuItem.ShortcutKeys.Equals(Keys.Control | Keys.X))
			{
				theControl.TerEnableSpeedKey(628, 0); //TE_EDIT_CUT
			}
            
			if (!frmMain.copyToolStripMenuItem.ShortcutKeys.Equals(Keys.Control | Keys.C))
			{
				theControl.TerEnableSpeedKey(629, 0); //TE_EDIT_COPY
			}

			if (!frmMain.pasteToolStripMenuItem.ShortcutKeys.Equals(Keys.Control | Keys.V))
			{
				theControl.TerEnableSpeedKey(630, 0); //TE_EDIT_PASTE
			}

            theControl.TerEnableSpeedKey(614, 0); //TE_TABLE_SPLIT

			theControl.TerEnableSpeedKey(747, 0); //TE_INSERT_HEADERFOOTER

			theControl.TerEnableSpeedKey(638, 0); //TE_VIEW_RULER

            theControl.txInitTextControl();
            theControl.TerCommand(728);

            // If the settings key is missing or has no values, it is created with PageBorder set
            // to true and reopened for reading. SetValue stores a bool as the string "True", which
            // is what the check below compares against.
            string strRegPath = WBGlobalSettings.registryPath;
            RegistryKey rkWB = Registry.CurrentUser.OpenSubKey(strRegPath);
            if (rkWB == null || rkWB.ValueCount == 0)
            {
                if (rkWB != null)
                    rkWB.Close();
                rkWB = Registry.CurrentUser.CreateSubKey(strRegPath);
                rkWB.SetValue("PageBorder", true);
                rkWB.Close();
                rkWB = Registry.CurrentUser.OpenSubKey(strRegPath);
            }

            string s = (string)rkWB.GetValue("PageBorder");
            rkWB.Close();
            // Command 744 is sent only when the stored PageBorder value is the string "True"; a
            // missing value or any other text leaves it out.
            if (s != null && s.Equals("True"))
            {
                theControl.Command = 744;
            }
            theControl.PageChange += new TeControl.PageChangeHandler(theControl_PageChange);
        }

        /// <summary>
        /// Handles a page change from either editor. The handler is removed from both editors while
        /// the sender runs SplitScroll, so a PageChange raised during that scroll is not handled
        /// again, and it is added back afterwards.
        /// </summary>
        void theControl_PageChange(object sender, TeControl.PageChangeArgs ca)
        {
            teControl.PageChange -= new TeControl.PageChangeHandler(theControl_PageChange);
            teControlTranslated.PageChange -= new TeControl.PageChangeHandler(theControl_PageChange);
            TeControl senderControl = (TeControl)sender;
            senderControl.SplitScroll(this);
            this.teControl.PageChange += new TeControl.PageChangeHandler(theControl_PageChange);
            this.teControlTranslated.PageChange += new TeControl.PageChangeHandler(theControl_PageChange);
        }

        /// <summary>
        /// Creates the components first, because WBFile and initTeControl both need the editors
        /// that InitializeComponent constructs.
        /// </summary>
        private void init()
        {
            m_isLoadingDoc = false;
            this.InitializeComponent();

            this.fileReadWrite = new WBFile(frmMain, this);
            initTeControl(teControl);
            initTeControl(teControlTranslated);
            // The translated editor's default tab width is set to one character, converted to
            // twips by unitConverter.chToTwips.
            teControlTranslated.TerSetDefTabWidth((int)unitConverter.chToTwips(1), 0);
            this.teControlTranslated.Hide();
            if (WBGlobalSettings.Settings.MaximizeDocuments)
            {
                this.WindowState = FormWindowState.Maximized;
            }
            // The spell checker events are wired here, but the dictionary is assigned only in
            // FormDocument_Load from the main form.
            this.SpellChecker.DeletedWord += new Spelling.DeletedWordEventHandler(this.SpellChecker_DeletedWord);
            this.SpellChecker.ReplacedWord += new Spelling.ReplacedWordEventHandler(this.SpellChecker_ReplacedWord);
            this.SpellChecker.MisspelledWord += new Spelling.MisspelledWordEventHandler(this.SpellChecker_MisspelledWord);

            this.FormClosed += new FormClosedEventHandler(this.FormDocument_FormClosed);
            this.Activated += new EventHandler(FormDocument_Activated);
        }

        void FormDocument_Activated(object sender, EventArgs e)
        {
         
        }
        /// <summary>
        /// Sets the Braille view flag directly, with no text conversion and no title update.
        /// </summary>
        public void setm_BrailleView(bool flag)
        {
            m_brailleView = flag;
        }
        private bool m_isBrailleViewActive;
        /// <summary>
        /// Records which editor is active; OnGetFocus calls it with the focused control's
        /// IAmTeControlTranslated flag, and ActiveTeControl and setTitle read it.
        /// </summary>
        public void SetBrailleView(bool flag)
        {
            m_isBrailleViewActive = flag;
        }
        /// <summary>
        /// True only for a PEF document whose source editor, not the translated one, is active.
        /// </summary>
        public bool IsPEFSrcActive()
        {
            return (this.docType == DocumentType.xDocType.FILETYPE_PEF &&
                    IsBrailleViewActive == false);
        }
        public bool IsBrailleViewActive
        {
            get
            {
                return m_isBrailleViewActive;
            }
        }
        /// <summary>
        /// A document counts as translated as soon as the translated editor holds any text.
        /// </summary>
        public bool IsDocumentTranslated
        {
            get
            {
                return !teControlTranslated.isEmpty();
            }
            
        }
        public bool WaterMark
        {
            get
            {
                // Reads the source editor's parameter 25; a value of exactly 1 means a watermark
                // is set.
                if (teControl.TerGetParam(25) != 1)
                {
                    return false;
                }
                else
                    return true;
            }
            set
            {
                // Adding or removing the watermark changes the editor, so the modified state is
                // read first. If the document was unmodified before, teControl's modified flag is
                // cleared again; only teControl's flag is reset.
                if (value)
                {
                    // The watermark bitmap comes from the application resources and is pasted into
                    // the source editor; the handle it returns is set as the watermark picture.
                    Bitmap WaterMarkBitmap = velbeRia.Properties.Resources.watermark;
                    int WatermarkHandle = teControl.TerPastePicture(2, (int)WaterMarkBitmap.GetHbitmap(), -1, 2, 0);
                    bool IsMofidied = isModified;
                    teControl.TerSetWatermarkPict(WatermarkHandle, 0, 1);
                    if (!IsMofidied)
                    {
                        teControl.txSetModified(false);
                    }
                }
                else
                {
                    bool IsMofidied = isModified;
                    teControl.TerSetWatermarkPict(0, 0, 1);
                    if (!IsMofidied)
                    {
                        teControl.txSetModified(false);
                    }
                }
            }

        }
        /// <summary>
        /// Reports whether the Braille view or the translated-document flag differs from the
        /// defaults recorded in FormDocument_Load. Setting false records the current values as the
        /// new defaults; setting true does nothing.
        /// </summary>
        public bool isViewModeChanged
        {
            get
            {
                if (this.m_brailleViewDefault != this.m_brailleView)
                    return true;
                if (this.m_translatedDocDefault != this.m_translatedDoc)
                    return true;
                return false;
            }
            set
            {
                if (value == false)
                {
                    this.m_brailleViewDefault = this.m_brailleView;
                    this.m_translatedDocDefault = this.m_translatedDoc;
                }
            }
        }

        private bool m_spliView = false;
        /// <summary>
        /// Switches between side-by-side editors and a single editor that fills the window.
        /// </summary>
        public bool SplitView
        {
            get
            {
                return m_spliView;
            }
            set
            {
                m_spliView = value;
                Rectangle clientRect = this.ClientRectangle;
                if (m_spliView == true)
                {
                    // While a document is loading, a maximized child whose width differs from the
                    // main form's client width is briefly restored. Its bounds are set to the main
                    // client rectangle and that rectangle is used for the split layout, and then
                    // the child is maximized again.
                    if(this.m_isLoadingDoc)
                    {
                        Rectangle mainClientReact = this.frmMain.ClientRectangle;
                        if(mainClientReact.Width != this.Bounds.Width && WindowState == FormWindowState.Maximized)
                        {
                             this.WindowState = FormWindowState.Normal;
                             this.Bounds = mainClientReact;
                             clientRect = this.frmMain.ClientRectangle;
                             this.WindowState = FormWindowState.Maximized;
                        }
                    }
                    this.teControlTranslated.Show();
                    this.teControl.Show();
                    // In split view the left editor is anchored top, bottom and left, and the
                    // right one only top and bottom, so both keep their heights when the form is
                    // resized.
                    teControl.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                   | System.Windows.Forms.AnchorStyles.Left);
                    this.teControl.Bounds = new Rectangle(
                       0, 0, clientRect.Width / 2, clientRect.Height);
                    teControlTranslated.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom);
                    
                    this.teControlTranslated.Bounds = new Rectangle(
                        clientRect.Width / 2, 0, clientRect.Width / 2, clientRect.Height);
                    
                }
                else
                {
                    teControl.Anchor = (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                   | System.Windows.Forms.AnchorStyles.Left)
                   | System.Windows.Forms.AnchorStyles.Right);
                    teControlTranslated.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                 | System.Windows.Forms.AnchorStyles.Left
                  | System.Windows.Forms.AnchorStyles.Right);
                    // Leaving split view keeps whichever editor ActiveTeControl returns visible
                    // and focused, hides the other, and lets both fill the client area.
                    if (this.ActiveTeControl.IAmTeControlTranslated == true)
                    {
                        teControl.Hide();
                        teControlTranslated.Show();
                        this.teControlTranslated.Focus();
                    }
                    else
                    {
                        teControlTranslated.Hide();
                        teControl.Show();
                        this.teControl.Focus();
                    }
                    this.teControl.Bounds = this.ClientRectangle;
                    this.teControlTranslated.Bounds = this.ClientRectangle;
                }
            } 
        }
        /// <summary>
        /// Sets the translated flag and the main toolbar's translated state. A true value also
        /// shows the translated editor, but a false value does not hide it.
        /// </summary>
        public void SetTranslated(bool flag)
        {
            m_translatedDoc = flag;
            if (m_translatedDoc)
            {
                frmMain.toolStripTranslated(true);
                this.teControlTranslated.Show();
            }
            else
            {
                frmMain.toolStripTranslated(false);
            }

            setTitle();
        }
        /// <summary>
        /// Set by SetTranslated and ViewTranslatedDoc; isViewModeChanged compares it with
        /// m_translatedDocDefault.
        /// </summary>
        private bool m_translatedDoc = false;
        public bool m_brailleViewDefault = false;
        public bool m_translatedDocDefault = false;
        private bool m_isLoadingDoc;

        /// <summary>
        /// In split view the setter only moves focus to the chosen editor. Otherwise it shows that
        /// editor, hides the other and updates the main toolbar. The title is refreshed in both
        /// cases.
        /// </summary>
        public bool ViewTranslatedDoc
        {
            get
            {
                return this.m_translatedDoc;
            }
            set
            {
                m_translatedDoc = value;

                if (SplitView)
                {
                    if (m_translatedDoc)
                    {
                        this.teControlTranslated.Focus();
                    }
                    else
                    {
                        this.teControl.Focus();
                    }
                }
                else
                {
                    if (m_translatedDoc)
                    {
                        frmMain.toolStripTranslated(true);
                        this.teControl.Hide();
                        this.teControlTranslated.Show();
                        this.teControlTranslated.Focus();
                    }
                    else
                    {
                        frmMain.toolStripTranslated(false);
                        this.teControl.Show();
                        this.teControlTranslated.Hide();
                        this.teControl.Focus();
                    }
                }

                setTitle();
            }
        }

        /// <summary>
        /// Chooses the editor for menu commands from the flag last set by SetBrailleView, not from
        /// which editor is visible.
        /// </summary>
        public TeControl ActiveTeControl
        {
            get
            {
                if (IsBrailleViewActive)
                {
                    return teControlTranslated;
                }
                return teControl;
            }
        }
        /// <summary>
        /// Set true at the start of toggleBrailleView; while it is true, OnClosing cancels every
        /// close.
        /// </summary>
        public bool m_translating = false;

        public bool IsTranslating
        {
            get
            {
                return this.m_translating;
            }
        }
        public bool ChordicBrailleKeyEntryMode
        {
            get
            {
                return this.m_chordicBrailleKeyEntryMode;
            }
            set
            {
                this.m_chordicBrailleKeyEntryMode = value;
            }
        }
        /// <summary>
        /// Translates one range of the translated editor in place. It first collects the range's
        /// character runs, the format index and text of each run, and the paragraph ID at each
        /// run's start. Each run's text is then replaced by its Braille or black-text form, using
        /// the rule file and personal dictionary of the run's character format. The results go back
        /// through WBTranslate.translateText_UpdateText, for header and footer text or for the
        /// whole body.
        /// </summary>
        public void convertText(WBRange range, bool toBraille, bool headerFooter)
        {
            WBList<WBRange> rangeList = new WBList<WBRange>();
            WBList<int> intList1 = new WBList<int>();
            WBList<string> strList = new WBList<string>();
            WBList<int> intList2 = new WBList<int>();
            WBAttribute tableFileAttribute = null;
            WBAttribute teControl_personalFileAttribute = null;
            WBRuleFile tableFile = null;
            WBExceptionFile personalFile = null;
            WBRuleFile teControl_tableFile = null;
            WBExceptionFile teControl_personalFile = null;
            WBStyle characterBrailleFormat = null;
            // rangeList, intList1 and strList are filled in parallel, one entry per run; intList2
            // gets the matching paragraph ID from each run's start row.
            this.teControlTranslated.getCharacterRanges(range, ref rangeList, ref intList1, ref strList, true, true, true);

            int rangeListLength = rangeList.Count;
            for (int i = 0; i < rangeListLength; i++)
            {
                int line = 0;
                int col = 0;
                this.teControlTranslated.TerAbsToRowCol(rangeList[i].position, ref line, ref col);
                intList2.Add(this.teControlTranslated.txGetParaID(line));
            }
            // The selection is collapsed to the start of the range before the text is changed.
            this.teControlTranslated.txSetSelectionRange(new WBRange(range.position, 0), false);

            string message = toBraille ? WBGlobalSettings.GetString("PB_translating_to_Braille_View") : WBGlobalSettings.GetString("PB_translating_to_Black_Text_View");
            this.frmMain.changeTotalProgressBar(rangeList.Count);
                
            // Runs whose format has no translation file keep their text unchanged; the progress
            // bar still advances once for each run.
            for (int i = rangeList.Count - 1; i >= 0; i--)
            {
                this.frmMain.updateTotalProgressBar(message, true);
                characterBrailleFormat = this.teControlTranslated.getCharacterBrailleFormat(intList1[i], rangeList[i].position, intList2[i]);
                if (characterBrailleFormat != null)
                {
                    tableFileAttribute = characterBrailleFormat.getAttribute(WBAttributeType.CharacterTranslationFile);
                    teControl_personalFileAttribute = characterBrailleFormat.getAttribute(WBAttributeType.CharacterPersonalTranslationDictionary);
                    if (tableFileAttribute != null && tableFileAttribute.value != null)
                    {
                        tableFile = (WBRuleFile)tableFileAttribute.value;
                        personalFile = teControl_personalFileAttribute == null ? null : (WBExceptionFile)teControl_personalFileAttribute.value;
						// The translator is reloaded only when the table file or personal
						// dictionary differs by name from the last one loaded, or when a run
						// switches between having and not having a personal dictionary. Three runs
						// in a row that share one table and no dictionary therefore load it once.
						if (personalFile != null)
						{
							if (teControl_tableFile == null || teControl_personalFile == null ||
								!tableFile.NameWithoutExtension.Equals(teControl_tableFile.NameWithoutExtension) ||
								!personalFile.NameWithoutExtension.Equals(teControl_personalFile.NameWithoutExtension))
							{
								this.teControlTranslated.ibc.load(tableFile.NameFullPath, tableFile.parameter, personalFile.NameFullPath);
								teControl_tableFile = tableFile;
								teControl_personalFile = personalFile;
							}
						}
						else
						{
							if (teControl_tableFile == null || teControl_personalFile != null ||
								!tableFile.NameWithoutExtension.Equals(teControl_tableFile.NameWithoutExtension))
							{
								this.teControlTranslated.ibc.load(tableFile.NameFullPath, tableFile.parameter);
								teControl_tableFile = tableFile;
								teControl_personalFile = null;
							}
						}
                        string text = strList[i];
                        if (toBraille)
                        {
                            strList[i] = this.teControlTranslated.ibc.BlacktextToBraille(strList[i]);
                        }
                        else
                        {
                            strList[i] = this.teControlTranslated.ibc.BrailleToBlacktext(strList[i]);
                        }
                    }
                }
            }

            WBTranslate translator = new WBTranslate(this.frmMain, this, true, false);
            WBList<int> positions = new WBList<int>();
            // In a header or footer, every tag named "UFT" is collected character by character
            // before the text is rewritten and set again at its recorded row and column
            // afterwards. The update covers the range's start through its last position (position
            // + length - 1).
            if (headerFooter)
            {
                WBList<tagHeaderFooterUserTag> uftList = new WBList<tagHeaderFooterUserTag>();
                tagHeaderFooterUserTag uft = new tagHeaderFooterUserTag();
                uft.line = 0;
                uft.col = 0;
                uft.tagName = "";
                uft.auxText = "";
                uft.auxInt = 0;
                uft.flags = 0;
                for (int i = 0; i < rangeList.Count; i++)
                {
                    for (int j = 0; j < strList[i].Length; j++)
                    {
                        this.teControlTranslated.TerAbsToRowCol(rangeList[i].position + j, ref uft.line, ref uft.col);
                        uft.tagId = this.teControlTranslated.TerGetTag(uft.line, uft.col, ref uft.tagName, ref uft.auxText, ref uft.auxInt, ref uft.flags);
                        if (uft.tagId > 0 && uft.tagName == "UFT")
                        {
                            uftList.Add(uft);
                        }
                    }
                }
                translator.translateText_UpdateText(rangeList, intList1, strList, positions, intList2, range.position, range.position + range.length - 1, null, false);
                for (int i = 0; i < uftList.Count; i++)
                {
                    this.teControlTranslated.TerSetTag(uftList[i].line, uftList[i].col, uftList[i].tagName, uftList[i].auxText, uftList[i].auxInt, uftList[i].flags);
                }
            }
            else
            {
                // For body text, the two cursor moves fix the start and end positions that bound
                // the update.
                this.teControlTranslated.TerPosBodyText(0, 0, 0);
                int startPos = this.teControlTranslated.txGetCursorPos();
                this.teControlTranslated.TerPosBodyText(0, 1, 0);
                int endPos = this.teControlTranslated.txGetCursorPos();
                translator.translateText_UpdateText(rangeList, intList1, strList, positions, intList2, startPos, endPos, null, false);
            }
            translator.setNotBusy();
        }
        /// <summary>
        /// Converts the whole translated editor to Braille or black text. segments counts the body
        /// plus each header or footer whose flag bit is set in the TerHdrFtrExists result; for
        /// example, a header and a footer give 3. The body is converted first, then each present
        /// header or footer, and then the index font is switched for all of the text.
        /// </summary>
        public void toggleBrailleView(bool toBraille)
        {
            int segments = 1;
            this.m_translating = true;
            WBRange bodyTextRange;
            WBRange rangeOld = this.teControlTranslated.txGetSelectionRange();
            this.teControlTranslated.txMoveToPage(0);
            this.m_brailleView = toBraille;
            // hdrFtrIDs and hdrFtrFlags are paired by index: the ID at position i locates the
            // header or footer whose flag is at position i.
            int[] hdrFtrIDs = { 17, 16, 25, 26, 2, 3, 7, 8 };
            int[] hdrFtrFlags = { (int)WBHeaderFooterType.HDR_FIRST,
		                          (int)WBHeaderFooterType.HDR_LEFT,
                                  (int)WBHeaderFooterType.FTR_FIRST,
                                  (int)WBHeaderFooterType.FTR_LEFT,
                                  (int)WBHeaderFooterType.HDR,
                                  (int)WBHeaderFooterType.FTR,
                                  (int)WBHeaderFooterType.HDR_FIRST_PHANTOM,
                                  (int)WBHeaderFooterType.FTR_FIRST_PHANTOM};
            int hdrFtrEx = this.teControlTranslated.TerHdrFtrExists(-1);

            for (int i = 0; i < hdrFtrFlags.Length; i++)
            {
                if ((hdrFtrEx & hdrFtrFlags[i]) != 0)
                {
                    segments += 1;
                }
            }
            bodyTextRange = this.teControlTranslated.txGetBodyTextRange();
            this.convertText(bodyTextRange, toBraille, false);
                             
            for (int i = 0; i < hdrFtrFlags.Length; i++)
            {
                if ((hdrFtrEx & hdrFtrFlags[i]) != 0)
                {
                    // The cursor is moved to the start and then the end of this header or footer;
                    // the range covers both ends, so start 100 and end 140 give length 41.
                    this.teControlTranslated.TerPosHdrFtrEx(0, hdrFtrIDs[i], 0, 0);
                    int start = this.teControlTranslated.txGetCursorPos();
                    this.teControlTranslated.TerPosHdrFtrEx(0, hdrFtrIDs[i], 1, 0);
                    int end = this.teControlTranslated.txGetCursorPos();

                    bodyTextRange.position = start;
                    bodyTextRange.length = end - start + 1;
                    this.convertText(bodyTextRange, toBraille, true);
                    this.m_translating = false;
                }
            }

            this.frmMain.updateTotalProgressBar("Changing the font, true", true);
            // Selects all text so that txSetIndexFont applies to everything, then clears the
            // selection and restores the one saved before the conversion.
            this.teControlTranslated.txSetSelectionRange(new WBRange(0, this.teControlTranslated.txGetTextLength()), false);
            this.teControlTranslated.txSetIndexFont(toBraille, false);
            this.teControlTranslated.DeselectTerText(1);
            this.teControlTranslated.txSetSelectionRange(rangeOld, false);
            // The header and footer command is sent only when at least one header or footer
            // exists.
            if (segments > 1)
            {
                //hide visible header, footer
                this.teControlTranslated.TerCommand(677);//TE_HEADER_FOOTER_LINK
            }
            this.frmMain.toggleBrailleViewFinished("success");
        }
        public void updateBrailleView(bool toBraille)
        {
            this.m_brailleView = toBraille;
        }

        /// <summary>
        /// Setting the value it already has does nothing; any other value runs the full conversion
        /// in toggleBrailleView.
        /// </summary>
        public bool BrailleView
        {
            get
            {
                
                return this.m_brailleView;
            }
            set
            {
                if (this.m_brailleView == value)
                {
                    return;
                }
                toggleBrailleView(value);
            }
        }
        private String fileNameFullPath;
        /// <summary>
        /// Returns only the file name part of the full path.
        /// </summary>
        public String FilenameWithoutPath
        {
            get
            {
                return Path.GetFileName(fileNameFullPath);
            }
        }
        /// <summary>
        /// Every assignment rebuilds the window title.
        /// </summary>
        public String FileNameFullPath
        {
            get
            {
                return fileNameFullPath;
            }
            set
            {
                fileNameFullPath = value;
                setTitle();
            }
        }

        /// <summary>
        /// True whenever no file exists at the current path, which includes a null path and a file
        /// that was moved or deleted.
        /// </summary>
        public bool isNewDocument
        {
            get
            {
                return (!File.Exists(this.FileNameFullPath)); 
            }
        }
        void SpellChecker_MisspelledWord(object sender, SpellingEventArgs e)
        {
        }

        // This method is called when the user replaces a word while the task pane is open.
        void SpellChecker_ReplacedWord(object sender, ReplaceWordEventArgs e)
        {
            // Replaces the inclusive range from TextIndex to TextIndex + length - 1: the word
            // "teh" at index 10 covers 10 through 12. The indexes line up with teControl because
            // SpellCheck swaps one character for one character.
            teControl.txReplaceText(e.ReplacementWord, e.TextIndex, e.TextIndex + e.Word.Length - 1);
        }

        // This method is called when the user deletes a word while the task pane is open.
        void SpellChecker_DeletedWord(object sender, SpellingEventArgs e)
        {
            // Deletes the misspelled word over the same inclusive range by replacing it with an
            // empty string.
            teControl.txReplaceText("", e.TextIndex, e.TextIndex + e.Word.Length - 1);
        }

        // toolBarUpdate() is an event that is caused by TeControl
        private void teControl_UpdateToolbar(object sender, EventArgs e)
        {
            // Toolbar updates are skipped while frmMain is null.
            if (this.frmMain != null)
            {
                this.frmMain.toolBarUpdate(this, false);
            }
        }
        // statusBarUpdate() gets event because of TeControl
        private void teControl_UpdateStatusbar(object sender, EventArgs e)
        {
            // The status bar and menu items are updated only when the form has an MDI parent.
            FormMain p = (FormMain)this.MdiParent;
            if (p != null)
            {
                p.statusBarUpdate(this);
                p.EnableToolStripMenuItems(this);
            }
        }

        protected void OnNotifyChildClose()
        {
            if (NotifyChildClose != null)
            {
                NotifyChildClose(this, EventArgs.Empty);
            }
        }
        /// <summary>
        /// True if either editor reports changes.
        /// </summary>
        public bool isModified
        {
            get
            {
                bool bModified = teControl.txIsModified();
                bool btModified = teControlTranslated.txIsModified();
                if (bModified || btModified)
                    return true;
                return false;
            }
        }
        public EventHandler NotifyChildClose;

        public bool forceCloseWithoutSaving = false;

        protected override void OnClosing(CancelEventArgs e)
        {
            // A close requested during a translation is always cancelled, and the save prompt is
            // not shown.
            if (this.IsTranslating == true)
            {
                e.Cancel = true;
            }
            else
            {
                if (this.forceCloseWithoutSaving == false)
                {
                    // A pending exit from the command-line handler counts as a forced close, so no
                    // prompt is shown.
                    this.forceCloseWithoutSaving = this.frmMain.m_cli.shouldExit;
                }
                if (this.isModified == true && this.forceCloseWithoutSaving == false)
                {
                    DialogResult res = MessageBox.Show(this.Owner, 
                        WBGlobalSettings.GetString("DOC_The_document") + " (" + 
                        this.FilenameWithoutPath + ") " +
                        WBGlobalSettings.GetString("DOC_is_modified") + ". " + 
                        WBGlobalSettings.GetString( "DOC_Do_you_want_to_save_your_changes")+ "?", 
                        "velbeRia", 
                        MessageBoxButtons.YesNoCancel);
                    switch (res)
                    {
                        case DialogResult.No:
                            // Everything is done
                            break;
                        // A document with no file on disk goes through Save As, and cancelling or
                        // failing that dialog keeps the form open. An existing file is saved in
                        // place and the close goes ahead.
                        case DialogResult.Yes:
                            if (isNewDocument == true)
                            {
                                if (this.fileReadWrite.SaveAsDocument() == false)
                                {
                                    e.Cancel = true;
                                }
                            }
                            else
                            {
                                this.fileReadWrite.saveDocument();
                            }
                            break;
                        case DialogResult.Cancel:
                            e.Cancel = true;
                            break;
                    }
                }
		    }
            base.OnClosing(e);
        }

        private void FormDocument_FormClosed(object sender, EventArgs e)
        {
            // Raises NotifyChildClose, which the opening constructor connects to the main form's
            // mdiChildClosed.
            this.OnNotifyChildClose();
        }

        private void toolStripMenuItemCut_Click(object sender, EventArgs e)
        {
            // The context menu commands go to ActiveTeControl; 628, 629 and 630 are the same codes
            // initTeControl lists as cut, copy and paste.
            this.ActiveTeControl.TerCommand(628);
        }

        private void toolStripMenuItemCopy_Click(object sender, EventArgs e)
        {
            this.ActiveTeControl.TerCommand(629);
        }

        private void toolStripMenuItemPaste_Click(object sender, EventArgs e)
        {
            this.ActiveTeControl.TerCommand(630);
        }

        private void toolStripMenuItemSelectAll_Click(object sender, EventArgs e)
        {
            this.ActiveTeControl.TerCommand(625);  // TE_EDIT_SELECTALL
        }

        private void translateToBrailleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.frmMain.Translate(this, true, false);
        }

        private void translateToBlackTextToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.frmMain.Translate(this, false, false);
        }

        /// <summary>
        /// Each item is enabled by the main form's rules for this document just before the menu
        /// opens; both translate items use the same check.
        /// </summary>
        private void contextMenuStrip1_Opening(object sender, CancelEventArgs e)
        {
            FormMain p = (FormMain)this.MdiParent;
            if (p != null)
            {
                this.toolStripMenuItemCut.Enabled = p.enableCutMenuItem(this);
                this.toolStripMenuItemCopy.Enabled = p.enableCopyMenuItem(this);
                this.toolStripMenuItemPaste.Enabled = p.enablePasteMenuItem(this);
                this.translateToBlackTextToolStripMenuItem.Enabled = p.enableTranslateDocumentToolStripMenuItem(this);
                this.translateToBrailleToolStripMenuItem.Enabled = p.enableTranslateDocumentToolStripMenuItem(this);
                this.toolStripMenuItemSelectAll.Enabled = p.enableSelectAllMenuItem(this);
            }
        }

        /// <summary>
        /// Spell-checks the source editor's full text. Each \x15 character is replaced by a
        /// newline, one character for one, so the indexes the spell checker reports still match
        /// positions in teControl. The dictionary must have been assigned in FormDocument_Load
        /// first.
        /// </summary>
        internal void SpellCheck()
        {
            SpellChecker.Dictionary.Initialize();   // initialize the dictionary.
            string allText = this.teControl.txGetAllText();
            string pattern = "\x15";
            allText = allText.Replace(pattern, "\n");
            SpellChecker.Text = allText;
            SpellChecker.SpellCheck();  // Start the spell checker and show the TaskPane.
        }

        private void FormDocument_Load(object sender, EventArgs e)
        {
            // Marks the second editor as the translated one; OnGetFocus reads this flag to set the
            // active view.
            this.teControlTranslated.IAmTeControlTranslated = true;
            FormMain formMain = ((FormMain)this.MdiParent);
            this.SpellChecker.Dictionary = formMain.wordDictionary;
            this.Activate();
            if (this.IsBrailleViewActive)
            {
                this.teControlTranslated.TerSetFocus();
            }
            else
            {
                this.teControl.TerSetFocus();
            }
            Application.DoEvents();
            formMain.toolBarUpdate(this, true);
            formMain.statusBarShowControls(true);
            // The current view flags become the defaults that isViewModeChanged compares with.
            this.m_brailleViewDefault = this.m_brailleView;
            this.m_translatedDocDefault = this.m_translatedDoc;

			// Documents whose path ends in .wbrt, in any letter case, get the watermark.
			// fileNameFullPath must be set by now because ToLower is called on it.
			if (this.fileNameFullPath.ToLower().EndsWith(".wbrt"))
			{
				this.WaterMark = true;
			}
            // This second focus call, based on ViewTranslatedDoc, comes after the one based on
            // IsBrailleViewActive, so it decides the final focus.
            if (ViewTranslatedDoc)
            {
                this.teControlTranslated.TerSetFocus();
            }
            else
            {
                this.teControl.TerSetFocus();
            }
            teControl.txSetSelectionRange(new WBRange(0, 0), false);
            this.teControl.IAmTeControlTranslated = false;
            // Both modified flags are cleared last, so the watermark and caret changes made during
            // load do not count as edits.
            this.teControl.txSetModified(false);
            this.teControlTranslated.txSetModified(false);
        }

        /// <summary>
        /// Called with the editor that gained focus; it records that editor as the active view and
        /// reruns the activation logic so the toolbar matches.
        /// </summary>
        public void OnGetFocus(TeControl ctrl)
        {
            SetBrailleView(ctrl.IAmTeControlTranslated);
            this.OnActivated(new EventArgs());
        }

        /// <summary>
        /// Each activation sets the main toolbar's translated state to match the active editor.
        /// </summary>
        protected override void OnActivated(EventArgs e)
        {
            frmMain.toolStripTranslated(this.IsBrailleViewActive);
            base.OnActivated(e);
        }

        private Icon LoadDocumentIcon()
        {
            String iconPath = "";
            // Template documents use wbrt.ico from the startup folder; every other type uses
            // wbrl.ico.
            if (this.docType == DocumentType.xDocType.FILETYPE_WBRT)
            {
                iconPath = Path.Combine(Application.StartupPath, "wbrt.ico");
            }
            else
            {
                iconPath = Path.Combine(Application.StartupPath, "wbrl.ico");
            }
            return new Icon(iconPath);
        }

        /// <summary>
        /// Shortens a path for the title. A null path gives an empty string, and a path of four or
        /// fewer parts is returned unchanged. Otherwise ".." is followed by the last four parts:
        /// C:\a\b\c\d\e.wbrl splits into six parts and becomes ..\b\c\d\e.wbrl.
        /// </summary>
        private string txGetReducedFilePath(string path)
        {
            if (path == null)
            {
                return "";
            }
            string[] directories = path.Split(Path.DirectorySeparatorChar);
            String reducedPath = "";
            int directoriesToShow = 4;
            if (directories.Length > directoriesToShow)
            {
                reducedPath = "..";
                for (int i = directories.Length - directoriesToShow; i < directories.Length; i++)
                {
                    reducedPath = reducedPath + Path.DirectorySeparatorChar + directories[i];
                }

            }
            else
            {
                reducedPath = path;
            }
            return reducedPath;
        }

        /// <summary>
        /// Rebuilds the icon and the title from the document type, the active view and the
        /// shortened path, using the localized words for template or document and for Braille or
        /// source view.
        /// </summary>
        public void setTitle()
        {
            this.Icon = this.LoadDocumentIcon();
            String documentType;

            if (this.docType == DocumentType.xDocType.FILETYPE_WBRT)
            {
                documentType = WBGlobalSettings.GetString("DOC_Template");
            }
            else
            {
                documentType = WBGlobalSettings.GetString("DOC_Document");
            }

            String newTitle;
            if (this.IsBrailleViewActive)
            {
                newTitle = "[" + documentType + " " + 
                    WBGlobalSettings.GetString("DOC_Braille_View") + "] - " +
                    this.txGetReducedFilePath(this.fileNameFullPath);
            }
            else
            {
                newTitle = "[" + documentType + " " +
                    WBGlobalSettings.GetString("DOC_Source_View") + "] - " +
                    this.txGetReducedFilePath(this.fileNameFullPath);
            }
            this.Text = newTitle;
        }

        /// <summary>
        /// Returns the untitled name in LastOpenDir if no file has it. Otherwise it appends 1, 2,
        /// and so on to the name and keeps the first one with no existing file.
        /// </summary>
        internal string getUniqueUntitledDoc()
        {
            int i = 1;
            string newDocName = this.frmMain.LastOpenDir + "\\" + WBGlobalSettings.GetString("DOC_untitled") + ".wbrl";
            if(File.Exists( newDocName ) == true)
            {
                do
                {
                    newDocName = this.frmMain.LastOpenDir + "\\" + WBGlobalSettings.GetString("DOC_untitled") + "" + i + ".wbrl";
                    i++;
                }while(File.Exists(newDocName) == true);
            }
            return newDocName;
        }
        
        private void teControl_HyperText(object sender, _DTocEvents_HyperTextEvent e)
        {
        }

        /// <summary>
        /// The flag is set before Close so that OnClosing skips the save prompt when
        /// closeWithoutsaving is true.
        /// </summary>
        public void CloseDoc(bool closeWithoutsaving)
        {
            this.forceCloseWithoutSaving = closeWithoutsaving;
            this.Close();
        }

        private void testToolStripMenuItem_Click(object sender, EventArgs e)
        {
            teControlTranslated.TerSetSectTextFlow(-1,(int) TextFlowStyle.ON, 1);
       }
    }
}
