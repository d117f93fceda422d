/*
 * Loads the localized names of the heading 1–3 and normal styles from the styles INI file. The INI
 * section is the one named by the given language. It also resolves a CultureInfo from that name.
 * The constructor runs everything at once, so the public fields are filled as soon as the object
 * exists.
 */
using System;
using System.Globalization;
using System.Windows.Forms;

namespace velbeRia
{
    class WBLocalizedStyles
    {
        public CultureInfo ci;
        public string heading1;
        public string heading2;
        public string heading3;
        public string normal;
        WBIni aIniFile;

        void init(string language)
        {
            // ci is resolved from the name that was passed in. It is not changed if the INI lookup
            // later falls back to english.
            ci = GetCultureFromEnglishName(language);
            aIniFile = new WBIni(WBGlobalSettings.Settings.StylesIniFileName);
            heading1 = aIniFile.IniReadValue(language, "heading 1");
            heading2 = aIniFile.IniReadValue(language, "heading 2");
            heading3 = aIniFile.IniReadValue(language, "heading 3");
            normal = aIniFile.IniReadValue(language, "normal");

            if (heading1.Length == 0) heading1 = aIniFile.IniReadValue(language, "heading 1"); ;
            if (heading2.Length == 0) heading2 = aIniFile.IniReadValue(language, "heading 2");
            if (heading3.Length == 0) heading3 = aIniFile.IniReadValue(language, "heading 3");
            if (normal.Length == 0) normal = aIniFile.IniReadValue(language, "normal");

            // Only an empty heading1 triggers the fallback to the english section. In that case
            // all four names are reloaded, but heading2, heading3 or normal may still be empty on
            // their own.
            if (heading1.Length == 0)
            {
                MessageBox.Show(WBGlobalSettings.GetString("LOCALIZE_No_Language_Defined"), "VelbeRia");
                language = "english";
                heading1 = aIniFile.IniReadValue(language, "heading 1");
                heading2 = aIniFile.IniReadValue(language, "heading 2");
                heading3 = aIniFile.IniReadValue(language, "heading 3");
                normal = aIniFile.IniReadValue(language, "normal");
            }
        }

        public WBLocalizedStyles(string language)
        {
            init(language);
        }

        /// <summary>
        /// Does a linear, case-sensitive scan for an exact match on EnglishName, so "German"
        /// matches but "german" does not. If no culture matches, it returns the thread's current
        /// culture.
        /// </summary>
        public CultureInfo GetCultureFromEnglishName(string languageName)
        {
            foreach (CultureInfo ci in CultureInfo.GetCultures(CultureTypes.AllCultures))
            {
                if (ci.EnglishName.Equals(languageName)) return ci;
            }

            return CultureInfo.CurrentCulture;
        }
    }
}
