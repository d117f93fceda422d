/*
 * Holds one hyphenation choice as a kind plus, for rule files, a path. The split length is derived
 * from where the kind falls between Word_4 and Word_9, and equality, hashing and the displayed
 * name all depend on the kind.
 */
using System;
using System.IO;

namespace velbeRia
{
    /// <summary>
    /// One hyphenation choice: no hyphenation, a hyphenation rule file (*.ibh) or splitting words
    /// longer than 4 to 9 characters.
    /// </summary>
    [Serializable]
    public class WBHyphenation
    {
        private WBHyphenationType m_type;
        private string m_path;

        public WBHyphenation(WBHyphenationType aType, string aPath)
        {
            m_type = aType;
            m_path = aPath;
        }

        public WBHyphenationType type
        {
            get { return m_type; }
        }

        public string path
        {
            get { return m_path; }
        }

        /// <summary>
        /// Word_4 to Word_9 split words longer than 4 to 9 characters; 0 for the other kinds.
        /// </summary>
        public int wordLength
        {
            get
            {
                // The offset from Word_4 plus 4 is the length: a kind three places after Word_4
                // gives 3 + 4 = 7.
                if (m_type >= WBHyphenationType.WBHyphenationWord_4 && m_type <= WBHyphenationType.WBHyphenationWord_9)
                    return (int)m_type - (int)WBHyphenationType.WBHyphenationWord_4 + 4;
                return 0;
            }
        }

        public override bool Equals(object obj)
        {
            WBHyphenation other = obj as WBHyphenation;
            if (other == null)
                return false;
            // The static String.Equals lets two null paths compare equal without throwing.
            return m_type == other.m_type && String.Equals(m_path, other.m_path);
        }

        public override int GetHashCode()
        {
            // Only the kind is hashed, which stays consistent with Equals because equal objects
            // always share a kind.
            return (int)m_type;
        }

        public override string ToString()
        {
            switch (m_type)
            {
                case WBHyphenationType.WBHyphenationNoHyphenation:
                    return WBGlobalSettings.GetString("HYPHEN_No_Hyphenation");
                case WBHyphenationType.WBHyphenationRuleFile:
                    return Path.GetFileNameWithoutExtension(m_path);
                // The split kinds land here, and their length comes from wordLength.
                default:
                    return WBGlobalSettings.GetString("HYPHEN_Split_words_longer_than") + " " + wordLength;
            }
        }
    }
}
