using System;
using System.Text;
using System.Windows.Forms;

namespace velbeRia
{
    /// <summary>
    /// Turns the main text of a DXB file into braille pages in the document's braille view. The
    /// text is braille ASCII; formatting codes sit between the bytes 0x1C and 0x1F. Paragraph,
    /// line and page codes break the text; other codes are dropped. Lines are filled up to the
    /// header's characters per line and pages to its lines per page.
    /// </summary>
    public class WBDuxburyTextParser
    {
        private FormMessageBoxEx m_frm;
        private WBList<DXB_StyleList> m_styles;
        private WBList<DXB_CodeList> m_codes;
        private FormDocument m_doc;
        private string m_text;
        private WBDuxburyDXB._DXB_Header m_header;
        private WBFile m_file;

        public WBDuxburyTextParser(FormMessageBoxEx frm, WBList<DXB_StyleList> styles, WBList<DXB_CodeList> codes,
            FormDocument doc, string mainText, WBDuxburyDXB._DXB_Header header, WBFile file)
        {
            m_frm = frm;
            m_styles = styles;
            m_codes = codes;
            m_doc = doc;
            m_text = mainText;
            m_header = header;
            m_file = file;
        }

        /// <summary>
        /// False when the text is empty or the import is stopped with Escape.
        /// </summary>
        public bool parseText()
        {
            m_frm.AddMessage(WBGlobalSettings.GetString("PB_Importing_Document"));
            string paragraphs = splitParagraphs();
            if (paragraphs == null || paragraphs.Trim('\n', '\f', ' ').Length == 0)
            {
                return false;
            }
            int cellsPerLine = m_header.CharacterPerLine;
            int linesPerPage = m_header.LinesPerPage;
            string braille = layout(paragraphs, cellsPerLine, linesPerPage);

            WBStyle documentFormat = m_doc.teControlTranslated.format.documentFormat;
            documentFormat.setAttribute(WBAttributeType.CharactersPerLine, cellsPerLine);
            documentFormat.setAttribute(WBAttributeType.LinesPerPage, linesPerPage);
            return m_file.setBrailleText(WBPef.toUnicodeBraille(braille));
        }

        /// <summary>
        /// The text with every code replaced: "\n" ends a paragraph or line (not before the
        /// first one nor right after a page), "\f" a page. Null when Escape stopped the import.
        /// </summary>
        private string splitParagraphs()
        {
            StringBuilder result = new StringBuilder(m_text.Length);
            for (int i = 0; i < m_text.Length; i++)
            {
                if (i % 1000 == 0)
                {
                    Application.DoEvents();
                    if (!m_file.readingFile)
                    {
                        return null;
                    }
                }
                char c = m_text[i];
                if (c == '\x1c')
                {
                    int end = m_text.IndexOf('\x1f', i + 1);
                    if (end < 0)
                    {
                        end = m_text.Length;
                    }
                    string code = m_text.Substring(i + 1, end - i - 1).ToLower();
                    if (code.StartsWith("pg"))
                    {
                        result.Append('\f');
                    }
                    else if ((code.StartsWith("p") || code.StartsWith("l")) &&
                        result.Length > 0 && result[result.Length - 1] != '\f')
                    {
                        result.Append('\n');
                    }
                    i = end;
                }
                else if (c == '\r' || c == '\n')
                {
                    result.Append('\n');
                }
                else if (c >= ' ' && c < '\x7f')
                {
                    result.Append(c);
                }
            }
            return result.ToString();
        }

        /// <summary>
        /// Breaks each paragraph into lines of at most cellsPerLine cells at blanks (a longer word
        /// is cut), and starts a new page ("\n\f") after linesPerPage lines or at a "\f".
        /// </summary>
        internal static string layout(string paragraphs, int cellsPerLine, int linesPerPage)
        {
            StringBuilder result = new StringBuilder();
            int lineOnPage = 0;
            string[] pages = paragraphs.Split('\f');
            for (int p = 0; p < pages.Length; p++)
            {
                if (p > 0)
                {
                    result.Append("\n\f");
                    lineOnPage = 0;
                }
                foreach (string paragraph in pages[p].Split('\n'))
                {
                    string rest = paragraph.TrimEnd(' ');
                    do
                    {
                        int cut = rest.Length;
                        if (cut > cellsPerLine)
                        {
                            cut = rest.LastIndexOf(' ', cellsPerLine);
                            if (cut <= 0)
                            {
                                cut = cellsPerLine;
                            }
                        }
                        if (lineOnPage == linesPerPage)
                        {
                            result.Append("\n\f");
                            lineOnPage = 0;
                        }
                        else if (lineOnPage > 0)
                        {
                            result.Append('\n');
                        }
                        result.Append(rest.Substring(0, cut));
                        lineOnPage++;
                        rest = rest.Substring(cut).TrimStart(' ');
                    } while (rest.Length > 0);
                }
            }
            return result.ToString();
        }
    }
}
