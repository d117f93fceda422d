/*
 * Wraps the Win32 common file dialogs (GetOpenFileName and GetSaveFileName from Comdlg32) in a
 * small managed API, with P/Invoke declarations, message and notification constants, and the
 * marshaled OPENFILENAME and notify structures that subclasses use to run and hook the dialog.
 * ShowDialog is the entry point. It writes the caller's Places list into the current user's
 * ComDlg32 PlacesBar policy key, calls the subclass's displayDialog, and then undoes the change,
 * so modifyPlacesBar and RestorePlacesBar run as a pair around each display. Both check the same
 * m_places count and share m_overriddenKey and mirroredRegistryKey. Filter, FileName, InitialDir,
 * DefaultExt and Title are plain stored settings.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Collections;
using System.IO;
using System.Security.Principal;
using System.Resources;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Microsoft.Win32;

namespace velbeRia
{
    /// <summary>
    /// Subclasses supply displayDialog, and callers go through ShowDialog, so the Places bar
    /// registry change is made before the dialog and undone after it.
    /// </summary>
    public abstract class WBFileDialog
    {
        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        protected static extern int GetDlgItem(int hDlg, int nIDDlgItem);

        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        protected static extern int SetWindowLong(int hDlg,int nIndex,int newValue); 

        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        protected static extern bool SetDlgItemText(int hDlg,int nIDDlgItem,string lpstring);

        [DllImport("user32.dll")]
        protected static extern bool SetDlgItemText(IntPtr hDlg,int nIDDlgItem,string lpString);

        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        protected static extern IntPtr GetParent(IntPtr hWnd);
		
        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        protected static extern int CreateWindowEx(int dwExStyle, string lpClassName, string lpWindowName, UInt32 dwStyle, 
            int x, int y,int nWidth,int nHeight, int hWndParent,int hMenu,UInt32 hInstance,int  lpParam);

        [DllImport("User32.Dll")]
        public static extern int PostMessage(int hWnd, int msg, int wParam, int lParam);

        [DllImport("user32.dll")]
        protected static extern bool ScreenToClient(int hWnd, ref POINT lpPoint);

        [DllImport("user32.dll")]
        protected static extern bool ShowWindow(IntPtr hWnd, int nCmdShow);

        /// <summary>
        /// Both keys are opened under HKEY_CURRENT_USER by modifyPlacesBar, so only the current
        /// user's settings are written.
        /// </summary>
        protected const string Key_PlacesBar = @"Software\Microsoft\Windows\CurrentVersion\Policies\ComDlg32\PlacesBar";
        protected const string Key_ExplorerAdvanced = @"Software\Microsoft\Windows\CurrentVersion\Explorer\Advanced";
        /// <summary>
        /// Set once in the constructor to the application's registry path plus "\Places Bar". It is
        /// passed to InitializeRegistry32, and RestorePlacesBar later deletes it with its whole
        /// subtree.
        /// </summary>
        protected string mirroredRegistryKey;

        /// <summary>
        /// Index passed to SetWindowLong to set the result a dialog hook returns for a
        /// notification, for example when answering CDN_FILEOK.
        /// </summary>
        protected const int DWL_MSGRESULT = 0;
        /// <summary>
        /// The OFN_* bits are ORed into OPENFILENAME.Flags. OFN_ENABLEHOOK makes the dialog call
        /// lpfnHook, and OFN_EXPLORER selects the Explorer-style dialog, whose hook receives
        /// WM_NOTIFY with the CDN_* codes below.
        /// </summary>
        protected const int OFN_ENABLESIZING = 0x00800000;
        protected const int OFN_FORCESHOWHIDDEN = 0x10000000;
        protected const int OFN_SHOWHELP = 0x00000010;
        protected const int OFN_ENABLEHOOK = 0x00000020;
        protected const int OFN_EXPLORER = 0x00080000;
        protected const int OFN_FILEMUSTEXIST = 0x00001000;
        protected const int OFN_HIDEREADONLY = 0x00000004;
        protected const int OFN_CREATEPROMPT = 0x00002000;
        protected const int OFN_NOTESTFILECREATE = 0x00010000;
        protected const int OFN_OVERWRITEPROMPT = 0x00000002;
        protected const int OFN_PATHMUSTEXIST = 0x00000800;
        protected const int OFN_ALLOWMULTISELECT = 0x00000200;
        protected const int SWP_NOSIZE = 0x0001;
        protected const int SWP_NOMOVE = 0x0002;
        protected const int SWP_NOZORDER = 0x0004;
        /// <summary>
        /// WM_COMMAND carries the control id in the low word of wParam and the notification code,
        /// such as CBN_SELCHANGE, in the high word; LoWord and HiWord split them.
        /// </summary>
        protected const int WM_INITDIALOG = 0x0110;
        protected const int WM_COMMAND = 0x0111;
        protected const int WM_SETTEXT = 0x000C;
        protected const int WM_DESTROY = 0x0002;
        protected const int WM_SETFONT = 0x0030;
        protected const int WM_GETFONT = 0x0031;
        protected const int CBS_DROPDOWNLIST = 0x00000003;
        protected const int CBS_HASSTRINGS = 0x00000200;
        protected const int CB_ADDSTRING = 0x0143;
        protected const int CB_SETCURSEL = 0x014E;
        protected const int CB_GETCURSEL = 0x0147;
        protected const int CBN_SELCHANGE = 1;
        protected const int CB_GETLBTEXT = 0x0148;
        protected const int CBN_EDITCHANGE = 5;
        protected const int WM_USER = 0x400;
        /// <summary>
        /// CDM_* messages are sent to the dialog window, which is the hook's parent, to read the
        /// current selection, file path or folder, or to set the default extension. CDM_FIRST is
        /// WM_USER + 100 = 0x464.
        /// </summary>
        protected const int CDM_FIRST = (WM_USER + 100);
        /// <summary>
        /// Window style bits for the dwStyle argument of CreateWindowEx when adding child controls;
        /// they are uint so the high bits fit without casts.
        /// </summary>
        protected const uint WS_VISIBLE = 0x10000000;
        protected const uint WS_CHILD = 0x40000000;
        protected const uint WS_TABSTOP = 0x00010000;
        protected const int CDM_GETSPEC = (CDM_FIRST + 0);
        protected const int CDM_GETFILEPATH = (CDM_FIRST + 1);
        protected const int CDM_GETFOLDERPATH = (CDM_FIRST + 2);
        protected const int CDM_SETDEFEXT = (CDM_FIRST + 6);
        /// <summary>
        /// CDN_* codes arrive in NMHDR.Code of a WM_NOTIFY sent to the hook. They are negative, so
        /// unchecked casts keep the 32-bit pattern.
        /// </summary>
        protected const int CDN_INITDONE = (unchecked((int)0xFFFFFDA7)); // -601
        protected const int CDN_SELCHANGE = (unchecked((int)0xFFFFFDA6)); // -602
        protected const int CDN_FOLDERCHANGE = (unchecked((int)0xFFFFFDA5)); // -603
        protected const int CDN_SHAREVIOLATION = (unchecked((int)0xFFFFFE08)); // -504
        protected const int CDN_HELP = (unchecked((int)0xFFFFFDA3)); // -605
        protected const int CDN_FILEOK = (unchecked((int)0xFFFFFDA2)); // -606
        protected const int TTN_NEEDTEXT = (unchecked((int)0xFFFFFDF8)); // -520
        protected const int CDN_TYPECHANGE = (unchecked((int)0xFFFFFDA1)); // -607
        protected const int CDN_INCLUDEITEM = (unchecked((int)0xFFFFFDA0)); // -608
        
        
        protected const int WM_NOTIFY = 0x004E;

        // hDlg Child IDs
        protected const int FILENAME_TEXTBOX = 0x047C; // 1148
        protected const int FILETYPE_TEXTBOX = 0x0470; // 1136
        protected const int TEMPLATE_TEXTBOX = 0x046F; // 1135
        protected const int OK_BUTTON = 1; // 1
        protected const int CANCEL_BUTTON = 2; // 2
        protected const int FILEFORMAT_TEXT = 0x0441; // 1089
        protected const int FILENAME_TEXT = 0x0442; // 1090
        protected const int LOOKIN_TEXT = 0x0443; // 1091
        protected const uint SS_LEFT = 0x00000000;

        /// <summary>
        /// Ids of the controls the dialogs add themselves.
        /// </summary>
        protected enum CDID
        {
            AdditionalSaveProperties = 0x04A0
        }

        //CSIDL values of the folders that can be listed in the Places bar.
        public const int Desktop = 0x0000;
        public const int InternetExplorer = 0x0001;
        public const int StartMenuPrograms = 0x0002;
        public const int MyComputerControlPanel = 0x0003;
        public const int MyComputerPrinters = 0x0004;
        public const int MyDocuments = 0x0005;
        public const int UsernameFavorites = 0x0006;
        public const int StartMenuProgramsStartup = 0x0007;
        public const int UsernameRecent = 0x0008;
        public const int UsernameSendTo = 0x0009;
        public const int desktopRecycleBin = 0x000a;
        public const int UsernameStartMenu = 0x000b;
        public const int logicalMyDocumentsDesktopIcon = 0x000c;
        public const int MyMusicFolder = 0x000d;
        public const int MyVideosFolder = 0x000e;
        public const int UsernameDesktop = 0x0010;
        public const int MyComputer = 0x0011;
        public const int NetworkNeighborhood = 0x0012;
        public const int UsernameNethood = 0x0013;
        public const int WindowsFonts = 0x0014;
        public const int AllUsersStartMenu = 0x0016;
        public const int AllUsersStartMenuPrograms = 0x0017;
        public const int AllUsersStartup = 0x0018;
        public const int AllUsersDesktop = 0x0019;
        public const int UsernameApplicationData = 0x001a;
        public const int UsernamePrintHood = 0x001b;

        //file system directory that acts as a repository for the user's
        //local (nonroaming) application-specific data - the CSIDL_LOCAL_APPDATA.
        public const int UsernameLocalSettingsApplicaitonData = 0x001c;


        //nonlocalized startup program group for all users - the CSIDL_COMMON_ALTSTARTUP
        public const int NonlocalizedCommonStartup = 0x001e;
        public const int CommonFavorites = 0x001f;
        public const int InternetCache = 0x0020;
        public const int Cookies = 0x0021;
        public const int History = 0x0022;
        public const int AllUsersApplicationData = 0x0023;
        public const int GetWindowsDirectory = 0X0024;
        public const int GetSystemDirectory = 0x0025;
        public const int ProgramFiles = 0x0026;
        public const int ProgramFilesMyPictures = 0x0027;
        public const int USERPROFILE = 0x0028;
        public const int x86SystemDirectoryOnRISC = 0x0029;
        public const int x86ProgramFilesOnRISC = 0x002a;
        public const int ProgramFilesCommon = 0x002b;
        public const int x86ProgramFilesCommonOnRISC = 0x002c;

        //file system directory that contains the templates that are available to all users.
        public const int AllUsersTemplates = 0x002d;
        public const int AllUsersDocuments = 0x002e;
        public const int AllUsersStartMenuProgramsAdministrativeTools = 0x002f;
        public const int UsernameStartMenuProgramsAdministrativeTools = 0x0030;
        public const int NetworkAndDialUpConnections = 0x0031;
        public const int AllUsersMyMusic = 0x0035;
        public const int AllUsersMyPictures = 0x0036;
        public const int AllUsersMyVideo = 0x0037;
        public const int ResourceDirectory = 0x0038;
        public const int LocalizedResourceDirectory = 0x0039;
        public const int LinksToAllUsersOEMspecificApps = 0x003a;

        //file system directory that serves as a common repository for CD
        //Burning - the CSIDL_CDBURN_AREA
        public const int USERPROFILELocalSettingsApplicationDataMicrosoftCDBurning = 0x003b;

        /// <summary>
        /// Each entry is either a folder path string or another value, such as one of the CSIDL
        /// constants above, and is written as one Places bar item. Places hands out this same list,
        /// so callers fill it directly before ShowDialog.
        /// </summary>
        protected ArrayList m_places;

        /// <summary>
        /// m_places starts empty, so unless Places gets entries, ShowDialog makes no registry
        /// change.
        /// </summary>
        public WBFileDialog()
        {
            this.mirroredRegistryKey = velbeRia.WBGlobalSettings.registryPath + "\\Places Bar";
            m_places = new ArrayList();
        }

        //////////////////////////////////////////////////////////////

        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto)]
        protected struct OPENFILENAME 
        {
            /// <summary>
            /// Field order follows the Win32 OPENFILENAME layout, including the trailing
            /// pvReserved, dwReserved and FlagsEx members. lStructSize must hold the marshaled size
            /// of this struct before the call.
            /// </summary>
            public int lStructSize;
            public IntPtr hwndOwner;
            public int hInstance;
            [MarshalAs(UnmanagedType.LPTStr)]
            public string lpstrFilter;
            [MarshalAs(UnmanagedType.LPTStr)]
            public string lpstrCustomFilter;
            public int nMaxCustFilter;
            public int nFilterIndex;
            [MarshalAs(UnmanagedType.LPTStr)]
            public string lpstrFile;
            public int nMaxFile;
            [MarshalAs(UnmanagedType.LPTStr)]
            public string lpstrFileTitle;
            public int nMaxFileTitle;
            [MarshalAs(UnmanagedType.LPTStr)]
            public string lpstrInitialDir;
            [MarshalAs(UnmanagedType.LPTStr)]
            public string lpstrTitle;
            public int Flags;
            public short nFileOffset;
            public short nFileExtension;
            [MarshalAs(UnmanagedType.LPTStr)]
            public string lpstrDefExt;
            public int lCustData;
            /// <summary>
            /// The delegate is marshaled as a function pointer. The delegate object must stay
            /// referenced until the dialog closes, or the garbage collector can reclaim it while
            /// native code still calls it.
            /// </summary>
            public OFNHookProcDelegate lpfnHook;            
            [MarshalAs(UnmanagedType.LPTStr)]
            public string lpTemplateName;
            public int pvReserved;
            public int dwReserved;
            public int FlagsEx;
        }

        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto)]
        public struct OFNOTIFY
        {
            /// <summary>
            /// nmhdr comes first, so the lParam of a WM_NOTIFY can be read either as NMHDR or as
            /// OFNOTIFY.
            /// </summary>
            public NMHDR nmhdr;
            //ignore that it is really OPENFILENAME
            public IntPtr pNotify;
        }
        
        protected struct POINT
        {
            public int X;
            public int Y;
        }

        /// <summary>
        /// HwndFrom is the sending window, IdFrom its control id, and Code the notification, such
        /// as CDN_FILEOK.
        /// </summary>
        public struct NMHDR
        {
            public NMHDR(int hwnd, int id, int code)
            {
                this.HwndFrom = hwnd;
                this.IdFrom = id;
                this.Code = code;
            }

            public int HwndFrom;
            public int IdFrom;
            public int Code;
        }
        
        /// <summary>
        /// Both calls return false when the user cancels or when they fail; CommDlgExtendedError
        /// tells the two apart and returns 0 for a plain cancel.
        /// </summary>
        [DllImport("Comdlg32.dll", CharSet=CharSet.Auto, SetLastError=true)]
        protected extern static bool GetSaveFileName(ref OPENFILENAME lpofn);
        
        [DllImport("Comdlg32.dll", CharSet=CharSet.Unicode, SetLastError=true)]
        protected static extern bool GetOpenFileName(ref OPENFILENAME lpofn);

        [DllImport("Comdlg32.dll")]
        protected static extern int CommDlgExtendedError();

        [DllImport("user32.dll")]
        protected static extern bool SetWindowPos(int hWnd,
            int hWndInsertAfter,	// Window handle is type int
            int X,
            int Y,
            int cx,
            int cy,
            uint uFlags);

        protected struct RECT
        {
            public int Left;
            public int Top;
            public int Right;
            public int Bottom;
        }

        [DllImport("user32.dll")]
        protected static extern bool GetWindowRect(int hWnd, ref RECT lpRect);

        /// <summary>
        /// Sizes the text buffers read back from the dialog at 260 characters; the SendMessage
        /// wrapper below stores them as 520 bytes of UTF-16.
        /// </summary>
        protected const int MAX_PATH = 260;
        [DllImport("user32.dll")]
        private static extern uint GetDlgItemText(IntPtr hDlg, int nIDDlgItem, [Out] System.Text.StringBuilder lpString, int nMaxCount);

		[DllImport("user32.dll")]
		protected static extern int GetParent(int hWnd);
		
		[DllImport("user32.dll", CharSet = CharSet.Auto)]
		protected static extern bool SetWindowText(int hWnd, string lpString);

		[DllImport("user32.dll")]
		protected static extern int SendMessage(int hWnd, int Msg, int wParam, int lParam);

		[DllImport("user32.dll", CharSet = CharSet.Auto)]
		protected static extern bool EnableWindow(int hWnd, bool Enable);

		[DllImport("user32.dll", CharSet = CharSet.Auto)]
		protected static extern int SendMessage(int hWnd, int Msg, int wParam, string lParam);
	
		[DllImport("user32.dll", CharSet = CharSet.Auto)]
		protected static extern int SendMessage(int hWnd, int Msg, int wParam, [MarshalAs(UnmanagedType.LPArray)] byte[] path);


		/// <summary>
		/// The reply is read into MAX_PATH UTF-16 characters. The text is cut at the first NUL,
		/// if any, and the method always returns 1.
		/// </summary>
		public int SendMessage(int hWnd, int Msg, int wParam, ref string FilePath)
		{
			// 260 UTF-16 characters at 2 bytes each need 520 bytes.
			byte[] path = new byte[MAX_PATH * 2];

			SendMessage(hWnd, Msg, wParam, path);

			// convert to unicode string
			FilePath = System.Text.Encoding.Unicode.GetString(path);
			// Decoding all 520 bytes yields 260 characters, with NULs after the text. For a reply
			// of C:\a.txt, IndexOf returns 8 and Remove(8) leaves just C:\a.txt.
			int ret = FilePath.IndexOf('\0');

			if (ret >= 0)
				FilePath = FilePath.Remove(ret);

			return(1);
		}
		
		/// <summary>
		/// Signature of the hook stored in OPENFILENAME.lpfnHook: dialog handle, message, wParam
		/// and lParam, returning an int that the dialog reads as handled or not.
		/// </summary>
		protected delegate int OFNHookProcDelegate(int hdlg,int msg,int wParam,int lParam);
		
		/// <summary>
		/// Runs the concrete dialog; here only ShowDialog calls it, between modifyPlacesBar and
		/// RestorePlacesBar.
		/// </summary>
		internal abstract DialogResult displayDialog();

        //////////////////////////////////////////////////

        protected string m_Filter = "";
        /// <summary>
        /// These settings start as empty strings and are only stored and returned by the properties
        /// at the end of the class.
        /// </summary>
        protected string m_initialDir = "";
        protected string m_DefaultExt = "";
        protected string m_FileName = "";
        protected string m_Title = "";

        [DllImport("user32.dll")]
        protected static extern bool DestroyWindow(int hwnd);

        /// <summary>
        /// Reads the file name edit control (FILENAME_TEXTBOX) of the parent of hdlg, the window
        /// that owns the standard dialog controls, capped at 260 characters.
        /// </summary>
        protected string GetFileName(int hdlg)
        {
            StringBuilder filePath = new StringBuilder(260);
            GetDlgItemText((IntPtr)GetParent(hdlg), FILENAME_TEXTBOX, filePath, 260);
            return filePath.ToString();
        }

        /// <summary>
        /// Example: 0x00050001 gives HiWord 5 and LoWord 1. The mask keeps bits 16 to 31, and the
        /// short cast turns values above 0x7FFF negative.
        /// </summary>
        protected short HiWord(int pDWord)
		{
			return (short)((pDWord >> 16) & 0xFFFF);
		}

		/// <summary>
		/// The cast keeps only the low 16 bits.
		/// </summary>
		protected short LoWord(int pDWord)
		{
			return (short)pDWord;
		}

        /// <summary>
        /// Handle returned by InitializeRegistry32 in modifyPlacesBar and handed back to
        /// ResetRegistry in RestorePlacesBar; it stays IntPtr.Zero while Places is empty.
        /// </summary>
        protected IntPtr m_overriddenKey = IntPtr.Zero;

        [DllImport("myregutil.dll")]
        protected static extern IntPtr InitializeRegistry(string strKey);

        [DllImport("myregutil.dll")]
        protected static extern int ResetRegistry(IntPtr hKey);

        [DllImport("myregutil.dll")]
        protected static extern IntPtr InitializeRegistry32(string strKey);

        /// <summary>
        /// Writes the Places list as the current user's PlacesBar policy values and sets
        /// HideFileExt to 0. It does nothing when Places is empty, which matches the check in
        /// RestorePlacesBar.
        /// </summary>
        protected void modifyPlacesBar()
        {
            if (this.m_places.Count > 0)
            {
                //init regutil
                m_overriddenKey = InitializeRegistry32(mirroredRegistryKey);

                // Each index i becomes the value name "Place" + i, so the third entry is Place2. A
                // skipped entry leaves its name unwritten, and the later entries are not
                // renumbered.
                for (int i = 0; i < Places.Count; i++)
                {
                    object a = Places[i];
                    bool display = true;
                    // Only string entries are treated as folders: a missing folder is created, and
                    // if creating it throws, the entry is left out of the bar.
                    if (a != null && a.GetType().Equals(typeof(string)))
                    {
                        string path = (string)Places[i];
                        DirectoryInfo dir = new DirectoryInfo(path);
                        if (!(dir.Exists))
                        {
                            try
                            {
                                dir.Create();
                            }
                            catch
                            {
                                display = false;
                            }
                        }
                    }
                    // Non-string entries, such as an int CSIDL constant, are written as they are.
                    // SetValue stores an int as a DWORD and a string as a string value.
                    if (Places[i] != null)
                    {
                        if (display)
                        {
                            Microsoft.Win32.RegistryKey larch = Registry.CurrentUser.CreateSubKey(Key_PlacesBar);
                            larch.SetValue("Place" + i.ToString(), Places[i]);
                        }
                    }
                }
                // HideFileExt = 0 is Explorer's setting for showing file extensions.
                Microsoft.Win32.RegistryKey cedar = Registry.CurrentUser.CreateSubKey(Key_ExplorerAdvanced);
                cedar.SetValue("HideFileExt", 0, RegistryValueKind.DWord);
            }
        }

        /// <summary>
        /// Undoes modifyPlacesBar with the handle it saved, then deletes the whole
        /// mirroredRegistryKey subtree under HKEY_CURRENT_USER.
        /// </summary>
        protected void RestorePlacesBar()
        {
            if (this.m_places.Count > 0)
            {
                ResetRegistry(m_overriddenKey);
                Microsoft.Win32.Registry.CurrentUser.DeleteSubKeyTree(mirroredRegistryKey);
            }
        }

        [DllImport("user32", CharSet = CharSet.Auto)]
        public static extern uint GetWindowLong(int hwnd,int nIndex);

        /// <summary>
        /// The order matters: the registry values are in place before the dialog opens and are
        /// removed only after it returns.
        /// </summary>
        public System.Windows.Forms.DialogResult ShowDialog()
        {            
            modifyPlacesBar();
            DialogResult ret = displayDialog();
            RestorePlacesBar();
            return ret;
        }
        public string InitialDir
        {
            get { return m_initialDir; }
            set { m_initialDir = value; }
        }
        /// <summary>
        /// Returns the live list, not a copy; adding entries to it is how callers choose the Places
        /// bar items.
        /// </summary>
        public ArrayList Places
        {
            get { return m_places; }
        }

        public string DefaultExt
        {
            get { return m_DefaultExt; }
            set { m_DefaultExt = value; }
        }

        public string Filter
        {
            get { return m_Filter; }
            set { m_Filter = value; }
        }

        public string FileName
        {
            get { return m_FileName; }
            set { m_FileName = value; }
        }

        public string Title
        {
            get { return m_Title; }
            set { m_Title = value; }
        }
    }
}
