using System;
using System.IO;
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
        private const string TrialFlag = "ProTrialStart";
        private const string ModeFlag = "VelbeRiaMode";
        private readonly string folder = Path.Combine(Path.GetTempPath(), "wbstart-" + Guid.NewGuid().ToString("N"));
        private readonly string oldConfigHome = Environment.GetEnvironmentVariable("XDG_CONFIG_HOME");

        public StartTests()
        {
            Directory.CreateDirectory(folder);
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", folder);
        }

        public void Dispose()
        {
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", oldConfigHome);
            Directory.Delete(folder, true);
        }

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
                Assert.False(main.enableTranslateDocumentToolStripMenuItem(null));

                openSetting = WBGlobalSettings.Settings.menus.findMenuItem("openToolStripMenuItem");
                openSetting.enabled = false;
                main.validateMenuItems();
                Assert.False(openButton.Enabled);
            }
            finally
            {
                if (openSetting != null)
                    openSetting.enabled = true;
                main.Dispose();
            }
        }

        [Fact]
        public void TrialCountsSixtyDaysDown()
        {
            DateTime start = new DateTime(2024, 2, 20);
            Assert.Equal(60, WBMode.DaysLeft(start, start));
            Assert.Equal(1, WBMode.DaysLeft(start, start.AddDays(59)));
            Assert.Equal(0, WBMode.DaysLeft(start, start.AddDays(60)));
            // A clock set back before the start leaves no days either.
            Assert.Equal(0, WBMode.DaysLeft(start, start.AddDays(-1)));
        }

        [Fact]
        public void TrialStartsOnceAndRunsOut()
        {
            string savedTrial = WBGlobalSettings.getUserRegistryFlag(TrialFlag);
            string savedMode = WBGlobalSettings.getUserRegistryFlag(ModeFlag);
            try
            {
                WBGlobalSettings.setUserRegistryFlag("", TrialFlag);
                WBGlobalSettings.setUserRegistryFlag("Light", ModeFlag);
                WBMode mode = new WBMode(null);
                Assert.Equal(LicenseStates.StateUnlicensed, mode.IsLicensed());
                Assert.True(mode.CouldTest60DaysProVersionTrial());

                mode.Start60DaysProVersion();
                Assert.Equal(LicenseStates.StateTrial, mode.IsLicensed());
                mode.SetMode(VelbeRiaModes.Professional, false);
                Assert.Equal("PRO", mode.ModeText);

                // An ended trial cannot be started again.
                WBGlobalSettings.setUserRegistryFlag(DateTime.Today.AddDays(-70).ToString("yyyy-MM-dd"), TrialFlag);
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

        [Fact]
        public void MadeLicenseFileIsRefused()
        {
            string file = Path.GetTempFileName();
            try
            {
                File.WriteAllText(file,
                    "<licenseKey version=\"1.0\"><product version=\"5.0\">VelbeRia</product><customerInfo>" +
                    "<customerName>Someone</customerName><licenseNumber>4711</licenseNumber>" +
                    "<NumberOfLicenses>1</NumberOfLicenses></customerInfo><key>" +
                    Convert.ToBase64String(new byte[64]) + "</key></licenseKey>");
                Assert.False(new LicenseKey(file).IsValid());
                Assert.Equal(LicenseKey.LicenseResult.ErrorLicenseInvalid, WBMode.CheckLicenseFile(file));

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
            Assert.Equal(command, WBCli.SplitLine(line, out arguments));
            Assert.Equal(argumentCount, arguments.Length);
            Assert.True(new WBCli().IsValidCommand(command, arguments));
        }

        [Fact]
        public void QuotedArgumentKeepsItsBlanks()
        {
            string[] arguments;
            WBCli.SplitLine("saveas \"my braille.brf\" unicode", out arguments);
            Assert.Equal(new string[] { "my braille.brf", "unicode" }, arguments);
        }

        [Fact]
        public void UnknownCommandOrWrongArgumentsAreRefused()
        {
            WBCli cli = new WBCli();
            string[] arguments;
            Assert.False(cli.IsValidCommand(WBCli.SplitLine("print doc.rtf", out arguments), arguments));
            Assert.False(cli.IsValidCommand(WBCli.SplitLine("open", out arguments), arguments));
            Assert.False(cli.IsValidCommand(WBCli.SplitLine("exit now", out arguments), arguments));
            Assert.Null(WBCli.SplitLine("   ", out arguments));
            Assert.Null(WBCli.SplitLine("; open doc.rtf", out arguments));
        }
    }
}
