/*
 * Checks a web server for a newer build of the application, shows its release notes, and downloads
 * and launches an installer. The constructor runs init, which downloads software.ini and then the
 * version file it names into the user folder. init reads the server version and a numbered list of
 * files, fills both text boxes, and closes the form on any error. Upgrade starts a worker thread
 * running Download, which streams each file to disk and hands progress, failure and completion to
 * the UI thread through Invoke. Finished then runs the installer, and Cancel closes the shared
 * streams so the worker stops.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.ComponentModel;
using System.Collections.Generic;

using System.Runtime.InteropServices;
using System.Security.Principal;
using System.Threading;

using System.Net; 

namespace velbeRia
{
	public class FormUpgrade : System.Windows.Forms.Form
	{
		[DllImport("user32.dll")]
                private static extern IntPtr SendMessage(HandleRef hWnd, uint Msg, IntPtr wParam, IntPtr lParam);
		
		/// <summary>
		/// Shows the elevation shield on the given button by sending it BCM_SETSHIELD with lParam
		/// 1.
		/// </summary>
		private void EnableElevateIcon_BCM_SETSHIELD(Button ThisButton)
		{
		  if (ThisButton == null) { return; }

		  uint BCM_SETSHIELD = 0x0000160C;

		  // The shield message only takes effect on buttons drawn by the system, so the flat style
		  // is switched first.
		  ThisButton.FlatStyle = FlatStyle.System;
		  SendMessage(new HandleRef(ThisButton, ThisButton.Handle),
		              BCM_SETSHIELD, new IntPtr(0), new IntPtr(1));
		}
		
		/// <summary>
		/// Form size recorded on the first toggle of the advanced options, so unchecking can
		/// restore it.
		/// </summary>
		private System.Drawing.Size m_defaultSize;
		private bool m_defaultSizeSet = false;
		
		public string currentVersion = WBGlobalSettings.ApplicationVersion;
		public string versionOnServer;
		public string appToRun;
		
		/// <summary>
		/// Full URLs built by init; entry 0 is rewritten whenever a version is picked in the combo
		/// box.
		/// </summary>
		public List<string> filesToDownload=new List<string>();
		
		/// <summary>
		/// Used only by init; Download creates its own client on the worker thread.
		/// </summary>
		WebClient webClient = new WebClient();
		
		public FormUpgrade()
		{
			//
			// The InitializeComponent() call is required for Windows Forms designer support.
			//
			InitializeComponent();
			if(init())
			{
				EnableElevateIcon_BCM_SETSHIELD(buttonUpgrade);
			}
		}
		
		/// <summary>
		/// Set only when the server version is newer than the running one.
		/// </summary>
		public bool IsNewerVersionAvailable;
		private string[] userInfo;
		private string[] versionInfo;
		
		private WBVersion curVer;
		private WBVersion verToCheck;
		
		private WBIni softwareIniFile;
		private WBIni versionINIFile;
		
		/// <summary>
		/// These fields are shared between the worker thread and the Cancel handler, which closes
		/// them from the UI thread.
		/// </summary>
		private Thread thrDownload;
		/// <summary>
		/// Raised by Cancel before it closes the streams, so the worker can tell a cancel from a
		/// real failure.
		/// </summary>
		private volatile bool downloadCancelled;
		Stream strResponse;
		Stream strLocal;
		
		HttpWebRequest webRequest;
		HttpWebResponse webResponse;
		
			
		private static int PercentProgress;
		
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.TextBox textBoxVersionInfo;
		private System.Windows.Forms.TextBox textBoxUserInfo;
		private System.Windows.Forms.Button buttonCancel;
		private System.Windows.Forms.Button buttonUpgrade;
		private System.Windows.Forms.ProgressBar progressBarOverallProcess;
		private System.Windows.Forms.ProgressBar progressBarCurrentProcess;
		private System.Windows.Forms.Label labelOverallProcess;
		private System.Windows.Forms.Label labelCurrentProcess;
		private System.Windows.Forms.HelpProvider helpProvider1;
		private System.Windows.Forms.CheckBox checkBoxAdvancedOptions;
		private System.Windows.Forms.ComboBox ComboBoxVersionToDownLoad;
		private System.Windows.Forms.Label labelVersionToDownLoad;
		
		/// <summary>
		/// Reads the version file as plain text and gathers every line after the
		/// [info&lt;server&gt;] header, skipping any [info or [end marker lines. It stops at
		/// [end&lt;current&gt;] only when the versions differ, so the notes from the server version
		/// down to the current version's end marker are returned. When the versions are equal, it
		/// reads to the end of the file.
		/// </summary>
		private string[] getVersionInfo(string currentVersion, string versionOnServer)
		{
			bool CurrentVersionIsTheSameAsVersionOnServer=currentVersion.Equals(versionOnServer);
			List <string> info= new List<string>();
			bool afficher = false;
			StreamReader sr;
			sr=File.OpenText(versionINIFile.path);
			string ligne = sr.ReadLine();
			  while (ligne != null)
			  {
			     // tant que le fichier n'est pas sur la dernière ligne
			      if(afficher && !ligne.Contains("[info") && !ligne.Contains("[end"))
			      {
			      	info.Add(ligne);
			      }
			      if(ligne.Contains("[info"+versionOnServer+"]"))
			      {
			      	afficher=true;
			      }
			      if(ligne.Contains("[end"+currentVersion+"]") && !CurrentVersionIsTheSameAsVersionOnServer)
			      {
			      	break;
			      }
			      ligne = sr.ReadLine();
			      
			   }
			  sr.Close();
			  return info.ToArray();
		}
		
		
		/// <summary>
		/// Returns false after showing an error and closing the form; the constructor sets the
		/// shield icon only on success.
		/// </summary>
		private bool init()
		{
			string path=WBGlobalSettings.WebPageAdress+"/software.ini";
			string temp = WBGlobalSettings.Settings.PathUser+"\\software.ini";
			
			try
			{
				webClient.DownloadFile(path,temp);			
				softwareIniFile = new WBIni(temp);

		  		string location = softwareIniFile.IniReadValue("VELBERIA","location");
		  		string versionFile = softwareIniFile.IniReadValue("VELBERIA","version");
		  		
		  		path=WBGlobalSettings.WebPageAdress+"/"+versionFile;
				temp=WBGlobalSettings.Settings.PathUser+"\\version.ini";
				// Normalises any forward slashes in the user path to backslashes.
				temp=temp.Replace("/","\\");

				webClient.DownloadFile(path,temp);
				versionINIFile= new WBIni(temp);
				versionOnServer = versionINIFile.IniReadValue("Application","version");
				string tag,file;
				int i=0;
				// Reads file0, file1, … and stops at the first empty value, so numbering must be
				// contiguous: with file0, file1 and file3, only two files are listed.
				do
				{
					tag="file"+i.ToString();
					file=versionINIFile.IniReadValue("FilesToDownload",tag);
					if(file.Length>0)
					{
						// The location value is joined directly to the file name, with no
						// separator added between them.
						filesToDownload.Add( WBGlobalSettings.WebPageAdress+"/"+location+file);
					}
				i++;
				}while(file.Length>0);
				
				// Finished later keeps only the part after the last '/' of this value to find the
				// downloaded file.
				appToRun=versionINIFile.IniReadValue("FilesToDownload","run");

				if(isVersionNewer(currentVersion,versionOnServer))
				{
					List<string> list=new List<string>();
					
			  		list.Add(WBGlobalSettings.GetString("updateText10"));
			  		list.Add(WBGlobalSettings.GetString("updateText15")+": "+versionOnServer+". "+WBGlobalSettings.GetString("updateText20")+": "+currentVersion +".");
			  		list.Add(WBGlobalSettings.GetString("updateText25") );
			  		
			  		userInfo=list.ToArray();

			  		versionInfo = getVersionInfo(currentVersion,versionOnServer);
			  		IsNewerVersionAvailable = true;
				}
		  		else
		  		{
		  			List<string> list=new List<string>();
		  			
		  			list.Add(WBGlobalSettings.GetString("updateText30")); 
			  		list.Add(WBGlobalSettings.GetString("updateText35")+": "+currentVersion+"."); 
			  		list.Add(WBGlobalSettings.GetString("updateText40")+" "+currentVersion+"?");
			  		
			  		userInfo=list.ToArray();
			  		versionInfo = getVersionInfo(currentVersion,versionOnServer);
		  		}
		  		textBoxVersionInfo.Lines = versionInfo;
		  		textBoxUserInfo.Lines = userInfo;
			}
			catch
			{
				MessageBox.Show(WBGlobalSettings.GetString("updateText45"),"VelbeRia");
				ComboBoxVersionToDownLoad.Enabled=false;
				checkBoxAdvancedOptions.Enabled=false;
				buttonUpgrade.Enabled =false;
				Close();
				return false;
			}
			
			// Any exception above returns early, so help is wired only after a successful check.
			helpProvider1.HelpNamespace="VelbeRia5.chm";
			helpProvider1.SetHelpKeyword(this,"2380");
			helpProvider1.SetHelpNavigator(this,HelpNavigator.TopicId);
			return true;
		}
		
		/// <summary>
		/// Delegates the comparison to WBVersion and keeps both parsed versions in fields.
		/// </summary>
		private bool isVersionNewer(string currentVersion , string versionToCheck)
		{
			curVer = new WBVersion(currentVersion);
			verToCheck = new WBVersion(versionToCheck);
			return curVer.isVersionNewer(verToCheck);
		}
		
		void displayProgressInfo(bool visible)
		{
			labelOverallProcess.Visible=visible;
			progressBarOverallProcess.Visible=visible;
			labelCurrentProcess.Visible=visible;
			progressBarCurrentProcess.Visible=visible;
		}
		
		/// <summary>
		/// Progress controls stay hidden until an upgrade starts.
		/// </summary>
		void FormUpgrade_Load(object sender, System.EventArgs e)
		{
			displayProgressInfo(false);
			textBoxUserInfo.SelectionStart=0;
			textBoxUserInfo.SelectionLength=0;
			EnableElevateIcon_BCM_SETSHIELD(buttonUpgrade);
			initComboBoxVersionToDownload();
		}
		
		
		/// <summary>
		/// Swaps the file name at the end of the first download URL and keeps its directory. For
		/// example, …/setup/velberia5_2.exe becomes …/setup/velberia5_1.exe when 5.1 is picked.
		/// Path.Combine inserts a backslash, which is turned back into '/'.
		/// </summary>
		private void ComboBoxVersionToDownLoad_SelectedIndexChanged(object sender, EventArgs e)
		{
			WBFileToDownLoad WBF=(WBFileToDownLoad) ComboBoxVersionToDownLoad.SelectedItem;
			appToRun=WBF.FileName;
			string url = filesToDownload[0];
			string path = url.Remove(url.LastIndexOf('/'));
			filesToDownload[0]= Path.Combine(path,WBF.FileName).Replace('\\','/');
			
		}
		
		
		/// <summary>
		/// Adds one combo entry for each [info…] header in the version file. Any error, such as a
		/// file with no headers, is swallowed and leaves the list as it is.
		/// </summary>
		private void initComboBoxVersionToDownload()
		{
			try{
					StreamReader sr;
					sr=File.OpenText(versionINIFile.path);
					string ligne = sr.ReadLine();
	  	
			  		// tant que le fichier n'est pas sur la dernière ligne
				  	while (ligne != null)
				  	{
					      // traiter ligne	
						if(ligne.Contains("[info"))
						{
							// In "[info5.2]" the first 'o' ends "info", giving "5.2]"; the
							// trailing ']' is removed next.
							string WBVersion=ligne.Substring(ligne.IndexOf('o')+1);
							WBVersion=WBVersion.Remove(WBVersion.Length-1);
							
							string WBFileName=WBVersion;
							// "5.2" becomes "velberia5_2.exe".
							WBFileName = WBFileName.Replace('.','_');
							WBFileName="velberia"+WBFileName+".exe";
						
							WBFileToDownLoad WBF = new WBFileToDownLoad("VelbeRia version "+WBVersion,WBFileName,WBVersion);
							ComboBoxVersionToDownLoad.Items.Add(WBF);
						}
				      ligne = sr.ReadLine();
	  					
					}
				    // Selecting index 0 raises SelectedIndexChanged, so the first listed version
				    // replaces the first download URL on load.
				    ComboBoxVersionToDownLoad.SelectedIndex=0;
				    sr.Close();
	        }
	        catch
	        {
	        	
	        }
		}
		/// <summary>
		/// Grows the form to show the progress bars, then downloads on a separate thread so the UI
		/// stays responsive.
		/// </summary>
		void buttonUpgrade_Click(object sender, System.EventArgs e)
		{
			System.Drawing.Size size = new System.Drawing.Size(this.Size.Width,progressBarCurrentProcess.Bounds.Bottom+50);
			this.Size=size;
			displayProgressInfo(true);
			labelOverallProcess.Text = WBGlobalSettings.GetString("updateText50");

			thrDownload=new System.Threading.Thread(new ThreadStart(Download));
			thrDownload.Start();

	
			buttonUpgrade.Enabled=false;
		}
		

	  	
	  	
	  	/// <summary>
	  	/// Runs on the UI thread through Invoke, once every file has downloaded. It launches the
	  	/// downloaded installer from the user folder with silent switches, targeting the folder of
	  	/// the running executable.
	  	/// </summary>
	  	void Finished()
	  	{
	  		labelCurrentProcess.Text = "";
	  		progressBarCurrentProcess.Value =0;
	  		progressBarOverallProcess.Value=0;
			labelOverallProcess.Text="";		
	  		PlatformInvokeWin32.SHELLEXECUTEINFO sei;
			
			sei = new PlatformInvokeWin32.SHELLEXECUTEINFO();

			sei.cbSize = Marshal.SizeOf(sei);
			
			
			// Administrators use the default verb; other users get "runas", which asks Windows for
			// elevation.
			if(WBCurrentUser.getRole == WindowsBuiltInRole.Administrator)
			{
				sei.lpVerb = "";
			}
			else
			{
				sei.lpVerb="runas";
			}
			
			sei.lpFile = MakeTargetPath(appToRun);
			sei.lpParameters= "/SP- /silent /noicons "+"\"/dir="+System.IO.Path.GetDirectoryName(Application.ExecutablePath)+"\"";
			sei.nShow = (int) PlatformInvokeWin32.ShellExecuteFlags.SW_SHOW;
			sei.fMask = (uint) (PlatformInvokeWin32.ShellExecuteMaskFlags.SEE_MASK_NOCLOSEPROCESS | 
				PlatformInvokeWin32.ShellExecuteMaskFlags.SEE_MASK_FLAG_DDEWAIT);
			
			PlatformInvokeWin32.ShellExecuteEx(ref sei);
			// Setting DialogResult closes the form when it is shown modally.
			DialogResult=DialogResult.Yes;
	  	}
	  	
	  	delegate void FinishedCallBack();
	  	
		delegate void UpdateProgessCallback(long BytesRead, long TotalBytes);
		
		/// <summary>
		/// Multiplies before dividing, so integer math keeps precision: 1024 of 4096 bytes gives
		/// 102400/4096 = 25%.
		/// </summary>
		void UpdateCurrentProgress(long BytesRead, long TotalBytes)
		{
			PercentProgress = Convert.ToInt32((long)BytesRead*100/TotalBytes);
			progressBarCurrentProcess.Value = PercentProgress;
			labelCurrentProcess.Text = WBGlobalSettings.GetString("updateText55")+" "+BytesRead+" "+WBGlobalSettings.GetString("updateText60")+" "+TotalBytes+" ("+PercentProgress+"%)";
		}
		
		delegate void UpdateTotalProgressCallBack(int percent ,string file);
		
		void UpdateTotalProgress(int percent,string file)
		{
			progressBarOverallProcess.Value=percent;
			labelOverallProcess.Text =WBGlobalSettings.GetString("updateText65")+": "+file;
		}
		
		/// <summary>
		/// Keeps the text after the last '/' and places it in the user folder: "a/b/setup.exe"
		/// becomes PathUser\setup.exe.
		/// </summary>
		string MakeTargetPath(string urlString)
		{
			int indexDernierSlash=urlString.LastIndexOf('/');
			string nomFichier=urlString.Substring(indexDernierSlash+1);
			string target = WBGlobalSettings.Settings.PathUser + "\\"+nomFichier;
			return target;
		}
		
		/// <summary>
		/// Worker-thread body. It must touch controls only through Invoke, and it stops at the
		/// first failing file.
		/// </summary>
		void Download()
		{
			const int bufferSize = 2048;
			
			using (WebClient webClient = new WebClient() )
			{	int count = filesToDownload.Count;
				
				for(int i =0 ;i<count; i++ )
				{
				
					string file=filesToDownload[i];
				
					string target =MakeTargetPath(file);

					try
					{

						// Computed before the file is fetched, so the first of four files already
						// shows 25%.
						int percent =(int)(((float)(i+1)/(float)filesToDownload.Count)*100);
						this.Invoke(new UpdateTotalProgressCallBack(UpdateTotalProgress),new Object[] {percent,file});

						// This response supplies only the expected length; the content itself is
						// read through a second request by webClient.
						webRequest = (HttpWebRequest) WebRequest.Create(file);
						webRequest.Credentials= CredentialCache.DefaultCredentials;
						webResponse = (HttpWebResponse) webRequest.GetResponse();
						long totalSize = webResponse.ContentLength;
						strResponse=webClient.OpenRead(file);
			
						// FileMode.Create overwrites any earlier copy in the user folder.
						strLocal = new FileStream(target, FileMode.Create, FileAccess.Write, FileShare.None);
						
						 int bytesSize=0;
						 byte[] downBuffer = new byte[bufferSize];
						 while((bytesSize= strResponse.Read(downBuffer,0,downBuffer.Length))>0)
						 {
						 	strLocal.Write(downBuffer,0,bytesSize);
						 	// Reports the bytes written so far, which is the local file length.
						 	this.Invoke( new UpdateProgessCallback(UpdateCurrentProgress), new Object[] { strLocal.Length,totalSize});
						 }
						}
						catch (Exception ex)
						{
							// Cancel closes the streams under this thread, which then ends here
							// without a message.
							if (!downloadCancelled)
							{
								// Returning here skips the remaining files and never reaches
								// Finished.
								this.Invoke(new DownloadFailedCallBack(DownloadFailed), new Object[] { ex.Message });
							}
							return;
						}
						finally
						{
							// Runs on success, failure and cancel, so each file's streams are
							// closed before the next one opens.
							if (strResponse != null)
							{
								strResponse.Close();
							}
							if (strLocal != null)
							{
								strLocal.Close();
							}
							if (webResponse != null)
							{
								webResponse.Close();
							}
						}
						
						
					}//end for
				// Reached only when every file has downloaded.
				this.Invoke(new FinishedCallBack(Finished));

			}

		}
		delegate void DownloadFailedCallBack(string message);

		void DownloadFailed(string message)
		{
			MessageBox.Show(WBGlobalSettings.GetString("updateText45") + "\n" + message, "VelbeRia");
			buttonUpgrade.Enabled = true;
		}

		/// <summary>
		/// The flag is set before the streams are closed, so the worker's resulting exception ends
		/// silently instead of showing an error.
		/// </summary>
		void buttonCancel_Click(object sender, System.EventArgs e)
		{
			downloadCancelled = true;
			if(webResponse !=null)
			{
				webResponse.Close();
			}
			if(strResponse !=null)
			{
				strResponse.Close();
			}
			if(strLocal !=null)
			{
				strLocal.Close();
			}
			if(thrDownload !=null)
			{
				thrDownload.Abort();
			}
			progressBarOverallProcess.Value=0;
			progressBarCurrentProcess.Value=0;
			labelOverallProcess.Text=WBGlobalSettings.GetString("updateText70");
			labelCurrentProcess.Text="";
			buttonUpgrade.Enabled=true;
			DialogResult=DialogResult.Cancel;
		}
		
		/// <summary>
		/// The first call stores the current size. Checking stretches the form to 50 pixels below
		/// the combo box, and unchecking restores the stored size.
		/// </summary>
		void checkBoxAdvancedOptions_CheckedChanged(object sender, EventArgs e)
		{
			
			
			if (!m_defaultSizeSet) 
			{
                	m_defaultSize = Size;
                	m_defaultSizeSet = true;
            		}	
			if(checkBoxAdvancedOptions.Checked)
			{
				Size = new System.Drawing.Size(this.Size.Width, ComboBoxVersionToDownLoad.Bounds.Bottom+50);
				
			}
			else
			{
				Size = this.m_defaultSize;
			}
			
		}
		
		/// <summary>
		/// Disposes designer-created components along with the form.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		
		/// <summary>
		/// Designer layout with values read from resources. The control box is hidden, so the
		/// Cancel button is the way to dismiss the form.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormUpgrade));
			this.textBoxVersionInfo = new System.Windows.Forms.TextBox();
			this.textBoxUserInfo = new System.Windows.Forms.TextBox();
			this.buttonCancel = new System.Windows.Forms.Button();
			this.buttonUpgrade = new System.Windows.Forms.Button();
			this.progressBarOverallProcess = new System.Windows.Forms.ProgressBar();
			this.progressBarCurrentProcess = new System.Windows.Forms.ProgressBar();
			this.labelOverallProcess = new System.Windows.Forms.Label();
			this.labelCurrentProcess = new System.Windows.Forms.Label();
			this.helpProvider1 = new System.Windows.Forms.HelpProvider();
			this.checkBoxAdvancedOptions = new System.Windows.Forms.CheckBox();
			this.ComboBoxVersionToDownLoad = new System.Windows.Forms.ComboBox();
			this.labelVersionToDownLoad = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// textBoxVersionInfo
			// 
			this.textBoxVersionInfo.BackColor = System.Drawing.SystemColors.Window;
			resources.ApplyResources(this.textBoxVersionInfo, "textBoxVersionInfo");
			this.textBoxVersionInfo.Name = "textBoxVersionInfo";
			this.textBoxVersionInfo.ReadOnly = true;
			this.helpProvider1.SetShowHelp(this.textBoxVersionInfo, ((bool)(resources.GetObject("textBoxVersionInfo.ShowHelp"))));
			// 
			// textBoxUserInfo
			// 
			resources.ApplyResources(this.textBoxUserInfo, "textBoxUserInfo");
			this.textBoxUserInfo.Name = "textBoxUserInfo";
			this.textBoxUserInfo.ReadOnly = true;
			this.helpProvider1.SetShowHelp(this.textBoxUserInfo, ((bool)(resources.GetObject("textBoxUserInfo.ShowHelp"))));
			// 
			// buttonCancel
			// 
			resources.ApplyResources(this.buttonCancel, "buttonCancel");
			this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.buttonCancel.Name = "buttonCancel";
			this.helpProvider1.SetShowHelp(this.buttonCancel, ((bool)(resources.GetObject("buttonCancel.ShowHelp"))));
			this.buttonCancel.UseVisualStyleBackColor = true;
			this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
			// 
			// buttonUpgrade
			// 
			resources.ApplyResources(this.buttonUpgrade, "buttonUpgrade");
			this.buttonUpgrade.Name = "buttonUpgrade";
			this.helpProvider1.SetShowHelp(this.buttonUpgrade, ((bool)(resources.GetObject("buttonUpgrade.ShowHelp"))));
			this.buttonUpgrade.UseVisualStyleBackColor = true;
			this.buttonUpgrade.Click += new System.EventHandler(this.buttonUpgrade_Click);
			// 
			// progressBarOverallProcess
			// 
			resources.ApplyResources(this.progressBarOverallProcess, "progressBarOverallProcess");
			this.progressBarOverallProcess.Name = "progressBarOverallProcess";
			this.helpProvider1.SetShowHelp(this.progressBarOverallProcess, ((bool)(resources.GetObject("progressBarOverallProcess.ShowHelp"))));
			// 
			// progressBarCurrentProcess
			// 
			resources.ApplyResources(this.progressBarCurrentProcess, "progressBarCurrentProcess");
			this.progressBarCurrentProcess.Name = "progressBarCurrentProcess";
			this.helpProvider1.SetShowHelp(this.progressBarCurrentProcess, ((bool)(resources.GetObject("progressBarCurrentProcess.ShowHelp"))));
			// 
			// labelOverallProcess
			// 
			resources.ApplyResources(this.labelOverallProcess, "labelOverallProcess");
			this.labelOverallProcess.Name = "labelOverallProcess";
			this.helpProvider1.SetShowHelp(this.labelOverallProcess, ((bool)(resources.GetObject("labelOverallProcess.ShowHelp"))));
			// 
			// labelCurrentProcess
			// 
			resources.ApplyResources(this.labelCurrentProcess, "labelCurrentProcess");
			this.labelCurrentProcess.Name = "labelCurrentProcess";
			this.helpProvider1.SetShowHelp(this.labelCurrentProcess, ((bool)(resources.GetObject("labelCurrentProcess.ShowHelp"))));
			// 
			// checkBoxAdvancedOptions
			// 
			resources.ApplyResources(this.checkBoxAdvancedOptions, "checkBoxAdvancedOptions");
			this.checkBoxAdvancedOptions.Name = "checkBoxAdvancedOptions";
			this.helpProvider1.SetShowHelp(this.checkBoxAdvancedOptions, ((bool)(resources.GetObject("checkBoxAdvancedOptions.ShowHelp"))));
			this.checkBoxAdvancedOptions.UseVisualStyleBackColor = true;
			this.checkBoxAdvancedOptions.CheckedChanged += new System.EventHandler(this.checkBoxAdvancedOptions_CheckedChanged);
			// 
			// ComboBoxVersionToDownLoad
			// 
			this.ComboBoxVersionToDownLoad.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.ComboBoxVersionToDownLoad.FormattingEnabled = true;
			resources.ApplyResources(this.ComboBoxVersionToDownLoad, "ComboBoxVersionToDownLoad");
			this.ComboBoxVersionToDownLoad.Name = "ComboBoxVersionToDownLoad";
			this.helpProvider1.SetShowHelp(this.ComboBoxVersionToDownLoad, ((bool)(resources.GetObject("ComboBoxVersionToDownLoad.ShowHelp"))));
			this.ComboBoxVersionToDownLoad.SelectedIndexChanged += new System.EventHandler(this.ComboBoxVersionToDownLoad_SelectedIndexChanged);
			// 
			// labelVersionToDownLoad
			// 
			resources.ApplyResources(this.labelVersionToDownLoad, "labelVersionToDownLoad");
			this.labelVersionToDownLoad.Name = "labelVersionToDownLoad";
			this.helpProvider1.SetShowHelp(this.labelVersionToDownLoad, ((bool)(resources.GetObject("labelVersionToDownLoad.ShowHelp"))));
			// 
			// FormUpgrade
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ControlBox = false;
			this.Controls.Add(this.labelVersionToDownLoad);
			this.Controls.Add(this.ComboBoxVersionToDownLoad);
			this.Controls.Add(this.checkBoxAdvancedOptions);
			this.Controls.Add(this.labelCurrentProcess);
			this.Controls.Add(this.labelOverallProcess);
			this.Controls.Add(this.progressBarCurrentProcess);
			this.Controls.Add(this.progressBarOverallProcess);
			this.Controls.Add(this.buttonUpgrade);
			this.Controls.Add(this.buttonCancel);
			this.Controls.Add(this.textBoxUserInfo);
			this.Controls.Add(this.textBoxVersionInfo);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FormUpgrade";
			this.helpProvider1.SetShowHelp(this, ((bool)(resources.GetObject("$this.ShowHelp"))));
			this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
			this.Load += new System.EventHandler(this.FormUpgrade_Load);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		
	}
}
