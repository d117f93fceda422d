/*
 * Shows the Win32 open-file common dialog with localized button and label texts and stores the
 * chosen path in m_FileName. displayDialog fills an OPENFILENAME structure, records the owner's
 * screen in m_ActiveScreen and installs HookProc before calling GetOpenFileName, so the hook can
 * center the window on that screen. While the dialog is open, the hook reacts to folder changes
 * and file type changes. After a folder change it clears a file name box that no longer names an
 * existing file. After a file type change it swaps the name's extension.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Wizard.UI;
using System.Drawing.Design;

namespace velbeRia
{
    public class NewFileDialog : WBFileDialog
    {
        FormMain m_frm;
        /// <summary>
        /// Assigned by displayDialog before the dialog opens. HookProc reads it on WM_INITDIALOG,
        /// so that order must hold.
        /// </summary>
        Screen m_ActiveScreen;

        public NewFileDialog(FormMain frm)
        {
            m_frm = frm;
        }


        /// <summary>
        /// hdlg is the hook's child dialog, so each call aimed at the visible dialog goes through
        /// GetParent(hdlg). Returning 0 leaves every message to the dialog's default handling as
        /// well.
        /// </summary>
        private int HookProc(int hdlg, int msg, int wParam, int lParam)
        {
            const int WM_DESTROY = 0x0002;
            const int WM_COMMAND = 0x0111;
            const int CDM_GETSPEC = 0x0464;
            const int IDOK = 1;
            const int IDCANCEL = 2;

            switch (msg)
            {
                case WM_INITDIALOG:
                    //
                    // center the dialog
                    //
                    Rectangle rectActiveScreen = m_ActiveScreen.Bounds;
                    RECT r = new RECT();
                    int parenthwnd = WBFileDialog.GetParent(hdlg);
                    WBFileDialog.GetWindowRect(parenthwnd, ref r);
                    // Centers the dialog on the owner's screen. With screen Left 0, Right 1920 and
                    // a dialog 600 wide, pos_x = (1920 + 0 - 600) / 2 = 660. pos_y uses the same
                    // formula with Top, Bottom and the height.
                    int pos_x = (rectActiveScreen.Right + rectActiveScreen.Left - (r.Right - r.Left)) / 2;
                    int pos_y = (rectActiveScreen.Bottom + rectActiveScreen.Top - (r.Bottom - r.Top)) / 2;
                    // Keeps the measured width but makes the window 32 pixels taller. SWP_NOZORDER
                    // leaves its z-order as it is.
                    WBFileDialog.SetWindowPos(parenthwnd, (int)0,
                        pos_x, pos_y, (r.Right - r.Left), (r.Bottom - r.Top)+32, (int)(SWP_NOZORDER));
                    break;
                case WM_NOTIFY:
                    // lParam is read three ways. As NMHDR it gives the notification code. As
                    // OFNOTIFY it gives a pointer, and through that pointer it gives the
                    // OPENFILENAME whose nFilterIndex the type-change branch uses.
                    NMHDR nmh = (NMHDR)System.Runtime.InteropServices.Marshal.PtrToStructure(new IntPtr(lParam), typeof(NMHDR));
                    OFNOTIFY ofn = (OFNOTIFY)System.Runtime.InteropServices.Marshal.PtrToStructure(new IntPtr(lParam), typeof(OFNOTIFY));
                    OPENFILENAME ofn2 = (OPENFILENAME)System.Runtime.InteropServices.Marshal.PtrToStructure(ofn.pNotify, typeof(OPENFILENAME));

                    if (nmh.Code == CDN_FOLDERCHANGE)
                    {
                        string folder = "";
                        string folpath = "";
                        //
                        // Get parent dialog window path
                        //
                        this.SendMessage(WBFileDialog.GetParent(hdlg), CDM_GETSPEC, MAX_PATH, ref folder);
                        this.SendMessage(WBFileDialog.GetParent(hdlg), CDM_GETFOLDERPATH, MAX_PATH, ref folpath);
                        // The spec is the text in the file name box and the folder path is the
                        // folder now shown. If "draft" was typed and a folder with no such file is
                        // then opened, the combined path does not exist and the box is cleared.
                        string fullpath = System.IO.Path.Combine(folpath, folder);
                        //
                        // Check if selection is a file at all
                        //
                        if (!System.IO.File.Exists(fullpath))
                        {
                            //
                            // clear filename text box
                            //
                            WBFileDialog.SetDlgItemText(WBFileDialog.GetParent(hdlg), FILENAME_TEXTBOX, "");
                        }
                    }
                    else if (nmh.Code == CDN_TYPECHANGE)
                    {
                        // Maps the filter index to a document type and then to that type's
                        // extension. Both sides of the comparison below are lowercased, so case is
                        // ignored.
                        string NewExtension = DocumentType.GetExtensionFromOpenFilters(DocumentType.FilterIndexToDocTypeOpen(ofn2.nFilterIndex)).ToLower();
                        string name = GetFileName(hdlg);
                        string extension = System.IO.Path.GetExtension(name).ToLower();
                        if (!extension.Equals(NewExtension))
                        {
                            //
                            // change filename text box based on selected filter
                            //
                            int i = name.LastIndexOf('.');
                            // Cuts the name from its last dot before appending, so "notes.txt"
                            // becomes "notes" plus the new extension. A name with no dot is kept
                            // whole.
                            if (i != -1)
                                name = name.Remove(i);
                            name += NewExtension;
                            WBFileDialog.SetDlgItemText((IntPtr)(WBFileDialog.GetParent(hdlg)), FILENAME_TEXTBOX, name);
                        }
                    }
                    else if (nmh.Code == CDN_FILEOK)
                    {
                        string name = GetFileName(hdlg);
                    }
                    else if (nmh.Code == CDN_INITDONE)
                    {
                        //
                        // Refresh caption name
                        // 
                        WBFileDialog.SetDlgItemText((IntPtr)(WBFileDialog.GetParent(hdlg)), IDOK, WBGlobalSettings.GetString("MAIN_CommonDlg_CreateButton"));
                        // At CDN_INITDONE the dialog's controls exist. The OK and Cancel buttons
                        // and the file-format, file-name and look-in labels take their text from
                        // localized resources here.
                        WBFileDialog.SetDlgItemText((IntPtr)(WBFileDialog.GetParent(hdlg)), IDCANCEL, WBGlobalSettings.GetString("MAIN_CommonDlg_CancelButton"));
                        WBFileDialog.SetDlgItemText((IntPtr)(WBFileDialog.GetParent(hdlg)), FILEFORMAT_TEXT, WBGlobalSettings.GetString("MAIN_CommonDlg_FileFormatText"));
                        WBFileDialog.SetDlgItemText((IntPtr)(WBFileDialog.GetParent(hdlg)), FILENAME_TEXT, WBGlobalSettings.GetString("MAIN_CommonDlg_FileNameText"));
                        WBFileDialog.SetDlgItemText((IntPtr)(WBFileDialog.GetParent(hdlg)), LOOKIN_TEXT, WBGlobalSettings.GetString("MAIN_CommonDlg_LookInText"));
                    }
                    break;
                case WM_DESTROY:
                    break;
                case WM_COMMAND:
                    break;
            }

            return 0;
        }

        internal override DialogResult displayDialog()
        {
            //
            // Note that this is a WINAPI call and all usual rules for interoperabiliuty and handling apply
            //
            OPENFILENAME ofn = new OPENFILENAME();
            ofn.lpstrInitialDir = m_initialDir;
            ofn.lStructSize = System.Runtime.InteropServices.Marshal.SizeOf(ofn);
            // The filter arrives as pipe-separated description/pattern pairs. The common dialog
            // wants each item ended by a null character and the whole list ended by one more, so
            // every '|' becomes '\0' and a final '\0' is appended.
            ofn.lpstrFilter = m_Filter.Replace('|', '\0') + '\0';
            // Padding with 512 null characters gives the dialog room to write back a longer path.
            // nMaxFile then reports the padded length.
            ofn.lpstrFile = m_FileName + new string('\0', 512);
            ofn.nMaxFile = ofn.lpstrFile.Length;
            ofn.lpstrFileTitle = System.IO.Path.GetFileName(m_FileName) + new string('\0', 512);
            ofn.nMaxFileTitle = ofn.lpstrFileTitle.Length;
            ofn.lpstrTitle = m_Title;
            ofn.lpstrDefExt = m_DefaultExt;
            ofn.nFilterIndex = DocumentType.OpenDocTypeToFilterIndex(DocumentType.xDocType.FILETYPE_WBRL);
            ofn.hwndOwner = m_frm.Handle;
            m_ActiveScreen = Screen.FromControl(m_frm);
            ofn.Flags = OFN_EXPLORER | OFN_NOTESTFILECREATE | OFN_PATHMUSTEXIST |
                OFN_ENABLEHOOK | OFN_HIDEREADONLY | OFN_OVERWRITEPROMPT;
            ofn.lpfnHook = new OFNHookProcDelegate(HookProc);
            // On non-NT Windows the structure size is reported as 12 bytes less than the full
            // layout.
            if (Environment.OSVersion.Platform != PlatformID.Win32NT)
                ofn.lStructSize = ofn.lStructSize - 12;
            if (!WBFileDialog.GetOpenFileName(ref ofn))
            {
                // A false return with extended error 0 means the user closed the dialog. Any other
                // code becomes an exception whose message ends with that number.
                int err = WBFileDialog.CommDlgExtendedError();
                if (err != 0)
                {
                    throw new ApplicationException(WBGlobalSettings.GetString("FILE_DIALOG_Could_not_show_file_open_dialog") + " - " + err);
                }
                else
                    return System.Windows.Forms.DialogResult.Cancel;
            }
            m_FileName = ofn.lpstrFile;

            return DialogResult.OK;
        }
    }
}
