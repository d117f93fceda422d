/*
 * Shows the Win32 open-file dialog through a hook that adds a "Braille Template" label and combo
 * box listing .wbrt template files, and records which template the user picked. The constructor
 * collects the template paths once into files. displayDialog fills an OPENFILENAME from the base
 * dialog's settings, remembers the owner form's screen and calls GetOpenFileName with HookProc as
 * the hook. HookProc builds and places the extra controls on init, then reacts to folder, type,
 * selection and OK notifications. On OK it stores the chosen template path in m_template, read
 * through Template, and can refuse the file when that template is set to view translated
 * documents.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Runtime.InteropServices;
using System.Diagnostics;

namespace velbeRia
{
    /// <summary>
    /// Implements an velbeRia version of the standard selectFileDialog.
    /// </summary>
    class WBSelectFileDialog : WBFileDialog
    {
        /// <summary>
        /// Owner form: its handle owns the dialog, its screen is used for centering, and it is
        /// passed to the temporary FormDocument created in the OK check.
        /// </summary>
        private FormMain m_frm;
        /// <summary>
        /// Set in displayDialog just before GetOpenFileName and read by HookProc on init, so the
        /// hook depends on displayDialog having run first.
        /// </summary>
        private System.Windows.Forms.Screen m_ActiveScreen;

        //------------------------------------------------

        private bool m_AddExtension = true;
        /// <summary>
        /// When true, displayDialog adds OFN_FILEMUSTEXIST to the flags.
        /// </summary>
        private bool m_CheckFileExists = true;
        /// <summary>
        /// When true, displayDialog adds OFN_ALLOWMULTISELECT to the flags.
        /// </summary>
        private bool m_Multiselect = false;

        /// <summary>
        /// Starts as the configured default. On OK it is replaced by the full path of the template
        /// chosen in the combo box.
        /// </summary>
        private string m_template = velbeRia.WBGlobalSettings.Settings.template.defaultTemplate;
        /// <summary>
        /// Passed unchanged to nFilterIndex. The dialog's own filter changes are not copied back
        /// here.
        /// </summary>
        private int m_FilterIndex = 0;

        /// <summary>
        /// Handles of the label and combo box created on init. They are kept so later selection
        /// changes can enable or disable them and the OK handler can read the combo's selection.
        /// </summary>
        private int m_LabelHandle;
        private int m_ComboHandle;

        //------------------------------------------------

        private string[] files;

        /// <summary>
        /// The template
        /// </summary>
        public String Template
        {
            // Holds the default template until the user confirms the dialog with a combo
            // selection, then the full path of that .wbrt file.
            get { return m_template; }
        } // Template

        //-------------------------------------------------

        /// <summary>
        /// Multiselect
        /// </summary>
        public bool Multiselect
        {
            get { return m_Multiselect; }
            set { m_Multiselect = value; }
        }

        //-------------------------------------------------

        /// <summary>
        /// AddExtension
        /// </summary>
        public bool AddExtension
        {
            get { return m_AddExtension; }
            set { m_AddExtension = value; }
        } // AddExtension

        //-------------------------------------------------

        /// <summary>
        /// CheckFileexists
        /// </summary>
        public bool CheckFileExists
        {
            get { return m_CheckFileExists; }
            set { m_CheckFileExists = value; }
        } // CheckFileExists

        /// <summary>
        /// FilterIndex
        /// </summary>
        public int FilterIndex
        {
            get { return m_FilterIndex; }
            set { m_FilterIndex = value; }
        }

        //-------------------------------------------------

        /// <summary>
        /// constructor
        /// </summary>
        /// <param name="frm"></param>
        public WBSelectFileDialog(FormMain frm)
        {
            m_frm = frm;

            try
            {
                m_template = WBGlobalSettings.Settings.template.defaultTemplate;
                // A null value or one shorter than two characters counts as missing. Only a
                // message is shown and construction goes on.
                if (m_template == null || m_template.Length < 2)
                {
                    System.Windows.Forms.MessageBox.Show(WBGlobalSettings.GetString("ERROR_No_default_template_found"));
                }

                // The user template folder is tried first. The common folder is used only when the
                // user folder is missing or has no .wbrt files. The order of files is the order of
                // the combo items, so a combo index maps directly to files[index].
                files = System.IO.Directory.Exists(WBGlobalSettings.Settings.PathUserTemplates) ? System.IO.Directory.GetFiles(WBGlobalSettings.Settings.PathUserTemplates, "*.wbrt") : new string[0];
                if (files.Length == 0)
                {
                    // Directory.GetFiles throws if the common folder does not exist; that case
                    // ends in the catch block below.
                    files = System.IO.Directory.GetFiles(WBGlobalSettings.Settings.PathCommonTemplates, "*.wbrt");
                    if (files.Length == 0)
                    {
                        System.Windows.Forms.MessageBox.Show(WBGlobalSettings.GetString("ERROR_No_templates_found"));
                    }
                }
            }
            catch (System.Exception e)
            {
                // On an exception, files is left empty, and the dialog is still
                // constructed.
                if (files == null)
                {
                    // Ensures files is never null, so the loop and bounds check in HookProc still
                    // work with an empty list.
                    files = new string[0];
                }
                System.Windows.Forms.MessageBox.Show("Error in: " + System.Reflection.MethodBase.GetCurrentMethod().ToString() + e.Message, "VelbeRia");
            }
        } // WBSelectFileDialog

        //-------------------------------------------------

        /// <summary>
        /// displays the dialog
        /// </summary>
        /// <returns></returns>
        internal override System.Windows.Forms.DialogResult displayDialog()
        {
            OPENFILENAME ofn = new OPENFILENAME();
            ofn.lpstrInitialDir = this.m_initialDir;

            ofn.lStructSize = Marshal.SizeOf(ofn);
            // The pipe-separated filter becomes the NUL-separated form the dialog expects. For
            // example "Text|*.txt" becomes "Text\0*.txt\0", with the final NUL ending the list.
            ofn.lpstrFilter = m_Filter.Replace('|', '\0') + '\0';

            // The padding gives the dialog room to write the result. nMaxFile is taken from the
            // padded length, so "a.txt" gives a buffer of 5 + 512 = 517 characters.
            ofn.lpstrFile = m_FileName + new String(' ', 512);
            ofn.nMaxFile = ofn.lpstrFile.Length;

            // The title buffer is padded and sized the same way as lpstrFile.
            ofn.lpstrFileTitle = System.IO.Path.GetFileName(m_FileName) + new String(' ', 512);
            ofn.nMaxFileTitle = ofn.lpstrFileTitle.Length;

            ofn.lpstrTitle = m_Title;
            ofn.lpstrDefExt = m_DefaultExt;
            ofn.nFilterIndex = m_FilterIndex;

            ofn.hwndOwner = m_frm.Handle; // apply handle of owner

            // Captured here so HookProc can center the dialog on the screen that shows the owner
            // form.
            m_ActiveScreen = System.Windows.Forms.Screen.FromControl(m_frm);

            ofn.Flags = 0;
            if (m_CheckFileExists == true)
            {
                ofn.Flags = ofn.Flags | OFN_FILEMUSTEXIST;
            }

            if (m_Multiselect == true)
            {
                ofn.Flags = ofn.Flags | OFN_ALLOWMULTISELECT;
            }

            // overwrite prompt, hide read-only, hook, path must exist, no test file create, explorer, sizing, don't add to recent
            ofn.Flags = ofn.Flags | 0x10890826;
            // The hook receives the init and notify messages handled in HookProc.
            ofn.lpfnHook = HookProc;

            // windows 98, me
            if (System.Environment.OSVersion.Platform != System.PlatformID.Win32NT)
            {
                // On non-NT platforms the reported structure size leaves out the last 12 bytes of
                // the marshaled struct.
                ofn.lStructSize = ofn.lStructSize - 12;
            }

            // A false result means the user cancelled or an error occurred. A zero extended error
            // code means cancel, and only a nonzero code throws.
            if (!GetOpenFileName(ref ofn))
            {
                int nError = CommDlgExtendedError();
                if (nError != 0)
                {
                    throw new System.ApplicationException(WBGlobalSettings.GetString("OPENFILE_Could_not_show_file_open_dialog") + " - " + nError.ToString());
                }
                return System.Windows.Forms.DialogResult.Cancel;
            }

            // The dialog writes the selected path into lpstrFile, which becomes the new
            // m_FileName.
            m_FileName = ofn.lpstrFile;

            return System.Windows.Forms.DialogResult.OK;
        } // displayDialog

        //-------------------------------------------------

        private Int32 HookProc(Int32 hdlg, Int32 msg, Int32 wParam, Int32 lParam)
        {
            Debug.WriteLine("hdlg msg wparam lparam: " + hdlg + "\t " + msg + "\t " + wParam + "\t  " + lParam);

            switch (msg)
            {
                case 0x110: // Initdialog
                    System.Drawing.Rectangle ScreenBounds = this.m_ActiveScreen.Bounds;

                    RECT dlgBounds = new RECT();
                    Int32 hWndDialog;
                    // hdlg is the child dialog created for the hook. Its parent is the visible
                    // dialog window, so positioning and control lookups use hWndDialog.
                    hWndDialog = GetParent(hdlg);
                    GetWindowRect(hWndDialog, ref dlgBounds);

                    // Centers the dialog on the owner's screen. For a screen from 0 to 1920 and a
                    // 600-pixel-wide dialog, dlgPosX = (1920 + 0 - 600) / 2 = 660.
                    Int32 dlgPosX = (ScreenBounds.Right + ScreenBounds.Left - (dlgBounds.Right - dlgBounds.Left)) / 2;
                    Int32 dlgPosY = (ScreenBounds.Bottom + ScreenBounds.Top - (dlgBounds.Bottom - dlgBounds.Top)) / 2;

                    Debug.WriteLine("dlg xpos: y: " + dlgBounds.Left + " : " + dlgBounds.Top);

                    // The height grows by 32 pixels to make room for the label and combo box added
                    // below the existing controls.
                    SetWindowPos(hWndDialog, 0, dlgPosX, dlgPosY
                        , (dlgBounds.Right - dlgBounds.Left)
                        , (dlgBounds.Bottom - dlgBounds.Top) + 32
                        , 4);

                    Int32 hWndFileFormatText = GetDlgItem(hWndDialog, FILEFORMAT_TEXT);
                    RECT rcText = new RECT();
                    GetWindowRect(hWndFileFormatText, ref rcText);
                    POINT ptLeftBottom = new POINT();

                    // The label is placed 12 pixels below the bottom-left corner of the
                    // file-format caption. Screen coordinates are converted to the dialog's client
                    // coordinates first.
                    ptLeftBottom.X = rcText.Left;
                    ptLeftBottom.Y = rcText.Bottom;
                    ScreenToClient(hWndDialog, ref ptLeftBottom);

                    Int32 hWndLabel = CreateWindowEx(0, "STATIC", "mylabel",
                        0x50010000u, //dwStyle: child, visible, tabstop
                        ptLeftBottom.X, //Position x
                        ptLeftBottom.Y + 12, //position y
                        200, //width
                        100, //height
                        hWndDialog, //handle to parent
                        0, //handle to menu
                        0, //hinstance
                        0
                        );

                    // set new dialog caption
                    SetWindowText(hWndLabel, "&Braille Template:");

                    // set same font as for "FileType" caption
                    Int32 hFont = SendMessage(hWndFileFormatText, WM_GETFONT, 0, 0);
                    // Gives the new label the same font as the existing caption.
                    SendMessage(hWndLabel, WM_SETFONT, hFont, 0);

                    Int32 hWndFileTypeBox = GetDlgItem(hWndDialog, FILETYPE_TEXTBOX);
                    rcText = new RECT();
                    GetWindowRect(hWndFileTypeBox, ref rcText);
                    ptLeftBottom = new POINT();

                    ptLeftBottom.X = rcText.Left;
                    ptLeftBottom.Y = rcText.Bottom;
                    // Both corners of the file-type box are converted, so the combo can sit 8
                    // pixels below it and match its width.
                    ScreenToClient(hWndDialog, ref ptLeftBottom);
                    POINT ptRightTop = new POINT();
                    ptRightTop.X = rcText.Right;
                    ptRightTop.Y = rcText.Top;
                    ScreenToClient(hWndDialog, ref ptRightTop);

                    Int32 hWndCombo = CreateWindowEx(0, "ComboBox", "mycombobox",
                        0x50010203u, //dwStyle: child, visible, tabstop, dropdown list, scroll
                        ptLeftBottom.X, //Position x
                        ptLeftBottom.Y + 8, //position y
                        (ptRightTop.X - ptLeftBottom.X), //width
                        100, //height
                        hWndDialog, //handle to parent
                        0, //handle to menu
                        0, //hinstance
                        0);

                    // Applies the font read from the file-format caption to the combo box as well.
                    SendMessage(hWndCombo, WM_SETFONT, hFont, 0);

                    String template = System.IO.Path.GetFileNameWithoutExtension(WBGlobalSettings.Settings.template.defaultTemplate);
                    int index = 0;
                    for (int i = 0; i < files.Length; i++)
                    {
                        // The preselected item is the last file whose name matches the default
                        // template. With no match, the first item (index 0) stays selected.
                        if (template != null && template.Equals(System.IO.Path.GetFileNameWithoutExtension(files[i])))
                            index = i;

                        String file = System.IO.Path.GetFileNameWithoutExtension(files[i]);
                        // Items are added in files order, which the OK handler relies on when it
                        // maps the combo index back to a path.
                        SendMessage(hWndCombo, CB_ADDSTRING, 0, file);

                        Debug.WriteLine("Add Template: " + System.IO.Path.GetFileNameWithoutExtension(files[i]));
                    }

                    SendMessage(hWndCombo, CB_SETCURSEL, index, 0);
                    // Stored for the selection-change and OK handlers.
                    this.m_LabelHandle = hWndLabel;
                    this.m_ComboHandle = hWndCombo;

                    // Controls 1 and 2 of the parent dialog get localized captions for the select
                    // and cancel buttons.
                    SetDlgItemText(GetParent(hdlg), 1, WBGlobalSettings.GetString("MAIN_CommonDlg_SelectButton"));
                    SetDlgItemText(GetParent(hdlg), 2, WBGlobalSettings.GetString("MAIN_CommonDlg_CancelButton"));

                    SetDlgItemText(GetParent(hdlg), FILEFORMAT_TEXT, WBGlobalSettings.GetString("MAIN_CommonDlg_FileFormatText"));
                    SetDlgItemText(GetParent(hdlg), FILENAME_TEXT, WBGlobalSettings.GetString("MAIN_CommonDlg_FileNameText"));
                    SetDlgItemText(GetParent(hdlg), LOOKIN_TEXT, WBGlobalSettings.GetString("MAIN_CommonDlg_LookInText"));

                    Debug.WriteLine("template handle: " + hWndLabel);

                    break;

                case 0x4E: // notify
                    {

                        // The same lParam is read twice. The header supplies the notification
                        // code, and OFNOTIFY supplies the pointer to the dialog's current
                        // OPENFILENAME, whose filter index and file path are used below.
                        NMHDR nmh = (NMHDR)Marshal.PtrToStructure(new IntPtr(lParam), typeof(NMHDR));
                        OFNOTIFY notif = (OFNOTIFY)Marshal.PtrToStructure(new IntPtr(lParam), typeof(OFNOTIFY));
                        OPENFILENAME ofn = (OPENFILENAME)Marshal.PtrToStructure(notif.pNotify, typeof(OPENFILENAME));

                        if (nmh.Code == CDN_FOLDERCHANGE)
                        {
                            Debug.WriteLine("CDN FolderChange");

                            String fileName = "";
                            String path = "";

                            // The current file spec and folder are queried from the parent dialog
                            // window with buffers of MAX_PATH.
                            this.SendMessage(GetParent(hdlg), CDM_GETSPEC, (Int32)WBFileDialog.MAX_PATH, ref fileName);
                            this.SendMessage(GetParent(hdlg), CDM_GETFOLDERPATH, (Int32)WBFileDialog.MAX_PATH, ref path);

                            String dlgFile = System.IO.Path.Combine(path, fileName);
                            // After a folder change, a file name that does not exist in the new
                            // folder is cleared from the name box.
                            if (!System.IO.File.Exists(dlgFile))
                            {
                                WBFileDialog.SetDlgItemText(GetParent(hdlg), FILENAME_TEXTBOX, "");
                            }
                        }

                        else
                            if (nmh.Code == WBFileDialog.CDN_TYPECHANGE)
                            {
                                Debug.WriteLine("TypeChange");

                                // The filter index is mapped to a document type and then to that
                                // type's extension, lowercased for comparison.
                                String defaultExt = DocumentType.GetExtensionFromOpenFilters((DocumentType.xDocType)((int)DocumentType.FilterIndexToDocTypeOpen(ofn.nFilterIndex) - 1)).ToLower();

                                String fileName = GetFileName(hdlg);
                                String ext = System.IO.Path.GetExtension(fileName).ToLower();

                                // Path.GetExtension includes the dot, and defaultExt is appended
                                // after the old dot is removed, so defaultExt carries its own
                                // leading dot. For example "notes.txt" becomes "notes" plus
                                // defaultExt.
                                if (!ext.Equals(defaultExt))
                                {
                                    //remove existing extension
                                    Int32 dotIndex = fileName.LastIndexOf(".");
                                    if (dotIndex != -1)
                                        fileName = fileName.Remove(dotIndex);

                                    fileName += defaultExt;
                                    WBFileDialog.SetDlgItemText(GetParent(hdlg), FILENAME_TEXTBOX, fileName);
                                }

                            }

                            else
                                if (nmh.Code == WBFileDialog.CDN_SELCHANGE)
                                {
                                    String fileName = "";
                                    this.SendMessage(GetParent(hdlg), CDM_GETSPEC, (Int32)WBFileDialog.MAX_PATH, ref fileName);
                                    Debug.WriteLine("selch:: fileName: " + fileName);
                                    
                                    Boolean enable = true;
                                    // The template choice is disabled when a .wbrl, .dxb or .wbrt
                                    // file is selected, and enabled for any other name.
                                    if (fileName.ToLower().EndsWith(".wbrl"))
                                    {
                                        enable = false;
                                    }
                                    else
                                        if (fileName.ToLower().EndsWith(".dxb"))
                                        {
                                            enable = false;
                                        }
                                        else
                                            if (fileName.ToLower().EndsWith(".wbrt"))
                                            {
                                                enable = false;
                                            }
                                    
                                    // The label and combo box are always toggled together.
                                    WBFileDialog.EnableWindow(this.m_LabelHandle, enable);
                                    WBFileDialog.EnableWindow(this.m_ComboHandle, enable);
                                }

                                else
                                    if (nmh.Code == WBFileDialog.CDN_FILEOK)
                                    {                                                   
                                        String fileName = GetFileName(hdlg);

                                        // CB_GETCURSEL gives -1 when nothing is selected. The
                                        // bounds check then leaves m_template unchanged, as it
                                        // does for an empty files list.
                                        int selIndex = WBFileDialog.SendMessage(this.m_ComboHandle, CB_GETCURSEL, 0, 0);
                                        if (selIndex >= 0 && selIndex < this.files.Length)
                                            this.m_template = this.files[selIndex];

                                        //------------------------- check tranlation setting ---------------------------
                                        String ext = System.IO.Path.GetExtension(ofn.lpstrFile).ToLower();
                                        Debug.WriteLine("ext: " + ext);
                                        // Template files themselves skip the translation check.
                                        if (!ext.Equals(".wbrt")) // check if no wbrt
                                        {
                                            // A temporary document is created only to load the
                                            // chosen template and read its ViewTranslatedDoc
                                            // setting. It is closed and the main form's
                                            // m_numOfChildren is decremented right after.
                                            FormDocument child = new FormDocument(m_frm);
                                            DocumentType.xEncodingType encType;
                                            child.fileReadWrite.openWBRTFile(
                                                this.m_template, out encType);
                                            Boolean viewTranslatedDoc = child.ViewTranslatedDoc;
                                            child.Close();
                                            m_frm.m_numOfChildren--;
                                            child = null;

                                            if (viewTranslatedDoc)
                                            {
                                                WBShowMessage.ShowMessage(WBMessages.OPEN_FILE_WITH_TRANSLATED_TEMPLATE);

                                                // Answering CDN_FILEOK with a nonzero result rejects
                                                // the chosen file and keeps the dialog open, after
                                                // the message has told the user why.
                                                SetWindowLong(hdlg, 0x0, 1);
                                                return 1;
                                            }
                                        }
                                        //------------------------------------------------------------------------------
                                    }                                                                    

                                    else
                                        if (nmh.Code == CDN_HELP)
                                        {
                                            Debug.WriteLine("help");
                                        }
                                        else
                                            if (nmh.Code == CDN_INCLUDEITEM)
                                            {
                                                Debug.WriteLine("include");
                                            }
                                
                        break;
                    }

                // These messages are received but need no handling.
                case 0x2:
                    {
                        break;
                    }

                case 0x111: //WM_Command
                    {
                        break;
                    }
            }

            // Returning 0 leaves default processing to the dialog for every message not answered
            // above.
            return 0;
        } // HookProc

        //-------------------------------------------------
    } // class WBSELECTFILEDIALOG
} // namespace velbeRia
