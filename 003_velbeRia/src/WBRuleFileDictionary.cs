/*
 * Lists the .ibk rule files in the common rule folder as rule-file objects, as bare file names, or
 * as WBAttribute objects tagged with the attribute type given to the constructor. The folder path
 * comes from global settings when the instance is built. Every property reads the folder again on
 * each access and creates it if it is missing, so results reflect files added or removed since the
 * last read.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.IO;

namespace velbeRia
{
    [Serializable]
    public class WBRuleFileDictionary
    {
        private string commonPathToRuleFiles;
        private WBAttributeType m_type;

        public WBRuleFileDictionary()
        {
            // Without an argument, the attributes are tagged as character translation files.
            commonPathToRuleFiles = WBGlobalSettings.Settings.PathCommonRuleFiles;
            m_type = WBAttributeType.CharacterTranslationFile;
        }

        public WBRuleFileDictionary(WBAttributeType type)
        {
            commonPathToRuleFiles = WBGlobalSettings.Settings.PathCommonRuleFiles;
            m_type = type;
        }

        public List<WBRuleFile> AllRuleFiles
        {
            get
            {
                List<WBRuleFile> listOfRuleFiles = new List<WBRuleFile>();

                DirectoryInfo dirInfoCommon = new DirectoryInfo(commonPathToRuleFiles);
                if (!dirInfoCommon.Exists)
                    dirInfoCommon.Create();

                foreach(FileInfo file in dirInfoCommon.GetFiles("*.ibk"))
                {
                    WBRuleFile ruleFile = new WBRuleFile(file.FullName);
                    listOfRuleFiles.Add(ruleFile);
                }

                return listOfRuleFiles;
            }
        }

        public string[] AllRuleFilesAsStrings
        {
            get
            {
                List<string> listOfRuleFiles = new List<string>();

                DirectoryInfo dirInfoCommon = new DirectoryInfo(commonPathToRuleFiles);
                if (!dirInfoCommon.Exists)
                    dirInfoCommon.Create();

                foreach (FileInfo file in dirInfoCommon.GetFiles("*.ibk"))
                {
                    // Only the name with its extension is kept, for example "basic.ibk", not the
                    // full path that AllRuleFiles uses.
                    string ruleFile = file.Name;
                    listOfRuleFiles.Add(ruleFile);
                }

                return listOfRuleFiles.ToArray();
            }
        }

        public WBAttribute[] AllRuleFilesAsAttributeArray
        {
            get
            {
                List<WBRuleFile> list = this.AllRuleFiles;
                List<WBAttribute> attributeList = new List<WBAttribute>();

                for (int i = 0, iMax = list.Count; i < iMax; i++)
                {
                    // Every rule file is wrapped here, math ones included, and all carry the same
                    // m_type.
                    WBAttribute attr = new WBAttribute(m_type, list[i]);
                    attributeList.Add(attr);
                }

                return attributeList.ToArray();
            }
        }

        public WBAttribute[] AllMathRuleFilesAsAttributeArray
        {
            get
            {
                List<WBRuleFile> list = this.AllRuleFiles;
                List<WBAttribute> attributeList = new List<WBAttribute>();

                for (int i = 0, iMax = list.Count; i < iMax; i++)
                {
                    // Lower-casing makes the prefix test ignore case. "Math-Algebra.ibk" is kept,
                    // but "Algebra-math.ibk" is dropped because the prefix must start the name.
                    if (list[i].NameWithoutExtension.ToLower().StartsWith("math-"))
                    {
                        WBAttribute attr = new WBAttribute(m_type, list[i]);
                        attributeList.Add(attr);
                    }
                }

                // An empty array results when no file name matches.
                return attributeList.ToArray();
            }
        }
    }
}
