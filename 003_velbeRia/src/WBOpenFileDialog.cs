/*
 * Shows the Win32 open-file dialog through GetOpenFileName with a hook that centres it on the
 * owner form's screen, makes it taller and adds a label and a drop-down list of .wbrt template
 * files. The constructor collects those template paths, from the user template folder or else the
 * common one. displayDialog fills the OPENFILENAME struct and records the owner's screen, and
 * HookProc then reads that screen, the template list and the owner form. When the user confirms,
 * HookProc stores the chosen template path in m_template, which Template exposes, and
 * displayDialog stores the returned path in m_FileName.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Text;
using System.Runtime.InteropServices;
using System.Reflection;

namespace velbeRia
{
    class WBOpenFileDialog : WBFileDialog
    {
        FormMain m_frm = null;
        Screen m_ActiveScreen;
        bool m_Multiselect = false;
        bool m_AddExtension = true;
        bool m_CheckFileExists = true;
        int m_FilterIndex = 0;
        /// <summary>
        /// Handles of the label and combo box that HookProc creates on WM_INITDIALOG; later
        /// notifications use them to enable the controls or read the selection.
        /// </summary>
        int m_LabelHandle = 0;
        int m_ComboHandle = 0;
        /// <summary>
        /// Template paths in the same order as the combo items, so a CB_GETCURSEL index maps
        /// straight back to a path.
        /// </summary>
        string[] files = null;

        /// <summary>
        /// Replaced by the user's combo choice when the dialog is confirmed; otherwise it keeps the
        /// configured default.
        /// </summary>
        string m_template = WBGlobalSettings.Settings.template.defaultTemplate;
        public string Template
        {
            get { return this.m_template; }
        }

        public bool Multiselect
        {
            get { return m_Multiselect; }
            set { m_Multiselect = value; }
        }

        public bool AddExtension
        {
            get { return m_AddExtension; }
            set { m_AddExtension = value; }
        }

        public bool CheckFileExists
        {
            get { return m_CheckFileExists; }
            set { m_CheckFileExists = value; }
        }

        public int FilterIndex
        {
            get { return m_FilterIndex; }
            set { m_FilterIndex = value; }
        }

        /// <summary>
        /// Any exception here is reported in a message box and not rethrown, so construction always
        /// returns.
        /// </summary>
        public WBOpenFileDialog(FormMain frm)
        {
            this.m_frm = frm;
            try
            {
                this.m_template = WBGlobalSettings.Settings.template.defaultTemplate;

                // A default template name shorter than 2 characters counts as missing; this only
                // warns, and loading continues.
                if(m_template == null || m_template.Length<2)
                {
                    MessageBox.Show(WBGlobalSettings.GetString("ERROR_No_default_template_found"));
                }

                // A missing user folder gives an empty array, so the common-folder fallback below
                // runs.
                this.files = Directory.Exists(WBGlobalSettings.Settings.PathUserTemplates) ? Directory.GetFiles(WBGlobalSettings.Settings.PathUserTemplates, "*.wbrt") : new string[0];
                if (files.Length == 0)
                {
                    // The common folder is not checked first, so if it is missing,
                    // Directory.GetFiles throws and the catch block reports the error.
                    this.files = Directory.GetFiles(WBGlobalSettings.Settings.PathCommonTemplates, "*.wbrt");
                    if (files.Length == 0)
                    {
                        MessageBox.Show(WBGlobalSettings.GetString("ERROR_No_templates_found"));
                    }
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show("Error in: " + MethodBase.GetCurrentMethod().ToString() + ex.Message, "VelbeRia-WBOpenFileDialog");
            }
        }

        internal override System.Windows.Forms.DialogResult displayDialog()
        {
            OPENFILENAME ofn = new OPENFILENAME();

            ofn.lpstrInitialDir = this.m_initialDir;

            ofn.lStructSize = Marshal.SizeOf(ofn);

            // The filter format uses NUL as its separator, e.g. "Text|*.txt|All|*.*" becomes
            // "Text\0*.txt\0All\0*.*\0", and the added NUL ends the list.
            ofn.lpstrFilter = this.m_Filter.Replace('|', '\0') + "\0";

            // Pads the initial name with 512 NULs so the dialog has room to write the chosen path;
            // e.g. a 10-character name gives a 522-character buffer, and nMaxFile tells the dialog
            // that size.
            ofn.lpstrFile = this.m_FileName + new string('\0', 512);

            ofn.nMaxFile = ofn.lpstrFile.Length;

            ofn.lpstrFileTitle = Path.GetFileName(this.m_FileName) + new string('\0', 512);

            ofn.nMaxFileTitle = ofn.lpstrFileTitle.Length;

            ofn.lpstrTitle = this.m_Title;

            ofn.lpstrDefExt = this.m_DefaultExt;

            ofn.nFilterIndex = this.m_FilterIndex;

            ofn.hwndOwner = m_frm.Handle;

            // Saved for HookProc, which centres the dialog on this screen during WM_INITDIALOG.
            m_ActiveScreen = Screen.FromControl(this.m_frm);

            ofn.Flags = 0;

            if (m_CheckFileExists)
            {
                ofn.Flags |= WBFileDialog.OFN_FILEMUSTEXIST;
            }
            if (m_Multiselect)
            {
                // OFN_ALLOWMULTISELECT
                ofn.Flags |= 0x00000200;
            }

            // always add template entry
            // OFN_FORCESHOWHIDDEN | OFN_ENABLESIZING | OFN_EXPLORER | OFN_NOTESTFILECREATE |
            // OFN_PATHMUSTEXIST | OFN_ENABLEHOOK | OFN_HIDEREADONLY | OFN_OVERWRITEPROMPT
            ofn.Flags |= 0x10890826;

            // The hook is only called because the flag set above includes OFN_ENABLEHOOK.
            ofn.lpfnHook = new WBFileDialog.OFNHookProcDelegate(HookProc);

            if (Environment.OSVersion.Platform != PlatformID.Win32NT)
            {
                // Non-NT platforms are given a struct size 12 bytes smaller, which leaves off the
                // trailing fields added in later versions of the struct.
                ofn.lStructSize = ofn.lStructSize - 12;
            }


            // A false result with extended error 0 means the user cancelled; any other code
            // becomes an exception.
            if (!GetOpenFileName(ref ofn))
            {
                Int32 dwErrorCode = CommDlgExtendedError();
                if (dwErrorCode != 0) //user might have cancelled the dialog, else its a real error
                {
                    throw new ApplicationException(WBGlobalSettings.GetString("OPENFILE_Could_not_show_file_open_dialog") + " - " + dwErrorCode);
                }
                return System.Windows.Forms.DialogResult.Cancel;
                
            }

            // The template choice was already stored by the hook during CDN_FILEOK; only the path
            // comes from the returned struct.
            this.m_FileName = ofn.lpstrFile;

            return DialogResult.OK;
        }

        /// <summary>
        /// hdlg is the hook's child dialog, so every change to the visible dialog goes through
        /// GetParent(hdlg). The method returns 1 unless a case returns early.
        /// </summary>
        private int HookProc(int hdlg,
        int msg,
        int wParam,
        int lParam)
        {
            int retValue = 1;

            switch (msg)
            {
                case WM_INITDIALOG:
                    
                    // center dialog
                    Rectangle rc = m_ActiveScreen.Bounds;
                    RECT mirc = new RECT();

                    // get parent handle
                    int m_hWndParent = GetParent(hdlg);

                    // get item dimensions
                    GetWindowRect(m_hWndParent, ref mirc);

                    // calc position
                    int x = (((rc.Right + rc.Left - (mirc.Right - mirc.Left))) / 2);
                    // Centres the window on the saved screen, e.g. screen Left 0 and Right 1920
                    // with a dialog 600 wide gives x = (1920 + 0 - 600) / 2 = 660.
                    int y = (((rc.Bottom + rc.Top - (mirc.Bottom - mirc.Top))) / 2);

                    // center and increase height
                    SetWindowPos(m_hWndParent, 0, x, y, mirc.Right - mirc.Left, (mirc.Bottom - mirc.Top) + 32, SWP_NOZORDER);

                    // create label
                    int filetypeText = GetDlgItem(m_hWndParent, FILEFORMAT_TEXT);
                    RECT rc2 = new RECT();
                    GetWindowRect(filetypeText, ref rc2);
                    POINT pt = new POINT();
                    pt.X = rc2.Left;
                    pt.Y = rc2.Bottom;
                    ScreenToClient(m_hWndParent, ref pt);

                    // The label goes 12 px below the bottom of the file-format label, after that
                    // point is converted from screen to parent-client coordinates.
                    int hwndOFNLabel = CreateWindowEx(0, "STATIC", "mylabel", WS_CHILD | WS_VISIBLE | WS_TABSTOP, pt.X, pt.Y + 12, 200, 100, m_hWndParent, 0, 0, 0);
                    SetWindowText(hwndOFNLabel, WBGlobalSettings.GetString("OPENFILE_Braille_Template"));
                    // use the font of the file format label
                    int iHwndFont = SendMessage(filetypeText, WM_GETFONT, 0, 0);
                    SendMessage(hwndOFNLabel, WM_SETFONT, iHwndFont, 0);

                    // create combobox
                    int filetypeCombo = GetDlgItem(m_hWndParent, FILETYPE_TEXTBOX);
                    rc2 = new RECT();
                    GetWindowRect(filetypeCombo, ref rc2);
                    pt = new POINT();
                    pt.X = rc2.Left;
                    pt.Y = rc2.Bottom;
                    ScreenToClient(m_hWndParent, ref pt);
                    POINT pt2 = new POINT();
                    pt2.X = rc2.Right;
                    pt2.Y = rc2.Top;
                    ScreenToClient(m_hWndParent, ref pt2);
                    // The combo matches the file-type combo's width (right minus left in client
                    // coordinates) and sits 8 px below it; its height of 100 covers the drop-down
                    // list.
                    int hwndOFNCombo = CreateWindowEx(0, "ComboBox", "mycombobox", WS_CHILD | WS_VISIBLE | CBS_DROPDOWNLIST | WS_TABSTOP,
                        pt.X, pt.Y + 8, pt2.X - pt.X, 100, m_hWndParent, 0, 0, 0);
                    SendMessage(hwndOFNCombo, WM_SETFONT, iHwndFont, 0);

                    
                    string defTemplate = Path.GetFileNameWithoutExtension(WBGlobalSettings.Settings.template.defaultTemplate);

                    int selIndex = 0;
                    // Preselects the last file whose base name matches the default template
                    // (case-sensitive); if none matches, index 0 is used.
                    for (int i = 0; i < this.files.Length; i++)
                    {
                        if (string.Equals(defTemplate, Path.GetFileNameWithoutExtension(files[i])))
                        {
                            selIndex = i;
                        }
                        string name = Path.GetFileNameWithoutExtension(files[i]);
                        SendMessage(hwndOFNCombo, CB_ADDSTRING, 0, name);
                    }

                    // With no template files, the combo is empty and nothing gets selected, so
                    // CDN_FILEOK later reads -1 and keeps m_template unchanged.
                    SendMessage(hwndOFNCombo, CB_SETCURSEL, selIndex, 0);

                    m_LabelHandle = hwndOFNLabel;
                    m_ComboHandle = hwndOFNCombo;

                    // change button text
                    SetDlgItemText(GetParent(hdlg), OK_BUTTON, WBGlobalSettings.GetString("MAIN_CommonDlg_OpenButton"));
                    SetDlgItemText(GetParent(hdlg), CANCEL_BUTTON, WBGlobalSettings.GetString("MAIN_CommonDlg_CancelButton"));
                    SetDlgItemText(GetParent(hdlg), FILEFORMAT_TEXT, WBGlobalSettings.GetString("MAIN_CommonDlg_FileFormatText"));
                    SetDlgItemText(GetParent(hdlg), FILENAME_TEXT, WBGlobalSettings.GetString("MAIN_CommonDlg_FileNameText"));
                    SetDlgItemText(GetParent(hdlg), LOOKIN_TEXT, WBGlobalSettings.GetString("MAIN_CommonDlg_LookInText"));

                    break;

                case WM_NOTIFY:
                    // lParam points to an OFNOTIFY whose first member is the NMHDR, so the same
                    // pointer is read both ways; pNotify is then read as the OPENFILENAME to get
                    // the current filter index and file.
                    NMHDR hdr = (NMHDR)Marshal.PtrToStructure(new IntPtr(lParam), typeof(NMHDR));
                    OFNOTIFY notify = (OFNOTIFY)Marshal.PtrToStructure(new IntPtr(lParam), typeof(OFNOTIFY));
                    OPENFILENAME ofn = (OPENFILENAME)Marshal.PtrToStructure(notify.pNotify, typeof(OPENFILENAME));
                    
                    // After a folder change, a typed name that does not exist in the new folder is
                    // cleared, so no stale name is carried over.
                    if (hdr.Code == CDN_FOLDERCHANGE)
                    {
                        string curFile = "";
                        string curDir = "";

                        // get current filename
                        SendMessage(GetParent(hdlg), CDM_GETSPEC, MAX_PATH, ref curFile);

                        // get current directory
                        SendMessage(GetParent(hdlg), CDM_GETFOLDERPATH, MAX_PATH, ref curDir);

                        // create filename with path
                        string filepath = Path.Combine(curDir, curFile);

                        if (!System.IO.File.Exists(filepath))
                        {
                            // clear filename textbox
                            SetDlgItemText(GetParent(hdlg), FILENAME_TEXTBOX, "");
                        }

                    }
                    else if (hdr.Code == CDN_TYPECHANGE)
                    {
                        // get windows ext
                        string wExt = DocumentType.GetExtensionFromOpenFilters(DocumentType.FilterIndexToDocTypeOpen(ofn.nFilterIndex) - 1).ToLower();

                        // get filename in edit box
                        string filename = GetFileName(hdlg);

                        // get current extension
                        string iExt = Path.GetExtension(filename).ToLower();

                        // On a filter change, the typed name's extension is swapped for the
                        // filter's, e.g. "notes.abc" with filter extension ".xyz" becomes
                        // "notes.xyz"; a name without a dot just gets the extension appended.
                        if (!iExt.Equals(wExt))
                        {

                            int lastDotPos = filename.LastIndexOf(".");
                            if (lastDotPos != -1)
                            {
                                filename = filename.Remove(lastDotPos);
                            }
                            filename += wExt;

                            SetDlgItemText(GetParent(hdlg), FILENAME_TEXTBOX, filename);
                        }
                    }
                    else if (hdr.Code == CDN_SELCHANGE)
                    {
                        string curFile = "";

                        // get current filename
                        SendMessage(GetParent(hdlg), CDM_GETSPEC, MAX_PATH, ref curFile);

                        // Selecting a .wbrl, .dxb, .pef or .wbrt file greys out the template label
                        // and combo; any other file enables them.
                        bool bEnable = true;
                        if (curFile.ToLower().EndsWith(".wbrl"))
                        {
                            bEnable = false;
                        }
                        else if (curFile.ToLower().EndsWith(".dxb"))
                        {
                            bEnable = false;
                        }
                        else if (curFile.ToLower().EndsWith(".pef"))
                        {
                            bEnable = false;
                        }
                        else if (curFile.ToLower().EndsWith(".wbrt"))
                        {
                            bEnable = false;
                        }

                        EnableWindow(m_LabelHandle, bEnable);
                        EnableWindow(m_ComboHandle, bEnable);
                    }
                    else if (hdr.Code == CDN_FILEOK)
                    {
                        // get filename
                        string filename = GetFileName(hdlg);

                        // CB_GETCURSEL returns -1 when nothing is selected, and the range check
                        // then keeps the previous m_template.
                        int selTemplate = SendMessage(m_ComboHandle, CB_GETCURSEL, 0, 0);
                        if (selTemplate >= 0 && selTemplate < this.files.Length)
                        {
                            this.m_template = this.files[selTemplate];
                        }

                        string iExt = Path.GetExtension(ofn.lpstrFile).ToLower();

                        // template must be used due to margin and pagenumber placement setting const.
                        if (!iExt.Equals(".wbrt"))
                        {
                            // is the selected template translated ?
                            FormDocument doc = new FormDocument(m_frm);
                            DocumentType.xEncodingType xEnc;
                            // Opens the chosen template in a temporary document only to read
                            // ViewTranslatedDoc, then closes it and lowers the main form's child
                            // counter.
                            doc.fileReadWrite.openWBRTFile(this.m_template, out xEnc);
                            bool bTransl = doc.ViewTranslatedDoc;
                            doc.Close();
                            m_frm.m_numOfChildren--;
                            doc = null;
                            if (bTransl)
                            {
                                WBShowMessage.ShowMessage(WBMessages.OPEN_FILE_WITH_TRANSLATED_TEMPLATE);
                                // Writing nonzero to window long index 0 (the dialog's message
                                // result) and returning 1 rejects CDN_FILEOK, so the dialog stays
                                // open after the message.
                                SetWindowLong(hdlg, 0, 1);
                                return 1;
                            }
                        }
                        
                    }
                    break;
                default:
                    break;                 
            }

            return retValue;
               
        }        
    }
}
