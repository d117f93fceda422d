// Stand-in for NetSpell's WordDictionary (the NetSpell spelling library): loads a Hunspell
// dictionary (<name>.dic with <name>.aff beside it) through WeCantSpell.Hunspell, plus a user word file.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using WeCantSpell.Hunspell;

namespace NetSpell.SpellChecker.Dictionary
{
	/// <summary>
	/// The word list that Spelling checks against: DictionaryFile in DictionaryFolder, and, when
	/// EnableUserFile is set, the words the user added, kept one a line in UserFile.
	/// </summary>
	public class WordDictionary : Component
	{
		private string dictionaryFile = "en-US.dic";
		private string dictionaryFolder = "";
		private string userFile = "user.dic";
		private WordList wordList;
		private string loadedPath;
		private HashSet<string> userWords = new HashSet<string>();

		public WordDictionary()
		{
		}

		public WordDictionary(IContainer container)
		{
			container.Add(this);
		}

		/// <summary>The dictionary's file name within DictionaryFolder, e.g. "sv-SE.dic".</summary>
		public string DictionaryFile
		{
			get { return dictionaryFile; }
			set { dictionaryFile = value; }
		}

		/// <summary>The folder of the dictionaries; empty means the program's folder.</summary>
		public string DictionaryFolder
		{
			get { return dictionaryFolder; }
			set { dictionaryFolder = value; }
		}

		public bool EnableUserFile { get; set; }

		public string UserFile
		{
			get { return userFile; }
			set { userFile = value; }
		}

		/// <summary>
		/// Loads DictionaryFile (again only when it or the folder changed) and the user words.
		/// Throws FileNotFoundException when the .dic or its .aff is missing.
		/// </summary>
		public void Initialize()
		{
			string dic = FullPath(Path.Combine(Folder, dictionaryFile));
			if (wordList == null || loadedPath != dic)
			{
				string aff = Path.ChangeExtension(dic, ".aff");
				if (!File.Exists(dic))
					throw new FileNotFoundException("Dictionary file not found: " + dic, dic);
				if (!File.Exists(aff))
					throw new FileNotFoundException("Affix file not found: " + aff, aff);
				wordList = WordList.CreateFromFiles(dic, aff);
				loadedPath = dic;
			}
			userWords = new HashSet<string>();
			string user = UserPath;
			if (user != null && File.Exists(user))
			{
				foreach (string line in File.ReadAllLines(user))
				{
					if (line.Trim().Length > 0)
						userWords.Add(line.Trim());
				}
			}
		}

		internal bool Contains(string word)
		{
			return userWords.Contains(word) || wordList.Check(word);
		}

		internal List<string> Suggest(string word)
		{
			return wordList.Suggest(word).Take(10).ToList();
		}

		/// <summary>Adds the word for this session and, with EnableUserFile, to UserFile.</summary>
		internal void Add(string word)
		{
			if (!userWords.Add(word))
				return;
			string user = UserPath;
			if (user == null)
				return;
			string dir = Path.GetDirectoryName(user);
			if (dir.Length > 0)
				Directory.CreateDirectory(dir);
			File.AppendAllText(user, word + Environment.NewLine);
		}

		private string Folder
		{
			get
			{
				return string.IsNullOrEmpty(dictionaryFolder) ? AppDomain.CurrentDomain.BaseDirectory : FullPath(dictionaryFolder);
			}
		}

		private string UserPath
		{
			get
			{
				if (!EnableUserFile || string.IsNullOrEmpty(userFile))
					return null;
				string path = FullPath(userFile);
				return Path.IsPathRooted(path) ? path : Path.Combine(Folder, path);
			}
		}

		// The callers build paths with Windows separators.
		private static string FullPath(string path)
		{
			return Path.DirectorySeparatorChar == '\\' ? path : path.Replace('\\', Path.DirectorySeparatorChar);
		}
	}
}
