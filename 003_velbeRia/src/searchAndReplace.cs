namespace velbeRia
{
	/// <summary>
	/// The search state FormMain shares between Find, Replace, Find next, Find previous and
	/// Replace next: the texts, the search flags (FormReplace's MATCH_* bits) and the position
	/// the search started from.
	/// </summary>
	public class searchAndReplace
	{
		public string search = "";
		public string replace = "";
		public int flags = 0;
		public int StartPos = 0;
	}
}
