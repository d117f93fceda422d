/*
 * Lists *.ibk exception files from a per-user folder and a common folder, both taken from global
 * settings at construction, creating either folder if it is missing. User files are listed first.
 * A common file is added, flagged Common, only if no listed file has the same name without
 * extension, so a user file hides a common one of the same name. The attribute-array property
 * wraps each listed file in a WBAttribute in the same order.
 */
using System;
using System.IO;
using System.Collections.Generic;


namespace velbeRia
{

	[Serializable()]
	public class WBExceptionFileDictionary
	{
		/// <summary>
		/// Read once in the constructor, so later changes to the settings are not seen by an
		/// existing instance.
		/// </summary>
		private String commonPathToRuleFiles;
		private String userPathToRuleFiles;

		public WBExceptionFileDictionary()
		{
			commonPathToRuleFiles = WBGlobalSettings.Settings.PathCommonExceptionFiles;
			userPathToRuleFiles = WBGlobalSettings.Settings.PathUserExceptionFiles;
		}



		public List<WBExceptionFile> AllExceptionFiles
		{
			get
			{
				List<WBExceptionFile> aList = new List<WBExceptionFile>();
				DirectoryInfo dir = new DirectoryInfo(this.userPathToRuleFiles);
				DirectoryInfo commonDir = new DirectoryInfo(this.commonPathToRuleFiles);
				
				//Kolla om user eller common mappen existerar
				if(!dir.Exists)
				{
					dir.Create();
				}
				if(!commonDir.Exists)
				{
					commonDir.Create();
				}
				foreach(FileInfo f in dir.GetFiles("*.ibk"))
				{
					WBExceptionFile exceptionFile = new WBExceptionFile(f.FullName);
					aList.Add(exceptionFile);
				}
				foreach(FileInfo f in commonDir.GetFiles("*.ibk"))
				{
					WBExceptionFile exceptionFile = new WBExceptionFile(f.FullName,true);
					int cnt = aList.Count;
					bool flag = false;
					for(int i = 0; i < cnt; i++)
					{
						// Example: user folder has names.ibk and common folder has names.ibk and
						// extra.ibk; the common names.ibk matches and is skipped, so the list
						// holds the user names.ibk and the common extra.ibk.
						if(((WBExceptionFile)aList[i]).NameWithoutExtension.Equals(exceptionFile.NameWithoutExtension))
						{
							flag = true;
							break;
						}
					}
					if(!flag)
					{
						aList.Add(exceptionFile);
					}
				}
				return aList;
			}
		}

		public WBAttribute[] AllExceptionFilesAsAttributeArray
		{
			get
			{
				List<WBExceptionFile> filterFiles = this.AllExceptionFiles;
				List<WBAttribute> newAttributes = new List<WBAttribute>();
				for (int i = 0; i < filterFiles.Count; i++)
				{
					WBAttribute att = new WBAttribute(WBAttributeType.CharacterPersonalTranslationDictionary, filterFiles[i]);
					newAttributes.Add(att);
				}
				return newAttributes.ToArray();
			}
		}




	}
}
