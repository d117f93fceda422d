using System.Collections.Generic;

namespace velbeRia
{
	/// <summary>
	/// One entry of the Find and Replace lists: index 0 is the text typed in the box, the others
	/// stand for a special character (strSpecial, the editor's own character for it).
	/// </summary>
	public class WBFindReplaceSpecialCharacter
	{
		public int index;
		public string strSpecial;
		private string title;

		public WBFindReplaceSpecialCharacter(int index, string title, string strSpecial)
		{
			this.index = index;
			this.title = title;
			this.strSpecial = strSpecial;
		}

		public override string ToString()
		{
			return title;
		}
	}

	/// <summary>
	/// The entries of the find list: ordinary text and the special characters.
	/// </summary>
	public class WBSearchList : List<WBFindReplaceSpecialCharacter>
	{
		public WBSearchList()
		{
			Add(new WBFindReplaceSpecialCharacter(0, WBGlobalSettings.GetString("SAR_Find_Ordinary_Text"), ""));
			AddSpecialCharacters(this);
		}

		/// <summary>
		/// The entry whose special string is text, or 0 (ordinary text) when none is.
		/// </summary>
		public int FindIndexFromSearchString(string text)
		{
			return FindIndex(this, text);
		}

		internal static void AddSpecialCharacters(List<WBFindReplaceSpecialCharacter> list)
		{
			list.Add(new WBFindReplaceSpecialCharacter(1, WBGlobalSettings.GetString("SAR_Paragraph_character"), ((char)TeConstants.PARA_CHAR).ToString()));
			list.Add(new WBFindReplaceSpecialCharacter(2, WBGlobalSettings.GetString("SAR_Tab_character"), "\t"));
			list.Add(new WBFindReplaceSpecialCharacter(3, WBGlobalSettings.GetString("SAR_Manual_Line_Break"), ((char)TeConstants.LINE_CHAR).ToString()));
			list.Add(new WBFindReplaceSpecialCharacter(4, WBGlobalSettings.GetString("SAR_Manual_Page_Break"), ((char)TeConstants.PAGE_CHAR).ToString()));
		}

		internal static int FindIndex(List<WBFindReplaceSpecialCharacter> list, string text)
		{
			for (int i = 1; i < list.Count; i++)
			{
				if (list[i].strSpecial == text)
					return i;
			}
			return 0;
		}
	}

	/// <summary>
	/// The entries of the replace list: ordinary text and the special characters.
	/// </summary>
	public class WBReplaceList : List<WBFindReplaceSpecialCharacter>
	{
		public WBReplaceList()
		{
			Add(new WBFindReplaceSpecialCharacter(0, WBGlobalSettings.GetString("SAR_Replace_With_Ordinary_Text"), ""));
			WBSearchList.AddSpecialCharacters(this);
		}

		public int FindIndexFromSearchString(string text)
		{
			return WBSearchList.FindIndex(this, text);
		}
	}
}
