/*
 * Shows the Win32 save dialog with a hook that adds an encoding label, an encoding combo box and a
 * Properties button beneath the standard controls. displayDialog fills OPENFILENAME and records
 * the owner's screen. The hook then centres and enlarges the dialog on WM_INITDIALOG and shows or
 * hides the extras as the file type changes. When OK is pressed it settles the chosen encoding in
 * m_EncodingType, which callers read through EncodingType. The dialog window is also subclassed,
 * so a Properties click opens FormPEFProperties and copies its values into documentHeading.meta.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Runtime.InteropServices;
using System.Drawing;
namespace velbeRia {
	public class SaveFileDialogWithEncoding : WBFileDialog
	{
		// Subclassing stuff
		private const int GWL_WNDPROC = (-4);
		private const int WM_LBUTTONDOWN = 513;
		// Subclass delegate
		delegate int Win32WndProc(IntPtr hWnd, int Msg, int wParam, int lParam);
		// Subclassing stuff
		[ DllImport("user32", EntryPoint="SetWindowLong") ]
		private static extern IntPtr SetWindowLong(IntPtr hWnd, int  nIndex, Win32WndProc newProc);
		[ DllImport("user32", EntryPoint="CallWindowProc") ]
		private static extern int CallWindowProc(IntPtr lpPrevWndFunc, IntPtr hWnd, int Msg, int wParam, int lParam);
		private IntPtr  oldWndProc   = IntPtr.Zero; // Pointer to the default window procedure
		public Head documentHeading;
		private Win32WndProc newWndProc = null; // saved so it doesn't get garbage collected
		private Screen m_ActiveScreen;

		/// <summary>
		/// Swaps the window procedure of the given window for MyWndProc, keeping the previous one
		/// in oldWndProc so MyWndProc can pass every message on.
		/// </summary>
		private void SubclassHWnd(IntPtr hWnd)
		{
			newWndProc	= new Win32WndProc(MyWndProc);
			this.oldWndProc = SetWindowLong(hWnd, GWL_WNDPROC, this.newWndProc);
		}

		/// <summary>
		/// A WM_COMMAND whose lParam is the Properties button's handle shows the properties form.
		/// On OK the six fields are copied into documentHeading.meta, which must be assigned
		/// beforehand. The date is written as yyyy-MM-dd, so month and day always take two digits.
		/// Every message, handled or not, still goes to the old procedure, so the dialog keeps its
		/// own behaviour.
		/// </summary>
		private  int MyWndProc(IntPtr hWnd, int Msg, int wParam, int lParam)
		{
			// process messages here
			if (Msg == WM_COMMAND)
			{
				short hiWord = HiWord(wParam);
				LoWord(wParam);
				if (m_propertiesHandle == lParam)
				{
					FormPEFProperties form = new FormPEFProperties();
					if(form.ShowDialog() == DialogResult.OK)
					{
						documentHeading.meta.title = form.PEFTitle;
						documentHeading.meta.creator = form.PEFCreator;
						documentHeading.meta.date = form.getDate().ToString("yyyy-MM-dd");
						documentHeading.meta.description = form.PEFDescription;
						documentHeading.meta.format = form.PEFformat;
						documentHeading.meta.identifier = form.PEFidentifier;
					}
				}
			}
			// call the original window procedure
			return CallWindowProc(this.oldWndProc, hWnd, Msg, wParam, lParam);
		}
		/// <summary>
		/// Owner form: its handle becomes the dialog owner, and its screen is used for centring.
		/// </summary>
		FormDocument m_frm;
		public SaveFileDialogWithEncoding(FormDocument frm)
		{
			m_frm = frm;
		}
		/// <summary>
		/// Handles of the controls the hook creates on the dialog window; they stay zero until
		/// WM_INITDIALOG runs.
		/// </summary>
		int m_LabelHandle;
		int m_ComboHandle;
		int m_propertiesHandle;
		/// <summary>
		/// m_EncodingType is the live choice returned to callers; m_EncodingTypeDef is the
		/// selection restored when the file type changes to one that uses an encoding.
		/// </summary>
		DocumentType.xEncodingType m_EncodingType;
		DocumentType.xEncodingType m_EncodingTypeDef;

		/// <summary>
		/// Hook for the child dialog. The visible dialog is its parent, so all controls are looked
		/// up and created on GetParent(hdlg). It returns 0 for every message, leaving default
		/// processing to the common dialog.
		/// </summary>
		private Int32 HookProc(Int32 hdlg, Int32 msg, Int32 wParam, Int32 lParam)
		{
			switch (msg)
			{
				// Removes the label and combo it created, skipping any whose handle is still zero.
				case 2:
					if(m_ComboHandle!=0)
						WBFileDialog.DestroyWindow(m_ComboHandle);
					if(m_LabelHandle!=0)
						WBFileDialog.DestroyWindow(m_LabelHandle);
					break;
				case 78:
					// Posts WM_USER on each notification, so the default branch relabels the
					// buttons and texts after the dialog has finished handling it.
					WBFileDialog.PostMessage(hdlg, WBFileDialog.WM_USER, 0, 0);
					NMHDR ofnNotify;
					OFNOTIFY notify;
					OPENFILENAME ofn;
					String extension;
					String fileName;
					String currentExtension;
					DocumentType.xEncodingType encodingType;
					DocumentType.xDocType docType;
					String title;
					// lParam is read as both NMHDR and OFNOTIFY, and pNotify then yields a managed
					// copy of the OPENFILENAME holding the current filter index.
					ofnNotify = (NMHDR)Marshal.PtrToStructure(new IntPtr(lParam), typeof(NMHDR));
					notify = (OFNOTIFY)Marshal.PtrToStructure(new IntPtr(lParam), typeof(OFNOTIFY));
					ofn = (OPENFILENAME)Marshal.PtrToStructure(notify.pNotify, typeof(OPENFILENAME));
					if (ofnNotify.Code == CDN_TYPECHANGE)
					{
						// The extension for the newly picked filter becomes the default one
						// without its dot, so a name typed without an extension gets it.
						extension = DocumentType.GetExtensionFromSaveFilters(DocumentType.FilterIndexToDocTypeSave(m_Filter,ofn.nFilterIndex)).ToLower();
						ofn.lpstrDefExt = extension.TrimStart('.');
						WBFileDialog.SendMessage(WBFileDialog.GetParent(hdlg),CDM_SETDEFEXT,0,ofn.lpstrDefExt);
						fileName = this.GetFileName(hdlg);
						currentExtension = System.IO.Path.GetExtension(fileName).ToLower();
						// Replaces the typed name's extension with the new one: report.txt with
						// .pef is cut at the last dot (index 6) and becomes report.pef, while
						// report with no dot becomes report.pef.
						if(!currentExtension.Equals(extension))
						{
							int nLocDot = fileName.LastIndexOf(".");
							if(nLocDot!=-1)
								fileName = fileName.Remove(nLocDot);
							fileName+=extension;
							WBFileDialog.SetDlgItemText((IntPtr)WBFileDialog.GetParent(hdlg),FILENAME_TEXTBOX,fileName);
						}
						encodingType = DocumentType.GetEncodingFromSaveExtension(extension);
						// The Properties button is shown only for types whose extension ends in
						// pef.
						if(extension.ToLower().EndsWith("pef"))
						{
							WBFileDialog.ShowWindow((IntPtr)m_propertiesHandle,1);
						}
						else
						{
							WBFileDialog.ShowWindow((IntPtr)m_propertiesHandle,0);
						}
						// Types that use no encoding hide the combo and label; otherwise the combo
						// is reset to m_EncodingTypeDef before it is shown.
						if(encodingType.Equals(DocumentType.xEncodingType.NoEncoding))
						{
							WBFileDialog.ShowWindow((IntPtr)m_ComboHandle,0);
							WBFileDialog.ShowWindow((IntPtr)m_LabelHandle,0);
						}
						else
						{
							WBFileDialog.SendMessage(m_ComboHandle,WBFileDialog.CB_SETCURSEL,(int)m_EncodingTypeDef,0);
							WBFileDialog.ShowWindow((IntPtr)m_ComboHandle,1);
							WBFileDialog.ShowWindow((IntPtr)m_LabelHandle,1);
						}
					}
					else if (ofnNotify.Code == CDN_FILEOK)
					{
						fileName = this.GetFileName(hdlg);
						extension = DocumentType.GetExtensionFromSaveFilters(DocumentType.FilterIndexToDocTypeSave(ofn.nFilterIndex)).ToLower();
						currentExtension = System.IO.Path.GetExtension(fileName).ToLower();
						// Settles the encoding on OK. With a filter whose extension is empty, only
						// a name ending in the txt extension changes it, to Ansi. A txt name under
						// any other filter takes the combo's index, and all other names get
						// NoEncoding. The cast from index works only while the combo is filled in
						// the same order as the xEncodingType values.
						if(extension.Equals(""))
						{
							if(currentExtension.Equals(DocumentType.GetExtensionFromSaveFilters(DocumentType.xDocType.FILETYPE_TXT)))
							{
								m_EncodingType = DocumentType.xEncodingType.Ansi;
							}
						}
						else if(currentExtension.Equals(DocumentType.GetExtensionFromSaveFilters(DocumentType.xDocType.FILETYPE_TXT)))
							m_EncodingType = (DocumentType.xEncodingType)WBFileDialog.SendMessage(m_ComboHandle,WBFileDialog.CB_GETCURSEL,0,0);
						else
							m_EncodingType = DocumentType.xEncodingType.NoEncoding;
					}
					else if (ofnNotify.Code == CDN_INITDONE)
					{
						// Sets the initial state: the encoding follows the starting filter's
						// document type, and the combo, label and Properties button are shown or
						// hidden as for a type change.
						docType = DocumentType.FilterIndexToDocTypeSave(ofn.nFilterIndex);
						m_EncodingType = DocumentType.GetEncodingFromSaveDocType(docType);
						if(!m_EncodingType.Equals(DocumentType.xEncodingType.NoEncoding))
						{
							WBFileDialog.ShowWindow((IntPtr)m_ComboHandle,1);
							WBFileDialog.ShowWindow((IntPtr)m_LabelHandle,1);
						}
						else
						{
							WBFileDialog.ShowWindow((IntPtr)m_ComboHandle,0);
							WBFileDialog.ShowWindow((IntPtr)m_LabelHandle,0);
						}
						title = DocumentType.GetExtensionFromSaveFilters(DocumentType.FilterIndexToDocTypeSave(m_Filter,ofn.nFilterIndex)).ToLower();
						if(title.ToLower().EndsWith("pef"))
						{
							WBFileDialog.ShowWindow((IntPtr)m_propertiesHandle,1);
						}
						else
						{
							WBFileDialog.ShowWindow((IntPtr)m_propertiesHandle,0);
						}
					}
					break;
				case 273: // WM_COMMAND
					short hiWord = HiWord(wParam);
					LoWord(wParam);
					if (m_ComboHandle == lParam && hiWord == 1) // CBN_SELCHANGE
						m_EncodingType = (DocumentType.xEncodingType)WBFileDialog.SendMessage(m_ComboHandle,WBFileDialog.CB_GETCURSEL,0,0);
					break;
				// Centres the enlarged dialog on the owner's screen: with bounds 0 to 1920 and a
				// 600-wide dialog, left = (1920 + 0 - 600) / 2 = 660. The height grows by 32
				// pixels to fit the extra row.
				case WM_INITDIALOG:
					Rectangle screenRect = m_ActiveScreen.Bounds;
					int nLeft; int nTop;
					WBFileDialog.RECT dlgRect = new WBFileDialog.RECT();
					int handle = WBFileDialog.GetParent(hdlg);
					WBFileDialog.GetWindowRect(handle,ref dlgRect);
					nLeft = (screenRect.Right+screenRect.Left-(dlgRect.Right-dlgRect.Left))/2;
					nTop = (screenRect.Bottom+screenRect.Top-(dlgRect.Bottom-dlgRect.Top))/2;
					bool success = WBFileDialog.SetWindowPos(handle,0,nLeft,nTop,dlgRect.Right-dlgRect.Left,dlgRect.Bottom-dlgRect.Top+32,(uint)SWP_NOZORDER);
					// The encoding label goes 12 pixels below the file-format label, in the
					// parent's client coordinates. It receives, through message 48, the value read
					// from that label with message 49.
					int fileTypeHandle = WBFileDialog.GetDlgItem(handle,FILEFORMAT_TEXT);
					WBFileDialog.RECT comboRect = new WBFileDialog.RECT();
					WBFileDialog.GetWindowRect(fileTypeHandle,ref comboRect);
					WBFileDialog.POINT pt = new WBFileDialog.POINT();
					pt.X = comboRect.Left;
					pt.Y = comboRect.Bottom;
					WBFileDialog.ScreenToClient(handle,ref pt);
					int nStaticHandle = WBFileDialog.CreateWindowEx(0,"STATIC","mylabel",WS_CHILD | WS_VISIBLE | WS_TABSTOP | SS_LEFT,pt.X,pt.Y+12,200,100,handle,0,0,0);
					WBFileDialog.SetWindowText(nStaticHandle,"&Encoding:");
					int nSize = WBFileDialog.SendMessage(fileTypeHandle,49,0,0);
					WBFileDialog.SendMessage(nStaticHandle,48,nSize,0);
					// The combo is placed 8 pixels under the file-type box and spans the same
					// width, from pt.X to pt2.X.
					int fileTypeTextBox = WBFileDialog.GetDlgItem(handle,FILETYPE_TEXTBOX);
					comboRect = new WBFileDialog.RECT();
					WBFileDialog.GetWindowRect(fileTypeTextBox,ref comboRect);
					pt = new WBFileDialog.POINT();
					pt.X = comboRect.Left;
					pt.Y = comboRect.Bottom;
					WBFileDialog.ScreenToClient(handle,ref pt);
					WBFileDialog.POINT pt2 = new WBFileDialog.POINT();
					pt2.X = comboRect.Right;
					pt2.Y = comboRect.Top;
					WBFileDialog.ScreenToClient(handle,ref pt2);
					int nOKHandle;
					int nCancelHandle;
					int nComboHandle;
					nOKHandle = WBFileDialog.GetDlgItem(handle,1);
					nCancelHandle = WBFileDialog.GetDlgItem(handle,2);
					WBFileDialog.RECT cancelRect = new WBFileDialog.RECT();
					WBFileDialog.GetWindowRect(nCancelHandle,ref cancelRect);
					WBFileDialog.RECT OKRect = new WBFileDialog.RECT();
					WBFileDialog.GetWindowRect(nOKHandle,ref OKRect);
					WBFileDialog.POINT pt3 = new WBFileDialog.POINT();
					pt3.X = OKRect.Top;
					pt3.Y = cancelRect.Top;
					// The Properties button copies Cancel's size and sits one OK-to-Cancel step
					// below Cancel, with pt3.X holding OK's top: OK at top 400 and Cancel at 430
					// put it at 460.
					int nTopDist = pt3.Y-pt3.X;
					WBFileDialog.POINT pt4 = new WBFileDialog.POINT();
					int nWidth = cancelRect.Right-cancelRect.Left;
					int nHeight = cancelRect.Bottom-cancelRect.Top;
					pt4.Y = cancelRect.Top+nTopDist;
					pt4.X = cancelRect.Left;
					WBFileDialog.ScreenToClient(handle,ref pt4);
					WBFileDialog.GetWindowLong(hdlg, -6);
					m_propertiesHandle = WBFileDialog.CreateWindowEx(0,"button","Properties",WS_CHILD | WS_VISIBLE | WS_TABSTOP | SS_LEFT,pt4.X,pt4.Y,nWidth,nHeight,handle,(int)CDID.AdditionalSaveProperties,0,0);
					// The dialog window itself is subclassed because the button's WM_COMMAND goes
					// to its parent window, not to this hook.
					SubclassHWnd((IntPtr)handle);
					// WS_CHILD | WS_VISIBLE | WS_TABSTOP | CBS_HASSTRINGS | CBS_DROPDOWNLIST
					nComboHandle = WBFileDialog.CreateWindowEx(0,"ComboBox","mycombobox",0x50010203,pt.X,pt.Y+8,pt2.X-pt.X,100,handle,0,0,0);
					WBFileDialog.SendMessage(nComboHandle,48,nSize,0);
					// Every entry of encodingTypes except the last is added in order; the combo
					// index is later cast straight to xEncodingType, so this order must match the
					// enum.
					for(int i=0;i<DocumentType.encodingTypes.Length-1;i++)
						WBFileDialog.SendMessage(nComboHandle,WBFileDialog.CB_ADDSTRING,0,DocumentType.encodingTypes[i].strTitle);
					// A current encoding is preselected; NoEncoding leaves the combo with no
					// selection (-1).
					if(!m_EncodingType.Equals(DocumentType.xEncodingType.NoEncoding))
						WBFileDialog.SendMessage(nComboHandle,WBFileDialog.CB_SETCURSEL,(int)m_EncodingType,0);
					else
						WBFileDialog.SendMessage(nComboHandle,WBFileDialog.CB_SETCURSEL,-1,0);
					m_LabelHandle = nStaticHandle;
					m_ComboHandle = nComboHandle;
					// The default restored on type changes is the starting encoding, or Ansi when
					// there is none.
					if(!m_EncodingType.Equals(DocumentType.xEncodingType.NoEncoding))
						m_EncodingTypeDef = m_EncodingType;
					else
						m_EncodingTypeDef = DocumentType.xEncodingType.Ansi;
					break;
				default:
					// Handles the WM_USER posted from the notification case by setting localised
					// texts on Save (id 1), Cancel (id 2) and the file-format, file-name and
					// save-in labels.
					if (msg == WBFileDialog.WM_USER)
					{
						WBFileDialog.SetDlgItemText(WBFileDialog.GetParent(hdlg),1,WBGlobalSettings.GetString("MAIN_CommonDlg_SaveButton"));
						WBFileDialog.SetDlgItemText(WBFileDialog.GetParent(hdlg),2,WBGlobalSettings.GetString("MAIN_CommonDlg_CancelButton"));
						WBFileDialog.SetDlgItemText(WBFileDialog.GetParent(hdlg),FILEFORMAT_TEXT,WBGlobalSettings.GetString("MAIN_CommonDlg_FileFormatText"));
						WBFileDialog.SetDlgItemText(WBFileDialog.GetParent(hdlg),FILENAME_TEXT,WBGlobalSettings.GetString("MAIN_CommonDlg_FileNameText"));
						WBFileDialog.SetDlgItemText(WBFileDialog.GetParent(hdlg),LOOKIN_TEXT,WBGlobalSettings.GetString("MAIN_CommonDlg_SaveInText"));
					}
					break;
			}
			return 0;
		}

		internal override DialogResult displayDialog()
		{
			WBFileDialog.OPENFILENAME ofn = new WBFileDialog.OPENFILENAME();
			ofn.lpstrInitialDir = m_initialDir;
			ofn.lStructSize = (int)Marshal.SizeOf(ofn);

			// Pipes become null separators and one more null is appended to end the list:
			// Text|*.txt gives Text\0*.txt\0.
			ofn.lpstrFilter = m_Filter.Replace('|','\0')+'\0'; 
			// Both name buffers are padded with 512 nulls so the dialog has room to write back a
			// longer path; nMaxFile and nMaxFileTitle are the padded lengths.
			ofn.lpstrFile = m_FileName + new string('\0', 512);
			ofn.nMaxFile = ofn.lpstrFile.Length; 
			ofn.lpstrFileTitle = Path.GetFileName(m_FileName) + new string('\0', 512);
			ofn.nMaxFileTitle = ofn.lpstrFileTitle.Length; 
			ofn.lpstrTitle = m_Title;
			ofn.lpstrDefExt = m_DefaultExt;
			// The starting filter is the one whose extension matches m_DefaultExt.
			ofn.nFilterIndex = DocumentType.ExtensionToSaveFilterIndex(m_Filter,m_DefaultExt);
			ofn.hwndOwner = m_frm.Handle;
			// Must be set before GetSaveFileName, because the WM_INITDIALOG handler centres the
			// dialog on this screen.
			m_ActiveScreen = Screen.FromControl(m_frm);
			ofn.Flags = (int)OFN_HIDEREADONLY|(int)OFN_OVERWRITEPROMPT|(int)OFN_PATHMUSTEXIST|(int)OFN_NOTESTFILECREATE|(int)OFN_EXPLORER|(int)OFN_ENABLEHOOK;
			ofn.lpfnHook = new WBFileDialog.OFNHookProcDelegate(HookProc);
			// Windows 9x compatibility code
			if (Environment.OSVersion.Platform != PlatformID.Win32NT)
				ofn.lStructSize = ofn.lStructSize - 12;
			// End windows 9x compatibility code
			bool retval = WBFileDialog.GetSaveFileName(ref ofn);
			// A false result with extended error 0 means the user cancelled and returns Cancel;
			// any other code throws with the localised message and the code appended.
			if (!retval)
			{
				int error = CommDlgExtendedError();
				// exit if no error.  If there is an error, throw an exception
				if (error != 0)
				{
					throw new ApplicationException(WBGlobalSettings.GetString("SAVE_FILE_Could_not_show_file_save_dialog") + " - " + error.ToString());
				}
				return DialogResult.Cancel;
			}
			// lpstrFile comes back holding the chosen path.
			m_FileName = ofn.lpstrFile;
			return DialogResult.OK;
		}

		/// <summary>
		/// Read after the dialog closes to get the chosen encoding. A value set before display
		/// decides the combo's first selection and m_EncodingTypeDef in WM_INITDIALOG.
		/// </summary>
		public DocumentType.xEncodingType EncodingType
		{
			get
			{
				return m_EncodingType;
			}
			set
			{
				m_EncodingType = value;
			}
		}
	}
}
