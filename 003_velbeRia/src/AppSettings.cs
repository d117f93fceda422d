using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace velbeRia
{
    /// <summary>
    /// A template folder offered in the file dialogs' places bar, with the name Options shows for it.
    /// </summary>
    [Serializable]
    public class WBTemplate
    {
        public string strNickName;
        public string strPath;

        public WBTemplate()
        {
        }

        public WBTemplate(string nickName, string path)
        {
            strNickName = nickName;
            strPath = path;
        }
    }

    /// <summary>
    /// The user's settings. They are kept as XML in the user's folder (PathUser); the folders of
    /// the shipped data are found next to the program and are not stored.
    /// </summary>
    [Serializable]
    public class AppSettings
    {
        /// <summary>
        /// Units of measure. The order is that of NumericUpDownEx.standardUnits, and the first
        /// three are the items of the unit box in Options.
        /// </summary>
        public enum UoM
        {
            unitMM,
            unitInch,
            unitPoints,
            unitTwips,
            unitLines,
            unitCharacters,
            unitLinespacing
        }

        public enum AppMode
        {
            SDI,
            MDI
        }

        [Serializable]
        public class TemplateSettings
        {
            public string defaultTemplate;
            public List<WBTemplate> paths = new List<WBTemplate>();

            [XmlIgnore]
            public string UserTemplateFolder
            {
                get { return Path.Combine(UserFolder, "Templates"); }
            }

            [XmlIgnore]
            public string CommonTemplateFolder
            {
                get { return Path.Combine(DataFolder, "Templates"); }
            }
        }

        public const string SettingsFileName = "velbeRia.settings.xml";
        public const string DefaultTemplateFileName = "Default Template.wbrt";

        // Menu languages by English name, with the culture each one selects.
        private static readonly string[,] languages = {
            { "English", "en-US" }, { "German", "de-DE" }, { "French", "fr-FR" }, { "Swedish", "sv-SE" },
            { "Norwegian", "nb-NO" }, { "Danish", "da-DK" }, { "Finnish", "fi-FI" }, { "Dutch", "nl-NL" },
            { "Italian", "it-IT" }, { "Spanish", "es-ES" } };

        public string MenuLanguage;
        public UoM Unit;
        public AppMode ApplicationMode;
        public bool BrailleView;
        public bool MaximizeDocuments;
        public bool CreateNewDocAtStartup;
        public bool CheckForUpdates;
        public bool AllowMultipleInstances;
        public bool ExchangeStylesInPasteOperation;
        public int ZoomFactorForSourceDoc;
        public int ZoomFactorForBrailleDoc;
        /// <summary>
        /// Base address of the update site (software.ini, version.ini and the files they name).
        /// </summary>
        public string WebPageAdress;
        /// <summary>
        /// Address of the licence web service.
        /// </summary>
        public string LicenseServiceUrl;
        public TemplateSettings template;
        public WBMenuList menus = new WBMenuList();
        /// <summary>
        /// The main menu as built, taken from the menu strip at start; never stored.
        /// </summary>
        [XmlIgnore]
        public WBMenuList factoryMenus = new WBMenuList();

        public AppSettings()
        {
            setDefaults();
        }

        /// <summary>
        /// Factory settings, with the menus taken from the main window's menu strip.
        /// </summary>
        public AppSettings(MenuStrip menuStrip) : this()
        {
            factoryMenus = menusOf(menuStrip);
            menus = factoryMenus.copy();
            setDefaultTemplatePaths();
        }

        private void setDefaults()
        {
            MenuLanguage = "English";
            Unit = UoM.unitMM;
            ApplicationMode = AppMode.SDI;
            BrailleView = true;
            MaximizeDocuments = true;
            CreateNewDocAtStartup = true;
            CheckForUpdates = false;
            AllowMultipleInstances = false;
            ExchangeStylesInPasteOperation = true;
            ZoomFactorForSourceDoc = 100;
            ZoomFactorForBrailleDoc = 100;
            WebPageAdress = "http://127.0.0.1:8765/velbeRia";
            LicenseServiceUrl = "http://127.0.0.1:8766/webservice/Service.asmx";
            template = new TemplateSettings();
            template.defaultTemplate = Path.Combine(template.CommonTemplateFolder, DefaultTemplateFileName);
        }

        private void setDefaultTemplatePaths()
        {
            template.paths.Clear();
            template.paths.Add(new WBTemplate(WBGlobalSettings.GetString("My_Own_Templates"), template.UserTemplateFolder));
            template.paths.Add(new WBTemplate(WBGlobalSettings.GetString("Common_Templates"), template.CommonTemplateFolder));
        }

        #region folders

        /// <summary>
        /// The shipped data: the data folder next to the program.
        /// </summary>
        public static string DataFolder
        {
            get { return Path.Combine(Path.GetDirectoryName(typeof(AppSettings).Assembly.Location), "data"); }
        }

        /// <summary>
        /// The user's own folder, velbeRia in the user's application data folder ($XDG_CONFIG_HOME,
        /// ~/.config under Mono).
        /// </summary>
        public static string UserFolder
        {
            get { return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "velbeRia"); }
        }

        public static string SettingsFile
        {
            get { return Path.Combine(UserFolder, SettingsFileName); }
        }

        public string PathUser
        {
            get { return UserFolder; }
        }

        public string PathCommonRuleFiles
        {
            get { return Path.Combine(DataFolder, "RuleFiles"); }
        }

        public string PathCommonExceptionFiles
        {
            get { return Path.Combine(DataFolder, "ExceptionFiles"); }
        }

        public string PathUserExceptionFiles
        {
            get { return Path.Combine(UserFolder, "ExceptionFiles"); }
        }

        public string PathCommonDictionary
        {
            get { return Path.Combine(DataFolder, "Dictionaries"); }
        }

        public string PathUserDictionary
        {
            get { return Path.Combine(UserFolder, "Dictionaries"); }
        }

        public string PathCommonTemplates
        {
            get { return template.CommonTemplateFolder; }
        }

        public string PathUserTemplates
        {
            get { return template.UserTemplateFolder; }
        }

        /// <summary>
        /// Templates the import of other formats uses (e.g. "Duxbury Template.wbrt").
        /// </summary>
        public string PathSourceTemplates
        {
            get { return template.CommonTemplateFolder; }
        }

        /// <summary>
        /// The installed licence file's folder.
        /// </summary>
        public string PathCommonLicense
        {
            get { return Path.Combine(DataFolder, "License"); }
        }

        /// <summary>
        /// Localized names of the heading and normal styles, one section per language.
        /// </summary>
        public string StylesIniFileName
        {
            get { return Path.Combine(template.CommonTemplateFolder, "Styles.ini"); }
        }

        #endregion

        #region load and save

        public bool appSettingsFileExist()
        {
            return File.Exists(SettingsFile);
        }

        /// <summary>
        /// Reads the settings file. Without one, or when it cannot be read, these settings stay in
        /// force. The menus of the main window are carried over, and the user's folders are made.
        /// </summary>
        public AppSettings Load(Form frmMain)
        {
            AppSettings loaded = this;
            if (factoryMenus.Count == 0 && frmMain != null)
            {
                factoryMenus = menusOf(frmMain.MainMenuStrip);
            }
            if (appSettingsFileExist())
            {
                try
                {
                    using (FileStream stream = File.OpenRead(SettingsFile))
                    {
                        loaded = (AppSettings)new XmlSerializer(typeof(AppSettings)).Deserialize(stream);
                    }
                }
                catch (Exception ex)
                {
                    Console.Error.WriteLine(SettingsFile + ": " + ex.Message);
                    loaded = this;
                }
            }
            loaded.factoryMenus = factoryMenus;
            if (loaded.menus.Count == 0)
            {
                loaded.menus = factoryMenus.copy();
            }
            if (loaded.template.paths.Count == 0)
            {
                loaded.setDefaultTemplatePaths();
            }
            Directory.CreateDirectory(loaded.PathUserTemplates);
            Directory.CreateDirectory(loaded.PathUserExceptionFiles);
            Directory.CreateDirectory(loaded.PathUserDictionary);
            Directory.CreateDirectory(loaded.PathCommonLicense);
            return loaded;
        }

        public void Save()
        {
            Directory.CreateDirectory(UserFolder);
            using (FileStream stream = File.Create(SettingsFile))
            {
                new XmlSerializer(typeof(AppSettings)).Serialize(stream, this);
            }
        }

        /// <summary>
        /// Deletes the settings file and puts every setting and the menus back as shipped.
        /// </summary>
        public void restoreFactorySettings()
        {
            try
            {
                if (appSettingsFileExist())
                {
                    File.Delete(SettingsFile);
                }
            }
            catch (Exception)
            {
                MessageBox.Show(WBGlobalSettings.GetString("APPSETTINGS_Error_could_not_delete_settings_file") + " " + SettingsFile, "VelbeRia");
            }
            setDefaults();
            setDefaultTemplatePaths();
            menus = factoryMenus.copy();
            MessageBox.Show(WBGlobalSettings.GetString("APPSETTINGS_velbeRia_reset_to_factory_settings"), "VelbeRia");
        }

        #endregion

        #region menus

        /// <summary>
        /// The entries of the main menu from the File menu on, as FormMain.initMainMenu maps them.
        /// </summary>
        private static WBMenuList menusOf(MenuStrip menuStrip)
        {
            WBMenuList list = new WBMenuList();
            int offset = Math.Max(0, menuStrip.Items.IndexOfKey("fileToolStripMenuItem"));
            for (int i = offset; i < menuStrip.Items.Count; i++)
            {
                if (menuStrip.Items[i].Name.Length > 0)
                {
                    list.Add(new WBMenuItem(menuStrip.Items[i]));
                }
            }
            return list;
        }

        /// <summary>
        /// After the menu language changed: the stored menus take their captions (and any entry
        /// they lack) from the menu strip, and keep their enabled, visible and shortcut settings.
        /// </summary>
        public AppSettings FixStoredMenusAfterCultureChange(MenuStrip menuStrip)
        {
            WBMenuList current = menusOf(menuStrip);
            takeStoredState(current);
            menus = current;
            return this;
        }

        private void takeStoredState(WBMenuList current)
        {
            foreach (WBMenuItem item in current)
            {
                // An entry not stored yet takes its factory state, not the state the program
                // gave the item for the open document.
                WBMenuItem stored = menus.findMenuItem(item.name);
                if (stored == null)
                {
                    stored = factoryMenus.findMenuItem(item.name);
                }
                if (stored != null)
                {
                    item.enabled = stored.enabled;
                    item.visible = stored.visible;
                    item.shortcut = stored.shortcut;
                }
                takeStoredState(item.menus);
            }
        }

        #endregion

        #region languages

        /// <summary>
        /// The culture name for a menu language given by its English name, in any case; "" for
        /// a language without one.
        /// </summary>
        public string Culture(string lang)
        {
            for (int i = 0; i < languages.GetLength(0); i++)
            {
                if (string.Compare(languages[i, 0], lang, true, CultureInfo.InvariantCulture) == 0)
                {
                    return languages[i, 1];
                }
            }
            return "";
        }

        /// <summary>
        /// English, and each language whose translated resources are installed next to the
        /// program (a satellite folder named by its culture or its language code).
        /// </summary>
        public List<string> MenuLanguages()
        {
            List<string> list = new List<string>();
            string programFolder = Path.GetDirectoryName(typeof(AppSettings).Assembly.Location);
            string resources = Path.GetFileNameWithoutExtension(typeof(AppSettings).Assembly.Location) + ".resources.dll";
            list.Add(languages[0, 0]);
            for (int i = 1; i < languages.GetLength(0); i++)
            {
                string culture = languages[i, 1];
                if (File.Exists(Path.Combine(Path.Combine(programFolder, culture), resources)) ||
                    File.Exists(Path.Combine(Path.Combine(programFolder, culture.Substring(0, 2)), resources)))
                {
                    list.Add(languages[i, 0]);
                }
            }
            return list;
        }

        /// <summary>
        /// The menu language when its resources are installed, otherwise English.
        /// </summary>
        public string InstalledMenuLanguage()
        {
            foreach (string language in MenuLanguages())
            {
                if (string.Compare(language, MenuLanguage, true, CultureInfo.InvariantCulture) == 0)
                {
                    return language;
                }
            }
            return languages[0, 0];
        }

        #endregion
    }
}
