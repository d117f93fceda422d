using System;
using System.IO;

namespace velbeRia
{
    /// <summary>
    /// A translation rule file (*.ibk) held by name in the common rule file folder, with the rule
    /// parameters that WBIbc passes on when it loads the file.
    /// </summary>
    [Serializable]
    public class WBRuleFile
    {
        private string m_nameWithExtension;
        private string m_parameter;

        public WBRuleFile()
        {
        }

        public WBRuleFile(string strFullPath)
        {
            m_nameWithExtension = Path.GetFileName(strFullPath);
        }

        /// <summary>
        /// Only the name is stored, so a document or template finds the file in the rule file
        /// folder of whichever machine opens it.
        /// </summary>
        public string NameFullPath
        {
            get
            {
                if (m_nameWithExtension == null)
                    return null;
                return Path.Combine(WBGlobalSettings.Settings.PathCommonRuleFiles, m_nameWithExtension);
            }
        }

        public string NameWithExtension
        {
            get { return m_nameWithExtension; }
            set { m_nameWithExtension = value; }
        }

        public string NameWithoutExtension
        {
            get
            {
                if (m_nameWithExtension == null)
                    return null;
                return Path.GetFileNameWithoutExtension(m_nameWithExtension);
            }
        }

        public string parameter
        {
            get { return m_parameter; }
            set { m_parameter = value; }
        }

        /// <summary>
        /// Read from the header of the rule file on disk; a missing file counts as 6-dot.
        /// </summary>
        public bool is8Dot
        {
            get
            {
                string path = NameFullPath;
                if (path == null || !File.Exists(path))
                    return false;
                return WBIbc.isRuleFile8Dot(path);
            }
        }

        /// <summary>
        /// Two rule files are the same when name and parameters match, so styles holding copies of
        /// one rule file merge as equal.
        /// </summary>
        public override bool Equals(object obj)
        {
            WBRuleFile other = obj as WBRuleFile;
            if (other == null || other.GetType() != GetType())
                return false;
            return String.Equals(m_nameWithExtension, other.m_nameWithExtension) &&
                   String.Equals(m_parameter, other.m_parameter);
        }

        public override int GetHashCode()
        {
            return (m_nameWithExtension == null) ? 0 : m_nameWithExtension.GetHashCode();
        }

        public override string ToString()
        {
            string name = NameWithoutExtension;
            return (name == null) ? "" : name;
        }
    }
}
