using System;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Runtime.Serialization.Formatters;
using System.Runtime.Serialization.Formatters.Binary;

namespace velbeRia
{
    /// <summary>
    /// Reads and writes the files of one FormDocument: the program's own document (.wbrl) and
    /// template (.wbrt) files, RTF and the other editor formats, plain text, BRF, PEF and the
    /// Duxbury import.
    /// </summary>
    public class WBFile
    {
        /// <summary>
        /// First string of every .wbrl and .wbrt file. The layout that follows is announced in
        /// NOTES.md: version, the two view flags, the RTF of both editors and both WBFormats.
        /// </summary>
        public const string WBRL_MAGIC = "velbeRia document";
        private const int WBRL_VERSION = 1;

        private FormMain m_frmMain;
        private FormDocument m_doc;

        /// <summary>
        /// True while a file is being read; Escape clears it, which stops a long import.
        /// </summary>
        public bool readingFile = false;

        public WBFile(FormMain frmMain, FormDocument doc)
        {
            m_frmMain = frmMain;
            m_doc = doc;
        }

        /// <summary>
        /// An empty untitled document. Its path does not exist yet, so saving asks for a name.
        /// </summary>
        public void newDocument()
        {
            m_doc.docType = DocumentType.xDocType.FILETYPE_WBRL;
            m_doc.encoding = DocumentType.xEncodingType.NoEncoding;
            m_doc.FileNameFullPath = m_doc.getUniqueUntitledDoc();
        }

        /// <summary>
        /// Opens strDoc into the document. With newDocumentBasedOnTemplate, strDoc is a template
        /// and the result is a new untitled document with its content and format. Otherwise a
        /// file that is not the program's own is loaded into the format of the template given, or
        /// of the default template. Returns false for a type that cannot be read; a missing file
        /// throws FileNotFoundException.
        /// </summary>
        public bool openDocument(string strDoc, out DocumentType.xEncodingType encoding, bool newDocumentBasedOnTemplate, string template)
        {
            encoding = DocumentType.xEncodingType.NoEncoding;
            if (strDoc == null || !File.Exists(strDoc))
            {
                throw new FileNotFoundException(WBGlobalSettings.GetString("TE_Error_no_file") + ": " + strDoc, strDoc);
            }
            if (newDocumentBasedOnTemplate)
            {
                if (!openWBRTFile(strDoc, out encoding))
                {
                    return false;
                }
                newDocument();
                return true;
            }

            DocumentType.xEncodingType detected;
            DocumentType.xDocType type = DocumentType.GetFileType(strDoc, out detected);
            if (type == DocumentType.xDocType.FILETYPE_UNKNOWN)
            {
                return false;
            }
            bool ownFormat = (type == DocumentType.xDocType.FILETYPE_WBRL || type == DocumentType.xDocType.FILETYPE_WBRT);
            if (!ownFormat && template == null)
            {
                // Opened without a choice (drag and drop, recent files, command line): the default
                // template gives the document its format.
                template = WBGlobalSettings.Settings.template.defaultTemplate;
            }
            bool withTemplate = !ownFormat && template != null && File.Exists(template);
            if (withTemplate)
            {
                DocumentType.xEncodingType templateEncoding;
                if (!openWBRTFile(template, out templateEncoding))
                {
                    return false;
                }
            }

            bool result = false;
            readingFile = true;
            try
            {
                switch (type)
                {
                    case DocumentType.xDocType.FILETYPE_WBRL:
                    case DocumentType.xDocType.FILETYPE_WBRT:
                        result = readWBRL(strDoc);
                        break;
                    case DocumentType.xDocType.FILETYPE_TXT:
                        encoding = detected;
                        result = readText(strDoc, encoding);
                        break;
                    case DocumentType.xDocType.FILETYPE_BRF:
                        result = readBRF(strDoc);
                        break;
                    case DocumentType.xDocType.FILETYPE_PEF:
                        encoding = DocumentType.xEncodingType.UTF8;
                        result = readPEF(strDoc);
                        break;
                    case DocumentType.xDocType.FILETYPE_DXB:
                        // The text comes in through openDuxburyDXBDocument, which the caller runs
                        // after the window is shown.
                        result = true;
                        break;
                    default:
                        // RTF, DOC, DOCX, PDF and the rest are read by the editor itself; the
                        // template's styles then take over the ones of the same name.
                        result = m_doc.teControl.ReadTerFile(strDoc);
                        if (result && withTemplate)
                        {
                            m_doc.teControl.updateStyles();
                        }
                        break;
                }
            }
            catch (Exception)
            {
                result = false;
            }
            readingFile = false;
            if (!result)
            {
                return false;
            }
            if (type != DocumentType.xDocType.FILETYPE_TXT && type != DocumentType.xDocType.FILETYPE_PEF)
            {
                encoding = DocumentType.GetEncodingFromOpenDocType(type);
            }
            m_doc.docType = type;
            m_doc.encoding = encoding;
            m_doc.FileNameFullPath = strDoc;
            if (type == DocumentType.xDocType.FILETYPE_PEF && m_frmMain != null)
            {
                m_frmMain.ShowBrailleViewForPEF(m_doc);
            }
            return true;
        }

