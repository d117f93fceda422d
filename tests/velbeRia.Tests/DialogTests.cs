using System;
using System.Collections.Generic;
using System.Drawing.Printing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using velbeRia;

namespace velbeRia.Tests
{
	/// <summary>
	/// The spell checker's callbacks on a document and the page setup dialog, through the
	/// program's own classes.
	/// </summary>
	public class DialogTests : IDisposable
	{
		private const string ModeFlag = "VelbeRiaMode";
		private const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;
		private readonly string savedMode;
		private readonly FormMain main;
		private readonly FormDocument doc;

		public DialogTests()
		{
			TestHost.ProvideProgramFiles();
			savedMode = WBGlobalSettings.getUserRegistryFlag(ModeFlag);
			WBGlobalSettings.setUserRegistryFlag("Light", ModeFlag);
			main = new FormMain();
			doc = new FormDocument(main);
		}

		public void Dispose()
		{
			doc.forceCloseWithoutSaving = true;
			doc.Dispose();
			main.Dispose();
			WBGlobalSettings.setUserRegistryFlag(savedMode, ModeFlag);
		}

		[Fact]
		public void SpellingReplacementsAndDeletionsEditTheDocument()
		{
			main.wordDictionary.DictionaryFile = "en-US.dic";
			doc.MdiParent = main;
			// Load (which hands the main window's dictionary to the document) runs when the main
			// window is shown; the test does not show it.
			typeof(FormDocument).GetMethod("FormDocument_Load", Private).Invoke(doc, new object[] { doc, EventArgs.Empty });
			doc.teControl.InsertTerText("Helo there,\nthis is a txet.", 1);

			// The spelling dialog is answered as a user would: a suggestion replaces the first
			// word (one letter longer), the second is deleted; the closing message is closed.
			List<string> asked = new List<string>();
			Timer user = new Timer();
			user.Interval = 100;
			user.Tick += delegate
			{
				foreach (Form f in Application.OpenForms.Cast<Form>().ToArray())
				{
					if (f.GetType().Name == "SpellingForm" && f.Visible && f.Tag == null)
					{
						f.Tag = f;
						asked.Add(f.Controls.OfType<Label>().First().Text);
						((ListBox)f.Controls["listBoxSuggestions"]).SelectedItem = "Hello";
						((Button)f.Controls[asked.Count == 1 ? "buttonReplace" : "buttonDelete"]).PerformClick();
					}
					else if (f.GetType().Name == "MessageBoxForm")
					{
						f.Close();
					}
				}
			};
			user.Start();
			typeof(FormDocument).GetMethod("SpellCheck", Private).Invoke(doc, null);
			user.Stop();

			Assert.Equal(new string[] { "Not in dictionary: Helo", "Not in dictionary: txet" }, asked.ToArray());
			Assert.Equal("Hello there,\x15this is a .\x15", doc.teControl.txGetAllText());
		}

		private static void apply(FormPageSetup dialog)
		{
			Assert.True((bool)typeof(FormPageSetup).GetMethod("Apply", Private).Invoke(dialog, null));
		}

		private static T field<T>(object dialog, string name)
		{
			return (T)typeof(FormPageSetup).GetField(name, Private).GetValue(dialog);
		}

		[Fact]
		public void PageSetupKeepsPaperOrientationAndMargins()
		{
			FormPageSetup dialog = new FormPageSetup(WBGlobalSettings.Settings, doc);
			field<System.Windows.Forms.ComboBox>(dialog, "comboBoxPaperSize").SelectedIndex = 3;
			field<System.Windows.Forms.RadioButton[]>(dialog, "radioButtonsOrientation")[1].Checked = true;
			field<NumericUpDownEx>(dialog, "numericUpDownMarginLeft").TwipsValue = 720;
			apply(dialog);

			WBStyle page = doc.teControl.getDocumentAttributes();
			WBPaperSize paper = (WBPaperSize)page.getAttribute(WBAttributeType.PageSize).value;
			Assert.Equal(PaperKind.Letter.ToString(), paper.paperName);
			Assert.Equal(850, paper.paperSize.Width);
			Assert.Equal(1100, paper.paperSize.Height);
			Assert.Equal(true, page.getAttribute(WBAttributeType.PageOrientation).value);
			Assert.Equal(720, page.getAttribute(WBAttributeType.PageMarginLeft).value);

			// A new dialog shows what the first one set.
			FormPageSetup again = new FormPageSetup(WBGlobalSettings.Settings, doc);
			Assert.Equal(3, field<System.Windows.Forms.ComboBox>(again, "comboBoxPaperSize").SelectedIndex);
			Assert.True(field<System.Windows.Forms.RadioButton[]>(again, "radioButtonsOrientation")[1].Checked);
			Assert.Equal(720m, field<NumericUpDownEx>(again, "numericUpDownMarginLeft").TwipsValue);
		}
	}
}
