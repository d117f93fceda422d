using System;
using System.Text;
using System.Xml;
using System.Windows.Forms;

namespace velbeRia
{
    /// <summary>
    /// PEF (Portable Embosser Format) documents: the braille editor holds the pages (Unicode
    /// braille with blank cells as spaces, "\n" between rows, "\f" between pages), the source
    /// editor holds the PEF XML.
    /// </summary>
    public static class WBPef
    {
        public const string PEF_NAMESPACE = "http://www.daisy.org/ns/2008/pef";
        public const string DC_NAMESPACE = "http://purl.org/dc/elements/1.1/";

        /// <summary>
        /// North American braille ASCII, indexed by dot pattern (dot 1 = bit 0 ... dot 6 = bit 5).
        /// </summary>
        private const string ASCII_BRAILLE = " A1B'K2L@CIF/MSP\"E3H9O6R^DJG>NTQ,*5<-U8V.%[$+X!&;:4\\0Z7(_?W]#Y)=";

        /// <summary>
        /// The meta data of the PEF XML in the source editor. Without an editor or a readable
        /// head, a new head with today's date and a fresh identifier.
        /// </summary>
        public static Head getDocumentInfo(TeControl src)
        {
            Head head = new Head();
            if (src == null)
            {
                return head;
            }
            try
            {
                XmlDocument xml = new XmlDocument();
                xml.LoadXml(getSrcText(src));
                XmlNamespaceManager ns = namespaces(xml);
                XmlNode meta = xml.SelectSingleNode("/pef:pef/pef:head/pef:meta", ns);
                if (meta != null)
                {
                    head.meta.title = metaValue(meta, "title", ns, head.meta.title);
                    head.meta.creator = metaValue(meta, "creator", ns, head.meta.creator);
                    head.meta.date = metaValue(meta, "date", ns, head.meta.date);
                    head.meta.description = metaValue(meta, "description", ns, head.meta.description);
                    head.meta.format = metaValue(meta, "format", ns, head.meta.format);
                    head.meta.identifier = metaValue(meta, "identifier", ns, head.meta.identifier);
                }
            }
            catch (XmlException)
            {
            }
            return head;
        }

        private static string metaValue(XmlNode meta, string name, XmlNamespaceManager ns, string defaultValue)
        {
            XmlNode node = meta.SelectSingleNode("dc:" + name, ns);
            return node == null ? defaultValue : node.InnerText;
        }

        private static XmlNamespaceManager namespaces(XmlDocument xml)
        {
            XmlNamespaceManager ns = new XmlNamespaceManager(xml.NameTable);
            ns.AddNamespace("pef", PEF_NAMESPACE);
            ns.AddNamespace("dc", DC_NAMESPACE);
            return ns;
        }

        public static string getSrcText(TeControl src)
        {
            return WBFile.normalizeLineBreaks(src.txGetAllText());
        }

        public static void loadPEFxmlFromXMLToSrc(TeControl src, string xml)
        {
            src.InsertTerText(xml, 1);
        }

        /// <summary>
        /// Reads the pages of the PEF XML in the source editor into the braille editor. XML that
        /// cannot be read is reported and gives false; the braille editor then stays as it was.
        /// </summary>
        public static bool translateSrcTextInPEFFormatToBraille(TeControl src, TeControl brl)
        {
            StringBuilder braille = new StringBuilder();
            try
            {
                XmlDocument xml = new XmlDocument();
                xml.LoadXml(getSrcText(src));
                XmlNamespaceManager ns = namespaces(xml);
                XmlNodeList pages = xml.SelectNodes("/pef:pef/pef:body/pef:volume/pef:section/pef:page", ns);
                if (xml.SelectSingleNode("/pef:pef", ns) == null)
                {
                    throw new XmlException(WBGlobalSettings.GetString("TE_Error_Could_not_open_the_file_Reason") + " <pef xmlns=\"" + PEF_NAMESPACE + "\">");
                }
                for (int i = 0; i < pages.Count; i++)
                {
                    if (i > 0)
                    {
                        braille.Append("\n\f");
                    }
                    XmlNodeList rows = pages[i].SelectNodes("pef:row", ns);
                    for (int j = 0; j < rows.Count; j++)
                    {
                        if (j > 0)
                        {
                            braille.Append('\n');
                        }
                        braille.Append(toUnicodeBraille(rows[j].InnerText));
                    }
                }
            }
            catch (XmlException ex)
            {
                MessageBox.Show(ex.Message, "VelbeRia");
                return false;
            }
            brl.txDeleteContent();
            return brl.InsertTerText(braille.ToString(), 1);
        }

        /// <summary>
        /// Writes the PEF XML of the braille editor's pages into the source editor, in the given
        /// font, with info as its meta data.
        /// </summary>
        public static void translateToSrc(TeControl src, TeControl brl, string fontName, int fontSize, Head info)
        {
            string xml = createPEF(WBFile.normalizeLineBreaks(brl.txGetAllText()), info, brl.format);
            src.txDeleteContent();
            src.Data = plainTextToRtf(xml, fontName, fontSize);
        }

