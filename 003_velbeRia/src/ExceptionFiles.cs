using System;
using System.IO;

namespace velbeRia
{
    /// <summary>
    /// Finds exception lists by name: the user's copy first, then the common one.
    /// </summary>
    public class ExceptionFiles
    {
        private static ExceptionFiles m_instance;

        private ExceptionFiles()
        {
        }

        public static ExceptionFiles GetInstance()
        {
            if (m_instance == null)
                m_instance = new ExceptionFiles();
            return m_instance;
        }

        public string GetFullPathName(WBExceptionFile exceptionFile)
        {
            string name = exceptionFile.NameWithExtension;
            if (name == null)
                return null;
            string userFile = Path.Combine(WBGlobalSettings.Settings.PathUserExceptionFiles, name);
            if (File.Exists(userFile))
                return userFile;
            return Path.Combine(WBGlobalSettings.Settings.PathCommonExceptionFiles, name);
        }
    }
}
