/*
 * Tests the program's own classes directly: FormMain's menu and tool bar enabling, the trial and
 * licence logic in WBMode and LicenseKey, the upgrade dialog against a local HTTP site, WBVersion
 * comparison and WBCli's command-line parsing. The constructor points XDG_CONFIG_HOME at a new
 * folder, so any settings file saved during a test lands there, and Dispose restores the variable
 * and deletes the folder. Tests that change shared state, such as WBGlobalSettings.Settings, user
 * registry flags or the process-wide exception event, save it first and put it back in a finally
 * block. The main window is never shown, so its Load, activation and FormClosed steps don't run by
 * themselves. The tests therefore call private handlers through reflection or call the
 * notification methods themselves.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Windows.Forms;
using LicenseGenerator;
using Xunit;
using velbeRia;

namespace velbeRia.Tests
{
    /// <summary>
    /// The main window's menu rules, the licence mode (WBMode, LicenseKey) and the command-file
    /// parser (WBCli). The settings file lives in a folder of the test's own ($XDG_CONFIG_HOME).
    /// </summary>
    public class StartTests : IDisposable
    {
        /// <summary>
        /// Names of user registry flags that the trial test reads, overwrites and restores. The
        /// test stores the trial start there as a yyyy-MM-dd date, or clears it with an empty
        /// string.
        /// </summary>
        private const string TrialFlag = "ProTrialStart";
        private const string ModeFlag = "VelbeRiaMode";
        /// <summary>
        /// A GUID in "N" format is 32 hex digits with no dashes, so each test instance gets its own
        /// folder name. xUnit makes a new instance for every test.
        /// </summary>
        private readonly string folder = Path.Combine(Path.GetTempPath(), "wbstart-" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// Read when the instance is built, before the constructor overwrites it. A null value
        /// passed back in Dispose removes the variable again.
        /// </summary>
        private readonly string oldConfigHome = Environment.GetEnvironmentVariable("XDG_CONFIG_HOME");

        public StartTests()
        {
            // The folder must exist before anything saves a settings file into it.
            Directory.CreateDirectory(folder);
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", folder);
        }

        public void Dispose()
        {
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", oldConfigHome);
            // The recursive delete also removes any settings file that AppSettings.Save wrote
            // there.
            Directory.Delete(folder, true);
        }

        /// <summary>
        /// Depth-first search by Name that returns the first match or null. It descends only into
        /// ToolStripMenuItem drop-downs, so items nested in other kinds of tool strip items are not
        /// found.
        /// </summary>
        private static ToolStripItem find(ToolStripItemCollection items, string name)
        {
            foreach (ToolStripItem item in items)
            {
                if (item.Name == name)
                    return item;
                ToolStripMenuItem menu = item as ToolStripMenuItem;
                ToolStripItem found = menu == null ? null : find(menu.DropDownItems, name);
                if (found != null)
                    return found;
            }
            return null;
        }

        /// <summary>
        /// No document is open after the start: the document commands are off, the others on, and an
        /// item switched off in the Options' menu settings keeps its tool bar button off as well.
        /// (A document window needs the program's folder, which a test host does not have.)
        /// </summary>
        [Fact]
        public void MenusFollowTheDocumentStateAndTheMenuSettings()
        {
            // Built but never shown, so FormMain's Load does not run here.
            FormMain main = new FormMain();
            WBMenuItem openSetting = null;
            try
            {
                ToolStripItem saveItem = find(main.menuStrip1.Items, "saveToolStripMenuItem");
                ToolStripItem closeItem = find(main.menuStrip1.Items, "closeToolStripMenuItem");
                ToolStripItem saveButton = find(main.toolStrip1.Items, "saveToolStripButton");
                ToolStripItem openButton = find(main.toolStrip1.Items, "openToolStripButton");
                Assert.False(main.isAnyDocumentOpened());
                Assert.False(saveItem.Enabled);
                Assert.False(closeItem.Enabled);
                Assert.False(saveButton.Enabled);
                Assert.True(openButton.Enabled);
                // With no document passed in, the translate command must report itself as off.
                Assert.False(main.enableTranslateDocumentToolStripMenuItem(null));

                // The open tool bar button follows the same menu setting as the open menu item.
                // Turning the setting off and calling validateMenuItems must therefore switch the
                // button off too.
                openSetting = WBGlobalSettings.Settings.menus.findMenuItem("openToolStripMenuItem");
                openSetting.enabled = false;
                main.validateMenuItems();
                Assert.False(openButton.Enabled);
            }
            finally
            {
                // The menu setting lives in the global settings object, so it is turned back on
                // even if an assertion failed. The null check covers a failure before the lookup.
                if (openSetting != null)
                    openSetting.enabled = true;
                main.Dispose();
            }
        }

        [Fact]
        public void TrialCountsSixtyDaysDown()
        {
            // A fixed start keeps the count independent of today's date.
            DateTime start = new DateTime(2024, 2, 20);
            // DaysLeft is 60 minus the whole days since the start, and never below zero. Day 59
            // leaves 1, day 60 leaves 0.
            Assert.Equal(60, WBMode.DaysLeft(start, start));
            Assert.Equal(1, WBMode.DaysLeft(start, start.AddDays(59)));
            Assert.Equal(0, WBMode.DaysLeft(start, start.AddDays(60)));
            // A clock set back before the start leaves no days either.
            Assert.Equal(0, WBMode.DaysLeft(start, start.AddDays(-1)));
        }

        [Fact]
        public void TrialStartsOnceAndRunsOut()
        {
            // Both flags outlive the test, so their values are kept and written back in finally.
            string savedTrial = WBGlobalSettings.getUserRegistryFlag(TrialFlag);
            string savedMode = WBGlobalSettings.getUserRegistryFlag(ModeFlag);
            try
            {
                WBGlobalSettings.setUserRegistryFlag("", TrialFlag);
                WBGlobalSettings.setUserRegistryFlag("Light", ModeFlag);
                // Mode Light with no trial start recorded: unlicensed, and a trial is still
                // allowed.
                WBMode mode = new WBMode(null);
                Assert.Equal(LicenseStates.StateUnlicensed, mode.IsLicensed());
                Assert.True(mode.CouldTest60DaysProVersionTrial());

                // Starting the trial moves the state to StateTrial. After that, the Professional
                // mode can be set and ModeText reads "PRO".
                mode.Start60DaysProVersion();
                Assert.Equal(LicenseStates.StateTrial, mode.IsLicensed());
                mode.SetMode(VelbeRiaModes.Professional, false);
                Assert.Equal("PRO", mode.ModeText);

                // An ended trial cannot be started again.
                WBGlobalSettings.setUserRegistryFlag(DateTime.Today.AddDays(-70).ToString("yyyy-MM-dd"), TrialFlag);
                // The recorded start is 70 days back, beyond the 60-day span. Calling
                // Start60DaysProVersion again must leave that start in place, so no days remain
                // and no new trial is offered.
                mode.Start60DaysProVersion();
                Assert.Equal(0, mode.GetDaysLeftFor60daysTrial());
                Assert.Equal(LicenseStates.StateUnlicensed, mode.IsLicensed());
                Assert.False(mode.CouldTest60DaysProVersionTrial());
            }
            finally
            {
                WBGlobalSettings.setUserRegistryFlag(savedTrial, TrialFlag);
                WBGlobalSettings.setUserRegistryFlag(savedMode, ModeFlag);
            }
        }

        // A licence file in the right form whose key is no signature of the maker's.
        private static readonly string MadeLicense =
            "<licenseKey version=\"1.0\"><product version=\"5.0\">VelbeRia</product><customerInfo>" +
            "<customerName>Someone</customerName><licenseNumber>4711</licenseNumber>" +
            "<NumberOfLicenses>1</NumberOfLicenses></customerInfo><key>" +
            Convert.ToBase64String(new byte[64]) + "</key></licenseKey>";

        [Fact]
        public void MadeLicenseFileIsRefused()
        {
            // GetTempFileName creates an empty file whose name the test then fills and deletes.
            string file = Path.GetTempFileName();
            try
            {
                File.WriteAllText(file, MadeLicense);
                // The XML is well formed, so the key loads but is not a valid signature.
                // CheckLicenseFile reports the same file as ErrorLicenseInvalid.
                Assert.False(new LicenseKey(file).IsValid());
                Assert.Equal(LicenseKey.LicenseResult.ErrorLicenseInvalid, WBMode.CheckLicenseFile(file));

                // Without customerInfo and key, the LicenseKey constructor throws.
                // CheckLicenseFile must still return ErrorLicenseInvalid instead of passing the
                // exception on.
                File.WriteAllText(file, "<licenseKey version=\"1.0\"><product version=\"5.0\">VelbeRia</product></licenseKey>");
                Assert.Throws<InvalidLicenseFormatException>(() => new LicenseKey(file));
                Assert.Equal(LicenseKey.LicenseResult.ErrorLicenseInvalid, WBMode.CheckLicenseFile(file));

                // No licence file: an empty key is no signature (and no exception).
                Assert.False(new LicenseKey().IsValid());
            }
            finally
            {
                File.Delete(file);
            }
        }

        /// <summary>
        /// With a document the document commands are on; cut needs a selection, and in SDI mode no
        /// second document can be made. Closing the last document turns them off again.
        /// </summary>
        [Fact]
        public void MenusFollowAnOpenDocument()
        {
            // Makes the program files available that a document window needs, as
            // MenusFollowTheDocumentStateAndTheMenuSettings notes.
            TestHost.ProvideProgramFiles();
            FormMain main = new FormMain();
            // ApplicationMode is global and the test switches it, so the original is restored in
            // finally.
            AppSettings.AppMode savedMode = WBGlobalSettings.Settings.ApplicationMode;
            try
            {
                ToolStripItem saveItem = find(main.menuStrip1.Items, "saveToolStripMenuItem");
                ToolStripItem closeItem = find(main.menuStrip1.Items, "closeToolStripMenuItem");
                ToolStripItem cutItem = find(main.menuStrip1.Items, "cutToolStripMenuItem");
                ToolStripItem translateItem = find(main.menuStrip1.Items, "translateDocumentToolStripMenuItem");
                ToolStripItem boldButton = find(main.toolStrip1.Items, "toolStripButtonBold");
                // The states are recomputed explicitly for the new document, since the main window
                // is never shown here.
                FormDocument doc = main.newFile();
                Assert.NotNull(doc);
                main.EnableToolStripMenuItems(doc);
                Assert.True(main.isAnyDocumentOpened());
                Assert.True(saveItem.Enabled);
                Assert.True(closeItem.Enabled);
                Assert.True(translateItem.Enabled);
                Assert.True(boldButton.Enabled);
                // Nothing is selected yet, so cut must stay off while the other document commands
                // are on.
                Assert.False(cutItem.Enabled, "cut without a selection");

                // After text is inserted and part of it selected, recomputing the states turns cut
                // on.
                doc.teControl.InsertTerText("Some text", 1);
                doc.teControl.SelectTerText(0, 0, 0, 4, 1);
                main.EnableToolStripMenuItems(doc);
                Assert.True(cutItem.Enabled);

                // In SDI mode the open document blocks a new one; in MDI mode new is allowed
                // again.
                WBGlobalSettings.Settings.ApplicationMode = AppSettings.AppMode.SDI;
                Assert.False(main.enableNewToolStripMenuItem(), "new in SDI");
                WBGlobalSettings.Settings.ApplicationMode = AppSettings.AppMode.MDI;
                Assert.True(main.enableNewToolStripMenuItem());

                // A closed document tells the main window so from its FormClosed, which does not
                // come while the main window is not on the screen.
                doc.forceCloseWithoutSaving = true;
                doc.Dispose();
                // mdiChildClosed recounts the open documents and turns the document commands, such
                // as save and bold, off again.
                main.mdiChildClosed(doc, EventArgs.Empty);
                Assert.False(main.isAnyDocumentOpened(), "a document after closing it");
                Assert.False(saveItem.Enabled);
                Assert.False(boldButton.Enabled);
            }
            finally
            {
                WBGlobalSettings.Settings.ApplicationMode = savedMode;
                main.Dispose();
            }
        }

        /// <summary>
        /// The made licence file through the licence manager: refused as invalid while no licence
        /// service answers; when the (always refusing) licence service stand-in that the settings
        /// file names answers, the installation is reported to it as "Unlicensed", never under the
        /// file's number.
        /// </summary>
        [Fact]
        public void MadeLicenseIsRefusedThroughTheLicenseManager()
        {
            // Kept inside the test folder, so Dispose removes it.
            string file = Path.Combine(folder, "made.iblf");
            File.WriteAllText(file, MadeLicense);
            // Binding port 0 lets the system pick a free port, which is then released for the
            // licence server to use.
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            // Saved into the XDG_CONFIG_HOME folder, so LicenseKey finds this service URL in the
            // settings file.
            AppSettings inFile = new AppSettings();
            inFile.LicenseServiceUrl = "http://127.0.0.1:" + port + "/webservice/Service.asmx";
            inFile.Save();
            Process server = null;
            try
            {
                LicenseKey key = new LicenseKey(file);
                // Nothing listens on the port yet, so validation ends as ErrorLicenseInvalid.
                Assert.Equal(LicenseKey.LicenseResult.ErrorLicenseInvalid, key.Validate());

                // Five levels above the test assembly's folder is the repository root, which the
                // licence server's path is relative to.
                string repository = Path.GetFullPath(Path.Combine(Path.GetDirectoryName(typeof(StartTests).Assembly.Location), "../../../../.."));
                ProcessStartInfo start = new ProcessStartInfo("mono",
                    "\"" + Path.Combine(repository, "stubs/LicenseServer/bin/Debug/net48/LicenseServer.exe") + "\" http://127.0.0.1:" + port + "/webservice/");
                start.UseShellExecute = false;
                // Standard output is redirected so the test can wait for the ready line and later
                // read the server's log of calls.
                start.RedirectStandardOutput = true;
                server = Process.Start(start);
                // ReadLine blocks until the server prints its first line, so Validate is not
                // called before the server listens.
                Assert.StartsWith("licence service stand-in listening", server.StandardOutput.ReadLine());

                // Once the server answers and refuses, the result changes to
                // ErrorNoLicenseFileInstalled.
                Assert.Equal(LicenseKey.LicenseResult.ErrorNoLicenseFileInstalled, key.Validate());
                // The server is killed first because ReadToEnd only returns once the output stream
                // ends.
                server.Kill();
                string calls = server.StandardOutput.ReadToEnd();
                // The logged call must carry "Unlicensed" as the licence number, never the number
                // from the file.
                Assert.Contains("queryLicenseUser(licenseNumber=Unlicensed,", calls);
                Assert.Contains("-> ErrorLicenseKeyDoesNotExist", calls);
                Assert.DoesNotContain("4711", calls);
            }
            finally
            {
                // Kills only a server that is still running, for example when an assertion failed
                // before the Kill above.
                if (server != null && !server.HasExited)
                    server.Kill();
            }
        }

        /// <summary>
        /// Help > Check for upgrades with no update site: after the message the program's windows
        /// take input again. (A modal dialog disables the shown windows; the main window is not
        /// shown here, a plain window stands for it.)
        /// </summary>
        [Fact]
        public void UpgradeCheckWithoutASiteLeavesTheWindowsEnabled()
        {
            FormMain main = new FormMain();
            Form shown = new Form();
            string site = WBGlobalSettings.Settings.WebPageAdress;
            WBGlobalSettings.Settings.WebPageAdress = "http://127.0.0.1:1/velbeRia";
            // The returned timer closes message boxes as they appear. The callback gets each box's
            // text, which this test ignores.
            System.Windows.Forms.Timer user = TestHost.CloseMessageBoxes(text => { });
            try
            {
                // A shown window is what a modal message box disables, so its Enabled state shows
                // whether input came back after the handler returned.
                shown.Show();
                typeof(FormMain).GetMethod("checkForUpgradesToolStripMenuItem_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(main, new object[] { main, EventArgs.Empty });
                Assert.True(shown.Enabled);
            }
            finally
            {
                // The timer goes first, so no more closing runs while the windows are disposed.
                user.Dispose();
                shown.Dispose();
                WBGlobalSettings.Settings.WebPageAdress = site;
                main.Dispose();
            }
        }

        /// <summary>
        /// Help > Check for upgrades > Upgrade against a local update site: an installer the site
        /// lacks is reported and Upgrade is offered again; Cancel during a slow download stops it.
        /// Neither ends the program.
        /// </summary>
        [Fact]
        public void FailedOrCancelledDownloadLeavesTheUpgradeDialogWorking()
        {
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            // Read by the site's worker threads. While it is false, requests for the installer get
            // a 404; the test sets it to true later.
            bool installer = false;
            HttpListener site = new HttpListener();
            site.Prefixes.Add("http://127.0.0.1:" + port + "/");
            site.Start();
            // The accept loop runs on its own thread and hands each request to the thread pool, so
            // the slow installer download doesn't hold up other requests. GetContext throws once
            // site.Close runs, which ends the loop.
            new System.Threading.Thread(delegate()
            {
                while (site.IsListening)
                {
                    HttpListenerContext c;
                    try { c = site.GetContext(); } catch (Exception) { return; }
                    System.Threading.ThreadPool.QueueUserWorkItem(delegate
                    {
                        try
                        {
                            string path = c.Request.Url.AbsolutePath;
                            byte[] body = new byte[2048];
                            if (path.EndsWith("software.ini"))
                                body = System.Text.Encoding.ASCII.GetBytes("[VELBERIA]\nlocation=download/\nversion=version.ini\n");
                            else if (path.EndsWith("version.ini"))
                                body = System.Text.Encoding.ASCII.GetBytes("[Application]\nversion=5.1.0.0\n[FilesToDownload]\nfile0=velberia5_1_0_0.exe\nrun=velberia5_1_0_0.exe\n[info5.1.0.0]\nNew.\n[end5.1.0.0]\n");
                            else if (!installer)
                                c.Response.StatusCode = 404;
                            // The installer comes slowly: 100 blocks, one each 100 ms.
                            c.Response.ContentLength64 = path.EndsWith(".exe") && installer ? body.Length * 100 : body.Length;
                            // The block count is ContentLength64 / body.Length: 1 for the ini
                            // files and the 404 answer, 100 for the installer. The installer then
                            // takes about 100 × 100 ms = 10 s.
                            for (int i = 0; i < c.Response.ContentLength64 / body.Length; i++)
                            {
                                c.Response.OutputStream.Write(body, 0, body.Length);
                                c.Response.OutputStream.Flush();
                                // Only the long installer answer sleeps between blocks.
                                if (c.Response.ContentLength64 > body.Length)
                                    System.Threading.Thread.Sleep(100);
                            }
                            // Failures while writing, such as when the download is cancelled, are
                            // swallowed so no exception leaves a pool thread.
                            c.Response.Close();
                        }
                        catch (Exception)
                        {
                        }
                    });
                }
            }).Start();
            // The update site address is a global setting, so it is kept and restored in finally.
            string address = WBGlobalSettings.Settings.WebPageAdress;
            WBGlobalSettings.Settings.WebPageAdress = "http://127.0.0.1:" + port + "/velbeRia";
            string said = null;
            // An exception the download thread does not catch ends the program.
            object lost = null;
            // Records an unhandled exception in lost instead of letting it pass unnoticed, and the
            // test asserts it stays null.
            UnhandledExceptionEventHandler crash = (sender, e) => lost = e.ExceptionObject;
            AppDomain.CurrentDomain.UnhandledException += crash;
            // The program makes its user folder when it loads the settings.
            Directory.CreateDirectory(WBGlobalSettings.Settings.PathUser);
            // Each message box's text is stored in said, so the test can wait for it and check it.
            System.Windows.Forms.Timer user = TestHost.CloseMessageBoxes(text => said = text);
            FormUpgrade upgrade = new FormUpgrade();
            // Reflection helpers that reach FormUpgrade's private controls and call its click
            // handlers as if a user clicked.
            Func<string, Control> control = name => (Control)typeof(FormUpgrade).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(upgrade);
            Action<string> click = name => typeof(FormUpgrade).GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(upgrade, new object[] { upgrade, EventArgs.Empty });
            // Pumps window messages with DoEvents every 10 ms until the condition holds or the
            // time runs out. This lets the download thread's updates and the message-closing timer
            // run; waitFor(() => false, 2) always waits the full 2 seconds.
            Action<Func<bool>, int> waitFor = (done, seconds) =>
            {
                for (DateTime until = DateTime.Now.AddSeconds(seconds); !done() && DateTime.Now < until; System.Threading.Thread.Sleep(10))
                    Application.DoEvents();
            };
            try
            {
                upgrade.Show();
                // The first attempt runs while the installer is missing. The message must start
                // with the updateText45 text and mention 404, and Upgrade must be enabled again.
                click("buttonUpgrade_Click");
                waitFor(() => said != null, 20);
                Assert.StartsWith(WBGlobalSettings.GetString("updateText45"), said);
                Assert.Contains("404", said);
                Assert.True(control("buttonUpgrade").Enabled);

                // Now the installer is served slowly. The check is made at the first progress,
                // long before the roughly 10-second download could finish.
                installer = true;
                click("buttonUpgrade_Click");
                waitFor(() => ((ProgressBar)control("progressBarCurrentProcess")).Value > 0, 20);
                Assert.InRange(((ProgressBar)control("progressBarCurrentProcess")).Value, 1, 50);
                // said is cleared and the test waits 2 seconds, so any message box the cancel
                // raised would be caught. None may appear, and the dialog must end with Cancel.
                said = null;
                click("buttonCancel_Click");
                waitFor(() => false, 2);
                Assert.Null(said);
                Assert.Equal(DialogResult.Cancel, upgrade.DialogResult);
                Assert.Null(lost);
            }
            finally
            {
                // Unhooked, so the process-wide event keeps no handler from this test.
                AppDomain.CurrentDomain.UnhandledException -= crash;
                user.Dispose();
                upgrade.Dispose();
                // Closing the listener makes GetContext throw, which ends the accept thread.
                site.Close();
                WBGlobalSettings.Settings.WebPageAdress = address;
            }
        }

        /// <summary>
        /// The update check offers a version only when it is newer, part by part as numbers.
        /// </summary>
        [Fact]
        public void NewerVersionIsComparedPartByPart()
        {
            WBVersion current = new WBVersion("5.0.0.0");
            Assert.True(current.isVersionNewer(new WBVersion("5.1.0.0")));
            Assert.True(current.isVersionNewer(new WBVersion("5.0.0.10")));
            Assert.False(current.isVersionNewer(new WBVersion("5.0.0.0")));
            Assert.False(current.isVersionNewer(new WBVersion("4.9.9.9")));
            Assert.False(new WBVersion("5.10.0.0").isVersionNewer(new WBVersion("5.9.9.9")));
            // A version that is not four numbers is no newer one.
            Assert.False(current.isVersionNewer(new WBVersion("6.0")));
        }

        /// <summary>
        /// Each row gives a line, the command expected back and the argument count. The rows show
        /// that leading blanks are skipped, the command comes back in lower case ("  EXIT" gives
        /// "exit"), and a quoted argument with a blank counts as one.
        /// </summary>
        [Theory]
        [InlineData("open doc.rtf", "open", 1)]
        [InlineData("open doc.rtf \"Normal.wbrt\"", "open", 2)]
        [InlineData("translate", "translate", 0)]
        [InlineData("translate blacktext", "translate", 1)]
        [InlineData("saveas out.brf utf8", "saveas", 2)]
        [InlineData("emboss \"Braille Embosser\" 1 3 2", "emboss", 4)]
        [InlineData("close", "close", 0)]
        [InlineData("  EXIT", "exit", 0)]
        [InlineData("deletemyself", "deletemyself", 0)]
        public void EachCommandParses(string line, string command, int argumentCount)
        {
            string[] arguments;
            // SplitLine returns the command and fills arguments through its out parameter.
            Assert.Equal(command, WBCli.SplitLine(line, out arguments));
            Assert.Equal(argumentCount, arguments.Length);
            Assert.True(new WBCli().IsValidCommand(command, arguments));
        }

        [Fact]
        public void QuotedArgumentKeepsItsBlanks()
        {
            string[] arguments;
            // The quotes are dropped and the blank inside them is kept, so the file name stays one
            // argument.
            WBCli.SplitLine("saveas \"my braille.brf\" unicode", out arguments);
            Assert.Equal(new string[] { "my braille.brf", "unicode" }, arguments);
        }

        [Fact]
        public void UnknownCommandOrWrongArgumentsAreRefused()
        {
            WBCli cli = new WBCli();
            string[] arguments;
            // An unknown command, open with no file and exit with an extra argument are all
            // refused.
            Assert.False(cli.IsValidCommand(WBCli.SplitLine("print doc.rtf", out arguments), arguments));
            Assert.False(cli.IsValidCommand(WBCli.SplitLine("open", out arguments), arguments));
            Assert.False(cli.IsValidCommand(WBCli.SplitLine("exit now", out arguments), arguments));
            // A blank line, and a line starting with ';', give no command (null).
            Assert.Null(WBCli.SplitLine("   ", out arguments));
            Assert.Null(WBCli.SplitLine("; open doc.rtf", out arguments));
        }
    }
}
