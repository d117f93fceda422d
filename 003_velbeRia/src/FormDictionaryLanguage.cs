/*
 * Lets the user pick the spell checker's dictionary: the constructor fills a sorted list from the
 * dictionary folder and preselects the file in use, and Apply writes the chosen file name back to
 * the shared WordDictionary.
 */
using System;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using NetSpell.SpellChecker.Dictionary;

namespace velbeRia
{
	/// <summary>
	/// Tools > Dictionary language: lists the dictionaries (*.dic with their *.aff) in the
	/// dictionary folder and makes the chosen one the spell checker's.
	/// </summary>
	public class FormDictionaryLanguage : WBDialogForm
	{
		private WordDictionary wordDictionary;
		private ListBox listBoxLanguages;

		public FormDictionaryLanguage(WordDictionary dictionary)
		{
			wordDictionary = dictionary;
			Text = "Dictionary language";
			listBoxLanguages = AddWide(new ListBox(), 140);
			string folder = dictionary.DictionaryFolder;
			if (Directory.Exists(folder))
			{
				foreach (string file in Directory.GetFiles(folder, "*.dic"))
				{
					// A .dic without an .aff of the same name is left out, and only the bare file
					// name is kept.
					if (File.Exists(Path.ChangeExtension(file, ".aff")))
						listBoxLanguages.Items.Add(new Language(Path.GetFileName(file)));
				}
			}
			// Sorting by each item's displayed text happens here, so the preselection below must
			// run after it to get the right index.
			listBoxLanguages.Sorted = true;
			for (int i = 0; i < listBoxLanguages.Items.Count; i++)
			{
				if (((Language)listBoxLanguages.Items[i]).file.Equals(dictionary.DictionaryFile, StringComparison.OrdinalIgnoreCase))
					listBoxLanguages.SelectedIndex = i;
			}
			// With no match the first entry is chosen; an empty list leaves nothing selected.
			if (listBoxLanguages.SelectedIndex < 0 && listBoxLanguages.Items.Count > 0)
				listBoxLanguages.SelectedIndex = 0;
			listBoxLanguages.DoubleClick += delegate { buttonOK.PerformClick(); };
			AddButtons();
		}

		protected override bool Apply()
		{
			// An empty list gives no selection, so the dictionary keeps its file and the dialog
			// still closes.
			Language language = listBoxLanguages.SelectedItem as Language;
			if (language != null)
				wordDictionary.DictionaryFile = language.file;
			return true;
		}

		/// <summary>
		/// A dictionary file, shown by the language its name gives (e.g. "sv-SE.dic").
		/// </summary>
		private class Language
		{
			public string file;

			public Language(string file)
			{
				this.file = file;
			}

			public override string ToString()
			{
				// Underscores become hyphens, so "sv_SE.dic" is looked up as culture "sv-SE" and
				// shown by its display name, followed by the file name.
				string name = Path.GetFileNameWithoutExtension(file);
				try
				{
					return new CultureInfo(name.Replace('_', '-')).DisplayName + " (" + file + ")";
				}
				catch (ArgumentException)
				{
					// A name that is no known culture shows as the bare file name.
					return file;
				}
			}
		}
	}
}
