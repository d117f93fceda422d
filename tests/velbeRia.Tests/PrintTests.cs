/*
 * Embosses page ranges of a three-page document to an embosser whose port is a file, then compares
 * that file's pages with the document's translated braille pages. The constructor gives the
 * document a Normal style tied to an English grade 2 table, keeps its page breaks and inserts
 * three pages. It also saves the user's mode flag and the port file's bytes, which Dispose writes
 * back or deletes. translate waits for TranslateFinished by pumping messages, so each test
 * translates before reading pages or embossing.
 */
using System;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using velbeRia;

namespace velbeRia.Tests
{
    /// <summary>
    /// File > Emboss through FormMain.Emboss: the pages of the page range of a translated
    /// three-page document, in as many copies as asked, go to the embosser's port (the output file
    /// of the winspool stand-in's embosser).
    /// </summary>
    public class PrintTests : IDisposable
    {
        private const string ModeFlag = "VelbeRiaMode";
        private const string Embosser = "Braille Embosser";
        private readonly string savedMode;
        private readonly FormMain main;
        private readonly FormDocument doc;
        private readonly string port;
        private readonly byte[] savedOutput;

        public PrintTests()
        {
            TestHost.ProvideProgramFiles();
            savedMode = WBGlobalSettings.getUserRegistryFlag(ModeFlag);
            // The mode flag is set to Light for the test and restored from savedMode in Dispose.
            WBGlobalSettings.setUserRegistryFlag("Light", ModeFlag);
            main = new FormMain();
            // Emboss shows the main window; its start-up (first-run wizard, the command line, which
            // here is the test host's) is no part of embossing.
            main.Load -= (EventHandler)Delegate.CreateDelegate(typeof(EventHandler), main, "FormMain_Load");
            doc = new FormDocument(main);

            WBFormat format = doc.teControl.format;
            WBStyle normal = new WBStyle();
            normal.setAttribute(WBAttributeType.StyleName, "Normal");
            normal.setAttribute(WBAttributeType.StyleDefault, true);
            format.styleList.addStyle(normal);
            WBStyle braille = new WBStyle();
            // The braille style takes the Normal style's id so that the translation table applies
            // to Normal text.
            braille.id = normal.id;
            braille.setAttribute(WBAttributeType.CharacterTranslationFile, new WBRuleFile("English grade 2.ibk"));
            format.documentBrailleFormatList.addStyle(braille);
            WBStyle document = new WBStyle();
            // Keeping page breaks is what turns the two form feeds of the inserted text into three
            // braille pages.
            document.setAttribute(WBAttributeType.KeepPageBreaks, true);
            doc.teControl.setDocumentAttributes(document);
            doc.teControl.InsertTerText("The first page.\n\fThe second page.\n\fThe third page.", 1);

            port = Array.Find(WBPrinter.enumPrinterObjects(WBPrinter.PrinterObjectEnumFlags.PRINTER_ENUM_BRAILLE), p => p.PrinterName == Embosser).PortName;
            savedOutput = File.Exists(port) ? File.ReadAllBytes(port) : null;
        }

        public void Dispose()
        {
            // The document holds unsaved insertions, so it is flagged to close without saving.
            doc.forceCloseWithoutSaving = true;
            doc.Dispose();
            main.Dispose();
            WBGlobalSettings.setUserRegistryFlag(savedMode, ModeFlag);
            if (savedOutput != null)
                File.WriteAllBytes(port, savedOutput);
            else
                File.Delete(port);
        }

        private void translate(bool toBraille)
        {
            WBTranslate translator = new WBTranslate(main, doc);
            bool finished = false;
            translator.TranslateFinished += delegate { finished = true; };
            translator.StartTranslate(toBraille);
            // After 60 seconds the loop gives up and the test goes on with whatever the translated
            // view holds.
            DateTime until = DateTime.Now.AddSeconds(60);
            while (!finished && DateTime.Now < until)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
            // The user is in the translated view (its editor has the focus).
            doc.SetBrailleView(true);
        }

