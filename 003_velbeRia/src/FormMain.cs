/*
 * Sets up and runs the main window that hosts the document child windows for a braille translation
 * and embossing editor. The constructor fixes the startup order: window-state persistence, then
 * the designer controls, then the licence mode, the shared settings, the printer and rule-file
 * checks, the menu culture, the menu and combo-box handlers, the recent-files list, the
 * spell-check dictionary, the timers and the idle hook. If a startup prerequisite is missing, the
 * constructor sets a flag on m_cli that the Idle handler later turns into a normal exit. The last
 * used folder is read from and written to the current-user registry path on every access. Other
 * running instances can send messages, and command-line messages among them are re-parsed here.
 * Helpers for uninstall cleanup, template creation and command-line inspection sit alongside.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;
using System.Resources;
using System.Text;
using System.Web;
using System.Web.Services;
using System.Diagnostics;
using System.Xml.Serialization;
using System.Windows.Forms;
using System.IO;
using Microsoft.Win32;
using Wizard.UI;

namespace velbeRia
{
	public partial class FormMain : System.Windows.Forms.Form, IMRUClient
	{
		#region PRIVATE CONSTANTS
		
		/// <summary>
		/// The channel name and the two message texts that running instances exchange;
		/// communicationObject_DataReceived compares incoming messages with the last two using
		/// exact, case-sensitive string equality.
		/// </summary>
		private const string WINRBRAILLE_CHANNEL	= "VelbeRia_pipe";
		private const string MESSAGE_ANYALIVE		= "AnyAlive?";
		private const string MESSAGE_COMMANDLINEARGS= "CommandLineArguments";
		#endregion

		#region PRIVATE VARIABLES
		private int numberOfVelbeRiaInstances = 1;
		
		private WBInterprocessCom		communicationObject;
		/// <summary>
		/// Value kept across sessions by LoadState and SaveState under the name "m_data"; 34 is
		/// used only when the registry holds no stored value yet.
		/// </summary>
		int								m_data = 34; 
		/// <summary>
		/// Created and wired in the constructor before InitializeComponent, so the LoadState and
		/// SaveState callbacks are registered before the form's handle and layout exist.
		/// </summary>
		private PersistWindowState		m_windowState;
		public int						m_numOfChildren = 0;
		
		const int WM_SIZE				= 0x0005;
		private bool					disableToolBar = false;
		WBGlobalSettings				appSettings;
        /// <summary>
        /// Carries the command-line state that Idle reads: shouldExit makes it run the exit
        /// handler, and m_FileName names the file it closes and deletes.
        /// </summary>
        public WBCli                    m_cli = new WBCli();
        /// <summary>
        /// While this is true, every Idle pass closes the m_cli file and deletes it from disk.
        /// </summary>
        public bool                     cliShouldDeleteMySelf = false;
		public MRUManager				mruManager;
		public WBTranslate				m_Translate = null;
        private openFiledata            m_openFiledata;
        public searchAndReplace         searchAndReplace = new searchAndReplace();
        /// <summary>
        /// Backing list for status bar items; it starts empty.
        /// </summary>
        private WBList<string>			m_statusBarItems = new WBList<string>();
        /// <summary>
        /// Given a 5000 ms interval and a tick handler in the constructor; it is not started there.
        /// </summary>
        private System.Windows.Forms.Timer ToolStripMessageTimer = new System.Windows.Forms.Timer();
        /// <summary>
        /// Given a 1 ms interval in the constructor, so once started its tick fires on the next
        /// timer message. It is not started in the constructor.
        /// </summary>
        private System.Windows.Forms.Timer openFileTimer = new System.Windows.Forms.Timer();
        /// <summary>
        /// Backing field for ReceiveStatusBarMessages; status bar messages are on by default.
        /// </summary>
        private bool m_statusbarMessages = true;
        private Boolean		chordicEntryModeState = false;

        private WBJaws                  jaws = new WBJaws();

		/// <summary>
		/// Assigned in the constructor before setApplicationTitle runs; setApplicationTitle does
		/// nothing while this is still null.
		/// </summary>
		public WBMode					mode;
        private TeControl.TBL TableId = new TeControl.TBL();
        private string TableCellText = "";
		#endregion

		#region DESIGNER FIELDS
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem newToolStripMenuItem1;
		private System.Windows.Forms.ToolStripMenuItem openToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem saveToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem saveAsToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem saveAsTemplateToolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator menuFileSeparator2;
		private System.Windows.Forms.ToolStripMenuItem closeToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem closeAllToolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator menuFileSeparator3;
		private System.Windows.Forms.ToolStripMenuItem pageSetupToolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator menuFileSeparator4;
		private System.Windows.Forms.ToolStripMenuItem printToolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator menuFileSeparator5;
		private System.Windows.Forms.ToolStripMenuItem embossToolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator menuFileSeparator6;
		private System.Windows.Forms.ToolStripMenuItem preferencesToolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator menuFileSeparator7;
		private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem editToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem undoToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem redoToolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator menuEditSeparator1;
		private System.Windows.Forms.ToolStripSeparator menuEditSeparator2;
		private System.Windows.Forms.ToolStripMenuItem selectAllToolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator menuEditSeparator3;
		private System.Windows.Forms.ToolStripMenuItem findToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem replaceToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem findNextToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem findPreviousToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem replaceToolStripMenuItem1;
		private System.Windows.Forms.ToolStripSeparator menuEditSeparator4;
		private System.Windows.Forms.ToolStripMenuItem gotoPageToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem viewToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem sourceDocumentToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem translatedDocumentToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem brailleViewToolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator menuViewSeparator2;
		private System.Windows.Forms.ToolStripMenuItem zoomToolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator menuViewSeparator3;
		private System.Windows.Forms.ToolStripMenuItem horizontalRulerToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem verticalRulerToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem statusBarToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem toolBarToolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator menuViewSeparator4;
		private System.Windows.Forms.ToolStripMenuItem paragraphMarkerWhiteSpacesToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem1;
		private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem checkForUpgradesToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem insertToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem insertMathEquationToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem insertImageToolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator menuInsertSeparator1;
		private System.Windows.Forms.ToolStripMenuItem nonBreakingSpaceToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem nonBreakingDashToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem optionalHyphenToolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator menuInsertSeparator2;
		private System.Windows.Forms.ToolStripMenuItem pageBreakToolStripMenuItem1;
		private System.Windows.Forms.ToolStripMenuItem lineBreakToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem dateToolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator menuInsertSeparator3;
		private System.Windows.Forms.ToolStripMenuItem tableOfContentsToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem formatToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem brailleToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem translateDocumentToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem brailleToolStripMenuItem1;
		private System.Windows.Forms.ToolStripMenuItem tableToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem mergeCellsToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem splitCellsToolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator menuTableSeparator1;
		private System.Windows.Forms.ToolStripMenuItem insertToolStripMenuItem1;
		private System.Windows.Forms.ToolStripMenuItem insertTableToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem insertColumnToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem insertRowToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem deleteToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem columnToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem rowToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem deleteCellsToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem selectToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem tableToolStripMenuItem1;
		private System.Windows.Forms.ToolStripMenuItem columnToolStripMenuItem1;
		private System.Windows.Forms.ToolStripMenuItem rowToolStripMenuItem1;
		private System.Windows.Forms.ToolStripMenuItem cellsToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem propertiesToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem positionToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem heightToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem headerRowToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem keepRowTogetherToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem textFlowToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem cellPropertiesToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem widthToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem borderWidthToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem borderColorToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem shadingToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem colorToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem verticalAlignToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem rotateTextToolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator menuTableSeparator2;
		private System.Windows.Forms.ToolStripMenuItem gridlinesToolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator menuTableSeparator3;
		private System.Windows.Forms.ToolStripMenuItem windowToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem arrangeIconsToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem cascadeToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem arrangeHorizontalToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem arrangeVerticalToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem maximizeAllToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem minimizeAllToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem nextWindowToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem previousWindowToolStripMenuItem;
		public System.Windows.Forms.MenuStrip menuStrip1;
		private Troschuetz.UICultureChanger uiCultureChangerFormMain;
		private System.Windows.Forms.StatusStrip statusStrip1;
		private System.Windows.Forms.ToolStripButton newToolStripButton;
		private System.Windows.Forms.ToolStripButton openToolStripButton;
		private System.Windows.Forms.ToolStripButton saveToolStripButton;
		private System.Windows.Forms.ToolStripButton printToolStripButton;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator;
		private System.Windows.Forms.ToolStripButton cutToolStripButton;
		private System.Windows.Forms.ToolStripButton copyToolStripButton;
		private System.Windows.Forms.ToolStripButton pasteToolStripButton;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private System.Windows.Forms.ToolStripButton helpToolStripButton;
		private System.Windows.Forms.ToolStripComboBox toolStripComboBoxStyle;
		private System.Windows.Forms.ToolStripComboBox toolStripComboBoxFont;
		private System.Windows.Forms.ToolStripComboBox toolStripComboBoxFontSize;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
		private System.Windows.Forms.ToolStripButton toolStripButtonBold;
		private System.Windows.Forms.ToolStripButton toolStripButtonItalic;
		private System.Windows.Forms.ToolStripButton toolStripButtonUnderline;
		private System.Windows.Forms.ToolStripButton toolStripButtonAlignmentLeft;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
		private System.Windows.Forms.ToolStripButton toolStripButtonAlignmentCenter;
		private System.Windows.Forms.ToolStripButton toolStripButtonAlignmentRight;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
		private System.Windows.Forms.ToolStripButton toolStripButtonListNumbered;
		private System.Windows.Forms.ToolStripButton toolStripButtonListBulleted;
		private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabelPage;
		private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabelLine;
		private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabelCol;
		private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabelZoom;
		private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabelInsertKey;
		private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabelBrailleKeyboard;
		private System.Windows.Forms.ToolStripProgressBar toolStripProgressBar;
		private System.Windows.Forms.ToolStripMenuItem printLayoutToolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator menuViewSeparator1;
		private System.Windows.Forms.ToolStripSeparator menuFileSeparator1;
		public System.Windows.Forms.ToolStripMenuItem recentFilesToolStripMenuItem;
		private System.Windows.Forms.ToolStripButton toolStripButtonSpellCheck;
		public NetSpell.SpellChecker.Dictionary.WordDictionary wordDictionary;
		private System.Windows.Forms.ToolStripMenuItem toolsToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem spellingToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem dictionaryLanguageToolStripMenuItem;
		private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabelProgressBar;
		public System.Windows.Forms.ToolStrip toolStrip1;
		private System.Windows.Forms.ToolStripMenuItem shortcutsToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem stylesToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem italicToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem underlineToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem boldToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem leftAlignmentToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem centeredAlignmentToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem rightAlignmentToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem applyTheNormalStyleToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem applyHeading1ToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem applyHeading2ToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem applyHeading3ToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem clearFormattingToolStripMenuItem;
		private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabelRuleFile;
		private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabelCaret;
		private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabelCursor;
		private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabelTable;
		private System.Windows.Forms.ToolStripMenuItem bulletListToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem numberedListToolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
		public System.Windows.Forms.ToolStripMenuItem cutToolStripMenuItem;
		public System.Windows.Forms.ToolStripMenuItem copyToolStripMenuItem;
		public System.Windows.Forms.ToolStripMenuItem pasteToolStripMenuItem;
		private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
		private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabelHeaderFooter;
		private System.Windows.Forms.ToolStripMenuItem dotKeyEntryToolStripMenuItem;
		private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel2;
		private System.Windows.Forms.ToolStripMenuItem pageSetupSourceDocumentToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem pageSetupBrailleDocumentToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem brailleDocumentToolStripMenuItem1;
		private System.Windows.Forms.ToolStripMenuItem sourceDocumentToolStripMenuItem2;
		private System.Windows.Forms.ToolStripButton toolStripButtonListIncreaseIndent;
		private System.Windows.Forms.ToolStripButton toolStripButtonListDecreaseIndent;
		private System.Windows.Forms.ToolStripMenuItem newToolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator menuFileSeparator8;
		public System.Windows.Forms.ToolStripMenuItem templateWizardToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem toggleBrailleDocumentToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem openTemplateToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem splitToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem listLevelPropertiesToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem increaseIndentToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem decreaseIndentToolStripMenuItem;
		#endregion

		#region PROPERTIES
		/// <summary>
		/// Properties. ReceiveStatusBarMessages. 
		/// </summary>
		///<value>
		///		Tells if the component will call/respond to
		///	the StatusBar or not.
		///</value>
		public bool ReceiveStatusBarMessages
		{
			get { return m_statusbarMessages; }
			set { m_statusbarMessages = value; }
		}
		#endregion
		/// <summary>
		/// Persists the last used directory to registry
		/// </summary>
		/// <param name="dir">Directory to persist</param>
		private void setLastDir(string dir)
		{
            // Template folders are never remembered as the last folder. The check compares both
            // template settings with dir in upper case, so a folder that differs only in letter
            // case still counts as a template folder.
            string userTemplateDir = WBGlobalSettings.Settings.template.UserTemplateFolder;
            string commonTemplateDir = WBGlobalSettings.Settings.template.CommonTemplateFolder;
            string UserDocumentsFolder = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            if (userTemplateDir.ToUpper().Equals(dir.ToUpper()) || commonTemplateDir.ToUpper().Equals(dir.ToUpper()))
            {
                // This branch is reached with an empty dir only when one of the template folder
                // settings is itself empty. In that case the Documents folder is stored instead,
                // so an empty setting can still record a default. A non-empty template folder
                // leaves the registry unchanged.
                if (dir.Length == 0)
                {
                    dir = UserDocumentsFolder;
                }
                else
                {
                    return;
                }
            }
			string		path	= WBGlobalSettings.registryPath;
			

			// The key is opened writable (second argument true), because SetValue on a read-only
			// key would throw.
			RegistryKey key = Registry.CurrentUser.OpenSubKey(path, true);
			// A missing key, or one with no values at all, is treated as first use: the key is
			// created and seeded with the Documents folder instead of dir. dir itself is written
			// only on a later call, once the key has values.
			if( key==null || key.ValueCount==0 )
			{
				if( key!=null )
					key.Close();

				// CreateSubKey also opens the key if it already exists, so this works both when
				// the key is missing and when it exists but is empty.
				key = Registry.CurrentUser.CreateSubKey(path);
				key.SetValue("lastOpenDir", Environment.GetFolderPath(Environment.SpecialFolder.Personal) );
				key.Close();
				return;
			}
			else
			{
				key.SetValue("lastOpenDir", dir );
				key.Close();
			}
		}
		/// <summary>
		/// Returns last used directory from registry
		/// </summary>
		/// <returns>Directory to get</returns>
		private string getLastDir()
		{
			// Mirrors setLastDir's first-use test: a missing or value-less key falls back to the
			// user's Documents folder.
			string		path	= WBGlobalSettings.registryPath;
			
			// Opened read-only, because this method only reads.
			RegistryKey key = Registry.CurrentUser.OpenSubKey(path);

			string lastOpenDir;
			if( key==null || key.ValueCount==0 )
			{
				if( key!=null )
					key.Close();

				lastOpenDir = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
			}
			else
			{
				// The stored value is cast to string directly; the key is closed before returning
				// so the handle is not held.
				lastOpenDir = (string)key.GetValue("lastOpenDir");
				key.Close();
				return lastOpenDir;
			}
			return lastOpenDir;
		}
		/// <summary>
		/// Set the last opened directory
		/// </summary>
		/// <returns></returns>
		public string LastOpenDir
		{
			// There is no cache: each get and set goes straight to the registry through getLastDir
			// and setLastDir, including the template-folder filtering that setLastDir does.
			get { return getLastDir(); }
			set { setLastDir(value); }
		}
		/// <summary>
		/// we need to be able to reload the settings form the registry
		/// </summary>
		public void reloadAppSettings()
		{
			// Replaces the shared settings object with freshly loaded values before rebuilding the
			// main menu. The order matters, because initMainMenu reads the settings it is passed.
			WBGlobalSettings.Settings = WBGlobalSettings.Settings.Load(this);
			initMainMenu(WBGlobalSettings.Settings);
		}
		/// <summary>
		/// Sets the application title to match specified id and one of: Student, Teacher or Professional
		/// </summary>

		public void setApplicationTitle()
		{
			// Guards the call made before the mode object exists. In the constructor mode is
			// already assigned before this runs.
			if (mode == null)
				return;
			Assembly assembly	= Assembly.GetExecutingAssembly();
			// Takes the first AssemblyDescriptionAttribute on the running assembly. The [0] index
			// needs the assembly to carry that attribute; otherwise the indexer throws.
			string description	= ((AssemblyDescriptionAttribute)assembly.GetCustomAttributes(typeof(AssemblyDescriptionAttribute), false)[0]).Description;
			string title		= WBGlobalSettings.ApplicationTitle;
			// The title is built as application title, space, mode text, space, assembly
			// description. For example, titles "App", "Teacher" and "Beta" give "App Teacher
			// Beta".
			title += " " + mode.ModeText;
			this.Text = title + " " + description;
		}
		/// <summary>
		/// Handles data received from another instance
		/// </summary>
		private void communicationObject_DataReceived(object sender, DataReceivedEventArgs e)
		{
			// The payload is cast directly to WBComData, so any other payload type throws here.
			WBComData data = (WBComData)e.Data;
			
			// ignore hallo.. if it arrives
			if (data.msg.Equals(MESSAGE_ANYALIVE))
				return;

			// Only command-line messages are acted on; any text other than the two known messages
			// is silently dropped.
			if (data.msg.Equals(MESSAGE_COMMANDLINEARGS))
			{
				ParseCommandLine(data.arguments);
			}
		}
		/// <summary>
		/// Splash
		/// </summary>
		private void DoSplash()
		{
			// ShowDialog is modal, so the constructor blocks here until the splash form closes.
			splash splash = new splash(mode.GetDaysLeftFor60daysTrial(),3000);
			splash.ShowDialog();
		}
		#region CONTRUCTORS
		/// <summary>
		///  Constructor
		/// </summary>
		public FormMain()
		{
			// The persistence helper is told its parent form and registry path, and its load and
			// save events are routed to LoadState and SaveState, which move m_data to and from the
			// registry.
			m_windowState = new PersistWindowState();
			m_windowState.Parent = this;
			m_windowState.RegistryPath = WBGlobalSettings.registryPath;
			m_windowState.LoadStateEvent += new PersistWindowState.WindowStateDelegate(LoadState);
			m_windowState.SaveStateEvent += new PersistWindowState.WindowStateDelegate(SaveState);

			// The wait cursor is set before and again after InitializeComponent, so the busy
			// cursor stays shown for the rest of startup.
			System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
			InitializeComponent();
			Cursor.Current = Cursors.WaitCursor;

			// client and server mode must be set
			// before the teControl calls the isValidKey
			// set up mode
			mode	= new WBMode(this);

            // The splash appears only in Professional mode when no licence file exists; every
            // other mode skips it.
            if (mode.Mode == VelbeRiaModes.Professional && !(mode.LicenseKey.LicenseFileExist))
                {
                DoSplash();
            }

			#region get GlobalSettings
            // Needs menuStrip1, so it must come after InitializeComponent. reloadAppSettings then
            // loads the stored settings and builds the menus from them.
            appSettings		= WBGlobalSettings.Instance(this, menuStrip1);

            this.reloadAppSettings();
            // If the check fails, shouldExit is set and Application.Exit is called, but
            // construction still carries on. Once the message loop goes idle, the flag makes Idle
            // run the exit menu handler.
            if (!AnyValidEmbosserInstalled())
            {
                m_cli.shouldExit = true;
            Application.Exit();
            }
            string currentEmbosser = "";
            // If no embosser is stored yet, the first valid one found is saved under
            // "CurrentBrailleEmbosser". Nothing is stored when the search fails or returns an
            // empty name.
            currentEmbosser = WBGlobalSettings.getUserRegistryFlag("CurrentBrailleEmbosser");
            if (currentEmbosser.Length == 0)
            {
                if (WBPrinter.FindFirstValidEmbosser(ref currentEmbosser) )
                {
                    if (currentEmbosser.Length > 0)
                    {
                        WBGlobalSettings.setUserRegistryFlag(currentEmbosser, "CurrentBrailleEmbosser");
                    }
                }
            }
            
            // Same pattern as the embosser check: the user sees a message, the exit flag is set,
            // and construction continues.
            if (!AnyValidRuleFiles())
            {
                // MessageBoxOptions.ServiceNotification shows the box on the active desktop
                // without an owner window, which matters here because the main form is not visible
                // yet.
                MessageBox.Show(
						WBGlobalSettings.GetString("ERROR_No_Rule_File_Found"),
						"VelbeRia",
						MessageBoxButtons.OK,
						MessageBoxIcon.None,
						MessageBoxDefaultButton.Button1,
						MessageBoxOptions.ServiceNotification);
                m_cli.shouldExit = true;
            Application.Exit();
            }

			// The menu language is applied only after the settings are loaded. The stored menus
			// are then fixed up for the new culture and the result replaces the shared settings.
			uiCultureChangerFormMain.ApplyCulture(
								getCultureInfoFromLanguageString(
								WBGlobalSettings.Settings.MenuLanguage.ToString()));
            WBGlobalSettings.Settings = WBGlobalSettings.Settings.FixStoredMenusAfterCultureChange(menuStrip1);

			#endregion

			#region onFormShow Method

            // The handler is subscribed and then called once by hand, so the size-dependent layout
            // is applied for the starting size and not only after the first resize.
            this.SizeChanged		+= new EventHandler(FormSizeChanged);
			FormSizeChanged(this, new EventArgs());

			// set the application title
			setApplicationTitle();

			// add event handlers
			
			// the view menu
			viewToolStripMenuItem.DropDownOpened		+= new EventHandler(viewToolStripMenuItem_DropDownOpened);
			
			// the table menu.
			tableToolStripMenuItem.DropDownOpening		+= new System.EventHandler(tableToolStripMenuItem_DropDownOpening);
			// The menus refresh their items when they open (DropDownOpening or DropDownOpened), so
			// items reflect the active document at that moment instead of being kept up to date
			// all the time.
			propertiesToolStripMenuItem.DropDownOpening	+= new System.EventHandler(propertiesToolStripMenuItem_DropDownOpening);

			// the edit menu
			editToolStripMenuItem.DropDownOpened		+= new EventHandler(editToolStripMenuItem_DropDownOpened);
			
			// the insert menu
			insertToolStripMenuItem.DropDownOpened		+= new EventHandler(insertToolStripMenuItem_DropDownOpened);

			windowToolStripMenuItem.DropDownOpening		+= new System.EventHandler(windowToolStripMenuItem_DropDownOpening);

			// tools menu
			toolsToolStripMenuItem.DropDownOpening		+= new System.EventHandler(toolsToolStripMenuItem_DropDownOpening);

			// the file menu
			fileToolStripMenuItem.DropDownOpening		+= new System.EventHandler(fileToolStripMenuItem_DropDownOpening);

			// the format menu
			brailleToolStripMenuItem.DropDownOpening	+= new EventHandler(brailleToolStripMenuItem_DropDownOpening);
			formatToolStripMenuItem.DropDownOpening		+= new System.EventHandler(formatToolStripMenuItem_DropDownOpening);
			#endregion

			
			// disable stuff
			statusBarShowControls(false);
			// Passing null sets up the initial state with no document open: status controls
			// hidden, items enabled for the no-document case, and the style list built without a
			// document.
			EnableToolStripMenuItems(null);
			initToolStripComboBoxStyle(null);
			iniToolStripComboBoxFont();
			
			
			// events
			toolStripComboBoxFontSize.DropDownClosed		+= new System.EventHandler(toolStripComboBoxFontSize_DropDownClosed);
			toolStripComboBoxFontSize.SelectedIndexChanged	+= new System.EventHandler(toolStripComboBoxFontSize_SelectedIndexChanged);
			toolStripComboBoxFontSize.KeyPress				+= new System.Windows.Forms.KeyPressEventHandler(toolStripComboBoxFontSize_KeyPress);
			toolStripComboBoxFont.DropDownClosed			+= new System.EventHandler(toolStripComboBoxFont_DropDownClosed);
			toolStripComboBoxFont.SelectedIndexChanged		+= new System.EventHandler(toolStripComboBoxFont_SelectedIndexChanged);
			toolStripComboBoxFont.KeyPress					+= new System.Windows.Forms.KeyPressEventHandler(toolStripComboBoxFont_KeyPress);
			toolStripComboBoxStyle.SelectedIndexChanged		+= new System.EventHandler(toolStripComboBoxStyle_SelectedIndexChanged);
			toolStripComboBoxStyle.DropDownClosed			+= new EventHandler(toolStripComboBoxStyle_DropDownClosed);
			toolStripComboBoxStyle.KeyPress					+= new System.Windows.Forms.KeyPressEventHandler(toolStripComboBoxStyle_KeyPress);

			// The recent-files list keeps its entries under the same registry path as the other
			// settings and fills recentFilesToolStripMenuItem; this form is the IMRUClient it
			// calls back.
			mruManager = new MRUManager();
			mruManager.Initialize(this, recentFilesToolStripMenuItem, WBGlobalSettings.registryPath);

			
			// spell checker
			wordDictionary.DictionaryFolder = WBGlobalSettings.Settings.PathCommonDictionary;
			// The user word list lives in a file named user.dic inside the configured user
			// dictionary folder, while the shared dictionaries come from the common folder set
			// just above.
			wordDictionary.EnableUserFile = true;
			wordDictionary.UserFile = WBGlobalSettings.Settings.PathUserDictionary + "\\user.dic";
			
			// The handler attached here has an empty body.
			Closed										+= new System.EventHandler(MainForm_Closed);

			#region INIT BETTER TOOLSTRIPS
            // Status messages are cleared by this timer's tick 5000 ms after it is started.
            ToolStripMessageTimer.Interval = 5000;
            ToolStripMessageTimer.Tick += new EventHandler(ToolStripMessageTimer_Tick);

            // A 1 ms interval means the open-file tick runs almost at once after the timer starts.
            openFileTimer.Interval = 1;
            openFileTimer.Tick += new EventHandler(openFileTimer_Tick);

            WBEnvironment env = new WBEnvironment();
            // On Windows 2000 the menu uses the tool-strip manager's renderer; on every other
            // system it uses the system renderer.
            if (env.IsOSWindows2000())
            {
                menuStrip1.RenderMode = ToolStripRenderMode.ManagerRenderMode;
            }
            else
            {
                menuStrip1.RenderMode = ToolStripRenderMode.System;
            }

			menuStrip1.Show();

            // Application.Idle is static and fires whenever the message queue empties, so the Idle
            // handler runs repeatedly for the whole life of the application.
            Application.Idle += new EventHandler(Idle);

            // When the setting asks for maximized documents, the main window itself starts
            // maximized.
            if (WBGlobalSettings.Settings.MaximizeDocuments)
            {
                WindowState = FormWindowState.Maximized;
            }
			#endregion

            // Runs last, after the settings, culture and handlers are all in place.
            validateMenuItems();
		}

		#endregion

        /// <summary>
        /// Returns true without checking anything during uninstall. Otherwise it returns false
        /// after showing a message when no printer at all is installed, or after showing the modal
        /// no-braille-printer form when printers exist but none is a braille printer.
        /// </summary>
        private bool AnyValidEmbosserInstalled()
        {
            // don't open messagebox in uninstall mode
            if (!IsUninstalling())
            {
                if (!WBPrinter.IsAnyPrintersInstalled())
                {
                    MessageBox.Show(
						WBGlobalSettings.GetString("Printer_No_Printers_Found"),
						"VelbeRia",
						MessageBoxButtons.OK,
						MessageBoxIcon.None,
						MessageBoxDefaultButton.Button1,
						MessageBoxOptions.ServiceNotification);

                    return false;
                }
                if (!WBPrinter.IsAnyBraillePrintersInstalled())
                {
                    // The form is made topmost because the main window is not shown yet during
                    // construction.
                    FormNoBraillePrintersInstalled form = new FormNoBraillePrintersInstalled(true);
                    form.TopMost = true;
                    form.ShowDialog();
                    
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Returns false only when, outside uninstall mode, the rule-file dictionary lists no
        /// files. During uninstall it always returns true.
        /// </summary>
        private bool AnyValidRuleFiles()
        {
            // don't open messagebox in uninstall mode
            if (!IsUninstalling())
            {
                // the dictionary with the rule files.
                WBRuleFileDictionary ruleFiles = new WBRuleFileDictionary();
                // the names of the rule files as string values.
                string[] AllRuleFilesAsStrings = ruleFiles.AllRuleFilesAsStrings;
                                
                if(AllRuleFilesAsStrings.Length == 0)
                {
				    return false;
                }
			}
            return true;
        }
		#region INTERPROCESS COMMUNIVATION METHODS
		// Interprocess communication
		/// <summary>
		/// Reload registry state on start
		/// </summary>
		/// <param name="key">Registry key to read from</param>
		/// <param name="sender"></param>
		private void LoadState(object sender, RegistryKey key)
		{
			// The current m_data value is the default, so a missing registry value leaves the
			// field unchanged. The direct int cast needs the stored value to be a DWORD, which is
			// what SaveState writes for an int.
			m_data=(int)(key.GetValue("m_data",m_data));
		}
		
		/// <summary>
		/// Save registry state on close
		/// </summary>
		/// <param name="key">Registry key to write to</param>
		/// <param name="sender"></param>
		private void SaveState(object sender, RegistryKey key)
		{
			key.SetValue("m_data",m_data);
		}
		#endregion

        #region Idle state

        /// <summary>
        /// Used eg. for automation processes
        /// </summary>
        private void Idle(object sender, EventArgs e)
        {
            // The file is closed before it is deleted, so the editor no longer holds it when
            // File.Delete runs.
            if (cliShouldDeleteMySelf)
            {
                closeFile(m_cli.m_FileName, true);
                File.Delete(m_cli.m_FileName);
            }

            // This is the deferred exit requested by the constructor's startup checks or by
            // command-line processing; it goes through the same handler as the File > Exit menu
            // item.
            if (m_cli.shouldExit)
            {
                exitToolStripMenuItem_Click(sender, e);
            }
        }
        #endregion


        #region EventHandlers
        /// <summary>
        /// Font-size and font boxes share the style box's Enter handling.
        /// </summary>
        private void toolStripComboBoxFontSize_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
			toolStripComboBoxStyle_KeyPress(sender,e);
        }

        private void toolStripComboBoxFont_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
			toolStripComboBoxStyle_KeyPress(sender,e);
        }

        private void toolStripComboBoxStyle_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
			// Only the Enter key ('\r') is handled. It returns keyboard focus from the toolbar box
			// to the editing control of the active document. With no active document child,
			// nothing happens.
			if (e.KeyChar.Equals('\r'))
			{
                FormDocument formDocument			= getActiveMDIChild();
				if (formDocument == null)
					return;
				formDocument.ActiveTeControl.TerSetFocus();
			}
        }
		#endregion

        /// <summary>
        /// This method will typically be called from UNINSTALLS
        /// </summary>
        /// <param name="path"></param>
        /// <param name="extension"></param>
        public void removeFiles(string path, string extension, FormMessageBoxEx messageBox, bool deleteDir)
        {
            // extension is used as a search pattern such as "*.ext". Errors from listing the
            // folder are not caught here; only a failing delete of a single file is caught and
            // reported.
            string[] files = Directory.GetFiles(path,extension);
            for(int r=0;r<files.Length;r++)
            {
                if (messageBox != null)
                {
                    // DoEvents lets the message box repaint and show each progress line while the
                    // loop runs on the UI thread.
                    Application.DoEvents();
                    messageBox.AddMessage(WBGlobalSettings.GetString("MAIN_removing") + " " + Path.GetFileName(files[r]));
                }
                try
                {
                    // A file that fails to delete does not stop the loop; its error text is added
                    // to the message box when one is given and otherwise discarded.
                    File.Delete(files[r]);
                }
                catch (Exception e)
                {
                    if (messageBox != null)
                    {
                        messageBox.AddMessage(e.Message);
                    }
                }
            }
            if (deleteDir)
            {
                // delete the directories if the directrory is empty.
                string[] dirs = Directory.GetDirectories(path);
                // The folder is removed only if it has no subfolders. Directory.Delete without the
                // recursive flag also fails if files remain, for example ones that could not be
                // deleted above, and that error is reported the same way.
                if (dirs.Length == 0)
                {
                    try
                    {
                        Directory.Delete(path);
                    }
                    catch (Exception e)
                    {
                        if (messageBox != null)
                        {
                            messageBox.AddMessage(e.Message);
                        }
                    }
                }
            }
        }

        private void CreateUserTemplate()
        {
            FormMessageBoxEx form = new FormMessageBoxEx(WBGlobalSettings.AppName);
			form.StartPosition = FormStartPosition.CenterScreen;
            // The wizard opens only when the user template folder has no ".wbrt" files; an
            // existing template skips it.
            string[] filenames = Directory.GetFiles(WBGlobalSettings.Settings.PathUserTemplates, "*.wbrt");
            if (filenames.Length == 0)
            {
                FormTemplateWizard wizard = new FormTemplateWizard(this, true);
                wizard.ShowDialog();
            }
			form.Close();
			// Gives focus back to the main window after the modal wizard closes.
			Activate();
        }
        
        #region Form oprations
		private void MainForm_Closed(object sender, System.EventArgs e)
		{
		}

        /// <summary>
        /// Method for investigating if the command line
        /// contains a link to an existing wcf (velbeRia custom files)
        /// </summary>
        private bool AreWeRunningAWCFfile(string[] arguments)
        {
            // The test ignores letter case through ToLower, so "Report.WCF" matches. The method
            // returns true at the first argument ending in ".wcf" and false for an empty array.
            for (int i = 0; i < arguments.Length; i++)
            {
                if (arguments[i].ToLower().EndsWith(".wcf"))
                {
                    
                    return true;
                }
            }
            return false;
        }
        #endregion
	}
}
