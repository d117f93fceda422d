/*
 * Tests drive a FormMain and FormDocument pair through braille translation and the
 * translation-properties dialog. The constructor sets the user registry mode flag to Light and
 * gives the document a default "Normal" paragraph style, plus a braille format entry that names
 * the rule file and the exception list. Dispose closes the forms without saving and restores the
 * flag. The translate helper runs WBTranslate and pumps the message loop until TranslateFinished
 * reports its info text or 60 seconds pass, and each fact then checks editor texts and document
 * state flags.
 */
using System;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using velbeRia;

namespace velbeRia.Tests
{
    /// <summary>
    /// Translation of a document into its braille editor (WBTranslate over the ibc32 stand-in with
    /// the shipped rule file and exception list).
    /// </summary>
    public class TranslateTests : IDisposable
    {
        /// <summary>
        /// This is the registry flag's name; savedMode keeps its earlier value so Dispose can write
        /// it back.
        /// </summary>
        private const string ModeFlag = "VelbeRiaMode";
        private readonly string savedMode;
        private readonly FormMain main;
        private readonly FormDocument doc;

        public TranslateTests()
        {
            TestHost.ProvideProgramFiles();
            // The light mode starts without the licence splash.
            savedMode = WBGlobalSettings.getUserRegistryFlag(ModeFlag);
            WBGlobalSettings.setUserRegistryFlag("Light", ModeFlag);
            main = new FormMain();
            doc = new FormDocument(main);

            WBFormat format = doc.teControl.format;
            WBStyle normal = new WBStyle();
            normal.setAttribute(WBAttributeType.StyleName, "Normal");
            normal.setAttribute(WBAttributeType.StyleDefault, true);
            format.styleList.addStyle(normal);
            WBStyle braille = new WBStyle();
            // Giving the braille entry the Normal style's id ties the rule file and exception list
            // to that paragraph style.
            braille.id = normal.id;
            braille.setAttribute(WBAttributeType.CharacterTranslationFile, new WBRuleFile("English grade 2.ibk"));
            braille.setAttribute(WBAttributeType.CharacterPersonalTranslationDictionary, new WBExceptionFile("English names.ibk"));
            format.documentBrailleFormatList.addStyle(braille);
        }

        public void Dispose()
        {
            // This is set before Dispose so that closing does not stop at a save prompt about the
            // inserted text.
            doc.forceCloseWithoutSaving = true;
            doc.Dispose();
            main.Dispose();
            // The flag is restored last, after both forms are gone.
            WBGlobalSettings.setUserRegistryFlag(savedMode, ModeFlag);
        }

        private string translate(bool toBraille, bool stop)
        {
            WBTranslate translator = new WBTranslate(main, doc);
            string info = null;
            // info stays null until the event fires, and the wait loop below treats null as still
            // running.
            translator.TranslateFinished += delegate(object sender, TranslateEventArgs e) { info = e.Info; };
            if (stop)
            {
                // The stop is requested before the start, so the test covers a stop that is
                // already pending when translation begins.
                translator.RequestStop();
            }
            translator.StartTranslate(toBraille);
            // With the 60-second limit, a hung translation returns null instead of blocking the
            // run, and the caller's Assert.Equal then fails.
            DateTime until = DateTime.Now.AddSeconds(60);
            while (info == null && DateTime.Now < until)
            {
                // DoEvents processes pending window messages on this thread while waiting, and
                // Sleep keeps the loop from spinning at full speed.
                Application.DoEvents();
                Thread.Sleep(10);
            }
            return info;
        }

        [Fact]
        public void ParagraphsBecomeBrailleAndBlackText()
        {
            // The three paragraph ends after the second sentence give two empty paragraphs: the
            // source keeps all three ends, while the braille result keeps one.
            doc.teControl.InsertTerText("Hello world.\nThe second paragraph with liblouis.\n\n\nThe end.", 1);

            Assert.Equal(WBGlobalSettings.GetString("PB_Success"), translate(true, false));
            // Grade 2 contractions, the listed word spelled out, the empty paragraphs dropped.
            Assert.Equal("⠠⠓⠑⠇⠇⠕ ⠸⠺⠲\x15⠠⠮ ⠎⠑⠉⠕⠝⠙ ⠏⠜⠁⠛⠗⠁⠏⠓ ⠾ ⠇⠊⠃⠇⠕⠥⠊⠎⠲\x15⠠⠮ ⠢⠙⠲\x15",
                doc.teControlTranslated.txGetAllText());
            Assert.True(doc.BrailleView);
            Assert.True(doc.ViewTranslatedDoc);
            Assert.False(doc.IsTranslating);
            Assert.Equal("Hello world.\x15The second paragraph with liblouis.\x15\x15\x15The end.\x15", doc.teControl.txGetAllText());

            // The other direction writes the result as plain characters and turns BrailleView off.
            Assert.Equal(WBGlobalSettings.GetString("PB_Success"), translate(false, false));
            Assert.Equal(",HELLO _W4\x15,! SECOND P>AGRAPH ) LIBLOUIS4\x15,! 5D4\x15", doc.teControlTranslated.txGetAllText());
            Assert.False(doc.BrailleView);
        }

