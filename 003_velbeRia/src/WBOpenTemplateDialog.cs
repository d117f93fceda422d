/*
 * Shows a Win32 open-file dialog owned by the main form, centres it on the screen that holds the
 * form and relabels its controls with localized strings. The constructor reads the default
 * template setting and gathers .wbrt files, first from the user template folder and then from the
 * common one. displayDialog fills an OPENFILENAME from inherited fields and this class's
 * properties, installs HookProc and calls GetOpenFileName. The hook reads m_ActiveScreen, so
 * displayDialog must set it before the dialog opens. When a non-.wbrt file is confirmed, the hook
 * loads the template into a temporary document and may keep the dialog open.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Data;
using System.IO;
using System.Reflection;
using System.Xml.XPath;
using System.Drawing;

namespace velbeRia
{
    class WBOpenTemplateDialog : WBFileDialog
    {
        /// <summary>
        /// Owner form: its Handle makes the dialog modal, its screen is used for centring, and its
        /// m_numOfChildren is decremented after the temporary document in HookProc is closed.
        /// </summary>
        private FormMain m_frm;
        /// <summary>
        /// Written in displayDialog just before GetOpenFileName and read by HookProc on
        /// WM_INITDIALOG.
        /// </summary>
        private Screen m_ActiveScreen;
        private bool m_Multiselect;
        private bool m_AddExtension = true;
        private bool m_CheckFileExists = true;
        private string m_template = WBGlobalSettings.Settings.template.defaultTemplate;
        private int m_FilterIndex;
        private string[] files;

        public string Template
        {
            get { return m_template; }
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
        /// Problems are reported by message box only, so the object is always constructed, even
        /// with no template or no files found.
        /// </summary>
        public WBOpenTemplateDialog(FormMain frm)
            : base()
        {
            m_frm = frm;
            try
            {
                m_template = WBGlobalSettings.Settings.template.defaultTemplate;
                // A null value or one shorter than two characters counts as no default template;
                // the same setting is still kept in m_template.
                if (m_template == null || m_template.Length < 2)
                {
                    MessageBox.Show(WBGlobalSettings.GetString("ERROR_No_default_template_found"));
                }

                // A missing or empty user folder falls back to the common folder; that folder's
                // existence is not checked, so a missing one throws and ends up in the catch
                // below.
                files = Directory.Exists(WBGlobalSettings.Settings.PathUserTemplates) ? Directory.GetFiles(WBGlobalSettings.Settings.PathUserTemplates, "*.wbrt") : new string[0];
                if (files.Length == 0)
                {
                    files = Directory.GetFiles(WBGlobalSettings.Settings.PathCommonTemplates, "*.wbrt");
                    if (files.Length == 0)
                    {
                        MessageBox.Show(WBGlobalSettings.GetString("ERROR_No_templates_found"));
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception, including from Directory.GetFiles, is shown with the method name
                // and its message; construction then continues with whatever was set so far.
                MessageBox.Show("Error in: " + MethodInfo.GetCurrentMethod().ToString() + ex.Message, "VelbeRia");
            }
        }

        /// <summary>
        /// Returns Cancel when the user dismisses the dialog, OK with m_FileName updated when a
        /// file is accepted, and throws when the common dialog reports an extended error.
        /// </summary>
        internal override DialogResult displayDialog()
        {
            OPENFILENAME ofn = new OPENFILENAME();
            ofn.lpstrInitialDir = m_initialDir;
            ofn.lStructSize = Marshal.SizeOf(ofn);
            // The Win32 filter list is NUL-separated with a double NUL at the end, so each '|'
            // becomes '\0' and one more '\0' is appended after the last pattern.
            ofn.lpstrFilter = m_Filter.Replace('|', '\0') + '\0';
            // The 512 trailing NULs give the dialog room to write the chosen path back; nMaxFile
            // is set from the padded length so the buffer size matches.
            ofn.lpstrFile = m_FileName + new string('\0', 512);
            ofn.nMaxFile = ofn.lpstrFile.Length;
            ofn.lpstrFileTitle = Path.GetFileName(m_FileName) + new string('\0', 512);
            ofn.nMaxFileTitle = ofn.lpstrFileTitle.Length;
            ofn.lpstrTitle = m_Title;
            ofn.lpstrDefExt = m_DefaultExt;
            ofn.nFilterIndex = m_FilterIndex;
            //! Hier nun der entscheidende Schritt, mit dem wir den FileDialog zur
            //! Form zur modalen Windows machen.
            ofn.hwndOwner = m_frm.Handle;
            // Captured here because HookProc needs it during WM_INITDIALOG, before GetOpenFileName
            // returns.
            m_ActiveScreen = Screen.FromControl(m_frm);
            /*! Hier folgen nun die Flags, die dem FileDialog mitteilen, wie er sich 
            * zu verhalten hat */
            ofn.Flags = 0;
            if (m_CheckFileExists)
                ofn.Flags |= (int)OFN_FILEMUSTEXIST;
            if (m_Multiselect)
                ofn.Flags |= OFN_ALLOWMULTISELECT;

            ofn.Flags |= OFN_EXPLORER;
            ofn.Flags |= OFN_ENABLEHOOK;
            ofn.Flags |= OFN_HIDEREADONLY;
            ofn.Flags |= OFN_ENABLESIZING;
            ofn.Flags |= 0x10010802; // OFN_FORCESHOWHIDDEN | OFN_NOTESTFILECREATE | OFN_PATHMUSTEXIST | OFN_OVERWRITEPROMPT

            ofn.lpfnHook = HookProc;
            if (Environment.OSVersion.Platform != PlatformID.Win32NT)
                ofn.lStructSize -= 12; //{w2k+structure size}-{95/98 structure size}

            //! Hier wird der Dialog aufgerufen, indem [...] die statische Methode GetOpenFileName(ref OPENFILENAME)
            //! der Klasse FileDialog kommt ins Spiel. ofn wird in der Methode als Referenz 
            //! (ist im DLL-Import angegeben) mitgegeben.
            if (!GetOpenFileName(ref ofn))	//!Abbruch im Dialog
            {
                // A zero extended error means the user cancelled; any other value means the dialog
                // itself failed.
                int error = CommDlgExtendedError();
                if (error != 0)
                    throw new System.ApplicationException(WBGlobalSettings.GetString("OPENFILE_Could_not_show_file_open_dialog") + " - " + error.ToString());

                return DialogResult.Cancel;
            }
            else    //Context was OK
            {
                m_FileName = ofn.lpstrFile;
            }

            return DialogResult.OK;
        }

        /// <summary>
        /// hdlg is the hook's child dialog, so the standard controls are reached through
        /// GetParent(hdlg). Returning 0 leaves the message to the default dialog handling.
        /// </summary>
        private int HookProc(int hdlg, int msg, int wParam, int lParam)
        {
            switch (msg)
            {
                case WM_INITDIALOG:
                    Rectangle area = m_ActiveScreen.Bounds;
                    RECT dialogRect = new RECT();
                    int parent = GetParent(hdlg);
                    GetWindowRect(parent, ref dialogRect);

                    // Centres on the active screen using Left+Right, so monitors with a non-zero
                    // origin work: a screen spanning 1920..3840 and a 600-wide dialog give
                    // (5760-600)/2 = 2580.
                    int tmpX = ((area.Right + area.Left) - (dialogRect.Right - dialogRect.Left));
                    int tmpY = ((area.Bottom + area.Top) - (dialogRect.Bottom - dialogRect.Top));
                    int newX = tmpX / 2;
                    int newY = tmpY / 2;

                    // Flag 4 is SWP_NOZORDER, so the window keeps its z-order while being moved;
                    // the height grows by 32 pixels.
                    SetWindowPos(parent, 0, newX, newY, dialogRect.Right - dialogRect.Left, dialogRect.Bottom - dialogRect.Top + 32, 4);

                    // Positions of the file-type label and combo are converted from screen
                    // coordinates to the parent's client coordinates.
                    int fileFormatLabelHandle = GetDlgItem(parent, FILEFORMAT_TEXT);
                    RECT rectFiletTypeLabel = new RECT();
                    GetWindowRect(fileFormatLabelHandle, ref rectFiletTypeLabel);

                    POINT coordinateFileTypeLabel = new POINT();
                    coordinateFileTypeLabel.X = rectFiletTypeLabel.Left;
                    coordinateFileTypeLabel.Y = rectFiletTypeLabel.Bottom;
                    ScreenToClient(parent, ref coordinateFileTypeLabel);

                    int fileTypeComboHandle = GetDlgItem(parent, FILETYPE_TEXTBOX);
                    RECT rectFileTypeCombo = new RECT();
                    GetWindowRect(fileTypeComboHandle, ref rectFileTypeCombo);

                    POINT coordinateFiletTypeCombo = new POINT();
                    coordinateFiletTypeCombo.X = rectFileTypeCombo.Left;
                    coordinateFiletTypeCombo.Y = rectFileTypeCombo.Bottom;
                    ScreenToClient(parent, ref coordinateFiletTypeCombo);

                    POINT cTmp = new POINT();
                    cTmp.X = rectFileTypeCombo.Right;
                    cTmp.Y = rectFileTypeCombo.Top;
                    ScreenToClient(parent, ref cTmp);

                    // Control IDs 1 and 2 are the standard OK and Cancel buttons of the parent
                    // dialog.
                    SetDlgItemText(GetParent(hdlg), 1, WBGlobalSettings.GetString("MAIN_CommonDlg_OpenButton"));
                    SetDlgItemText(GetParent(hdlg), 2, WBGlobalSettings.GetString("MAIN_CommonDlg_CancelButton"));
                    SetDlgItemText(GetParent(hdlg), FILEFORMAT_TEXT, WBGlobalSettings.GetString("MAIN_CommonDlg_FileFormatText"));
                    SetDlgItemText(GetParent(hdlg), FILENAME_TEXT, WBGlobalSettings.GetString("MAIN_CommonDlg_FileNameText"));
                    SetDlgItemText(GetParent(hdlg), LOOKIN_TEXT, WBGlobalSettings.GetString("MAIN_CommonDlg_LookInText"));
                    break;

                case WM_NOTIFY:
                    // The OFNOTIFY structure defines the message sent by the 
                    // OFN_EXPLORER Hook Message string to the Hook procedure.
                    NMHDR nmhdr = (NMHDR)Marshal.PtrToStructure(new IntPtr(lParam), typeof(NMHDR));
                    // The same lParam is read as NMHDR for the notification code and as OFNOTIFY,
                    // whose pNotify gives the OPENFILENAME with the current filter index and file.
                    OFNOTIFY notify = (OFNOTIFY)Marshal.PtrToStructure(new IntPtr(lParam), typeof(OFNOTIFY));
                    OPENFILENAME openFile = (OPENFILENAME)Marshal.PtrToStructure(notify.pNotify, typeof(OPENFILENAME));

                    // After a folder change, the file-name box is cleared unless the typed name
                    // names an existing file in the new folder.
                    if (nmhdr.Code == CDN_FOLDERCHANGE)
                    {
                        string text = "";
                        string text1 = "";
                        SendMessage(GetParent(hdlg), CDM_GETSPEC, MAX_PATH, ref text);
                        SendMessage(GetParent(hdlg), CDM_GETFOLDERPATH, MAX_PATH, ref text1);

                        string sfilePath = Path.Combine(text1, text);
                        if (File.Exists(sfilePath) == false)
                        {
                            SetDlgItemText(GetParent(hdlg), FILENAME_TEXTBOX, "");
                        }
                    }
                    else if (nmhdr.Code == CDN_TYPECHANGE)
                    {
                        // The selected filter index is mapped to a document type and then to its
                        // extension, lower-cased so the comparison below ignores case.
                        string newExt = DocumentType.GetExtensionFromOpenFilters(DocumentType.FilterIndexToDocTypeOpen(openFile.nFilterIndex) - 1).ToLower();
                        string fileName = GetFileName(hdlg);

                        // replace only if extension has changed
                        string ext = Path.GetExtension(fileName).ToLower();
                        if (!ext.Equals(newExt))
                        {
                            // Everything from the last dot is dropped before newExt is appended; a
                            // name without a dot just gets newExt appended.
                            int temp = fileName.LastIndexOf(".");
                            if (temp != -1)
                                fileName = fileName.Remove(temp);
                            fileName += newExt;
                            SetDlgItemText((IntPtr)GetParent(hdlg), FILENAME_TEXTBOX, fileName);
                        }
                    }
                    else if (nmhdr.Code == CDN_SELCHANGE)
                    {
                        string sFilename = "";
                        SendMessage(GetParent(hdlg), CDM_GETSPEC, MAX_PATH, ref sFilename);
                    }
                    else if (nmhdr.Code == CDN_FILEOK)
                    {
                        string fileName = GetFileName(hdlg);
                        string ext = Path.GetExtension(openFile.lpstrFile).ToLower();
                        // Only files that are not .wbrt templates go through the
                        // translated-template check.
                        if (!ext.Equals(".wbrt"))
                        {
                            // A temporary document opens m_template only to read
                            // ViewTranslatedDoc; it is closed at once and the main form's child
                            // count is decremented afterwards.
                            FormDocument doc = new FormDocument(m_frm);
                            DocumentType.xEncodingType encodingType;
                            doc.fileReadWrite.openWBRTFile(m_template, out encodingType);
                            bool translate = doc.ViewTranslatedDoc;
                            doc.Close();
                            m_frm.m_numOfChildren--;
                            doc = null;

                            if (translate)
                            {
                                WBShowMessage.ShowMessage(WBMessages.OPEN_FILE_WITH_TRANSLATED_TEMPLATE);
                                // so it won't close.
                                SetWindowLong(hdlg, 0, 1);
                                return 1;
                            }
                        }
                    }
                    break;

                default:
                    break;
            }
            // Zero for every other message and notification lets the dialog close or continue
            // normally.
            return 0;
        }
    }
}
