// Stand-in for NetSpell's Spelling component (the NetSpell spelling library): walks Text word by
// word, checks each word with the WordDictionary and asks the user about each unknown word.
using System;
using System.ComponentModel;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using NetSpell.SpellChecker.Dictionary;

namespace NetSpell.SpellChecker
{
	public class SpellingEventArgs : EventArgs
	{
		private readonly string word;
		private readonly int textIndex;

		public SpellingEventArgs(string word, int textIndex)
		{
			this.word = word;
			this.textIndex = textIndex;
		}

		/// <summary>The word concerned.</summary>
		public string Word { get { return word; } }

		/// <summary>Index of the word's first character in Text at the time of the event.</summary>
		public int TextIndex { get { return textIndex; } }
	}

	public class ReplaceWordEventArgs : SpellingEventArgs
	{
		private readonly string replacementWord;

		public ReplaceWordEventArgs(string replacementWord, string word, int textIndex)
			: base(word, textIndex)
		{
			this.replacementWord = replacementWord;
		}

		public string ReplacementWord { get { return replacementWord; } }
	}

	public class Spelling : Component
	{
		public delegate void MisspelledWordEventHandler(object sender, SpellingEventArgs e);
		public delegate void ReplacedWordEventHandler(object sender, ReplaceWordEventArgs e);
		public delegate void DeletedWordEventHandler(object sender, SpellingEventArgs e);

		/// <summary>Raised for each unknown word, before the user is asked about it.</summary>
		public event MisspelledWordEventHandler MisspelledWord;
		/// <summary>Raised after Text had Word at TextIndex replaced by ReplacementWord.</summary>
		public event ReplacedWordEventHandler ReplacedWord;
		/// <summary>Raised after Text had Word at TextIndex removed.</summary>
		public event DeletedWordEventHandler DeletedWord;

		// A word: letters (with their combining marks), apostrophes allowed inside.
		private static readonly Regex wordPattern = new Regex(@"[\p{L}\p{M}]+(?:['’][\p{L}\p{M}]+)*");

		private string text = "";

		public Spelling()
		{
		}

		public Spelling(IContainer container)
		{
			container.Add(this);
		}

		public WordDictionary Dictionary { get; set; }

		/// <summary>The text to check; replacements and deletions are made in it as well, so the
		/// indices of later events match a caller that makes the same edits.</summary>
		public string Text
		{
			get { return text; }
			set { text = value ?? ""; }
		}

		/// <summary>
		/// Checks Text from the start, asking about each unknown word (Replace, Ignore, Ignore all,
		/// Add, Delete, Cancel), and says when the check is done. Returns whether any word was unknown.
		/// </summary>
		public bool SpellCheck()
		{
			Dictionary.Initialize();
			System.Collections.Generic.HashSet<string> ignored = new System.Collections.Generic.HashSet<string>();
			bool found = false;
			int pos = 0;
			while (pos < text.Length)
			{
				Match m = wordPattern.Match(text, pos);
				if (!m.Success)
					break;
				string word = m.Value;
				int index = m.Index;
				pos = index + word.Length;
				if (ignored.Contains(word) || Dictionary.Contains(word))
					continue;

				found = true;
				SpellingEventArgs args = new SpellingEventArgs(word, index);
				if (MisspelledWord != null)
					MisspelledWord(this, args);

				SpellingForm.Choice choice;
				string replacement;
				using (SpellingForm dialog = new SpellingForm(word, Context(index, word.Length), Dictionary.Suggest(word)))
				{
					dialog.ShowDialog();
					choice = dialog.Result;
					replacement = dialog.Replacement;
				}

				if (choice == SpellingForm.Choice.Replace && replacement.Length == 0)
					choice = SpellingForm.Choice.Delete;
				switch (choice)
				{
					case SpellingForm.Choice.Replace:
						if (replacement == word)
							break;
						text = text.Substring(0, index) + replacement + text.Substring(index + word.Length);
						pos = index + replacement.Length;
						if (ReplacedWord != null)
							ReplacedWord(this, new ReplaceWordEventArgs(replacement, word, index));
						break;
					case SpellingForm.Choice.Delete:
						text = text.Remove(index, word.Length);
						pos = index;
						if (DeletedWord != null)
							DeletedWord(this, args);
						break;
					case SpellingForm.Choice.IgnoreAll:
						ignored.Add(word);
						break;
					case SpellingForm.Choice.Add:
						Dictionary.Add(word);
						break;
					case SpellingForm.Choice.Cancel:
						return found;
				}
			}
			MessageBox.Show("The spelling check is complete.", "Spelling");
			return found;
		}

		// The word with up to 40 characters on each side, on one line.
		private string Context(int index, int length)
		{
			int start = Math.Max(0, index - 40);
			int end = Math.Min(text.Length, index + length + 40);
			return Regex.Replace(text.Substring(start, end - start), @"\s+", " ");
		}
	}
}
