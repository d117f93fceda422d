using System;
using System.Drawing.Printing;
using System.Reflection;
using NetSpell.SpellChecker;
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

		private void spellingEvent(string handler, SpellingEventArgs e)
		{
			typeof(FormDocument).GetMethod(handler, Private).Invoke(doc, new object[] { doc, e });
		}

		[Fact]
		public void SpellingReplacementsAndDeletionsEditTheDocument()
		{
			doc.teControl.InsertTerText("Ths is a tset.\nOf teh text.", 1);

			// The checker's indices count in its text after the edits it reported before.
			spellingEvent("SpellChecker_ReplacedWord", new ReplaceWordEventArgs("This", "Ths", 0));
			spellingEvent("SpellChecker_DeletedWord", new SpellingEventArgs("tset", 10));
			spellingEvent("SpellChecker_ReplacedWord", new ReplaceWordEventArgs("the", "teh", 15));

			Assert.Equal("This is a .\x15Of the text.\x15", doc.teControl.txGetAllText());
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