        /// <summary>
        /// The PEF XML of braille text ("\n" between rows, "\f" between pages). The volume is as
        /// wide and as high as the document's characters per line and lines per page, or as its
        /// longest row and page if those are larger.
        /// </summary>
        internal static string createPEF(string braille, Head head, WBFormat format)
        {
            if (head == null)
            {
                head = new Head();
            }
            string[] pages = toUnicodeBraille(braille).TrimEnd('\n', '\f').Replace(' ', '\u2800').Split('\f');
            int cols = documentValue(format, WBAttributeType.CharactersPerLine);
            int rows = documentValue(format, WBAttributeType.LinesPerPage);
            for (int i = 0; i < pages.Length; i++)
            {
                pages[i] = pages[i].TrimEnd('\n');
                string[] lines = pages[i].Split('\n');
                rows = Math.Max(rows, lines.Length);
                for (int j = 0; j < lines.Length; j++)
                {
                    cols = Math.Max(cols, lines[j].Length);
                }
            }

            StringBuilder text = new StringBuilder();
            XmlWriterSettings settings = new XmlWriterSettings();
            settings.Indent = true;
            settings.NewLineChars = "\n";
            settings.OmitXmlDeclaration = true;
            using (XmlWriter w = XmlWriter.Create(text, settings))
            {
                w.WriteStartElement("pef", PEF_NAMESPACE);
                w.WriteAttributeString("version", "2008-1");
                w.WriteStartElement("head", PEF_NAMESPACE);
                w.WriteStartElement("meta", PEF_NAMESPACE);
                w.WriteAttributeString("xmlns", "dc", null, DC_NAMESPACE);
                writeMeta(w, "format", head.meta.format);
                writeMeta(w, "identifier", head.meta.identifier);
                writeMeta(w, "title", head.meta.title);
                writeMeta(w, "creator", head.meta.creator);
                writeMeta(w, "description", head.meta.description);
                writeMeta(w, "date", head.meta.date);
                w.WriteEndElement();
                w.WriteEndElement();
                w.WriteStartElement("body", PEF_NAMESPACE);
                w.WriteStartElement("volume", PEF_NAMESPACE);
                w.WriteAttributeString("cols", Math.Max(cols, 1).ToString());
                w.WriteAttributeString("rows", Math.Max(rows, 1).ToString());
                w.WriteAttributeString("rowgap", "0");
                w.WriteAttributeString("duplex", "false");
                w.WriteStartElement("section", PEF_NAMESPACE);
                for (int i = 0; i < pages.Length; i++)
                {
                    w.WriteStartElement("page", PEF_NAMESPACE);
                    string[] lines = pages[i].Split('\n');
                    for (int j = 0; j < lines.Length; j++)
                    {
                        w.WriteElementString("row", PEF_NAMESPACE, lines[j].TrimEnd('\u2800'));
                    }
                    w.WriteEndElement();
                }
                w.WriteEndElement();
                w.WriteEndElement();
                w.WriteEndElement();
                w.WriteEndElement();
            }
            return "<?xml version=\"1.0\" encoding=\"UTF-8\"?>\n" + text.ToString() + "\n";
        }

        private static void writeMeta(XmlWriter w, string name, string value)
        {
            if (value != null && value.Length > 0)
            {
                w.WriteElementString("dc", name, DC_NAMESPACE, value);
            }
        }

        private static int documentValue(WBFormat format, WBAttributeType type)
        {
            if (format == null || format.documentFormat == null)
            {
                return 0;
            }
            WBAttribute attribute = format.documentFormat.getAttribute(type);
            return (attribute != null && attribute.value is int) ? (int)attribute.value : 0;
        }

        /// <summary>
        /// Braille ASCII (either letter case) becomes Unicode braille in the form the braille
        /// editor holds it: a blank cell is a space. Unicode braille, line and page breaks stay.
        /// </summary>
        internal static string toUnicodeBraille(string text)
        {
            StringBuilder result = new StringBuilder(text.Length);
            foreach (char c in text)
            {
                int index = ASCII_BRAILLE.IndexOf(asciiUpper(c));
                if (c == '\u2800' || index == 0)
                {
                    result.Append(' ');
                }
                else if (c >= '\u2800' && c <= '\u28ff' || index < 0)
                {
                    result.Append(c);
                }
                else
                {
                    result.Append((char)(0x2800 + index));
                }
            }
            return result.ToString();
        }

        /// <summary>
        /// Unicode braille becomes braille ASCII; dots 7 and 8 have no ASCII form and are dropped.
        /// </summary>
        internal static string toAsciiBraille(string text)
        {
            StringBuilder result = new StringBuilder(text.Length);
            foreach (char c in text)
            {
                if (c >= '\u2800' && c <= '\u28ff')
                {
                    result.Append(ASCII_BRAILLE[(c - 0x2800) & 0x3f]);
                }
                else
                {
                    result.Append(asciiUpper(c));
                }
            }
            return result.ToString();
        }

        /// <summary>
        /// Braille ASCII files also use the lower-case forms: a-z, ` { | } ~.
        /// </summary>
        private static char asciiUpper(char c)
        {
            if (c >= '`' && c <= '~')
            {
                return (char)(c - 0x20);
            }
            return c;
        }

        /// <summary>
        /// RTF of plain text in one font: "\n" ends a paragraph, "\f" is a page break.
        /// </summary>
        internal static string plainTextToRtf(string text, string fontName, int fontSize)
        {
            StringBuilder rtf = new StringBuilder();
            rtf.Append("{\\rtf1\\ansi\\deff0{\\fonttbl{\\f0 ").Append(fontName).Append(";}}\\f0\\fs").Append(fontSize * 2).Append(' ');
            foreach (char c in text)
            {
                switch (c)
                {
                    case '\\':
                    case '{':
                    case '}':
                        rtf.Append('\\').Append(c);
                        break;
                    case '\n':
                        rtf.Append("\\par\n");
                        break;
                    case '\f':
                        rtf.Append("\\page\n");
                        break;
                    default:
                        if (c > 127)
                        {
                            rtf.Append("\\u").Append((int)(short)c).Append('?');
                        }
                        else
                        {
                            rtf.Append(c);
                        }
                        break;
                }
            }
            rtf.Append('}');
            return rtf.ToString();
        }
    }
}