        /// <summary>The braille of each page of the translated document.</summary>
        private string[] pages()
        {
            return Array.ConvertAll(doc.teControlTranslated.txGetAllText().Split('\f'), page => page.Trim('\x15'));
        }

        /// <summary>The pages in the embosser's output, form feed after form feed.</summary>
        private string[] embossed()
        {
            string output = File.ReadAllText(port);
            Assert.EndsWith("\f", output);
            // The closing form feed is cut before splitting so no empty page follows the last one;
            // line breaks at each page's ends are trimmed.
            return Array.ConvertAll(output.Substring(0, output.Length - 1).Split('\f'), page => page.Trim('\r', '\n'));
        }

        /// <summary>
        /// Pages 1 to 2 in two copies: collated output repeats the whole range, while uncollated
        /// output repeats each page.
        /// </summary>
        [Theory]
        [InlineData(1, new int[] { 1, 2, 1, 2 })]
        [InlineData(0, new int[] { 1, 1, 2, 2 })]
        public void EmbossPrintsThePageRangeInCopies(int collate, int[] order)
        {
            translate(true);
            string[] braille = pages();
            Assert.Equal(3, braille.Length);
            File.Delete(port);

            main.Emboss(doc, Embosser, 1, 2, 2, collate, false);

            Assert.Equal(Array.ConvertAll(order, page => braille[page - 1]), embossed());
        }

        [Fact]
        public void EmbossWritesTheLaidOutLinesBrokenBetweenWords()
        {
            // Twelve repeats of the sentence make the third page's paragraph longer than one
            // braille line.
            doc.teControl.InsertTerText(string.Concat(System.Linq.Enumerable.Repeat(" A long paragraph on the third page.", 12)), 1);
            translate(true);
            File.Delete(port);

            main.Emboss(doc, Embosser, 3, 3, 1, 1, false);

            // Joining the lines with single spaces must give the page back, so each break falls
            // where exactly one space stood.
            string[] lines = embossed()[0].Split(new string[] { "\r\n" }, StringSplitOptions.None);
            Assert.True(lines.Length > 1);
            Assert.Equal(pages()[2], string.Join(" ", lines));
        }

        [Fact]
        public void EmbossPutsTheOddPagesHeaderFirstAndTheEvenPagesFooterLast()
        {
            // Odd pages get a header and even pages a footer, so pages 1 and 3 carry the header
            // and page 2 only the footer.
            WBStyle header = new WBStyle();
            header.setAttribute(WBAttributeType.PageHeaderOddUse, true);
            header.setAttribute(WBAttributeType.PageHeaderOddText, "<bp>");
            header.setAttribute(WBAttributeType.PageFooterEvenUse, true);
            header.setAttribute(WBAttributeType.PageFooterEvenText, "<sp>");
            doc.teControl.setDocumentAttributes(header);
            translate(true);
            File.Delete(port);

            main.Emboss(doc, Embosser, 1, 3, 1, 1, false);

            string[] firstLines = Array.ConvertAll(embossed(), page => page.Split('\r')[0]);
            Assert.Equal(new string[] { "\u283C\u2801", "\u283C\u2809" }, new string[] { firstLines[0], firstLines[2] });
            Assert.DoesNotContain('\u283C', firstLines[1]);
            Assert.EndsWith("\u283C\u2803", embossed()[1]);
        }

        [Fact]
        public void EmbossFromTheBlackTextViewEmbossesBrailleToTheEnd()
        {
            translate(false);
            Assert.False(doc.BrailleView);
            File.Delete(port);

            // Started from the black-text view, from page 2 with -1 as last page, Emboss still
            // writes braille pages 2 and 3 and leaves the view as it was.
            main.Emboss(doc, Embosser, 2, -1, 1, 1, false);

            Assert.False(doc.BrailleView);
            // The braille view is translated only afterwards, to get the expected pages.
            translate(true);
            Assert.Equal(new string[] { pages()[1], pages()[2] }, embossed());
        }
    }
}