        /// <summary>
        /// Loads a template's content, format and view into the document without changing its
        /// name or type.
        /// </summary>
        public bool openWBRTFile(string template, out DocumentType.xEncodingType encoding)
        {
            encoding = DocumentType.xEncodingType.NoEncoding;
            if (template == null || !File.Exists(template))
            {
                return false;
            }
            try
            {
                return readWBRL(template);
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Imports a Duxbury braille file into the braille view of the document.
        /// </summary>
        public bool openDuxburyDXBDocument(string file)
        {
            readingFile = true;
            WBDuxburyDXB dxb = new WBDuxburyDXB(file, m_doc, m_doc.teControlTranslated.ibc, this);
            bool result = dxb.ParseText();
            readingFile = false;
            return result;
        }

        /// <summary>
        /// The font and size of the source editor's default font, which the PEF document took
        /// from its template. The values stay as they are when the editor has none.
        /// </summary>
        public void getFontInfoFromPEFTemplate(ref string fontName, ref int fontSize, TeControl control)
        {
            string typeface = "";
            int pointSize = 0;
            int style = 0;
            if (control.GetFontInfo(0, ref typeface, ref pointSize, ref style) && typeface.Length > 0)
            {
                fontName = typeface;
                fontSize = pointSize;
            }
            if (fontName == null || fontName.Length == 0)
            {
                fontName = "Courier New";
            }
            if (fontSize <= 0)
            {
                fontSize = 10;
            }
        }

        /// <summary>
        /// Saves under the document's own name and type. A document that has no file yet, or whose
        /// type cannot be written back, goes through Save As.
        /// </summary>
        public void saveDocument()
        {
            if (m_doc.isNewDocument || DocumentType.GetDefaultSaveFormat(m_doc.docType) != m_doc.docType)
            {
                SaveAsDocument();
                return;
            }
            Head head = null;
            if (m_doc.docType == DocumentType.xDocType.FILETYPE_PEF)
            {
                head = WBPef.getDocumentInfo(m_doc.teControl);
            }
            if (write(m_doc.FileNameFullPath, m_doc.docType, m_doc.encoding, head))
            {
                setSaved();
            }
        }

        /// <summary>
        /// Writes a copy of the document to file in the type its extension names; the document
        /// keeps its own name. Used for saving as a template.
        /// </summary>
        public void saveDocument(string file, DocumentType.xEncodingType encoding, Head head)
        {
            DocumentType.xDocType type = DocumentType.GetSaveFileTypeWithoutFileChecking(file);
            if (!confirmLocation(file, type))
            {
                return;
            }
            write(file, type, encoding, head);
        }

        /// <summary>
        /// Asks for a name, type and encoding and saves the document under them.
        /// </summary>
        public bool SaveAsDocument()
        {
            SaveFileDialogWithEncoding fileDialog = new SaveFileDialogWithEncoding(m_doc);
            fileDialog.Places.Add(0);
            fileDialog.Places.Add(Environment.GetFolderPath(Environment.SpecialFolder.Personal));
            fileDialog.Places.Add(17);
            for (int i = 0; i < WBGlobalSettings.Settings.template.paths.Count; i++)
            {
                fileDialog.Places.Add(WBGlobalSettings.Settings.template.paths[i].strPath);
            }
            DocumentType.xDocType saveFormat = DocumentType.GetDefaultSaveFormat(m_doc.docType);
            if (saveFormat == DocumentType.xDocType.FILETYPE_UNKNOWN)
            {
                saveFormat = DocumentType.xDocType.FILETYPE_WBRL;
            }
            fileDialog.Filter = m_doc.IsBrailleViewActive ? DocumentType.GetSaveDstFilter() : DocumentType.GetSaveSrcFilter();
            fileDialog.Title = WBGlobalSettings.GetString("MAIN_CommonDlg_SaveAs_TitleText");
            fileDialog.DefaultExt = DocumentType.GetExtensionWithoutDotFromSaveFilters(saveFormat);
            fileDialog.EncodingType = DocumentType.GetEncodingFromSaveDocType(saveFormat);
            if (m_frmMain != null)
            {
                fileDialog.InitialDir = m_frmMain.LastOpenDir;
            }
            fileDialog.FileName = Path.GetFileNameWithoutExtension(m_doc.FileNameFullPath) + "." + fileDialog.DefaultExt;
            fileDialog.documentHeading = WBPef.getDocumentInfo(m_doc.docType == DocumentType.xDocType.FILETYPE_PEF ? m_doc.teControl : null);
            if (fileDialog.ShowDialog() != DialogResult.OK)
            {
                return false;
            }
            return SaveAsDocument(fileDialog.FileName, fileDialog.EncodingType, true, fileDialog.documentHeading);
        }

        /// <summary>
        /// Saves the document as file in the type its extension names, and the document takes
        /// that name and type. With showMessages the program asks before a template or document
        /// lands where it does not belong; without (command files) it does not ask.
        /// </summary>
        public bool SaveAsDocument(string file, DocumentType.xEncodingType encoding, bool showMessages, Head head)
        {
            DocumentType.xDocType type = DocumentType.GetSaveFileTypeWithoutFileChecking(file);
            if (type == DocumentType.xDocType.FILETYPE_UNKNOWN)
            {
                return false;
            }
            if (showMessages && !confirmLocation(file, type))
            {
                return false;
            }
            if (encoding == DocumentType.xEncodingType.NoEncoding)
            {
                encoding = DocumentType.GetEncodingFromSaveDocType(type);
            }
            if (!write(file, type, encoding, head))
            {
                return false;
            }
            m_doc.docType = type;
            m_doc.encoding = encoding;
            m_doc.FileNameFullPath = file;
            setSaved();
            return true;
        }

        private void setSaved()
        {
            m_doc.teControl.txSetModified(false);
            m_doc.teControlTranslated.txSetModified(false);
        }

        /// <summary>
        /// A template belongs in a template folder and a document does not; a template should
        /// hold no text. Each case is asked once (WBShowMessage), and No cancels the save.
        /// </summary>
        private bool confirmLocation(string file, DocumentType.xDocType type)
        {
            bool inTemplateFolder = isInTemplateFolder(file);
            if (type == DocumentType.xDocType.FILETYPE_WBRT)
            {
                if (!m_doc.teControl.isEmpty() &&
                    WBShowMessage.ShowMessage(WBMessages.TEMPLATE_CONTAINS_TEXT) != DialogResult.Yes)
                {
                    return false;
                }
                if (!inTemplateFolder &&
                    WBShowMessage.ShowMessage(WBMessages.SAVE_TEMPLATE_IN_OTHERFOLDER) != DialogResult.Yes)
                {
                    return false;
                }
            }
            else if (inTemplateFolder &&
                WBShowMessage.ShowMessage(WBMessages.SAVE_DOC_IN_TEMPLATEFOLDER) != DialogResult.Yes)
            {
                return false;
            }
            return true;
        }

        private static bool isInTemplateFolder(string file)
        {
            string dir = Path.GetDirectoryName(Path.GetFullPath(file)).TrimEnd(Path.DirectorySeparatorChar).ToLower();
            AppSettings settings = WBGlobalSettings.Settings;
            if (sameFolder(dir, settings.PathUserTemplates) || sameFolder(dir, settings.PathCommonTemplates))
            {
                return true;
            }
            for (int i = 0; i < settings.template.paths.Count; i++)
            {
                if (sameFolder(dir, settings.template.paths[i].strPath))
                {
                    return true;
                }
            }
            return false;
        }

        private static bool sameFolder(string dir, string folder)
        {
            return folder != null && folder.Length > 0 &&
                Path.GetFullPath(folder).TrimEnd(Path.DirectorySeparatorChar).ToLower().Equals(dir);
        }

        /// <summary>
        /// Writes the document in the given type. Errors are shown and give false.
        /// </summary>
        private bool write(string file, DocumentType.xDocType type, DocumentType.xEncodingType encoding, Head head)
        {
            try
            {
                switch (type)
                {
                    case DocumentType.xDocType.FILETYPE_WBRL:
                    case DocumentType.xDocType.FILETYPE_WBRT:
                        writeWBRL(file);
                        return true;
                    case DocumentType.xDocType.FILETYPE_TXT:
                        writeText(file, m_doc.ActiveTeControl.txGetAllText(), encoding);
                        return true;
                    case DocumentType.xDocType.FILETYPE_BRF:
                        // Each page break starts a line.
                        writeText(file, WBPef.toAsciiBraille(brailleText()).Replace("\n\f", "\f").Replace("\f", "\n\f"), DocumentType.xEncodingType.Ansi);
                        return true;
                    case DocumentType.xDocType.FILETYPE_PEF:
                        writePEF(file, head);
                        return true;
                    case DocumentType.xDocType.FILETYPE_RTF:
                    case DocumentType.xDocType.FILETYPE_DOC:
                    case DocumentType.xDocType.FILE_TYPE_TER:
                        // The editor writes RTF; Word reads it under a .doc name as well.
                        return m_doc.ActiveTeControl.SaveTerFile(file);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "VelbeRia");
            }
            return false;
        }

        private void writeWBRL(string file)
        {
            using (BinaryWriter w = new BinaryWriter(File.Create(file), Encoding.UTF8))
            {
                w.Write(WBRL_MAGIC);
                w.Write(WBRL_VERSION);
                w.Write(m_doc.ViewTranslatedDoc);
                w.Write(m_doc.BrailleView);
                w.Write(m_doc.teControl.Data);
                w.Write(m_doc.teControlTranslated.isEmpty() ? "" : m_doc.teControlTranslated.Data);
                writeFormat(w, m_doc.teControl.format);
                writeFormat(w, m_doc.teControlTranslated.format);
            }
        }

        private static void writeFormat(BinaryWriter w, WBFormat format)
        {
            if (format == null)
            {
                w.Write(0);
                return;
            }
            MemoryStream stream = new MemoryStream();
            new BinaryFormatter().Serialize(stream, format);
            w.Write((int)stream.Length);
            w.Write(stream.ToArray());
        }

        private static WBFormat readFormat(BinaryReader r)
        {
            int length = r.ReadInt32();
            if (length == 0)
            {
                return null;
            }
            BinaryFormatter formatter = new BinaryFormatter();
            // Files written by another build of the program still bind to this one.
            formatter.AssemblyFormat = FormatterAssemblyStyle.Simple;
            return (WBFormat)formatter.Deserialize(new MemoryStream(r.ReadBytes(length)));
        }

        /// <summary>
        /// Reads a .wbrl or .wbrt file into the document: both formats, both editors' content and
        /// the view it was saved in. A file of another layout gives false.
        /// </summary>
        private bool readWBRL(string file)
        {
            using (BinaryReader r = new BinaryReader(File.OpenRead(file), Encoding.UTF8))
            {
                if (r.BaseStream.Length < WBRL_MAGIC.Length || !r.ReadString().Equals(WBRL_MAGIC) || r.ReadInt32() > WBRL_VERSION)
                {
                    return false;
                }
                bool translatedView = r.ReadBoolean();
                bool brailleView = r.ReadBoolean();
                string sourceRtf = r.ReadString();
                string translatedRtf = r.ReadString();
                WBFormat sourceFormat = readFormat(r);
                WBFormat translatedFormat = readFormat(r);

                if (sourceFormat != null)
                {
                    m_doc.teControl.format = sourceFormat;
                }
                if (translatedFormat != null)
                {
                    m_doc.teControlTranslated.format = translatedFormat;
                }
                m_doc.teControl.txDeleteContent();
                if (sourceRtf.Length > 0)
                {
                    m_doc.teControl.Data = sourceRtf;
                }
                if (sourceFormat != null)
                {
                    // The editor's styles take what the format has beyond the RTF (outline levels).
                    m_doc.teControl.updateStyles();
                }
                m_doc.teControlTranslated.txDeleteContent();
                if (translatedRtf.Length > 0)
                {
                    m_doc.teControlTranslated.Data = translatedRtf;
                }
                m_doc.setm_BrailleView(brailleView);
                if (translatedView)
                {
                    m_doc.ViewTranslatedDoc = true;
                }
            }
            return true;
        }

        private bool readText(string file, DocumentType.xEncodingType encoding)
        {
            string text;
            using (StreamReader reader = new StreamReader(file, textEncoding(encoding), true))
            {
                text = reader.ReadToEnd();
            }
            m_doc.teControl.txDeleteContent();
            return m_doc.teControl.InsertTerText(withoutLastLineBreak(normalizeLineBreaks(text)), 1);
        }

        private static Encoding textEncoding(DocumentType.xEncodingType encoding)
        {
            switch (encoding)
            {
                case DocumentType.xEncodingType.UTF8:
                    return new UTF8Encoding(true);
                case DocumentType.xEncodingType.Unicode:
                    return Encoding.Unicode;
                default:
                    // ANSI is the Western Windows code page, as the editor reads text files.
                    return Encoding.GetEncoding(1252);
            }
        }

        private static void writeText(string file, string text, DocumentType.xEncodingType encoding)
        {
            text = normalizeLineBreaks(text).Replace("\n", "\r\n");
            using (StreamWriter writer = new StreamWriter(file, false, textEncoding(encoding)))
            {
                writer.Write(text);
            }
        }

        /// <summary>
        /// The line break that ends a file's last line; the editor ends its last paragraph itself.
        /// </summary>
        private static string withoutLastLineBreak(string text)
        {
            return text.EndsWith("\n") ? text.Substring(0, text.Length - 1) : text;
        }

        /// <summary>
        /// Line breaks in every form the editor or a file uses become "\n".
        /// </summary>
        internal static string normalizeLineBreaks(string text)
        {
            return text.Replace("\r\n", "\n").Replace('\r', '\n').Replace('\x15', '\n').Replace('\x0b', '\n');
        }

        /// <summary>
        /// A BRF file is braille in North American ASCII, form feeds between pages. It opens into
        /// the braille view of the translated editor.
        /// </summary>
        private bool readBRF(string file)
        {
            string text = File.ReadAllText(file, textEncoding(DocumentType.xEncodingType.Ansi));
            return setBrailleText(WBPef.toUnicodeBraille(withoutLastLineBreak(normalizeLineBreaks(text))));
        }

        /// <summary>
        /// Puts braille text (Unicode braille, blank cells as spaces, "\n" between lines, "\f"
        /// between pages) into the translated editor and shows it in the braille view.
        /// </summary>
        internal bool setBrailleText(string braille)
        {
            m_doc.teControlTranslated.txDeleteContent();
            bool result = m_doc.teControlTranslated.InsertTerText(braille, 1);
            m_doc.setm_BrailleView(true);
            m_doc.ViewTranslatedDoc = true;
            return result;
        }

        /// <summary>
        /// The braille of the document as the translated editor holds it in the braille view. A
        /// document shown as black text is switched to braille for the read and back, as
        /// embossing does.
        /// </summary>
        private string brailleText()
        {
            bool switchView = !m_doc.BrailleView && !m_doc.teControlTranslated.isEmpty();
            if (switchView)
            {
                m_doc.BrailleView = true;
            }
            string text = m_doc.teControlTranslated.txGetAllText();
            if (switchView)
            {
                m_doc.BrailleView = false;
            }
            return normalizeLineBreaks(text);
        }

        private bool readPEF(string file)
        {
            string xml = File.ReadAllText(file, Encoding.UTF8);
            m_doc.teControl.txDeleteContent();
            WBPef.loadPEFxmlFromXMLToSrc(m_doc.teControl, normalizeLineBreaks(xml));
            return WBPef.translateSrcTextInPEFFormatToBraille(m_doc.teControl, m_doc.teControlTranslated);
        }

        /// <summary>
        /// A PEF document shown as its source is written as that source; any other document as the
        /// PEF of its braille, with head as its meta data.
        /// </summary>
        private void writePEF(string file, Head head)
        {
            string xml;
            if (m_doc.IsPEFSrcActive())
            {
                xml = WBPef.getSrcText(m_doc.teControl);
            }
            else
            {
                xml = WBPef.createPEF(brailleText(), head, m_doc.teControlTranslated.format);
            }
            writeText(file, xml, DocumentType.xEncodingType.UTF8);
        }
    }
}
