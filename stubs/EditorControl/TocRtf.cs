// Stand-in for the RTF reader and writer of the COM editor control behind TOCLib._DToc: reads and
// writes a TocDocument with its fonts, paragraph formats, styles, tables and page layout.
namespace velbeRia
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.Text;

    internal static class TocRtf
    {
        /// <summary>
        /// RTF of [start, end) of the document.
        /// </summary>
        public static string Write(TocDocument doc, int start, int end)
        {
            return Write(doc, start, end, false);
        }

        /// <summary>
        /// forView: for the box (TocDocument.BoxText), a page break and a manual line break are
        /// written as \line.
        /// </summary>
        public static string Write(TocDocument doc, int start, int end, bool forView)
        {
            List<string> faces = new List<string>();
            List<uint> colors = new List<uint>();
            StringBuilder body = new StringBuilder();
            StringBuilder sheet = new StringBuilder();
            for (int i = 0; i < doc.Styles.Count; i++)
            {
                TocStyle style = doc.Styles[i];
                if (style.Deleted || style.Font == null)
                {
                    continue;
                }
                if (style.Type == TeConstants.SSTYPE_CHAR)
                {
                    sheet.Append("{\\*\\cs").Append(i);
                }
                else
                {
                    sheet.Append("{\\s").Append(i);
                    WritePara(sheet, style.Para, false);
                }
                WriteFont(sheet, style.Font, faces, colors, false);
                if (style.Next != i)
                {
                    sheet.Append("\\snext").Append(style.Next);
                }
                sheet.Append(' ');
                Escape(sheet, style.Name);
                sheet.Append(";}");
            }
            int line = doc.LineOf(start);
            int font = -1;
            string field = "";
            StartLine(body, doc, line, true, forView, colors);
            for (int i = start; i < end; i++)
            {
                if (doc.Fonts[i] != font)
                {
                    font = doc.Fonts[i];
                    body.Append(field).Append("\\plain");
                    WriteFont(body, doc.Font(font), faces, colors, true);
                    body.Append(' ');
                    field = forView ? "" : Field(body, doc.Font(font));
                }
                char c = doc.Text[i];
                if (c < ' ' && !forView && c == doc.HdrFtrKind(line))
                {
                    continue;
                }
                if (c == '\n')
                {
                    body.Append(field);
                    field = "";
                    TocCell cell = doc.IsCellEnd(line) ? doc.Cell(line) : null;
                    bool lastInRow = cell != null && cell.Row.Cells[cell.Row.Cells.Count - 1] == cell;
                    line++;
                    font = -1;
                    if (cell != null && forView && !lastInRow)
                    {
                        // The box shows a row as one line, its cells apart by tabs.
                        body.Append("\\tab ");
                        continue;
                    }
                    if (cell != null && !forView)
                    {
                        body.Append("\\cell");
                        for (int span = 1; span < cell.ColSpan; span++)
                        {
                            body.Append("\\cell");
                        }
                        body.Append(lastInRow ? "\\row" : "");
                    }
                    else
                    {
                        body.Append(!forView && doc.HdrFtrKind(line - 1) != 0 ? "\\par}" : "\\par");
                    }
                    body.Append("\r\n");
                    StartLine(body, doc, line, false, forView, colors);
                }
                else if ((c == '\f' || c == TeConstants.LINE_CHAR) && forView)
                {
                    body.Append("\\line ");
                }
                else
                {
                    Escape(body, c.ToString());
                }
            }
            body.Append(field).Append(!forView && doc.HdrFtrKind(line) != 0 ? "}" : "");
            StringBuilder rtf = new StringBuilder("{\\rtf1\\ansi\\ansicpg1252\\deff0\\uc1\r\n{\\fonttbl");
            for (int i = 0; i < faces.Count; i++)
            {
                rtf.Append("{\\f").Append(i).Append("\\fnil ");
                Escape(rtf, faces[i]);
                rtf.Append(";}");
            }
            rtf.Append("}\r\n{\\colortbl ;");
            foreach (uint color in colors)
            {
                rtf.Append("\\red").Append(color & 0xFF).Append("\\green").Append((color >> 8) & 0xFF).Append("\\blue").Append((color >> 16) & 0xFF).Append(';');
            }
            rtf.Append("}\r\n{\\stylesheet").Append(sheet).Append("}\r\n");
            rtf.Append("\\paperw").Append(doc.PaperWidth).Append("\\paperh").Append(doc.PaperHeight)
               .Append("\\margl").Append(doc.MarginLeft).Append("\\margr").Append(doc.MarginRight)
               .Append("\\margt").Append(doc.MarginTop).Append("\\margb").Append(doc.MarginBottom)
               .Append("\\deftab").Append(doc.DefTabWidth).Append(doc.Landscape ? "\\landscape" : "").Append("\r\n");
            rtf.Append(body).Append("}");
            return rtf.ToString();
        }

        /// <summary>
        /// Starts a paragraph; in a table \intbl, and before a row's first paragraph (or the
        /// first one written) the row's definition.
        /// </summary>
        private static void StartLine(StringBuilder rtf, TocDocument doc, int line, bool first, bool forView, List<uint> colors)
        {
            int kind = forView ? 0 : doc.HdrFtrKind(line);
            if (kind != 0)
            {
                rtf.Append("{\\").Append(TocDocument.HdrFtrWords[Array.IndexOf(TocDocument.HdrFtrKinds, kind)]).Append(' ');
            }
            TocCell cell = forView ? null : doc.Cell(line);
            if (cell != null && (first || doc.Cell(line - 1) == null || doc.Cell(line - 1).Row != cell.Row))
            {
                WriteRow(rtf, cell.Row, colors);
            }
            rtf.Append(cell != null ? "\\pard\\intbl\\plain" : "\\pard\\plain");
            WritePara(rtf, doc.Para(doc.Paras[line]), true);
        }

        /// <summary>
        /// Opens the field group of a page number, page count or data font (FieldId, a data field
        /// with its values); answers what closes it.
        /// </summary>
        private static string Field(StringBuilder rtf, TocFont font)
        {
            int i = Array.IndexOf(FieldIds, font.FieldId);
            if (i < 0 || (font.Styles & TeConstants.PICT) != 0)
            {
                return "";
            }
            rtf.Append("{\\field{\\*\\fldinst ").Append(FieldWords[i]).Append(font.FieldData == null ? "" : " " + font.FieldData).Append("}{\\fldrslt ");
            return "}}";
        }

        private static readonly int[] FieldIds = { TeConstants.FIELD_PAGE_NUMBER, TeConstants.FIELD_PAGE_COUNT, TeConstants.FIELD_DATA };
        private static readonly string[] FieldWords = { "PAGE", "NUMPAGES", "DATA" };

        /// <summary>\trowd with the row's and its cells' properties; a merged cell as \clmgf and \clmrg cells.</summary>
        private static void WriteRow(StringBuilder rtf, TocRow row, List<uint> colors)
        {
            rtf.Append("\\trowd\\trgaph").Append(row.Gap).Append("\\trleft").Append(row.Indent);
            rtf.Append(row.Align == TeConstants.CENTER ? "\\trqc" : row.Align == TeConstants.RIGHT_JUSTIFY ? "\\trqr" : "\\trql");
            if (row.Height != 0) rtf.Append("\\trrh").Append(row.Height);
            if ((row.Flags & TeConstants.ROWFLAG_HDR) != 0) rtf.Append("\\trhdr");
            if ((row.Flags & TeConstants.ROWFLAG_KEEP) != 0) rtf.Append("\\trkeep");
            if ((row.Flags & TeConstants.ROWFLAG_RTL) != 0) rtf.Append("\\rtlrow");
            int x = row.Indent;
            foreach (TocCell cell in row.Cells)
            {
                for (int span = 0; span < cell.ColSpan; span++)
                {
                    if (cell.ColSpan > 1)
                    {
                        rtf.Append(span == 0 ? "\\clmgf" : "\\clmrg");
                    }
                    rtf.Append(cell.VertAlign == TeConstants.ALIGN_MIDDLE ? "\\clvertalc" : cell.VertAlign == TeConstants.ALIGN_BOT ? "\\clvertalb" : "\\clvertalt");
                    WriteBorder(rtf, "\\clbrdrt", cell.BorderTop, cell.BorderColorTop, colors);
                    WriteBorder(rtf, "\\clbrdrl", cell.BorderLeft, cell.BorderColorLeft, colors);
                    WriteBorder(rtf, "\\clbrdrb", cell.BorderBottom, cell.BorderColorBottom, colors);
                    WriteBorder(rtf, "\\clbrdrr", cell.BorderRight, cell.BorderColorRight, colors);
                    if (cell.Shading != 0) rtf.Append("\\clshdng").Append(cell.Shading * 100);
                    if (cell.BkColor != TocDocument.White) rtf.Append("\\clcbpat").Append(ColorIndex(colors, cell.BkColor));
                    if (cell.Rotation == TeConstants.TEXT_TOP_TO_BOT) rtf.Append("\\cltxtbrl");
                    if (cell.Rotation == TeConstants.TEXT_BOT_TO_TOP) rtf.Append("\\cltxbtlr");
                    x += span + 1 < cell.ColSpan ? cell.Width / cell.ColSpan : cell.Width - (cell.ColSpan - 1) * (cell.Width / cell.ColSpan);
                    rtf.Append("\\cellx").Append(x);
                }
            }
            rtf.Append("\r\n");
        }

        private static void WriteBorder(StringBuilder rtf, string side, int width, uint color, List<uint> colors)
        {
            if (width > 0)
            {
                rtf.Append(side).Append("\\brdrs\\brdrw").Append(width);
                if (color != 0)
                {
                    rtf.Append("\\brdrcf").Append(ColorIndex(colors, color));
                }
            }
        }

        private static void WriteFont(StringBuilder rtf, TocFont font, List<string> faces, List<uint> colors, bool withStyle)
        {
            int face = faces.IndexOf(font.TypeFace);
            if (face < 0)
            {
                face = faces.Count;
                faces.Add(font.TypeFace);
            }
            rtf.Append("\\f").Append(face).Append("\\fs").Append(font.TwipsSize / 10);
            int[] bits = { TeConstants.BOLD, TeConstants.ITALIC, TeConstants.ULINE, TeConstants.ULINED, TeConstants.STRIKE, TeConstants.DOUBLE_STRIKE, TeConstants.SUPSCR, TeConstants.SUBSCR, TeConstants.HIDDEN, TeConstants.PROTECT, TeConstants.CAPS, TeConstants.SCAPS };
            string[] words = { "\\b", "\\i", "\\ul", "\\uldb", "\\strike", "\\striked1", "\\super", "\\sub", "\\v", "\\protect", "\\caps", "\\scaps" };
            for (int i = 0; i < bits.Length; i++)
            {
                if ((font.Styles & bits[i]) != 0)
                {
                    rtf.Append(words[i]);
                }
            }
            // Written also when automatic: Mono's RichTextBox keeps colours over \\plain.
            rtf.Append("\\cf").Append(font.TextColor != 0 ? ColorIndex(colors, font.TextColor) : 0);
            rtf.Append("\\highlight").Append(font.BkColor != TocDocument.White ? ColorIndex(colors, font.BkColor) : 0);
            if (font.Expand != 0)
            {
                rtf.Append("\\expndtw").Append(font.Expand);
            }
            if (withStyle && font.CharStyleId != 1)
            {
                rtf.Append("\\cs").Append(font.CharStyleId);
            }
        }

        private static int ColorIndex(List<uint> colors, uint color)
        {
            int i = colors.IndexOf(color);
            if (i < 0)
            {
                i = colors.Count;
                colors.Add(color);
            }
            return i + 1;
        }

        private static void WritePara(StringBuilder rtf, TocPara para, bool withStyle)
        {
            if ((para.Pflags & TeConstants.BULLET) != 0)
            {
                int type = Array.IndexOf(ListTypes, para.ListType);
                rtf.Append("{\\*\\pn\\pnlvl").Append(para.ListLevel + 1).Append(type >= 0 ? ListWords[type] : "\\pndec").Append("\\pnstart").Append(para.ListStart).Append("{\\pntxtb ");
                Escape(rtf, para.ListBefore);
                rtf.Append("}{\\pntxta ");
                Escape(rtf, para.ListAfter);
                rtf.Append("}}");
            }
            if (withStyle)
            {
                rtf.Append("\\s").Append(para.StyleId);
            }
            int align = para.Pflags & TocPara.Alignment;
            rtf.Append(align == TeConstants.CENTER ? "\\qc" : align == TeConstants.RIGHT_JUSTIFY ? "\\qr" : align == TeConstants.JUSTIFY ? "\\qj" : "\\ql");
            rtf.Append("\\li").Append(para.LeftIndent).Append("\\ri").Append(para.RightIndent).Append("\\fi").Append(para.FirstIndent);
            if (para.SpaceBefore != 0) rtf.Append("\\sb").Append(para.SpaceBefore);
            if (para.SpaceAfter != 0) rtf.Append("\\sa").Append(para.SpaceAfter);
            if ((para.Pflags & TeConstants.DOUBLE_SPACE) != 0) rtf.Append("\\sl480\\slmult1");
            else if (para.LineSpacing != 0) rtf.Append("\\sl").Append(para.LineSpacing * 240 / 100).Append("\\slmult1");
            else if (para.SpaceBetween != 0) rtf.Append("\\sl").Append(para.SpaceBetween).Append("\\slmult0");
            if ((para.Pflags & TeConstants.PARA_KEEP) != 0) rtf.Append("\\keep");
            if ((para.Pflags & TeConstants.PARA_KEEP_NEXT) != 0) rtf.Append("\\keepn");
            if (para.OutlineLevel != 0) rtf.Append("\\outlinelevel").Append(para.OutlineLevel - 1);
            foreach (KeyValuePair<int, int> stop in RichTextToc.Stops(para.Tabs))
            {
                int type = stop.Value & 0xFF, leader = stop.Value >> 8;
                rtf.Append(leader == TeConstants.TAB_DOT ? "\\tldot" : leader == TeConstants.TAB_HYPH ? "\\tlhyph" : leader == TeConstants.TAB_ULINE ? "\\tlul" : "");
                rtf.Append(type == TeConstants.TAB_CENTER ? "\\tqc" : type == TeConstants.TAB_RIGHT ? "\\tqr" : type == TeConstants.TAB_DECIMAL ? "\\tqdec" : "").Append("\\tx").Append(stop.Key);
            }
            rtf.Append(' ');
        }

        private static readonly int[] ListTypes = { TeConstants.LIST_BLT, TeConstants.LIST_DEC, TeConstants.LIST_UPR_ROMAN, TeConstants.LIST_LWR_ROMAN, TeConstants.LIST_UPR_ALPHA, TeConstants.LIST_LWR_ALPHA };
        private static readonly string[] ListWords = { "\\pnlvlblt", "\\pndec", "\\pnucrm", "\\pnlcrm", "\\pnucltr", "\\pnlcltr" };

        private static void Escape(StringBuilder rtf, string s)
        {
            foreach (char c in s)
            {
                switch (c)
                {
                    case '\\': rtf.Append("\\\\"); break;
                    case '{': rtf.Append("\\{"); break;
                    case '}': rtf.Append("\\}"); break;
                    case '\t': rtf.Append("\\tab "); break;
                    case '\f': rtf.Append("\\page "); break;
                    default:
                        if (c < 0x20)
                        {
                            rtf.Append("\\'").Append(((int)c).ToString("x2"));
                        }
                        else if (c > 0x7E)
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
        }

        /// <summary>
        /// Reads RTF into a new document. Groups it does not show (pictures, fields' instructions,
        /// document info) are skipped; a field shows its result, a page number or page count
        /// field as that field. Headers and footers go before the body (TocDocument.HdrFtrKinds).
        /// </summary>
        public static TocDocument Read(string rtf)
        {
            Reader reader = new Reader(rtf);
            reader.Run();
            return reader.Doc;
        }

        private class State
        {
            public TocFont Font;
            public TocPara Para;
            public int Dest;
            public int Uc = 1;
            public int StyleNo = -1;
            public int StyleType;
            public int Next = -1;
            public bool InTable;
            /// <summary>In a header or footer group: its kind (TocDocument.HdrFtrKinds).</summary>
            public int HdrFtr;

            public State Copy()
            {
                State s = (State)this.MemberwiseClone();
                s.Font = this.Font.Clone();
                s.Para = this.Para.Clone();
                return s;
            }
        }

        private class Reader
        {
            private const int Text = 0, Skip = 1, FontTable = 2, ColorTable = 3, StyleSheet = 4, List = 5, ListBefore = 6, ListAfter = 7, Sheet = -2, FieldInst = -1;
            private static readonly HashSet<string> skipped = new HashSet<string>
            {
                "info", "pict", "header", "headerl", "headerr", "headerf", "footer", "footerl", "footerr", "footerf",
                "object", "fldinst", "footnote", "listtable", "listoverridetable", "revtbl", "rsidtbl", "themedata",
                "colorschememapping", "latentstyles", "datastore", "filetbl", "nonshppict", "shp", "bkmkstart",
                "bkmkend", "xe", "tc", "annotation", "atnid", "template", "generator", "pntext", "listtext", "xmlnstbl",
            };

            public readonly TocDocument Doc = new TocDocument();
            private readonly string rtf;
            private readonly StringBuilder text = new StringBuilder();
            private readonly List<int> fonts = new List<int>();
            private readonly List<int> paras = new List<int>();
            private readonly Dictionary<int, string> faces = new Dictionary<int, string>();
            private readonly List<uint?> colors = new List<uint?>();
            private readonly StringBuilder name = new StringBuilder();
            private readonly Stack<State> stack = new Stack<State>();
            private State state;
            private int pos;
            private int skipChars;
            private int faceNo;
            private int deff;
            private int tabType;
            private int tabLeader;
            private uint red, green, blue;
            private bool colorSet;
            private Encoding encoding;
            private TocFont lastFont;
            private int lastFontId;
            private int lastPara = -1;
            // Tables: the cell of each line (0 none, -(k + 1) cell k of the row being read), the
            // row being defined (\trowd ... \cellx) and the row being read.
            private readonly List<int> lineCells = new List<int>();
            private int lineStart;
            private TocRow rowDef = new TocRow();
            private List<TocCell> cellDefs = new List<TocCell>();
            private List<int> cellRights = new List<int>();
            private List<bool> cellMerged = new List<bool>();
            private TocCell cellDef = new TocCell();
            private bool merged;
            private int border;
            private int rowLine = -1;
            private int rowText;
            private int rowCell;
            private bool cellEnd;
            private int table;

            public Reader(string rtf)
            {
                this.rtf = rtf;
                this.state = new State { Font = this.Doc.FontTable[0].Clone(), Para = this.Doc.ParaTable[0].Clone() };
                this.Codepage(1252);
            }

            private void Codepage(int cp)
            {
                try
                {
                    this.encoding = Encoding.GetEncoding(cp);
                }
                catch (Exception)
                {
                    this.encoding = Encoding.GetEncoding(28591);
                }
            }

            public void Run()
            {
                while (this.pos < this.rtf.Length)
                {
                    char c = this.rtf[this.pos++];
                    if (c == '{')
                    {
                        this.stack.Push(this.state);
                        this.state = this.state.Copy();
                        this.lastFont = null;
                        if (this.state.Dest == StyleSheet && this.state.StyleNo == Sheet)
                        {
                            this.state.StyleNo = 0;
                            this.state.StyleType = TeConstants.SSTYPE_PARA;
                            this.state.Next = -1;
                            this.state.Font = this.Doc.FontTable[0].Clone();
                            this.state.Para = this.Doc.ParaTable[0].Clone();
                            this.name.Length = 0;
                        }
                    }
                    else if (c == '}')
                    {
                        this.EndGroup();
                    }
                    else if (c == '\\')
                    {
                        this.ControlWord();
                    }
                    else if (c != '\r' && c != '\n')
                    {
                        this.Char(c);
                    }
                }
                this.FinishRow();
                this.paras.Add(this.lastPara >= 0 ? this.lastPara : this.Doc.InternPara(this.state.Para));
                this.lineCells.Add(0);
                this.Doc.Replace(0, 0, this.text.ToString(), this.fonts, -1);
                this.Doc.Paras.Clear();
                this.Doc.Paras.AddRange(this.paras);
                this.Doc.Cells.Clear();
                this.Doc.Cells.AddRange(this.lineCells);
                this.Doc.Changed();
            }

            /// <summary>
            /// Makes the row read since its first paragraph: its cells from the row definition
            /// (widths from the \cellx edges), a \clmrg cell merged into the one before it (its
            /// empty paragraphs dropped).
            /// </summary>
            private void FinishRow()
            {
                if (this.rowLine < 0)
                {
                    return;
                }
                int count = 0;
                for (int i = this.rowLine; i < this.lineCells.Count; i++)
                {
                    count = Math.Max(count, -this.lineCells[i]);
                }
                TocRow row = this.rowDef.CloneEmpty();
                row.Id = this.Doc.NewId();
                if (this.table == 0)
                {
                    this.table = this.Doc.NewId();
                }
                row.TableId = this.table;
                for (int k = 0; k < count; k++)
                {
                    TocCell cell = k < this.cellDefs.Count ? this.cellDefs[k].Clone() : new TocCell();
                    if (k < this.cellRights.Count)
                    {
                        cell.Width = Math.Max(1, this.cellRights[k] - (k > 0 ? this.cellRights[k - 1] : row.Indent));
                    }
                    this.Doc.AddCell(cell, row, k);
                }
                List<int> ends = new List<int>();
                string text = this.text.ToString();
                for (int i = this.rowLine, at = this.rowText; i < this.lineCells.Count; i++)
                {
                    at = text.IndexOf('\n', at);
                    ends.Add(at++);
                    if (this.lineCells[i] < 0)
                    {
                        this.lineCells[i] = row.Cells[-this.lineCells[i] - 1].Id;
                    }
                }
                int removed = 0;
                for (int k = count - 1; k > 0; k--)
                {
                    if (k >= this.cellMerged.Count || !this.cellMerged[k])
                    {
                        continue;
                    }
                    TocCell cell = row.Cells[k];
                    TocCell into = row.Cells[k - 1];
                    into.Width += cell.Width;
                    into.ColSpan += cell.ColSpan;
                    row.Cells.RemoveAt(k);
                    this.Doc.CellTable.Remove(cell.Id);
                    for (int i = this.lineCells.Count - 1; i >= this.rowLine; i--)
                    {
                        int start = i > this.rowLine ? ends[i - this.rowLine - 1] + 1 : this.rowText;
                        if (this.lineCells[i] != cell.Id)
                        {
                            continue;
                        }
                        if (ends[i - this.rowLine] == start)
                        {
                            this.text.Remove(start, 1);
                            this.fonts.RemoveAt(start);
                            this.paras.RemoveAt(i);
                            this.lineCells.RemoveAt(i);
                            ends.RemoveAt(i - this.rowLine);
                            removed++;
                        }
                        else
                        {
                            this.lineCells[i] = into.Id;
                        }
                    }
                }
                this.lineStart -= removed;
                this.rowLine = -1;
                this.rowCell = 0;
            }

            /// <summary>
            /// A field's instruction sets its field id (page number, page count) for the result;
            /// a header or footer ends in its kind's character in place of its last paragraph
            /// break.
            /// </summary>
            private void EndGroup()
            {
                if (this.state.Dest == FieldInst)
                {
                    string[] words = this.name.ToString().Trim().Split(' ');
                    int field = Array.IndexOf(FieldWords, words[0]);
                    this.stack.Peek().Font.FieldId = field >= 0 ? FieldIds[field] : 0;
                    this.stack.Peek().Font.FieldData = words[0] == "DATA" && words.Length > 1 ? words[1] : null;
                }
                if (this.state.HdrFtr != 0 && this.stack.Peek().HdrFtr == 0)
                {
                    if (this.text.Length > this.lineStart && this.text[this.text.Length - 1] == TeConstants.LINE_CHAR)
                    {
                        this.text.Length--;
                        this.fonts.RemoveAt(this.fonts.Count - 1);
                    }
                    this.Char((char)this.state.HdrFtr);
                    this.Char('\n');
                }
                if (this.state.Dest == StyleSheet && this.state.StyleNo >= 0 && this.stack.Count > 0 && this.stack.Peek().StyleNo == Sheet)
                {
                    this.AddStyle();
                }
                if (this.stack.Count == 1)
                {
                    this.lastPara = this.Doc.InternPara(this.state.Para);
                }
                if (this.stack.Count > 0)
                {
                    State inner = this.state;
                    this.state = this.stack.Pop();
                    if (inner.Dest >= List)
                    {
                        TocPara from = inner.Para;
                        TocPara to = this.state.Para;
                        to.Pflags = (to.Pflags & ~TeConstants.BULLET) | (from.Pflags & TeConstants.BULLET);
                        to.ListType = from.ListType;
                        to.ListLevel = from.ListLevel;
                        to.ListStart = from.ListStart;
                        to.ListBefore = from.ListBefore;
                        to.ListAfter = from.ListAfter;
                    }
                }
                this.lastFont = null;
            }

            private void AddStyle()
            {
                int id = this.state.StyleNo;
                while (this.Doc.Styles.Count <= id)
                {
                    this.Doc.Styles.Add(new TocStyle { Name = "", Deleted = true });
                }
                string styleName = this.name.ToString().Trim().TrimEnd(';');
                this.name.Length = 0;
                TocStyle style = this.Doc.Styles[id];
                style.Name = styleName.Length > 0 ? styleName : style.Name;
                style.Deleted = false;
                style.Type = this.state.StyleType;
                style.Font = this.state.Font.Clone();
                style.Font.CharStyleId = style.Type == TeConstants.SSTYPE_CHAR ? id : 1;
                style.Para = this.state.Para.Clone();
                style.Para.StyleId = style.Type == TeConstants.SSTYPE_CHAR ? 0 : id;
                style.Next = this.state.Next >= 0 ? this.state.Next : id;
                this.state.StyleNo = -1;
            }

            private void ControlWord()
            {
                if (this.pos >= this.rtf.Length)
                {
                    return;
                }
                char c = this.rtf[this.pos];
                if (!char.IsLetter(c))
                {
                    this.pos++;
                    switch (c)
                    {
                        case '\'':
                            int b;
                            if (this.pos + 2 <= this.rtf.Length && int.TryParse(this.rtf.Substring(this.pos, 2), NumberStyles.HexNumber, CultureInfo.InvariantCulture, out b))
                            {
                                this.pos += 2;
                                this.Char(b < 0x80 ? (char)b : this.encoding.GetString(new byte[] { (byte)b })[0], true);
                            }
                            break;
                        case '*':
                            if (this.state.Dest == Text && string.CompareOrdinal(this.rtf, this.pos, "\\pn", 0, 3) == 0 && !char.IsLetter(this.rtf, Math.Min(this.pos + 3, this.rtf.Length - 1)))
                            {
                                this.state.Dest = List;
                            }
                            else if (this.state.Dest != StyleSheet || string.CompareOrdinal(this.rtf, this.pos, "\\cs", 0, 3) != 0)
                            {
                                this.state.Dest = Skip;
                            }
                            break;
                        case '~': this.Char('\u00A0'); break;
                        case '-': this.Char('\u00AD'); break;
                        case '_': this.Char('\u2011'); break;
                        case '\r':
                        case '\n': this.Word("par", false, 0); break;
                        default: this.Char(c); break;
                    }
                    return;
                }
                int start = this.pos;
                while (this.pos < this.rtf.Length && char.IsLetter(this.rtf[this.pos]))
                {
                    this.pos++;
                }
                string word = this.rtf.Substring(start, this.pos - start);
                int numStart = this.pos;
                if (this.pos < this.rtf.Length && (this.rtf[this.pos] == '-' || char.IsDigit(this.rtf[this.pos])))
                {
                    this.pos++;
                    while (this.pos < this.rtf.Length && char.IsDigit(this.rtf[this.pos]))
                    {
                        this.pos++;
                    }
                }
                int value = 0;
                bool hasValue = this.pos > numStart && int.TryParse(this.rtf.Substring(numStart, this.pos - numStart), NumberStyles.AllowLeadingSign, CultureInfo.InvariantCulture, out value);
                if (this.pos < this.rtf.Length && this.rtf[this.pos] == ' ')
                {
                    this.pos++;
                }
                this.Word(word, hasValue, value);
            }

            private void Word(string word, bool hasValue, int value)
            {
                State s = this.state;
                this.lastFont = null;
                TocFont f = s.Font;
                TocPara p = s.Para;
                bool on = !hasValue || value != 0;
                int hdrFtr = Array.IndexOf(TocDocument.HdrFtrWords, word);
                if ((hdrFtr >= 0 || word == "fldinst") && this.stack.Count > 0 && this.stack.Peek().Dest == Text)
                {
                    s.HdrFtr = hdrFtr >= 0 ? TocDocument.HdrFtrKinds[hdrFtr] : s.HdrFtr;
                    s.Dest = hdrFtr >= 0 ? Text : FieldInst;
                    this.name.Length = 0;
                    return;
                }
                if (skipped.Contains(word) || word == "fonttbl" || word == "colortbl" || word == "stylesheet")
                {
                    s.Dest = word == "fonttbl" ? FontTable : word == "colortbl" ? ColorTable : word == "stylesheet" ? StyleSheet : Skip;
                    s.StyleNo = word == "stylesheet" ? Sheet : s.StyleNo;
                    return;
                }
                if (s.Dest == Skip)
                {
                    return;
                }
                if (s.Dest == ColorTable)
                {
                    if (word == "red") { this.red = (uint)value; this.colorSet = true; }
                    else if (word == "green") { this.green = (uint)value; this.colorSet = true; }
                    else if (word == "blue") { this.blue = (uint)value; this.colorSet = true; }
                    return;
                }
                if (s.Dest == FontTable)
                {
                    if (word == "f") { this.faceNo = value; this.name.Length = 0; }
                    return;
                }
                if (s.Dest >= List)
                {
                    int type = Array.IndexOf(ListWords, "\\" + word);
                    if (type >= 0) p.ListType = ListTypes[type];
                    if (word == "pnlvl" || word == "pnlvlbody" || type >= 0) p.Pflags |= TeConstants.BULLET;
                    if (word == "pnlvl") p.ListLevel = Math.Max(0, value - 1);
                    if (word == "pnstart") p.ListStart = value;
                    if (word == "pntxtb") { s.Dest = ListBefore; p.ListBefore = ""; }
                    if (word == "pntxta") { s.Dest = ListAfter; p.ListAfter = ""; }
                    return;
                }
                switch (word)
                {
                    case "ansicpg": this.Codepage(value); break;
                    case "deff": this.deff = value; break;
                    case "uc": s.Uc = value; break;
                    case "u": this.Char((char)(value < 0 ? value + 65536 : value)); this.skipChars = s.Uc; break;
                    case "par":
                    case "line":
                    case "sect":
                    case "nestrow":
                        this.Char(s.HdrFtr != 0 ? (char)TeConstants.LINE_CHAR : '\n');
                        break;
                    case "page": this.Char('\f'); break;
                    case "tab":
                    case "nestcell":
                        this.Char('\t');
                        break;
                    case "cell":
                        this.cellEnd = true;
                        this.Char('\n');
                        break;
                    case "row": this.FinishRow(); break;
                    case "intbl": s.InTable = on; break;
                    case "trowd":
                        this.rowDef = new TocRow();
                        this.cellDefs = new List<TocCell>();
                        this.cellRights = new List<int>();
                        this.cellMerged = new List<bool>();
                        this.cellDef = new TocCell();
                        this.merged = false;
                        this.border = 0;
                        break;
                    case "trgaph": this.rowDef.Gap = value; break;
                    case "trleft": this.rowDef.Indent = value; break;
                    case "trql": this.rowDef.Align = TeConstants.LEFT; break;
                    case "trqc": this.rowDef.Align = TeConstants.CENTER; break;
                    case "trqr": this.rowDef.Align = TeConstants.RIGHT_JUSTIFY; break;
                    case "trrh": this.rowDef.Height = value; break;
                    case "trhdr": this.rowDef.Flags |= TeConstants.ROWFLAG_HDR; break;
                    case "trkeep": this.rowDef.Flags |= TeConstants.ROWFLAG_KEEP; break;
                    case "rtlrow": this.rowDef.Flags |= TeConstants.ROWFLAG_RTL; break;
                    case "ltrrow": this.rowDef.Flags &= ~TeConstants.ROWFLAG_RTL; break;
                    case "clvertalt": this.cellDef.VertAlign = TeConstants.ALIGN_TOP; break;
                    case "clvertalc": this.cellDef.VertAlign = TeConstants.ALIGN_MIDDLE; break;
                    case "clvertalb": this.cellDef.VertAlign = TeConstants.ALIGN_BOT; break;
                    case "clbrdrt": this.border = 1; break;
                    case "clbrdrb": this.border = 2; break;
                    case "clbrdrl": this.border = 3; break;
                    case "clbrdrr": this.border = 4; break;
                    case "brdrt":
                    case "brdrb":
                    case "brdrl":
                    case "brdrr":
                    case "box":
                        this.border = 0;
                        break;
                    case "brdrw":
                        if (this.border == 1) this.cellDef.BorderTop = value;
                        if (this.border == 2) this.cellDef.BorderBottom = value;
                        if (this.border == 3) this.cellDef.BorderLeft = value;
                        if (this.border == 4) this.cellDef.BorderRight = value;
                        break;
                    case "brdrcf":
                        if (this.border == 1) this.cellDef.BorderColorTop = this.Color(value, 0);
                        if (this.border == 2) this.cellDef.BorderColorBottom = this.Color(value, 0);
                        if (this.border == 3) this.cellDef.BorderColorLeft = this.Color(value, 0);
                        if (this.border == 4) this.cellDef.BorderColorRight = this.Color(value, 0);
                        break;
                    case "clshdng": this.cellDef.Shading = value / 100; break;
                    case "clcbpat": this.cellDef.BkColor = this.Color(value, TocDocument.White); break;
                    case "cltxtbrl":
                    case "cltxtbrlv":
                        this.cellDef.Rotation = TeConstants.TEXT_TOP_TO_BOT;
                        break;
                    case "cltxbtlr": this.cellDef.Rotation = TeConstants.TEXT_BOT_TO_TOP; break;
                    case "cltxlrtb": this.cellDef.Rotation = TeConstants.TEXT_HORZ; break;
                    case "clmrg": this.merged = true; break;
                    case "cellx":
                        this.cellDefs.Add(this.cellDef);
                        this.cellRights.Add(value);
                        this.cellMerged.Add(this.merged);
                        this.cellDef = new TocCell();
                        this.merged = false;
                        this.border = 0;
                        break;
                    case "emdash": this.Char('\u2014'); break;
                    case "endash": this.Char('\u2013'); break;
                    case "bullet": this.Char('\u2022'); break;
                    case "lquote": this.Char('\u2018'); break;
                    case "rquote": this.Char('\u2019'); break;
                    case "ldblquote": this.Char('\u201C'); break;
                    case "rdblquote": this.Char('\u201D'); break;
                    case "plain":
                        s.Font = this.Doc.FontTable[0].Clone();
                        if (this.faces.ContainsKey(this.deff)) s.Font.TypeFace = this.faces[this.deff];
                        break;
                    case "f": if (this.faces.ContainsKey(value)) f.TypeFace = this.faces[value]; break;
                    case "fs": f.TwipsSize = value * 10; break;
                    case "b": Bit(f, TeConstants.BOLD, on); break;
                    case "i": Bit(f, TeConstants.ITALIC, on); break;
                    case "ul": Bit(f, TeConstants.ULINE, on); break;
                    case "uldb": Bit(f, TeConstants.ULINED, on); break;
                    case "ulnone": Bit(f, TeConstants.ULINE | TeConstants.ULINED, false); break;
                    case "strike": Bit(f, TeConstants.STRIKE, on); break;
                    case "striked": Bit(f, TeConstants.DOUBLE_STRIKE, on); break;
                    case "super": Bit(f, TeConstants.SUPSCR, on); Bit(f, TeConstants.SUBSCR, false); break;
                    case "sub": Bit(f, TeConstants.SUBSCR, on); Bit(f, TeConstants.SUPSCR, false); break;
                    case "nosupersub": Bit(f, TeConstants.SUPSCR | TeConstants.SUBSCR, false); break;
                    case "v": Bit(f, TeConstants.HIDDEN, on); break;
                    case "protect": Bit(f, TeConstants.PROTECT, on); break;
                    case "caps": Bit(f, TeConstants.CAPS, on); break;
                    case "scaps": Bit(f, TeConstants.SCAPS, on); break;
                    case "cf": f.TextColor = this.Color(value, 0); break;
                    case "cb":
                    case "highlight":
                    case "chcbpat":
                        f.BkColor = this.Color(value, TocDocument.White);
                        break;
                    case "expndtw": f.Expand = value; break;
                    case "cs":
                        if (s.Dest == StyleSheet) { s.StyleNo = value; s.StyleType = TeConstants.SSTYPE_CHAR; }
                        else f.CharStyleId = value;
                        break;
                    case "s":
                        if (s.Dest == StyleSheet) { s.StyleNo = value; s.StyleType = TeConstants.SSTYPE_PARA; }
                        else p.StyleId = value;
                        break;
                    case "snext": s.Next = value; break;
                    case "pard":
                        s.Para = this.Doc.ParaTable[0].Clone();
                        s.InTable = false;
                        break;
                    case "ql": p.Pflags &= ~TocPara.Alignment; break;
                    case "qc": p.Pflags = (p.Pflags & ~TocPara.Alignment) | TeConstants.CENTER; break;
                    case "qr": p.Pflags = (p.Pflags & ~TocPara.Alignment) | TeConstants.RIGHT_JUSTIFY; break;
                    case "qj": p.Pflags = (p.Pflags & ~TocPara.Alignment) | TeConstants.JUSTIFY; break;
                    case "tqc": this.tabType = TeConstants.TAB_CENTER; break;
                    case "tqr": this.tabType = TeConstants.TAB_RIGHT; break;
                    case "tqdec": this.tabType = TeConstants.TAB_DECIMAL; break;
                    case "tldot": this.tabLeader = TeConstants.TAB_DOT; break;
                    case "tlhyph": this.tabLeader = TeConstants.TAB_HYPH; break;
                    case "tlul":
                    case "tlth":
                    case "tleq":
                        this.tabLeader = TeConstants.TAB_ULINE;
                        break;
                    case "tx": p.Tabs = RichTextToc.WithTabs(RichTextToc.Stops(p.Tabs), value, this.tabType | this.tabLeader << 8); this.tabType = TeConstants.TAB_LEFT; this.tabLeader = TeConstants.TAB_NONE; break;
                    case "li": p.LeftIndent = value; break;
                    case "ri": p.RightIndent = value; break;
                    case "fi": p.FirstIndent = value; break;
                    case "sb": p.SpaceBefore = value; break;
                    case "sa": p.SpaceAfter = value; break;
                    case "sl": p.SpaceBetween = value; p.LineSpacing = 0; break;
                    case "slmult":
                        if (value == 1 && p.SpaceBetween == 480) p.Pflags |= TeConstants.DOUBLE_SPACE;
                        else if (value == 1 && p.SpaceBetween > 0) p.LineSpacing = p.SpaceBetween * 100 / 240;
                        if (value == 1) p.SpaceBetween = 0;
                        break;
                    case "keep": p.Pflags = on ? p.Pflags | TeConstants.PARA_KEEP : p.Pflags & ~TeConstants.PARA_KEEP; break;
                    case "keepn": p.Pflags = on ? p.Pflags | TeConstants.PARA_KEEP_NEXT : p.Pflags & ~TeConstants.PARA_KEEP_NEXT; break;
                    case "outlinelevel": p.OutlineLevel = value + 1; break;
                    case "paperw": this.Doc.PaperWidth = value; break;
                    case "paperh": this.Doc.PaperHeight = value; break;
                    case "margl": this.Doc.MarginLeft = value; break;
                    case "margr": this.Doc.MarginRight = value; break;
                    case "margt": this.Doc.MarginTop = value; break;
                    case "margb": this.Doc.MarginBottom = value; break;
                    case "deftab": this.Doc.DefTabWidth = value; break;
                    case "landscape": this.Doc.Landscape = true; break;
                }
            }

            /// <summary>
            /// A paragraph ended: a paragraph in a table (or a cell's end) belongs to the row's
            /// current cell, another one ends the row and the table before it.
            /// </summary>
            private void EndLine()
            {
                bool inTable = this.cellEnd || this.state.InTable;
                if (!inTable)
                {
                    this.FinishRow();
                    this.table = 0;
                }
                else if (this.rowLine < 0)
                {
                    this.rowLine = this.lineCells.Count;
                    this.rowText = this.lineStart;
                }
                this.lineCells.Add(inTable ? -(this.rowCell + 1) : 0);
                if (this.cellEnd)
                {
                    this.rowCell++;
                    this.cellEnd = false;
                }
                this.lineStart = this.text.Length;
            }

            private static void Bit(TocFont font, int bit, bool on)
            {
                font.Styles = on ? font.Styles | bit : font.Styles & ~bit;
            }

            private uint Color(int index, uint fallback)
            {
                return index >= 0 && index < this.colors.Count && this.colors[index].HasValue ? this.colors[index].Value : fallback;
            }

            private void Char(char c)
            {
                this.Char(c, false);
            }

            private void Char(char c, bool hex)
            {
                if (this.skipChars > 0 && (hex || c != '\\'))
                {
                    this.skipChars--;
                    return;
                }
                switch (this.state.Dest)
                {
                    case Text:
                        this.text.Append(c);
                        if (this.lastFont == null)
                        {
                            this.lastFont = this.state.Font;
                            this.lastFontId = this.Doc.InternFont(this.state.Font);
                        }
                        this.fonts.Add(this.lastFontId);
                        if (c == '\n')
                        {
                            this.paras.Add(this.Doc.InternPara(this.state.Para));
                            this.EndLine();
                        }
                        break;
                    case FontTable:
                        if (c == ';')
                        {
                            this.faces[this.faceNo] = this.name.ToString().Trim();
                            this.name.Length = 0;
                        }
                        else
                        {
                            this.name.Append(c);
                        }
                        break;
                    case ColorTable:
                        if (c == ';')
                        {
                            this.colors.Add(this.colorSet ? this.red | (this.green << 8) | (this.blue << 16) : (uint?)null);
                            this.colorSet = false;
                            this.red = this.green = this.blue = 0;
                        }
                        break;
                    case StyleSheet:
                    case FieldInst:
                        this.name.Append(c);
                        break;
                    case ListBefore:
                        this.state.Para.ListBefore += c;
                        break;
                    case ListAfter:
                        this.state.Para.ListAfter += c;
                        break;
                }
            }
        }
    }
}
