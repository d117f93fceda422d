// Part of the NetSpell stand-in: the dialog that asks about one unknown word.
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace NetSpell.SpellChecker
{
	internal class SpellingForm : Form
	{
		internal enum Choice { Replace, Ignore, IgnoreAll, Add, Delete, Cancel }

		private TextBox textBoxReplacement;
		private ListBox listBoxSuggestions;

		internal Choice Result = Choice.Cancel;

		internal string Replacement
		{
			get { return textBoxReplacement.Text; }
		}

		internal SpellingForm(string word, string context, List<string> suggestions)
		{
			Text = "Spelling";
			FormBorderStyle = FormBorderStyle.FixedDialog;
			MaximizeBox = false;
			MinimizeBox = false;
			ShowInTaskbar = false;
			StartPosition = FormStartPosition.CenterParent;
			ClientSize = new Size(420, 250);

			Label labelWord = new Label();
			labelWord.Text = "Not in dictionary: " + word;
			labelWord.Bounds = new Rectangle(10, 10, 290, 20);
			Label labelContext = new Label();
			labelContext.Text = context;
			labelContext.Bounds = new Rectangle(10, 32, 290, 36);
			Label labelReplacement = new Label();
			labelReplacement.Text = "Change to:";
			labelReplacement.Bounds = new Rectangle(10, 72, 290, 18);
			textBoxReplacement = new TextBox();
			textBoxReplacement.Name = "textBoxReplacement";
			textBoxReplacement.Bounds = new Rectangle(10, 92, 290, 22);
			textBoxReplacement.Text = suggestions.Count > 0 ? suggestions[0] : word;
			Label labelSuggestions = new Label();
			labelSuggestions.Text = "Suggestions:";
			labelSuggestions.Bounds = new Rectangle(10, 120, 290, 18);
			listBoxSuggestions = new ListBox();
			listBoxSuggestions.Name = "listBoxSuggestions";
			listBoxSuggestions.Bounds = new Rectangle(10, 140, 290, 100);
			listBoxSuggestions.Items.AddRange(suggestions.ToArray());
			if (suggestions.Count > 0)
				listBoxSuggestions.SelectedIndex = 0;
			listBoxSuggestions.SelectedIndexChanged += delegate
			{
				if (listBoxSuggestions.SelectedItem != null)
					textBoxReplacement.Text = (string)listBoxSuggestions.SelectedItem;
			};
			listBoxSuggestions.DoubleClick += delegate { Close(Choice.Replace); };
			Controls.AddRange(new Control[] { labelWord, labelContext, labelReplacement, textBoxReplacement, labelSuggestions, listBoxSuggestions });

			AddButton("buttonReplace", "&Replace", 0, Choice.Replace);
			AddButton("buttonIgnore", "&Ignore", 1, Choice.Ignore);
			AddButton("buttonIgnoreAll", "I&gnore all", 2, Choice.IgnoreAll);
			AddButton("buttonAdd", "&Add", 3, Choice.Add);
			AddButton("buttonDelete", "&Delete", 4, Choice.Delete);
			Button cancel = AddButton("buttonCancel", "Cancel", 5, Choice.Cancel);
			CancelButton = cancel;
		}

		private Button AddButton(string name, string caption, int row, Choice choice)
		{
			Button button = new Button();
			button.Name = name;
			button.Text = caption;
			button.Bounds = new Rectangle(315, 10 + row * 36, 95, 28);
			button.Click += delegate { Close(choice); };
			Controls.Add(button);
			return button;
		}

		private void Close(Choice choice)
		{
			Result = choice;
			DialogResult = DialogResult.OK;
		}
	}
}
