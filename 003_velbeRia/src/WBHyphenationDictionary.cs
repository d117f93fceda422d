/*
 * Builds the list of hyphenation choices offered as attributes: a no-hyphenation entry, one entry
 * per .ibh rule file in the common rule folder, and six word-based entries. The folder path is
 * read from global settings at construction. AllHyphenationObjectsAsAttributeArray wraps that list
 * in WBAttribute objects tagged with the hyphenation attribute type. Both properties rescan the
 * folder on each read.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.IO;

namespace velbeRia
{
    [Serializable]
    internal class WBHyphenationDictionary : WBObject
    {
        private string m_commonPathToRuleFiles;
        private WBAttributeType m_type;

        public WBHyphenationDictionary()
        {
            // The folder path is captured once here, so a later change to the global setting is
            // not seen by this instance.
            m_commonPathToRuleFiles = WBGlobalSettings.Settings.PathCommonRuleFiles;
            m_type = WBAttributeType.Hyphenation;
        }

        public List<WBHyphenation> AllHyphenationObjects
        {
            get
            {
                List<WBHyphenation> listOfHyphenations = new List<WBHyphenation>();

                DirectoryInfo dirInfoCommon = new DirectoryInfo(m_commonPathToRuleFiles);
                // Creating a missing folder lets the scan below return no files instead of
                // failing, and the list then holds only the seven fixed entries.
                if (!dirInfoCommon.Exists)
                    dirInfoCommon.Create();

                WBHyphenation nohyph = new WBHyphenation(WBHyphenationType.WBHyphenationNoHyphenation, "");
                listOfHyphenations.Add(nohyph);

                foreach (FileInfo file in dirInfoCommon.GetFiles("*.ibh"))
                {
                    WBHyphenation hypFile = new WBHyphenation(WBHyphenationType.WBHyphenationRuleFile, file.FullName);
                    listOfHyphenations.Add(hypFile);
                }

                // The fixed entries follow the rule files in a set order. With two .ibh files the
                // list is no-hyphenation, the two files, then Word_4 through Word_9, nine entries
                // in all.
                WBHyphenation wordHyp_4 = new WBHyphenation(WBHyphenationType.WBHyphenationWord_4, "");
                listOfHyphenations.Add(wordHyp_4);

                WBHyphenation wordHyp_5 = new WBHyphenation(WBHyphenationType.WBHyphenationWord_5, "");
                listOfHyphenations.Add(wordHyp_5);

                WBHyphenation wordHyp_6 = new WBHyphenation(WBHyphenationType.WBHyphenationWord_6, "");
                listOfHyphenations.Add(wordHyp_6);

                WBHyphenation wordHyp_7 = new WBHyphenation(WBHyphenationType.WBHyphenationWord_7, "");
                listOfHyphenations.Add(wordHyp_7);

                WBHyphenation wordHyp_8 = new WBHyphenation(WBHyphenationType.WBHyphenationWord_8, "");
                listOfHyphenations.Add(wordHyp_8);

                WBHyphenation wordHyp_9 = new WBHyphenation(WBHyphenationType.WBHyphenationWord_9, "");
                listOfHyphenations.Add(wordHyp_9);

                return listOfHyphenations;
            }
        }

        public WBAttribute[] AllHyphenationObjectsAsAttributeArray
        {
            get
            {
                List<WBHyphenation> list = AllHyphenationObjects;
                List<WBAttribute> attributeList = new List<WBAttribute>();

                for (int i = 0, iMax = list.Count; i < iMax; i++)
                {
                    WBAttribute attr = new WBAttribute(m_type, list[i]);
                    attributeList.Add(attr);
                }

                return attributeList.ToArray();
            }
        }
    }
}
