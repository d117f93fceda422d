/*
 * Imports a DXB file. The constructor reads the whole binary file at once, in a fixed order:
 * header, main text, style header, per-style values, style names, code header and code strings. It
 * then builds the style list and the list of distinct codes from what it read. Integers in the
 * file are big-endian and are converted to host order, and strings are one byte per character,
 * either fixed-width or NUL-terminated. ParseText must come after construction: it hands the
 * results to WBDuxburyTextParser and closes the progress window that each read step writes to.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.IO;
using System.Net;

namespace velbeRia
{
    public class WBDuxburyDXB
    {
        /// <summary>
        /// Eight bytes read after the style names; numberOfCodes is the count of strings in the
        /// code list that follows, and the other fields only advance the stream.
        /// </summary>
        private struct _DXB_CodeHeader
        {
            public Int16 numberOfCodes;
            public Int16 dummy2;
            public Int16 dummy3;
            public Int16 dummy4;
        }

        /// <summary>
        /// One begin/end pair of code strings, with bytes 0x1C and 0x1F already turned into '[' and
        /// ']'.
        /// </summary>
        private struct _DXB_CodeList
        {
            public string beginCodes;
            public string endCodes;
        }

        private string m_FileName;
        private WBIbc m_Ibc;
        private _DXB_Header m_Header;
        /// <summary>
        /// Fixed header at the start of the file, 234 bytes in all: 20 bytes of integers up to
        /// FirstPageNumberToDisplay, 22 more up to dummy8, four 8-byte text fields, 44 bytes kept
        /// in dummy9, four 16-bit layout values, and a 108-byte tail in dummy10.
        /// </summary>
        public struct _DXB_Header
        {
            public Int32 magicNumber;
            public Int32 dummy1;
            public Int16 dummy2A;
            public Int16 PageNumberingForEvenPages;
            public Int16 PageNumberingForOddPages;
            public Int16 ReferencePageNumberingForEvenPages;
            public Int16 ReferencePageNumberingForOddPages;
            public Int16 FirstPageNumberToDisplay;
            public Int32 dummy5;
            public Int32 dummy6;
            /// <summary>
            /// Number of bytes of main text that directly follow the header; readMainText reads
            /// exactly this many.
            /// </summary>
            public Int32 TextSize;
            public Int32 anotherSize;
            public Int32 dummy7;
            public Int16 dummy8;
            public string text1;
            public string text2;
            public string text3;
            public string text4;
            public string dummy9;
            public Int16 LinesPerPage;
            public Int16 TopMargin;
            public Int16 CharacterPerLine;
            public Int16 BindingMargin;
            public string dummy10;
        }
        /// <summary>
        /// Eight bytes between the main text and the per-style values; numStyles sets how many
        /// per-style values and style names are read next.
        /// </summary>
        private struct _DXB_StyleHeader
        {
            public Int16 numStyles;
            public Int32 sizeofStyleDefinitions;
            public Int16 dummy;
        }
        private _DXB_StyleHeader m_StyleHeader;
        private string m_MainText;
        private _DXB_CodeHeader m_CodeHeader;
        private FormDocument m_Doc;
        private FormMessageBoxEx frm;

        public WBList<DXB_StyleList> styleList;
        public WBList<DXB_CodeList> codeList;

        /// <summary>
        /// Result of the read in the constructor; when it is false, ParseText skips the parser and
        /// returns false.
        /// </summary>
        private bool m_readBinaryText;
        /// <summary>
        /// One 16-bit value per style, in file order; buildStyleList uses each one as an index into
        /// m_CodeList.
        /// </summary>
        private WBList<int> m_NumCodesForEachStyle = new WBList<int>();
        private WBList<string> m_Styles = new WBList<string>();
        private WBList<_DXB_CodeList> m_CodeList = new WBList<_DXB_CodeList>();
        public WBFile m_readWriteFile;
        public WBDuxburyDXB(string docName, FormDocument doc, WBIbc aIbc, WBFile readWriteFile)
        {
            m_FileName = docName;
            this.m_readWriteFile = readWriteFile;
            m_Doc = doc;
            m_Ibc = aIbc;
            // Each read step writes a progress message here, and the window stays open until
            // ParseText closes it.
            frm = new FormMessageBoxEx("Duxbury Import Filter");
            frm.SizeToClientSize(doc);
            
            // The file is read during construction, not in ParseText.
            m_readBinaryText = readBinaryFile();
        }

        public bool ParseText()
        {
            bool returnValue = false;
            m_Doc.m_translating = true;
            if (m_readBinaryText)
            {
                WBDuxburyTextParser parser = new WBDuxburyTextParser(frm, styleList, codeList, m_Doc, m_MainText, m_Header, m_readWriteFile);
                returnValue = parser.parseText();
            }
            // Runs whether or not the file was read: the translating flag is cleared, the
            // translated control is marked unmodified, and the progress window is closed.
            m_Doc.m_translating = false;
            m_Doc.teControlTranslated.txSetModified(false);
            frm.Close();
            return returnValue;
        }

        bool readBinaryFile()
        {
            try
            {
                // All reads come one after another from a single stream, so the order of these
                // calls follows the file layout; the build steps come last because they need
                // m_Styles, m_NumCodesForEachStyle and m_CodeList filled.
                FileStream fr = File.OpenRead(m_FileName);
                BinaryReader br = new BinaryReader(fr, System.Text.Encoding.ASCII);
                this.m_Header = read_DXB_Header(br);
                this.m_MainText = readMainText(br, m_Header.TextSize);
                this.m_StyleHeader = read_DXB_StyleHeader(br);
                this.m_NumCodesForEachStyle = readNumCodesForEachStyle(br, m_StyleHeader.numStyles);
                this.m_Styles = readStyles(br, m_StyleHeader.numStyles); 
                this.m_CodeHeader = read_DXB_CodeHeader(br);
                this.m_CodeList = readCodeList(br, m_CodeHeader.numberOfCodes);
                this.styleList = buildStyleList();
                this.codeList = buildCodeList();
                br.Close();
                fr.Close();
                return true;
            }
            catch
            {
                // Any exception, such as a missing file or reading past the end of the stream,
                // makes the whole read report false.
                return false;
            }
        }

        string TrimString(string text)
        {
            // Cuts the string at its first NUL, so "AB\0\0" becomes "AB"; a string with no NUL
            // comes back unchanged.
            int pos = text.IndexOf('\x0000');
            if (pos < 0)
                return text;
            return text.Remove(pos);
        }

        WBList<DXB_StyleList> buildStyleList()
        {
            WBList<DXB_StyleList> styles = new WBList<DXB_StyleList>();
            for (int i = 0; i < m_Styles.Count; i++)
            {
                DXB_StyleList aStyle = new DXB_StyleList();
                // The per-style value is used as an index, not as a count; a value of 3 picks the
                // fourth begin/end pair.
                int ind = m_NumCodesForEachStyle[i];
                // Style names still carry the terminating NUL kept by readStyles, and TrimString
                // removes it here.
                aStyle.name = TrimString(m_Styles[i]);
                aStyle.beginCodes = m_CodeList[ind].beginCodes;
                aStyle.endCodes = m_CodeList[ind].endCodes;
                styles.Add(aStyle);
            }
            return styles;
        }

        /// <summary>
        /// Returns the text between each '[' and the next ']' and drops everything outside
        /// brackets, so "[a]x[bc]" gives {"a","bc"}. An unclosed '[' yields the rest of the text,
        /// and a '[' in the last position yields nothing.
        /// </summary>
        string[] splitToCodes(string text)
        {
            WBList<string> codes = new WBList<string>();
            for (int i = 0; i < text.Length; i++)
            {
                if (text[i] == '[')
                {
                    StringBuilder part = new StringBuilder();
                    if (i < text.Length - 1)
                    {
                        // Steps past the '['; the inner loop leaves i on the ']', and the outer
                        // loop's increment then moves past it.
                        i++;
                        while (i < text.Length && text[i] != ']')
                            part.Append(text[i++]);
                        codes.Add(part.ToString());
                    }
                }
            }
            return codes.ToArray();
        }

        /// <summary>
        /// Collects the bracketed codes from the begin strings only, each wrapped in brackets
        /// again. Any code that ItemExist reports as already present is skipped, so "[a][b]" and
        /// "[b][c]" give [a], [b], [c].
        /// </summary>
        WBList<DXB_CodeList> buildCodeList()
        {
            WBList<DXB_CodeList> codes = new WBList<DXB_CodeList>();
            for (int i = 0; i < m_CodeList.Count; i++)
            {
                string[] part = splitToCodes(m_CodeList[i].beginCodes);
                for (int j = 0; j < part.Length; j++)
                {
                    DXB_CodeList aStyle = new DXB_CodeList();
                    aStyle.definiton = "[" + part[j] + "]";
                    if (!codes.ItemExist(aStyle))
                    {
                        codes.Add(aStyle);
                    }
                }
            }
            return codes;
        }

        _DXB_Header read_DXB_Header(BinaryReader br)
        {
            frm.AddMessage("Reading DXB Header");
            _DXB_Header header = new _DXB_Header();
            // Integers are stored big-endian, and NetworkToHostOrder swaps them to machine order:
            // the bytes 00 00 00 10 read as 16 on a little-endian machine.
            header.magicNumber = IPAddress.NetworkToHostOrder(br.ReadInt32());
            header.dummy1 = IPAddress.NetworkToHostOrder(br.ReadInt32());
            header.dummy2A = IPAddress.NetworkToHostOrder(br.ReadInt16());
            header.PageNumberingForEvenPages = IPAddress.NetworkToHostOrder(br.ReadInt16());
            header.PageNumberingForOddPages = IPAddress.NetworkToHostOrder(br.ReadInt16());
            header.ReferencePageNumberingForEvenPages = IPAddress.NetworkToHostOrder(br.ReadInt16());
            header.ReferencePageNumberingForOddPages = IPAddress.NetworkToHostOrder(br.ReadInt16());
            header.FirstPageNumberToDisplay = IPAddress.NetworkToHostOrder(br.ReadInt16());
            header.dummy5 = IPAddress.NetworkToHostOrder(br.ReadInt32());
            header.dummy6 = IPAddress.NetworkToHostOrder(br.ReadInt32());
            header.TextSize = IPAddress.NetworkToHostOrder(br.ReadInt32());
            header.anotherSize = IPAddress.NetworkToHostOrder(br.ReadInt32());
            header.dummy7 = IPAddress.NetworkToHostOrder(br.ReadInt32());
            header.dummy8 = IPAddress.NetworkToHostOrder(br.ReadInt16());
            // Four fixed 8-byte text fields, each cut at its first NUL; dummy9 and dummy10 are
            // stored untrimmed.
            char[] ch1 = br.ReadChars(8);
            header.text1 = new string(ch1);
            header.text1 = TrimString(header.text1);
            ch1 = br.ReadChars(8);
            header.text2 = new string(ch1);
            header.text2 = TrimString(header.text2);
            ch1 = br.ReadChars(8);
            header.text3 = new string(ch1);
            header.text3 = TrimString(header.text3);
            ch1 = br.ReadChars(8);
            header.text4 = new string(ch1);
            header.text4 = TrimString(header.text4);
            ch1 = br.ReadChars(44);
            header.dummy9 = new string(ch1);
            header.LinesPerPage = IPAddress.NetworkToHostOrder(br.ReadInt16());
            header.TopMargin = IPAddress.NetworkToHostOrder(br.ReadInt16());
            header.CharacterPerLine = IPAddress.NetworkToHostOrder(br.ReadInt16());
            header.BindingMargin = IPAddress.NetworkToHostOrder(br.ReadInt16());
            // A zero in the file is replaced with a default of 28 lines per page and 40 characters
            // per line; TopMargin and BindingMargin stay zero.
            if (header.LinesPerPage == 0)
                header.LinesPerPage = 28;
            if (header.CharacterPerLine == 0)
                header.CharacterPerLine = 40;
            // Reading this 108-byte tail leaves the stream at the start of the main text.
            ch1 = br.ReadChars(108);
            header.dummy10 = new string(ch1);
            
            return header;
        }
        
        string readMainText(BinaryReader br, int size)
        {
            frm.AddMessage("Reading Main Text");
            // With ASCII decoding each byte gives one character, so TextSize bytes give TextSize
            // characters; a file that ends early yields fewer characters without an error.
            char[] ch1 = br.ReadChars(size);
            StringBuilder mainText = new StringBuilder(new string(ch1));
            return mainText.ToString();
        }

        _DXB_StyleHeader read_DXB_StyleHeader(BinaryReader br)
        {
            frm.AddMessage("Reading Style Header");
            _DXB_StyleHeader styleHeader = new _DXB_StyleHeader();
            // Only numStyles is used later; the two other fields are read just to advance the
            // stream.
            styleHeader.numStyles = IPAddress.NetworkToHostOrder(br.ReadInt16());
            styleHeader.sizeofStyleDefinitions = IPAddress.NetworkToHostOrder(br.ReadInt32());
            styleHeader.dummy = IPAddress.NetworkToHostOrder(br.ReadInt16());
            return styleHeader;
        }

        WBList<int> readNumCodesForEachStyle(BinaryReader br, int numStyles)
        {
            WBList<int> values = new WBList<int>();
            for (int i = 0; i < numStyles; i++)
            {
                values.Add((int)IPAddress.NetworkToHostOrder(br.ReadInt16()));
            }
            return values;
        }

        WBList<string> readStyles(BinaryReader br, int numStyles)
        {
            frm.AddMessage("Reading styles");
            WBList<string> styles = new WBList<string>();
            for (int i = 0; i < numStyles; i++)
            {
                char ch1;
                StringBuilder text1 = new StringBuilder();
                // Reads one NUL-terminated name. The do-while appends the terminator too, so each
                // stored name ends with NUL until buildStyleList trims it; the sbyte cast compares
                // only the low byte of the character.
                do
                {
                    ch1 = br.ReadChar();
                    text1.Append(ch1);
                } while ((sbyte)ch1 != 0x00);
                styles.Add(text1.ToString());
            }
            return styles;
        }

        _DXB_CodeHeader read_DXB_CodeHeader(BinaryReader br)
        {
            frm.AddMessage("Reading code header");
            _DXB_CodeHeader codeHeader = new _DXB_CodeHeader();
            codeHeader.numberOfCodes = IPAddress.NetworkToHostOrder(br.ReadInt16());
            codeHeader.dummy2 = IPAddress.NetworkToHostOrder(br.ReadInt16());
            codeHeader.dummy3 = IPAddress.NetworkToHostOrder(br.ReadInt16());
            codeHeader.dummy4 = IPAddress.NetworkToHostOrder(br.ReadInt16());
            return codeHeader;
        }

        WBList<_DXB_CodeList> readCodeList(BinaryReader br, int numberOfCodes)
        {
            frm.AddMessage("Reading code list");
            WBList<_DXB_CodeList> code = new WBList<_DXB_CodeList>();
            char ch;
            // Each entry takes two NUL-terminated strings, a begin and an end, so numberOfCodes
            // counts strings: 6 gives 3 pairs, and 7 also gives 3 because of integer division.
            for (int i = 0; i < numberOfCodes / 2; i++)
            {
                _DXB_CodeList aCode = new _DXB_CodeList();
                StringBuilder tmpBegin = new StringBuilder();
                StringBuilder tmpEnd = new StringBuilder();
                do
                {
                    ch = br.ReadChar();
                    // Unlike in readStyles, the terminator is not appended here, so these strings
                    // need no trimming.
                    if ((sbyte)ch != 0x00)
                        tmpBegin.Append(ch);
                } while ((sbyte)ch != 0x00);
                // Bytes 0x1C and 0x1F become '[' and ']', the form in which splitToCodes finds
                // codes; the end string gets the same replacement below.
                tmpBegin = tmpBegin.Replace('\x001C', '[');
                tmpBegin = tmpBegin.Replace('\x001F', ']');
                aCode.beginCodes = tmpBegin.ToString();
                do
                {
                    ch = br.ReadChar();
                    if ((sbyte)ch != 0x00)
                        tmpEnd.Append(ch);
                } while ((sbyte)ch != 0x00);
                tmpEnd = tmpEnd.Replace('\x001C', '[');
                tmpEnd = tmpEnd.Replace('\x001F', ']');
                aCode.endCodes = tmpEnd.ToString();
                code.Add(aCode);
            }
            return code;
        }
    }
}
