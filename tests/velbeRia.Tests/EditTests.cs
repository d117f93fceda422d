/*
 * Drives editing commands as a user would, on a document from main.newFile(). Dialogs are built on
 * the shared main.searchAndReplace, their private controls are reached by reflection through
 * field<T> and clicked, and menu items are found by name and clicked once enabled. Positions are
 * checked through selected(), which gives the start of a non-empty selection or -1. Message boxes
 * raised during a step are closed by a timer in answeringMessages, and their texts are returned
 * for comparison with resource strings.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using velbeRia;

namespace velbeRia.Tests
{
	/// <summary>
	/// Search and replace and the heading shortcuts on a new document from the default template
	/// (File > New), through the Find and Replace dialogs and the
	/// main window's menu items. The settings live in a folder of the test's own ($XDG_CONFIG_HOME).
	/// </summary>
	public class EditTests : IDisposable
	{
		private const string ModeFlag = "VelbeRiaMode";
		/// <summary>
		/// Private fields and methods of the forms are looked up with these flags; public members
		/// are not found with them.
		/// </summary>
		private const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;
		private readonly string folder = Path.Combine(Path.GetTempPath(), "wbedit-" + Guid.NewGuid().ToString("N"));
		private readonly string oldConfigHome = Environment.GetEnvironmentVariable("XDG_CONFIG_HOME");
		private readonly string savedMode;
		private readonly FormMain main;
		private readonly FormDocument doc;
		private readonly TeControl editor;

		public EditTests()
		{
			TestHost.ProvideProgramFiles();
			savedMode = WBGlobalSettings.getUserRegistryFlag(ModeFlag);
			WBGlobalSettings.setUserRegistryFlag("Light", ModeFlag);
			Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", folder);
			// FormMain_Load is unsubscribed below through a new delegate for the same instance and
			// method, which compares equal to the subscribed handler, so the removal matches it.
			main = new FormMain();
			// The start-up (first-run wizard, the command line, which here is the test host's) is no
			// part of editing; the window is shown so that its document is the active one.
			main.Load -= (EventHandler)Delegate.CreateDelegate(typeof(EventHandler), main, "FormMain_Load");
			main.Show();
			// newFile returns the document it opens; editor is that document's source TeControl,
			// which every test works on.
			doc = main.newFile();
			editor = doc.teControl;
		}

		public void Dispose()
		{
			// Documents are flagged before main.Close, because closing the MDI parent also closes
			// them.
			foreach (FormDocument open in main.MdiChildren)
			{
				open.forceCloseWithoutSaving = true;
			}
			main.Close();
			main.Dispose();
			Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", oldConfigHome);
			WBGlobalSettings.setUserRegistryFlag(savedMode, ModeFlag);
			try
			{
				// Delete failures are ignored; DirectoryNotFoundException is an IOException, so a
				// folder that was never created is tolerated too.
				Directory.Delete(folder, true);
			}
			catch (IOException)
			{
			}
		}

		/// <summary>
		/// GetField with NonPublic|Instance does not return private fields declared on a base
		/// class, so the loop walks up BaseType until a type declares name. The value is cast to T,
		/// and a name found on no type throws MissingFieldException.
		/// </summary>
		private static T field<T>(object owner, string name)
		{
			for (Type type = owner.GetType(); type != null; type = type.BaseType)
			{
				FieldInfo info = type.GetField(name, Private);
				if (info != null)
					return (T)info.GetValue(owner);
			}
			throw new MissingFieldException(owner.GetType().Name, name);
		}

		private static void click(Form dialog, string button)
		{
			field<Button>(dialog, button).PerformClick();
		}

		/// <summary>Clicks a menu item of the main window once the posted tool bar updates have enabled it.</summary>
		private void menu(string name)
		{
			// Menu enabling is posted to the message queue, so pending messages are run before
			// Enabled is checked.
			Application.DoEvents();
			ToolStripMenuItem item = find(main.menuStrip1.Items, name);
			Assert.True(item.Enabled, name + " is enabled");
			item.PerformClick();
		}

		/// <summary>
		/// Searches depth-first through DropDownItems, skipping separators and other items that are
		/// not menu items; null means no item has that Name.
		/// </summary>
		private static ToolStripMenuItem find(ToolStripItemCollection items, string name)
		{
			foreach (ToolStripItem item in items)
			{
				ToolStripMenuItem menuItem = item as ToolStripMenuItem;
				if (menuItem == null)
					continue;
				if (menuItem.Name == name)
					return menuItem;
				ToolStripMenuItem found = find(menuItem.DropDownItems, name);
				if (found != null)
					return found;
			}
			return null;
		}

		private void select(int position, int length)
		{
			editor.txSetSelectionRange(new WBRange(position, length), true);
		}

		private int selected()
		{
			WBRange range = editor.txGetSelectionRange(true);
			// An empty selection reports -1, which tells a search that left only a caret apart
			// from a match at position 0.
			return range.length > 0 ? range.position : -1;
		}

		/// <summary>Runs the action, answering each message box it shows with OK; returns their texts.</summary>
		private static List<string> answeringMessages(Action action)
		{
			List<string> texts = new List<string>();
			// The timer keeps ticking inside each message box's modal loop, so boxes are closed
			// while action is still blocked on them.
			System.Windows.Forms.Timer user = new System.Windows.Forms.Timer();
			user.Interval = 50;
			user.Tick += delegate
			{
				foreach (Form f in Application.OpenForms.Cast<Form>().ToArray())
				{
					if (f.GetType().Name == "MessageBoxForm" && f.Visible && f.Tag == null)
					{
						// Tag marks a box already taken, so a box that a second tick sees before
						// it has closed is recorded only once.
						f.Tag = f;
						texts.Add((string)f.GetType().GetField("msgbox_text", Private).GetValue(f));
						f.Close();
					}
				}
			};
			user.Start();
			try
			{
				action();
			}
			finally
			{
				// Stopped and disposed in finally, so an action that throws leaves no timer
				// closing later forms.
				user.Stop();
				user.Dispose();
			}
			return texts;
		}

		private FormFind findDialog(string text)
		{
			// Each dialog is built on main.searchAndReplace; the tests below rely on settings made
			// in one dialog staying in force for later dialogs and menu commands.
			FormFind dialog = new FormFind(doc, main.searchAndReplace);
			dialog.Show();
			field<TextBox>(dialog, "textBoxFindWhat").Text = text;
			return dialog;
		}

		private int findNext(Form dialog)
		{
			click(dialog, "buttonOK");
			return selected();
		}

		[Fact]
		public void FindGoesDownStartsOverAndGoesUp()
		{
			// Without a case flag, "one" matches at 0, "One" at 8, and "one" at 16 after the
			// paragraph mark at 11; searching up from 0 wraps to 16, then reaches 8.
			editor.InsertTerText("one two One\ntwo one two", 1);
			select(0, 0);
			FormFind dialog = findDialog("one");

			Assert.Equal(0, findNext(dialog));
			Assert.Equal(8, findNext(dialog));
			Assert.Equal(16, findNext(dialog));
			// Past the last match the search starts over at the top.
			Assert.Equal(0, findNext(dialog));

			field<RadioButton[]>(dialog, "radioButtonsDirection")[1].Checked = true;
			Assert.Equal(16, findNext(dialog));
			Assert.Equal(8, findNext(dialog));
			dialog.Close();

			// Find next (F3) keeps the dialog's direction, Find previous (Shift+F3) always goes up.
			menu("findNextToolStripMenuItem");
			Assert.Equal(0, selected());
			menu("findPreviousToolStripMenuItem");
			Assert.Equal(16, selected());
		}

		[Fact]
		public void CaseAndWholeWordFlagsNarrowTheMatches()
		{
			editor.InsertTerText("Word word words sword word.", 1);
			FormFind dialog = findDialog("word");
			CheckBox matchCase = field<CheckBox>(dialog, "checkBoxMatchCase");
			CheckBox wholeWords = field<CheckBox>(dialog, "checkBoxMatchWholeWords");
			// Each pass restarts at 0 and collects positions until one repeats, which is the
			// wrap-around, with at most five finds.
			Func<int[]> matches = delegate
			{
				select(0, 0);
				List<int> found = new List<int>();
				for (int i = 0; i < 5; i++)
				{
					int at = findNext(dialog);
					if (found.Contains(at))
						break;
					found.Add(at);
				}
				return found.ToArray();
			};

			// Case drops "Word" at 0, leaving 10 in "words" and 17, the "word" inside "sword".
			// Whole words drop those two instead, and both flags together leave 5 and 22.
			matchCase.Checked = true;
			Assert.Equal(new int[] { 5, 10, 17, 22 }, matches());
			matchCase.Checked = false;
			wholeWords.Checked = true;
			Assert.Equal(new int[] { 0, 5, 22 }, matches());
			matchCase.Checked = true;
			Assert.Equal(new int[] { 5, 22 }, matches());
			dialog.Close();
		}

		[Fact]
		public void TextThatIsNotThereIsReportedAndTheSelectionStays()
		{
			editor.InsertTerText("Hello world", 1);
			// Five characters from 6 select "world"; the failed search must show the not-found
			// text once and leave this selection as it was.
			select(6, 5);
			FormFind dialog = findDialog("zebra");

			List<string> messages = answeringMessages(delegate { click(dialog, "buttonOK"); });
			dialog.Close();

			Assert.Equal(new string[] { WBGlobalSettings.GetString("TE_Text_not_Found") }, messages.ToArray());
			Assert.Equal(6, selected());
			Assert.Equal("world", editor.txGetSelectedText());
		}

		[Fact]
		public void ReplaceAllReplacesFromTheTopAndReportsTheCount()
		{
			editor.InsertTerText("a cat, a Cat and a category\ncat", 1);
			// The caret sits before the closing paragraph mark. The three replacements (cat, Cat,
			// and cat after the paragraph mark; "category" is not a whole word) show that Replace
			// all starts from the top, not at the caret.
			select(editor.txGetTextLength() - 1, 0);
			FormReplace dialog = new FormReplace(doc, main.searchAndReplace);
			dialog.Show();
			field<TextBox>(dialog, "textBoxFindWhat").Text = "cat";
			field<TextBox>(dialog, "textBoxReplaceWith").Text = "dog";
			field<CheckBox>(dialog, "checkBoxMatchWholeWords").Checked = true;

			List<string> messages = answeringMessages(delegate { click(dialog, "buttonReplaceAll"); });
			dialog.Close();

			// The message is built from two resource strings around the count.
			Assert.Equal(new string[] { WBGlobalSettings.GetString("REPLACE_Replaced") + " 3 " + WBGlobalSettings.GetString("REPLACE_occurences_of_the_text") }, messages.ToArray());
			Assert.Equal("a dog, a dog and a category\u0015dog\u0015", editor.txGetAllText());
		}

		[Fact]
		public void ReplaceAndReplaceNextShareTheSearch()
		{
			// Matches sit at 0, 10 and 19, and RED has the same length, so these positions hold
			// after each replacement.
			editor.InsertTerText("red green red blue red", 1);
			select(0, 0);
			FormReplace dialog = new FormReplace(doc, main.searchAndReplace);
			dialog.Show();
			field<TextBox>(dialog, "textBoxFindWhat").Text = "red";
			field<TextBox>(dialog, "textBoxReplaceWith").Text = "RED";
			field<CheckBox>(dialog, "checkBoxMatchCase").Checked = true;

			click(dialog, "buttonFindNext");
			Assert.Equal(0, selected());
			// Replace takes the selected match and goes on to the next.
			click(dialog, "buttonReplace");
			Assert.Equal("RED green red blue red\x15", editor.txGetAllText());
			Assert.Equal(10, selected());
			dialog.Close();

			// Replace next (Ctrl+Shift+H) goes on with what the dialog left.
			menu("replaceToolStripMenuItem1");
			Assert.Equal("RED green RED blue red\x15", editor.txGetAllText());
			Assert.Equal(19, selected());
			// This Replace next replaces at 19, finds no match after it and reports not found,
			// with all three matches now replaced.
			List<string> messages = answeringMessages(delegate { menu("replaceToolStripMenuItem1"); });
			Assert.Equal("RED green RED blue RED\x15", editor.txGetAllText());
			Assert.Equal(new string[] { WBGlobalSettings.GetString("TE_Text_not_Found") }, messages.ToArray());
		}

		[Fact]
		public void ASpecialReplacementIsKeptWhenTheReplaceDialogOpensAgain()
		{
			editor.InsertTerText("one\ttwo\tthree", 1);
			select(0, 0);
			FormReplace dialog = new FormReplace(doc, main.searchAndReplace);
			dialog.Show();
			// Tab character replaced by the paragraph character, chosen from the lists.
			field<ComboBox>(dialog, "FindListBox").SelectedIndex = 2;
			field<ComboBox>(dialog, "ReplaceListBox").SelectedIndex = 1;
			dialog.Close();

			// A new dialog on the same searchAndReplace, with nothing set, shows whether the list
			// choices outlived the closed dialog.
			FormReplace again = new FormReplace(doc, main.searchAndReplace);
			again.Show();
			answeringMessages(delegate { click(again, "buttonReplaceAll"); });
			again.Close();

			Assert.Equal("one\x15two\x15three\x15", editor.txGetAllText());
		}

		[Fact]
		public void TabStopsOfTheFormatDialogStayWithTheirParagraph()
		{
			editor.InsertTerText("Name\tValue\nApples\tthree", 1);
			// Position 2 lies in the first paragraph, "Name\tValue", which receives the tab stop.
			select(2, 0);
			FormFormat dialog = new FormFormat(doc);
			// What Add tab stop (FormAddTab) leaves in the dialog's format.
			WBTabulator tabs = new WBTabulator();
			tabs.setStop(4320, WBTabulatorAlignment.Right, WBTabulatorLeader.DotLeader, AppSettings.UoM.unitMM);
			field<WBStyle>(dialog, "currentFormat").setAttribute(WBAttributeType.ParagraphTab, tabs);
			// Apply is private and is called by reflection; its result must be true.
			Assert.True((bool)typeof(FormFormat).GetMethod("Apply", Private).Invoke(dialog, null));

			// Kept through the document's RTF.
			editor.Data = editor.Data;
			// The first paragraph must still hold exactly one stop, with the same position,
			// alignment and leader.
			select(2, 0);
			WBTabulatorStop stop = Assert.Single((WBTabulator)editor.getParagraphAttributes().getAttribute(WBAttributeType.ParagraphTab).value);
			Assert.Equal(4320, stop.position);
			Assert.Equal(WBTabulatorAlignment.Right, stop.alignment);
			Assert.Equal(WBTabulatorLeader.DotLeader, stop.leader);
			// The first paragraph's mark is at 10, so 13 lies in "Apples\tthree", which must have
			// no tab attribute.
			select(13, 0);
			Assert.Null(editor.getParagraphAttributes().getAttribute(WBAttributeType.ParagraphTab).value);
		}

		/// <summary>
		/// Takes the style id of paragraph line from TerGetParaInfo, ignores the other out values,
		/// then reads that style's name and SSINFO_OUTLINE_LEVEL.
		/// </summary>
		private string paragraphStyle(int line, out int outlineLevel)
		{
			int left = 0, right = 0, first = 0, tab = 0, style = 0, aux = 0, shading = 0, flags = 0, before = 0, after = 0, between = 0, more = 0;
			editor.TerGetParaInfo(line, ref left, ref right, ref first, ref tab, ref style, ref aux, ref shading, ref flags, ref before, ref after, ref between, ref more);
			string name = "";
			int type = 0;
			editor.TerGetStyleInfo(style, ref name, ref type);
			outlineLevel = editor.TerGetStyleParam(style, TeConstants.SSINFO_OUTLINE_LEVEL);
			return name;
		}

		[Fact]
		public void HeadingShortcutsApplyTheStyleOfTheirOutlineLevel()
		{
			// With paragraph marks at 5 and 15, position 2 is in "Title" (paragraph 0) and 18 is
			// in "Part" (paragraph 2).
			editor.InsertTerText("Title\nSome text\nPart\nMore text", 1);
			int level;

			select(2, 0);
			menu("applyHeading1ToolStripMenuItem");
			Assert.Equal("Heading 1", paragraphStyle(0, out level));
			Assert.Equal(1, level);
			select(18, 0);
			menu("applyHeading2ToolStripMenuItem");
			Assert.Equal("Heading 2", paragraphStyle(2, out level));
			Assert.Equal(2, level);
			Assert.Equal("Normal", paragraphStyle(1, out level));

			select(2, 0);
			menu("applyTheNormalStyleToolStripMenuItem");
			Assert.Equal("Normal", paragraphStyle(0, out level));
			Assert.Equal(0, level);

			// A level that no style of the document has leaves the paragraph as it is.
			WBStyle heading3 = editor.format.getStyleList().Cast<WBStyle>().First(s => s.getName() == "Heading 3");
			heading3.setAttribute(WBAttributeType.StyleOutlinelevel, new WBOutLineLevel(WBOutLineLevelEnum.NotIncludedInTableOfContents));
			select(18, 0);
			menu("applyHeading3ToolStripMenuItem");
			Assert.Equal("Heading 2", paragraphStyle(2, out level));
		}

		[Fact]
		public void TableOfContentsGivesThePageAHeadingAfterAPageBreakIsOn()
		{
			// The form feed at 16 puts "Part" (17 to 20) on page 2. Position 18 makes it the only
			// Heading 1, so the table must start with "Part", a tab and 2.
			editor.InsertTerText("Title\nSome text\n\fPart\nMore text", 1);
			select(18, 0);
			menu("applyHeading1ToolStripMenuItem");
			select(0, 0);
			editor.TerCommand(771);  // Insert > Table of contents in the source view
			Assert.StartsWith("Part\t2\x15", editor.txGetAllText());
		}

		[Fact]
		public void ContextMenuActsOnTheBrailleShown()
		{
			editor.InsertTerText("source", 1);
			doc.teControlTranslated.InsertTerText("braille", 1);
			// With the braille view on, Select all from the document's context menu must select in
			// teControlTranslated and leave the source editor's selection empty.
			doc.SetBrailleView(true);
			field<ToolStripMenuItem>(doc, "toolStripMenuItemSelectAll").PerformClick();
			Assert.True(doc.teControlTranslated.txGetSelectionRange(true).length > 0);
			Assert.Equal(0, editor.txGetSelectionRange(true).length);
		}

		[Fact]
		public void TypedTextIsShownInTheDocumentsFont()
		{
			// The editor's private standIn object exposes a RichTextBox in its View field. Text
			// typed there is compared with the size of the editor's current font once pending
			// messages have run.
			object standIn = field<object>(editor, "standIn");
			RichTextBox box = (RichTextBox)standIn.GetType().GetField("View").GetValue(standIn);
			box.SelectedText = "typed";
			Application.DoEvents();
			string typeface = "";
			int points = 0, styles = 0;
			editor.GetFontInfo(editor.TerGetCurFont(0, 0), ref typeface, ref points, ref styles);
			box.Select(0, 5);
			Assert.Equal(points, box.SelectionFont.SizeInPoints);
		}
	}
}
