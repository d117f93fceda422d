/*
 * Tests the settings model: saving and loading AppSettings, the FormOptions dialog worked through
 * its private controls, copying and merging menu lists, message strings and unit conversions. The
 * constructor points XDG_CONFIG_HOME at a fresh temporary folder, so saves and loads stay in that
 * folder. Dispose restores the variable and deletes the folder. Dialog tests play the user with a
 * Windows Forms timer that finds the open form and clicks its buttons while ShowDialog or a called
 * handler runs the message loop.
 */
using System;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using velbeRia;

namespace velbeRia.Tests
{
    /// <summary>
    /// The settings model (AppSettings, WBMenuList, WBGlobalSettings), its strings and the unit rules.
    /// Each test keeps its settings file in a folder of its own ($XDG_CONFIG_HOME).
    /// </summary>
    public class SettingsTests : IDisposable
    {
        private readonly string folder = Path.Combine(Path.GetTempPath(), "wbsettings-" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// The variable's value before the test, possibly null; setting null back in Dispose
        /// removes the variable again.
        /// </summary>
        private readonly string oldConfigHome = Environment.GetEnvironmentVariable("XDG_CONFIG_HOME");

        public SettingsTests()
        {
            Directory.CreateDirectory(folder);
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", folder);
        }

        public void Dispose()
        {
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", oldConfigHome);
            Directory.Delete(folder, true);
        }

        // File (New Ctrl+N, separator) and Edit (Cut Ctrl+X), named as in FormMain's designer.
        private static MenuStrip MainMenu()
        {
            // The menu list looks items up by Name, so these names must match the ones the tests
            // search for.
            MenuStrip strip = new MenuStrip();
            ToolStripMenuItem file = new ToolStripMenuItem("&File");
            file.Name = "fileToolStripMenuItem";
            ToolStripMenuItem newItem = new ToolStripMenuItem("&New");
            newItem.Name = "newToolStripMenuItem1";
            newItem.ShortcutKeys = Keys.Control | Keys.N;
            ToolStripSeparator separator = new ToolStripSeparator();
            separator.Name = "menuFileSeparator1";
            file.DropDownItems.Add(newItem);
            file.DropDownItems.Add(separator);
            ToolStripMenuItem edit = new ToolStripMenuItem("&Edit");
            edit.Name = "editToolStripMenuItem";
            ToolStripMenuItem cut = new ToolStripMenuItem("Cu&t");
            cut.Name = "cutToolStripMenuItem";
            cut.ShortcutKeys = Keys.Control | Keys.X;
            edit.DropDownItems.Add(cut);
            strip.Items.Add(file);
            strip.Items.Add(edit);
            return strip;
        }

        [Fact]
        public void SavedSettingsLoadAgain()
        {
            // The settings' menu list is built from the strip passed in, so findMenuItem knows the
            // strip's items and its separator.
            AppSettings settings = new AppSettings(MainMenu());
            settings.Unit = AppSettings.UoM.unitInch;
            settings.ApplicationMode = AppSettings.AppMode.MDI;
            settings.ZoomFactorForBrailleDoc = 150;
            settings.MaximizeDocuments = false;
            // Template paths start with two entries; the first one's nickname is changed here.
            settings.template.defaultTemplate = "/somewhere/My.wbrt";
            settings.template.paths[0].strNickName = "Mine";
            settings.menus.findMenuItem("cutToolStripMenuItem").visible = false;
            settings.menus.findMenuItem("cutToolStripMenuItem").shortcut = Keys.Control | Keys.Shift | Keys.K;
            settings.Save();

            // The settings file lands in a velbeRia folder under XDG_CONFIG_HOME.
            Assert.True(File.Exists(Path.Combine(Path.Combine(folder, "velbeRia"), AppSettings.SettingsFileName)));
            // Load(null) on a fresh instance reads the saved file back.
            AppSettings loaded = new AppSettings(MainMenu()).Load(null);
            Assert.Equal(AppSettings.UoM.unitInch, loaded.Unit);
            Assert.Equal(AppSettings.AppMode.MDI, loaded.ApplicationMode);
            Assert.Equal(150, loaded.ZoomFactorForBrailleDoc);
            Assert.False(loaded.MaximizeDocuments);
            Assert.Equal("/somewhere/My.wbrt", loaded.template.defaultTemplate);
            Assert.Equal(2, loaded.template.paths.Count);
            Assert.Equal("Mine", loaded.template.paths[0].strNickName);
            Assert.False(loaded.menus.findMenuItem("cutToolStripMenuItem").visible);
            Assert.Equal(Keys.Control | Keys.Shift | Keys.K, loaded.menus.findMenuItem("cutToolStripMenuItem").shortcut);
            Assert.True(loaded.menus.findMenuItem("menuFileSeparator1").separator);
            // The factory menus come from the menu strip, not from the file.
            Assert.True(loaded.factoryMenus.findMenuItem("cutToolStripMenuItem").visible);
            // After loading, the user templates folder exists on disk.
            Assert.True(Directory.Exists(loaded.PathUserTemplates));
        }

        // The page with a control may be off the tab control (FormOptions shows pages by mode).
        private static T control<T>(Form form, string name) where T : Control
        {
            // Reads the private field of that name by reflection, so a control is reached even
            // while its page is not shown.
            return (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        /// <summary>
        /// File > Preferences: the units, the new document at the start and a menu item unticked
        /// on the Menus page are saved by OK, and a later Load reads them back.
        /// </summary>
        [Fact]
        public void SettingsChangedInOptionsSurviveSaveAndLoad()
        {
            FormMain main = new FormMain();
            // The dialog edits the global Settings, and its OK button saves them to the file read
            // back below.
            FormOptions options = new FormOptions(WBGlobalSettings.Settings, main);
            try
            {
                options.Show();
                // The combo's index is taken to equal the UoM value, so the index of unitPoints
                // selects points.
                control<ComboBox>(options, "comboBoxUnits").SelectedIndex = (int)AppSettings.UoM.unitPoints;
                control<CheckBox>(options, "checkBoxCreateDocAtStartup").Checked = false;
                // Menu item nodes in the tree are keyed by the item's name, and clearing the tick
                // hides that item.
                control<TreeView>(options, "treeView1").Nodes.Find("insertImageToolStripMenuItem", true)[0].Checked = false;
                control<Button>(options, "buttonOK").PerformClick();

                // A new AppSettings over the main window's real menu strip loads what OK wrote.
                AppSettings loaded = new AppSettings(main.menuStrip1).Load(null);
                Assert.Equal(AppSettings.UoM.unitPoints, loaded.Unit);
                Assert.False(loaded.CreateNewDocAtStartup);
                Assert.False(loaded.menus.findMenuItem("insertImageToolStripMenuItem").visible);
                // An item left ticked stays visible, so only the unticked one changed.
                Assert.True(loaded.menus.findMenuItem("insertMathEquationToolStripMenuItem").visible);
                // The main window works with the saved settings.
                Assert.Equal(AppSettings.UoM.unitPoints, WBGlobalSettings.Settings.Unit);
            }
            finally
            {
                options.Dispose();
                main.Dispose();
            }
        }

        /// <summary>
        /// Options > Restore factory settings, answered No: the dialog stays open.
        /// </summary>
        [Fact]
        public void RestoringFactorySettingsAnsweredNoKeepsTheDialogOpen()
        {
            FormMain main = new FormMain();
            FormOptions options = new FormOptions(WBGlobalSettings.Settings, main);
            // The timer plays the user while ShowDialog runs the message loop. Step 0 clicks
            // Restore and step 1 answers No in the message form. Step 2 notes whether the options
            // dialog is still visible and closes it.
            System.Windows.Forms.Timer user = new System.Windows.Forms.Timer();
            int step = 0;
            bool openAfterNo = false;
            try
            {
                user.Interval = 100;
                user.Tick += delegate
                {
                    if (step == 0 && options.Visible)
                    {
                        step = 1;
                        // The click is posted rather than made inside the tick, so the tick
                        // handler returns before the click and the form it opens run.
                        options.BeginInvoke((MethodInvoker)control<Button>(options, "buttonRestoreFactorySettings").PerformClick);
                        return;
                    }
                    foreach (Form f in Application.OpenForms)
                    {
                        if (step == 1 && f is FormMessage && f.Visible)
                        {
                            step = 2;
                            control<Button>(f, "buttonNo").PerformClick();
                            return;
                        }
                    }
                    if (step == 2)
                    {
                        step = 3;
                        openAfterNo = options.Visible;
                        options.Close();
                    }
                };
                user.Start();
                options.ShowDialog();
                // Step 3 is reached only after the No answer, so this also proves the message form
                // appeared.
                Assert.Equal(3, step);
                Assert.True(openAfterNo);
            }
            finally
            {
                user.Dispose();
                options.Dispose();
                main.Dispose();
            }
        }

        /// <summary>
        /// Options > Shortcuts: a key given to a menu item in the shortcut dialog shows in the list.
        /// </summary>
        [Fact]
        public void ShortcutFromTheShortcutDialogIsListed()
        {
            FormMain main = new FormMain();
            FormOptions options = new FormOptions(WBGlobalSettings.Settings, main);
            System.Windows.Forms.Timer user = new System.Windows.Forms.Timer();
            try
            {
                options.Show();
                ListView list = options.listViewShortCuts;
                // Mono's list keeps a selection once it has a handle (its page shows in PRO mode).
                IntPtr handle = list.Handle;
                // Selecting the item is what the double-click handler acts on.
                list.Items["templateWizardToolStripMenuItem"].Selected = true;
                user.Interval = 100;
                user.Tick += delegate
                {
                    foreach (Form f in Application.OpenForms)
                    {
                        if (f is FormShortcuts && f.Visible)
                        {
                            // The timer stops at once, so the shortcut form is filled and accepted
                            // a single time.
                            user.Stop();
                            ((FormShortcuts)f).hotkeyControl1.Text = "Ctrl+Shift+J";
                            f.AcceptButton.PerformClick();
                            break;
                        }
                    }
                };
                user.Start();
                // The private double-click handler is called directly; it returns only after the
                // shortcut form has been accepted, so the list can be checked right after.
                typeof(FormOptions).GetMethod("listViewShortCuts_DoubleClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(options, new object[] { list, EventArgs.Empty });
                // Sub-item 1 is the shortcut column of the row for that menu item.
                Assert.Equal("Ctrl+Shift+J", list.Items["templateWizardToolStripMenuItem"].SubItems[1].Text);
            }
            finally
            {
                user.Dispose();
                options.Dispose();
                main.Dispose();
            }
        }

        [Fact]
        public void AnUnreadableSettingsFileLeavesTheSettingsInForce()
        {
            AppSettings settings = new AppSettings(MainMenu());
            settings.Unit = AppSettings.UoM.unitPoints;
            Directory.CreateDirectory(AppSettings.UserFolder);
            // The XML is cut off, and Load hands back the same instance with its unit untouched
            // instead of failing.
            File.WriteAllText(AppSettings.SettingsFile, "<AppSettings><Unit>not a unit");

            AppSettings loaded = settings.Load(null);
            Assert.Same(settings, loaded);
            Assert.Equal(AppSettings.UoM.unitPoints, loaded.Unit);
        }

        [Fact]
        public void RestoreFactorySettingsDeletesTheFileAndResetsSettingsAndMenus()
        {
            AppSettings settings = new AppSettings(MainMenu());
            settings.Unit = AppSettings.UoM.unitInch;
            settings.menus.findMenuItem("editToolStripMenuItem").visible = false;
            settings.template.paths.RemoveAt(1);
            settings.Save();

            // restoreFactorySettings says so in a message box; close it as soon as it shows.
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
            timer.Interval = 200;
            // Closes every open form from the end of the list, since each close removes the form
            // from OpenForms; this dismisses the message box restoreFactorySettings shows.
            timer.Tick += delegate
            {
                for (int i = Application.OpenForms.Count - 1; i >= 0; i--)
                {
                    Application.OpenForms[i].Close();
                }
            };
            timer.Start();
            settings.restoreFactorySettings();
            timer.Stop();

            // Restoring removes the file and brings back millimetres, the visible Edit menu and
            // both template paths.
            Assert.False(settings.appSettingsFileExist());
            Assert.Equal(AppSettings.UoM.unitMM, settings.Unit);
            Assert.True(settings.menus.findMenuItem("editToolStripMenuItem").visible);
            Assert.Equal(2, settings.template.paths.Count);
            // After the reset, menus is a distinct object from factoryMenus.
            Assert.NotSame(settings.factoryMenus, settings.menus);
        }

        [Fact]
        public void MenuListCopyIsDeepAndFindSearchesSubMenus()
        {
            WBMenuList menus = new AppSettings(MainMenu()).menus;
            // copy makes new item objects, so disabling an item in the copy leaves the original
            // enabled.
            WBMenuList copy = menus.copy();

            copy.findMenuItem("newToolStripMenuItem1").enabled = false;
            Assert.True(menus.findMenuItem("newToolStripMenuItem1").enabled);
            Assert.False(copy.findMenuItem("newToolStripMenuItem1").enabled);
            // Titles drop the & mnemonic marker of the caption ("&New" becomes "New"), and the
            // shortcut keys are taken over.
            Assert.Equal("New", menus.findMenuItem("newToolStripMenuItem1").title);
            Assert.Equal(Keys.Control | Keys.N, menus.findMenuItem("newToolStripMenuItem1").shortcut);
            // An unknown name gives null rather than an exception.
            Assert.Null(menus.findMenuItem("noSuchToolStripMenuItem"));
        }

        [Fact]
        public void StoredMenusTakeNewCaptionsAndKeepTheirState()
        {
            MenuStrip strip = MainMenu();
            AppSettings settings = new AppSettings(strip);
            settings.menus.findMenuItem("cutToolStripMenuItem").enabled = false;
            settings.menus.findMenuItem("cutToolStripMenuItem").shortcut = Keys.F9;
            // An entry the stored menus lack yet.
            ToolStripMenuItem paste = new ToolStripMenuItem("Paste");
            paste.Name = "pasteToolStripMenuItem";
            ((ToolStripMenuItem)strip.Items[1]).DropDownItems.Add(paste);
            // The Edit menu's caption changes language, as after a culture change.
            strip.Items[1].Text = "&Bearbeiten";

            // The merge takes captions from the strip, keeps the stored enabled state and
            // shortcut, and adds items the stored list lacked; the result is returned, so it is
            // assigned.
            settings = settings.FixStoredMenusAfterCultureChange(strip);
            Assert.Equal("Bearbeiten", settings.menus[1].title);
            Assert.False(settings.menus.findMenuItem("cutToolStripMenuItem").enabled);
            Assert.Equal(Keys.F9, settings.menus.findMenuItem("cutToolStripMenuItem").shortcut);
            Assert.NotNull(settings.menus.findMenuItem("pasteToolStripMenuItem"));
        }

        [Fact]
        public void GetStringReadsTheMessages()
        {
            // Messages are looked up by key; Culture maps a language name to its culture code and
            // an unknown one to an empty string.
            Assert.Equal("twips", WBGlobalSettings.GetString("UNIT_Twips"));
            Assert.Contains("*.wbrt", WBGlobalSettings.GetString("OPTIONS_Only_VelbeRia_documents_can_be_selected!"));
            Assert.Equal("de-DE", WBGlobalSettings.Settings.Culture("german"));
            Assert.Equal("", WBGlobalSettings.Settings.Culture("klingon"));
        }

        [Fact]
        public void UnitConversionRules()
        {
            // 1440 twips per inch over 25.4 mm per inch is about 56.69 twips per mm, so 10 mm is
            // 566.9, rounded to 567; 567 back is 10.0 mm at one decimal.
            Assert.Equal(567m, unitConverter.mmToTwips(10m));
            Assert.Equal(10.0m, unitConverter.twipsToUnit(567m, AppSettings.UoM.unitMM, 1));
            // 1440 twips are one inch, and at 20 twips per point 720 twips are 36 points.
            Assert.Equal(1.000m, unitConverter.twipsToUnit(1440m, AppSettings.UoM.unitInch, 3));
            Assert.Equal(36m, unitConverter.twipsToUnit(720m, AppSettings.UoM.unitPoints, 0));
            // A braille cell is 6 mm and a line 10 mm; characters floor, lines round.
            Assert.Equal(340m, unitConverter.unitsToTwips(1m, AppSettings.UoM.unitCharacters));
            // A 10 mm line is 566.9 twips, rounded to 567, while a 6 mm cell is 340.2, giving 340.
            Assert.Equal(567m, unitConverter.unitsToTwips(1m, AppSettings.UoM.unitLines));
            // 1440 twips are 25.4 mm, 4.23 cells of 6 mm, floored to 4 even though two decimals
            // are asked.
            Assert.Equal(4m, unitConverter.twipsToUnit(1440m, AppSettings.UoM.unitCharacters, 2));
            Assert.Equal(2.4m, unitConverter.twipsToUnit(240m, AppSettings.UoM.unitLinespacing));
            // Line spacing has no millimetre equivalent.
            Assert.Equal(0m, unitConverter.mmToUnits(10m, AppSettings.UoM.unitLinespacing));
        }

        /// <summary>
        /// Exposes the protected ValidateEditText so the test can commit typed text as leaving the
        /// field would.
        /// </summary>
        private class UnitField : NumericUpDownEx
        {
            public void Commit()
            {
                ValidateEditText();
            }
        }

        [Fact]
        public void AUnitTypedAfterTheNumberIsConverted()
        {
            CultureInfo culture = Thread.CurrentThread.CurrentCulture;
            // The invariant culture makes "25.4" parse with a dot as decimal separator; the old
            // culture is restored in finally.
            Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
            try
            {
                UnitField field = new UnitField();
                field.setUnit(AppSettings.UoM.unitInch);
                field.Maximum = 10m;
                // Typed in millimetres on an inch field, 25.4 mm is turned into 1.000 inch, within
                // the maximum of 10, and into 1440 twips.
                field.Text = "25.4 mm";
                field.Commit();
                Assert.Equal(1.000m, field.Value);
                Assert.Equal(1440m, field.TwipsValue);
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = culture;
            }
        }
    }
}
