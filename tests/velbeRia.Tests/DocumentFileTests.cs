/*
 * Exercises document reading and writing against a real FormMain. Each test builds FormDocument
 * instances from the default common template, saves them through fileReadWrite into a per-test
 * temp folder, and reopens them to compare editor text, document attributes and view state. The
 * constructor points XDG_CONFIG_HOME at that folder and forces the mode flag to Light before
 * FormMain exists, and Dispose undoes both after disposing every MDI child. Braille formats are
 * checked through teControlTranslated, whose text is compared as Unicode braille characters. The
 * wizard tests drive FormTemplateWizard by clicking its visible buttons, then open the template it
 * wrote.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Windows.Forms;
using Xunit;
using velbeRia;

namespace velbeRia.Tests
{
    /// <summary>
    /// Document files through WBFile (each format written and read back, the Duxbury import, the
    /// refusals) and the template wizard. User templates go to a folder of the test's own
    /// ($XDG_CONFIG_HOME).
    /// </summary>
    public class DocumentFileTests : IDisposable
    {
        private const string ModeFlag = "VelbeRiaMode";
        /// <summary>
        /// The GUID in "N" form gives each test instance its own folder name with no hyphens or
        /// braces.
        /// </summary>
        private readonly string folder = Path.Combine(Path.GetTempPath(), "wbfile-" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// Read at field initialisation, before the constructor overrides it, so Dispose can put
        /// back the earlier value; a null here makes the restore remove the variable.
        /// </summary>
        private readonly string oldConfigHome = Environment.GetEnvironmentVariable("XDG_CONFIG_HOME");
        private readonly string savedMode;
        private readonly FormMain main;
        private readonly string template;

        public DocumentFileTests()
        {
            Directory.CreateDirectory(folder);
            // Set before FormMain is created, so anything the program reads from the config home,
            // user templates included, resolves inside the test folder.
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", folder);
            // The current mode is kept so Dispose can restore it after the test forces Light.
            savedMode = WBGlobalSettings.getUserRegistryFlag(ModeFlag);
            WBGlobalSettings.setUserRegistryFlag("Light", ModeFlag);
            TestHost.ProvideProgramFiles();
            main = new FormMain();
            // Every helper creates and reopens documents against this one path, so the style list
            // asserted below comes from this template.
            template = Path.Combine(WBGlobalSettings.Settings.PathCommonTemplates, "Default Template.wbrt");
        }

        public void Dispose()
        {
            // Each MDI child gets forceCloseWithoutSaving before it is disposed, and the main form
            // is disposed only after all its children; the settings are restored after that.
            foreach (Form child in main.MdiChildren)
            {
                ((FormDocument)child).forceCloseWithoutSaving = true;
                child.Dispose();
            }
            main.Dispose();
            WBGlobalSettings.setUserRegistryFlag(savedMode, ModeFlag);
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", oldConfigHome);
            // The recursive delete also removes saved documents and any templates the wizard wrote
            // during the test.
            Directory.Delete(folder, true);
        }

        private string file(string name)
        {
            return Path.Combine(folder, name);
        }

        /// <summary>
        /// The editor's text with its paragraph marks as "\n".
        /// </summary>
        private static string text(TeControl editor)
        {
            // txGetAllText ends each paragraph with '\x15'; mapping it to '\n' lets expectations
            // read as plain lines, with the editor's final paragraph mark showing as a trailing
            // '\n'.
            return editor.txGetAllText().Replace('\x15', '\n');
        }

        private FormDocument newDocument()
        {
            // The template itself is opened as the file, with the flag true and no separate
            // template, the same call the wizard tests use on a freshly written template.
            return new FormDocument(main, template, true, null);
        }

        private FormDocument saveAndOpen(FormDocument doc, string name, DocumentType.xEncodingType encoding, Head head)
        {
            // Saving must succeed, move FileNameFullPath to the new file and clear isModified;
            // only then is the file reopened with the flag false and the template as last
            // argument, giving a second, independent document to compare.
            Assert.True(doc.fileReadWrite.SaveAsDocument(file(name), encoding, false, head));
            Assert.Equal(file(name), doc.FileNameFullPath);
            Assert.False(doc.isModified);
            return new FormDocument(main, file(name), false, template);
        }

        [Fact]
        public void NewDocumentTakesTheTemplatesFormat()
        {
            FormDocument doc = newDocument();

            Assert.Equal(DocumentType.xDocType.FILETYPE_WBRL, doc.docType);
            Assert.True(doc.isNewDocument);
            Assert.Equal(new string[] { "Normal", "Heading 1", "Heading 2", "Heading 3" },
                doc.teControl.format.styleList.ConvertAll(style => style.getName()).ToArray());
            Assert.Equal(template, doc.teControl.format.documentFormat.getAttribute(WBAttributeType.Template).value);
        }

        [Fact]
        public void WbrlKeepsBothTextsTheFormatAndTheView()
        {
            FormDocument doc = newDocument();
            doc.teControl.InsertTerText("Hello world\nSecond line", 1);
            doc.teControlTranslated.InsertTerText("\u2813\u2811\u2807\u2807\u2815", 1);
            doc.teControl.format.documentFormat.setAttribute(WBAttributeType.LinesPerPage, 25);
            doc.ViewTranslatedDoc = true;

            // WBRL is the only format here that is expected to carry source text, braille text, a
            // changed LinesPerPage and the braille view flag at once; each is checked on the
            // reopened copy.
            FormDocument read = saveAndOpen(doc, "a.wbrl", DocumentType.xEncodingType.NoEncoding, null);

            Assert.Equal(DocumentType.xDocType.FILETYPE_WBRL, read.docType);
            Assert.Equal("Hello world\nSecond line\n", text(read.teControl));
            Assert.Equal("\u2813\u2811\u2807\u2807\u2815\n", text(read.teControlTranslated));
            Assert.Equal(25, read.teControl.format.documentFormat.getAttribute(WBAttributeType.LinesPerPage).value);
            Assert.Equal(template, read.teControl.format.documentFormat.getAttribute(WBAttributeType.Template).value);
            Assert.Equal(4, read.teControl.format.documentBrailleFormatList.Count);
            Assert.True(read.ViewTranslatedDoc);
        }

        [Theory]
        [InlineData(DocumentType.xEncodingType.Ansi, new byte[] { 0x43, 0x61, 0x66, 0xE9 })]
        [InlineData(DocumentType.xEncodingType.UTF8, new byte[] { 0xEF, 0xBB, 0xBF, 0x43 })]
        [InlineData(DocumentType.xEncodingType.Unicode, new byte[] { 0xFF, 0xFE, 0x43, 0x00 })]
        public void TextKeepsItsEncodingAndLines(DocumentType.xEncodingType encoding, byte[] start)
        {
            FormDocument doc = newDocument();
            doc.teControl.InsertTerText("Caf\u00e9 line\nnext", 1);

            FormDocument read = saveAndOpen(doc, "t.txt", encoding, null);

            // Only the first start.Length bytes are compared, enough to tell the three encodings
            // apart; the reopened document must also report the same encoding.
            Assert.Equal(start, File.ReadAllBytes(file("t.txt")).Take(start.Length).ToArray());
            Assert.Equal(DocumentType.xDocType.FILETYPE_TXT, read.docType);
            Assert.Equal(encoding, read.encoding);
            // The closing line break of the file is the editor's last paragraph mark, not a line.
            Assert.Equal("Caf\u00e9 line\nnext\n", text(read.teControl));
        }

        [Fact]
        public void RtfOpensWithItsTextInTheTemplatesStyles()
        {
            FormDocument doc = newDocument();
            doc.teControl.InsertTerText("Rich text", 1);

            FormDocument read = saveAndOpen(doc, "r.rtf", DocumentType.xEncodingType.NoEncoding, null);

            Assert.Equal(DocumentType.xDocType.FILETYPE_RTF, read.docType);
            // The file on disk must be RTF, yet the reopened document still has exactly four
            // styles, the template's count.
            Assert.StartsWith("{\\rtf", File.ReadAllText(file("r.rtf")));
            Assert.Equal("Rich text\n", text(read.teControl));
            Assert.Equal(4, read.teControl.format.styleList.Count);
        }

        [Fact]
        public void BrfOpensAsBrailleAndIsWrittenBackAsItWas()
        {
            // BRF lines end in CR LF and a form feed starts a page. The test checks that this
            // layout shows in the braille editor as '\n' and '\f', and that saving writes back
            // exactly the same ASCII.
            string brf = ",HELLO _W1\r\nLINE TWO\r\n\fPAGE TWO\r\n";
            File.WriteAllText(file("in.brf"), brf, Encoding.ASCII);

            FormDocument doc = new FormDocument(main, file("in.brf"), false, template);

            // Opening a BRF switches to the braille view and puts each ASCII cell into
            // teControlTranslated as a Unicode braille character.
            Assert.True(doc.ViewTranslatedDoc);
            Assert.Equal("\u2820\u2813\u2811\u2807\u2807\u2815 \u2838\u283a\u2802\n\u2807\u280a\u281d\u2811 \u281e\u283a\u2815\n\f\u280f\u2801\u281b\u2811 \u281e\u283a\u2815\n",
                text(doc.teControlTranslated));
            Assert.True(doc.fileReadWrite.SaveAsDocument(file("out.brf"), DocumentType.xEncodingType.NoEncoding, false, null));
            Assert.Equal(brf, File.ReadAllText(file("out.brf"), Encoding.ASCII));
        }

        [Fact]
        public void PefKeepsPagesRowsAndMetaData()
        {
            // A two-page BRF is the input. The PEF rows are checked in the XML, and the reopened
            // document must give back the same pages, the same rows and the head's title.
            File.WriteAllText(file("in.brf"), "AB C\r\nD\r\n\fE\r\n", Encoding.ASCII);
            FormDocument doc = new FormDocument(main, file("in.brf"), false, template);
            Head head = new Head();
            head.meta.title = "Title";

            FormDocument read = saveAndOpen(doc, "p.pef", DocumentType.xEncodingType.NoEncoding, head);

            string xml = File.ReadAllText(file("p.pef"));
            // The space of "AB C" is written into the row as the blank braille cell, while the
            // reopened text below shows it as an ordinary space.
            Assert.Contains("<row>\u2801\u2803\u2800\u2809</row>", xml);
            Assert.Contains("http://www.daisy.org/ns/2008/pef", xml);
            Assert.Equal(DocumentType.xDocType.FILETYPE_PEF, read.docType);
            Assert.True(read.ViewTranslatedDoc);
            Assert.Equal("\u2801\u2803 \u2809\n\u2819\n\f\u2811\n", text(read.teControlTranslated));
            Assert.Equal("Title", WBPef.getDocumentInfo(read.teControl).meta.title);
        }

        [Fact]
        public void PefThatIsNotWellFormedIsRefused()
        {
            // The XML is cut off inside open elements, so it cannot be parsed.
            File.WriteAllText(file("bad.pef"), "<?xml version=\"1.0\"?><pef xmlns=\"http://www.daisy.org/ns/2008/pef\"><body><volume>");
            FormDocument doc = new FormDocument(main);
            DocumentType.xEncodingType encoding;

            // The XML error is shown in a message box; close it.
            Timer closer = new Timer();
            closer.Interval = 200;
            closer.Tick += delegate { foreach (Form f in Application.OpenForms.Cast<Form>().ToArray()) { if (f != main && !(f is FormDocument)) { f.Close(); } } };
            closer.Start();
            bool opened = doc.fileReadWrite.openDocument(file("bad.pef"), out encoding, false, null);
            // Stopped right after the call so it cannot close forms opened by later steps.
            closer.Stop();

            Assert.False(opened);
        }

        /// <summary>
        /// Builds a minimal DXB file. Every number goes through IPAddress.HostToNetworkOrder, which
        /// on a little-endian host makes BinaryWriter emit it big-endian; the int overload gives 4
        /// bytes and the short overload 2. The header takes 4+24+4+86+2+2+2+110 = 234 bytes, so
        /// mainText starts at offset 234, and its length field counts its ASCII bytes. A one-entry
        /// style table and the bytes of its code pair follow the text.
        /// </summary>
        private void writeDxb(string path, string mainText, short cellsPerLine, short linesPerPage)
        {
            using (BinaryWriter w = new BinaryWriter(File.Create(path)))
            {
                w.Write(IPAddress.HostToNetworkOrder(1));
                w.Write(new byte[24]);
                w.Write(IPAddress.HostToNetworkOrder(mainText.Length));
                w.Write(new byte[10 + 32 + 44]);
                w.Write(IPAddress.HostToNetworkOrder(linesPerPage));
                w.Write((short)0);
                w.Write(IPAddress.HostToNetworkOrder(cellsPerLine));
                w.Write(new byte[2 + 108]);
                w.Write(Encoding.ASCII.GetBytes(mainText));
                // One style using code pair 0, and that pair.
                w.Write(IPAddress.HostToNetworkOrder((short)1));
                // This is the int overload, four zero bytes; the next two writes are two bytes
                // each.
                w.Write(0);
                w.Write((short)0);
                w.Write((short)0);
                w.Write(Encoding.ASCII.GetBytes("para\0"));
                w.Write(IPAddress.HostToNetworkOrder((short)2));
                w.Write(new byte[6]);
                w.Write(Encoding.ASCII.GetBytes("\x1cp\x1f\0\0"));
            }
        }

        [Fact]
        public void DuxburyFileIsLaidOutIntoBraillePages()
        {
            // Traced: "AB CD" fills the 5 cells of line one, so "EF" wraps to line two. The 2-line
            // page is then full, so a form feed comes before "GH", and the code before "IJ KL"
            // adds another form feed.
            writeDxb(file("d.dxb"), "\x1cp\x1f" + "AB CD EF\x1cl\x1f" + "GH\x1cpg\x1f" + "IJ KL", 5, 2);
            // The Duxbury template is taken from PathSourceTemplates, not from the common
            // templates folder the other tests use.
            FormDocument doc = new FormDocument(main, file("d.dxb"), false, Path.Combine(WBGlobalSettings.Settings.PathSourceTemplates, "Duxbury Template.wbrt"));

            Assert.True(doc.fileReadWrite.openDuxburyDXBDocument(file("d.dxb")));

            // Lines of at most 5 cells, 2 lines a page, and the page code.
            Assert.Equal("\u2801\u2803 \u2809\u2819\n\u2811\u280b\n\f\u281b\u2813\n\f\u280a\u281a \u2805\u2807\n", text(doc.teControlTranslated));
            // Must match the cellsPerLine of 5 written into the file header.
            Assert.Equal(5, doc.teControlTranslated.format.documentFormat.getAttribute(WBAttributeType.CharactersPerLine).value);
        }

        [Fact]
        public void UnknownTypeIsRefusedAndMissingFileThrows()
        {
            File.WriteAllBytes(file("x.xyz"), new byte[] { 1, 2, 0, 3 });
            FormDocument doc = new FormDocument(main);
            DocumentType.xEncodingType encoding;

            // An unrecognised file is refused with false rather than an exception, a missing file
            // makes openDocument throw FileNotFoundException, and saving under an unknown
            // extension also returns false.
            Assert.False(doc.fileReadWrite.openDocument(file("x.xyz"), out encoding, false, template));
            Assert.Throws<FileNotFoundException>(() => doc.fileReadWrite.openDocument(file("none.txt"), out encoding, false, template));
            Assert.False(doc.fileReadWrite.SaveAsDocument(file("y.xyz"), DocumentType.xEncodingType.NoEncoding, false, null));
        }

        [Fact]
        public void FailedOpenLeavesNoDocument()
        {
            File.WriteAllBytes(file("x.pdf"), new byte[] { 0x25, 0x50, 0x44, 0x46, 0x00, 0xff });

            // After each failed constructor call no MDI child may remain and m_numOfChildren must
            // stay 0, so a construction that fails part-way leaves the main window as it was.
            Assert.Throws<FileNotFoundException>(() => new FormDocument(main, file("none.txt"), false, template));
            Assert.Equal(0, main.m_numOfChildren);
            // Assert.Throws matches the exact type, so the constructor must throw a plain
            // Exception, whose message ends with the file's full path.
            Exception e = Assert.Throws<Exception>(() => new FormDocument(main, file("x.pdf"), false, template));
            Assert.EndsWith(file("x.pdf"), e.Message);
            Assert.Equal(0, main.m_numOfChildren);
            Assert.Empty(main.MdiChildren);
        }

        /// <summary>
        /// Depth-first search for the first visible Button whose caption, with '&amp;' mnemonic
        /// markers removed, starts with caption. Control.Visible is false while any parent is
        /// hidden, so the wizard must be shown first. Null comes back when nothing matches, and the
        /// caller's PerformClick then throws.
        /// </summary>
        private static Button button(Control parent, string caption)
        {
            foreach (Control c in parent.Controls)
            {
                if (c is Button && c.Visible && c.Text.Replace("&", "").StartsWith(caption))
                {
                    return (Button)c;
                }
                Button found = button(c, caption);
                if (found != null)
                {
                    return found;
                }
            }
            return null;
        }

        /// <summary>
        /// The same depth-first walk, returning the first visible TextBox that is not read-only;
        /// the wizard tests call it on ActivePage, so only that page is searched.
        /// </summary>
        private static TextBox visibleTextBox(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                if (c is TextBox && c.Visible && !((TextBox)c).ReadOnly)
                {
                    return (TextBox)c;
                }
                TextBox found = visibleTextBox(c);
                if (found != null)
                {
                    return found;
                }
            }
            return null;
        }

        [Fact]
        public void WizardWritesATemplateWithTheChoicesThatOpens()
        {
            // The six Next clicks accept every default. The asserts then check those defaults: the
            // first braille embosser WBPrinter enumerates, a WBPaperSize page size, and the first
            // rule file of WBRuleFileDictionary on the Normal braille style.
            FormTemplateWizard wizard = new FormTemplateWizard(main, false);
            wizard.Show();
            // Welcome, language, rule file, embosser, page size, margins.
            for (int page = 0; page < 6; page++)
            {
                button(wizard, "Next").PerformClick();
            }
            // The seventh page takes the template name, which becomes the file name in
            // PathUserTemplates.
            visibleTextBox(wizard.ActivePage).Text = "My braille";
            button(wizard, "Next").PerformClick();
            button(wizard, "Finish").PerformClick();

            string written = Path.Combine(WBGlobalSettings.Settings.PathUserTemplates, "My braille.wbrt");
            Assert.Equal(written, wizard.TemplateFileName);
            FormDocument doc = new FormDocument(main, written, true, null);
            WBStyle documentFormat = doc.teControl.format.documentFormat;
            WBPrinterObject[] embossers = WBPrinter.enumPrinterObjects(WBPrinter.PrinterObjectEnumFlags.PRINTER_ENUM_BRAILLE);
            Assert.Equal(embossers[0].DriverName, documentFormat.getAttribute(WBAttributeType.EmbosserDriverName).value);
            Assert.IsType<WBPaperSize>(documentFormat.getAttribute(WBAttributeType.PageSize).value);
            WBRuleFile ruleFile = new WBRuleFileDictionary().AllRuleFiles[0];
            WBStyle normal = doc.teControl.format.documentBrailleFormatList[0];
            Assert.Equal(ruleFile.NameWithExtension, ((WBRuleFile)normal.getAttribute(WBAttributeType.CharacterTranslationFile).value).NameWithExtension);
        }

        /// <summary>
        /// A template has the style names of the language chosen in the wizard, also when the
        /// default template is a German one the wizard made.
        /// </summary>
        [Fact]
        public void WizardTemplateHasTheStyleNamesOfItsLanguage()
        {
            // The default template is global state, so the original is kept here and restored in
            // finally even if a wizard step throws.
            string shipped = WBGlobalSettings.Settings.template.defaultTemplate;
            FormTemplateWizard wizard = null;
            try
            {
                foreach (string language in new string[] { "German", "English" })
                {
                    wizard = new FormTemplateWizard(main, false);
                    wizard.Show();
                    // The language combo box is on the second page, so after choosing a language,
                    // Next is clicked five more times (pages 1 to 5), six in all as in the
                    // previous test.
                    button(wizard, "Next").PerformClick();
                    ((ComboBox)wizard.ActivePage.Controls["comboBoxLanguage"]).SelectedItem = language;
                    for (int page = 1; page < 6; page++)
                    {
                        button(wizard, "Next").PerformClick();
                    }
                    visibleTextBox(wizard.ActivePage).Text = language;
                    button(wizard, "Next").PerformClick();
                    button(wizard, "Finish").PerformClick();
                    // The German template becomes the default before the English pass, so the
                    // final check shows that the English template's style names do not come from
                    // the default template.
                    WBGlobalSettings.Settings.template.defaultTemplate = wizard.TemplateFileName;
                }
            }
            finally
            {
                WBGlobalSettings.Settings.template.defaultTemplate = shipped;
            }
            // After the loop, wizard holds the English pass.
            FormDocument doc = new FormDocument(main, wizard.TemplateFileName, true, null);
            // Only Normal and the Heading names are compared, so other styles in the template do
            // not affect the result.
            Assert.Equal(new string[] { "Normal", "Heading 1", "Heading 2", "Heading 3" },
                doc.teControl.format.getStyleList().Select(style => style.getName()).Where(name => name == "Normal" || name.StartsWith("Heading")).ToArray());
        }

        [Fact]
        public void WizardCancelledMidwayWritesNothing()
        {
            // Cancelling after two pages must leave the user template folder empty and the default
            // template still pointing at the common Default Template.
            FormTemplateWizard wizard = new FormTemplateWizard(main, true);
            wizard.Show();
            button(wizard, "Next").PerformClick();
            button(wizard, "Next").PerformClick();
            button(wizard, "Cancel").PerformClick();

            Assert.Empty(Directory.GetFiles(WBGlobalSettings.Settings.PathUserTemplates));
            Assert.Equal(Path.Combine(WBGlobalSettings.Settings.PathCommonTemplates, "Default Template.wbrt"),
                WBGlobalSettings.Settings.template.defaultTemplate);
        }
    }
}