        /// <summary>
        /// Braille > Translation properties: the rule file's settings dialog hands its parameters
        /// back as they were when nothing is changed in it.
        /// </summary>
        [Fact]
        public void RuleFilePropertiesGiveTheParametersBack()
        {
            // The ibc object is set directly with the rule file's full path, without going through
            // the dialog's own setup.
            WBIbc ibc = doc.teControl.ibc;
            ibc.ruleFile = new WBRuleFile("English grade 2.ibk").NameFullPath;
            ibc.parameters = "-g2 -cap";
            // When nothing is changed in the settings dialog, the parameter string must come back
            // unchanged.
            ibc.RuleSettings(IntPtr.Zero);
            Assert.Equal("-g2 -cap", ibc.parameters);
        }

        /// <summary>
        /// Braille > Translation properties: Delete under the paragraph styles removes the style
        /// selected there from the editor, also when the other lists kept another selection (the
        /// switch of styles was cancelled at the prompt about unapplied changes).
        /// </summary>
        [Fact]
        public void DeletingAParagraphStyleRemovesTheOneSelectedInThatList()
        {
            WBStyleList styles = doc.teControl.format.styleList;
            foreach (string name in new string[] { "Mine", "Other" })
            {
                WBStyle style = new WBStyle();
                style.setAttribute(WBAttributeType.StyleName, name);
                styles.addStyle(style);
            }
            // This pushes the extended style list into the editor before the dialog reads it.
            doc.teControl.updateStyles();
            // The timer closes any message box the delete shows and discards its text, so that no
            // modal box blocks the test.
            System.Windows.Forms.Timer user = TestHost.CloseMessageBoxes(text => { });
            FormTranslate dialog = new FormTranslate(doc, WBGlobalSettings.Settings);
            BindingFlags hidden = BindingFlags.NonPublic | BindingFlags.Instance;
            // Reflection reaches the private list box and click handler, so the delete runs as a
            // user's click would.
            ListBox paragraphStyles = (ListBox)typeof(FormTranslate).GetField("listBoxParagraphStyle", hidden).GetValue(dialog);
            try
            {
                dialog.Show();
                paragraphStyles.SelectedIndex = paragraphStyles.Items.IndexOf(styles.getStyle("Mine"));
                typeof(FormTranslate).GetMethod("buttonParagraphDeleteStyle_Click", hidden).Invoke(dialog, new object[] { dialog, EventArgs.Empty });
            }
            finally
            {
                // The finally block stops the timer and disposes the dialog even when the invoked
                // handler throws.
                user.Dispose();
                dialog.Dispose();
            }
            string mine = "Mine", other = "Other", normal = "Normal";
            // A negative id means the name is no longer found. Other keeps a positive id, while
            // Normal may hold id 0.
            Assert.True(doc.teControl.TerGetStyleIdU(ref mine) < 0);
            Assert.True(doc.teControl.TerGetStyleIdU(ref other) > 0);
            Assert.True(doc.teControl.TerGetStyleIdU(ref normal) >= 0);
        }

        [Fact]
        public void StopRequestLeavesNoTranslation()
        {
            doc.teControl.InsertTerText("Hello world.", 1);

            // An aborted run leaves the translated editor empty and IsDocumentTranslated false.
            Assert.Equal(WBGlobalSettings.GetString("PB_translation_aborted"), translate(true, true));
            Assert.True(doc.teControlTranslated.isEmpty());
            Assert.False(doc.IsDocumentTranslated);
            Assert.False(doc.IsTranslating);
        }

        [Fact]
        public void EmptyDocumentTranslatesToEmpty()
        {
            // With nothing inserted, translation still reports success.
            Assert.Equal(WBGlobalSettings.GetString("PB_Success"), translate(true, false));
            Assert.True(doc.teControlTranslated.isEmpty());
            Assert.False(doc.IsTranslating);
        }
    }
}
