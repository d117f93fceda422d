using System;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Win32;

namespace velbeRia
{
    /// <summary>
    /// Program-wide settings: the current AppSettings, the user's registry key with its flags, the
    /// program's name and version, and the message strings.
    /// </summary>
    public class WBGlobalSettings
    {
        private static WBGlobalSettings instance;
        private static AppSettings settings = new AppSettings();

        /// <summary>
        /// The program's key under HKEY_CURRENT_USER.
        /// </summary>
        public static string registryPath = "Software\\velbeRia";
        public static string AppName = "VelbeRia";
        public static string VelbeRiaApp = "VelbeRia";

        private WBGlobalSettings()
        {
        }

        /// <summary>
        /// Made once, by the main window after InitializeComponent: the factory settings then take
        /// their menus from its menu strip.
        /// </summary>
        public static WBGlobalSettings Instance(Form frmMain, MenuStrip menuStrip)
        {
            if (instance == null)
            {
                instance = new WBGlobalSettings();
                settings = new AppSettings(menuStrip);
            }
            return instance;
        }

        public static AppSettings Settings
        {
            get { return settings; }
            set { settings = value; }
        }

        public static string ApplicationTitle
        {
            get
            {
                Assembly assembly = typeof(WBGlobalSettings).Assembly;
                return ((AssemblyTitleAttribute)assembly.GetCustomAttributes(typeof(AssemblyTitleAttribute), false)[0]).Title;
            }
        }

        /// <summary>
        /// The program's version in four parts, as WBVersion compares it.
        /// </summary>
        public static string ApplicationVersion
        {
            get { return typeof(WBGlobalSettings).Assembly.GetName().Version.ToString(); }
        }

        public static string WebPageAdress
        {
            get { return settings.WebPageAdress; }
        }

        /// <summary>
        /// As the settings file holds it now: the licence check at start comes before the main
        /// window loads the settings.
        /// </summary>
        public static string LicenseServiceUrl
        {
            get { return settings.Load(null).LicenseServiceUrl; }
        }

        public static string GetString(string key)
        {
            return messages.ResourceManager.GetString(key, messages.Culture);
        }

        /// <summary>
        /// A value under the program's key; "" when it is not set.
        /// </summary>
        public static string getUserRegistryFlag(string name)
        {
            RegistryKey key = Registry.CurrentUser.OpenSubKey(registryPath);
            if (key == null)
            {
                return "";
            }
            object value = key.GetValue(name);
            key.Close();
            return value == null ? "" : value.ToString();
        }

        public static void setUserRegistryFlag(string value, string name)
        {
            RegistryKey key = Registry.CurrentUser.CreateSubKey(registryPath);
            key.SetValue(name, value);
            key.Close();
        }

        /// <summary>
        /// Whether the translation properties show their advanced part ("AdvancedState").
        /// </summary>
        public static void setRegistryFlagForAdvancedState(bool advanced)
        {
            setUserRegistryFlag(advanced.ToString(), "AdvancedState");
        }
    }
}
