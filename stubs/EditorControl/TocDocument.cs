// Stand-in for the document inside the COM editor control behind TOCLib._DToc (Mono has no COM):
// the text with a font id per character, a paragraph format id and a table cell id per paragraph,
// and the font, paragraph, style and cell tables the control numbers them by.
namespace velbeRia
{
    using System;
    using System.Collections.Generic;
    using System.Text;

    /// <summary>
    /// One character format of the font table. Every distinct format has one id.
    /// </summary>
    internal class TocFont
    {
        public string TypeFace = "Arial";
        public int TwipsSize = 240;
        /// <summary>TeConstants style bits: BOLD, ITALIC, ULINE, HIDDEN, ...</summary>
        public int Styles;
        /// <summary>Colours are COLORREF values, 0x00BBGGRR.</summary>
        public uint TextColor;
        public uint BkColor = TocDocument.White;
        public int CharStyleId = 1;
        public int AuxId;
        public int Aux1Id;
        public int FieldId;
        /// <summary>A data field's (FIELD_DATA) values, one for each page, comma separated.</summary>
        public string FieldData;
        public int Expand;

        public TocFont Clone()
        {
            return (TocFont)this.MemberwiseClone();
        }

        /// <summary>
        /// Width of a character in twips: in a braille font (typeface "… 6 Dot" or "… 8 Dot") a
        /// cell of 6 mm, as unitConverter.chToTwips counts; else 3/5 of the size.
        /// </summary>
        public double CharWidth
        {
            get { return this.TypeFace.EndsWith(" Dot") ? 1440 * 6 / 25.4 : this.TwipsSize * 0.6; }
        }

        /// <summary>
        /// Height of a line in twips: in a braille font 10 mm (12.5 mm with 8 dots), as
        /// unitConverter.linesToTwips counts; else 6/5 of the size.
        /// </summary>
        public double LineHeight
        {
            get { return this.TypeFace.EndsWith(" Dot") ? 1440 * (this.TypeFace.EndsWith("8 Dot") ? 12.5 : 10) / 25.4 : this.TwipsSize * 1.2; }
        }

        public string Key
        {
            get { return string.Join("|", this.TypeFace, this.TwipsSize, this.Styles, this.TextColor, this.BkColor, this.CharStyleId, this.AuxId, this.Aux1Id, this.FieldId, this.FieldData, this.Expand); }
        }

        /// <summary>
        /// Takes over what a style changed from oldStyle to newStyle, where this font still had the
        /// old style's value; direct formatting stays.
        /// </summary>
        public void Follow(TocFont oldStyle, TocFont newStyle)
        {
            if (this.TypeFace == oldStyle.TypeFace) this.TypeFace = newStyle.TypeFace;
            if (this.TwipsSize == oldStyle.TwipsSize) this.TwipsSize = newStyle.TwipsSize;
            if (this.TextColor == oldStyle.TextColor) this.TextColor = newStyle.TextColor;
            if (this.BkColor == oldStyle.BkColor) this.BkColor = newStyle.BkColor;
            if (this.Expand == oldStyle.Expand) this.Expand = newStyle.Expand;
            int changed = oldStyle.Styles ^ newStyle.Styles;
            this.Styles = (this.Styles & ~changed) | (newStyle.Styles & changed);
        }
    }

    /// <summary>
    /// One paragraph format of the paragraph table. Indents and spacing are in twips.
    /// </summary>
    internal class TocPara
    {
        public int LeftIndent;
        public int RightIndent;
        public int FirstIndent;
        public int TabId;
        public int StyleId;
        public int AuxId;
        public int Aux1Id;
        public int Shading;
        /// <summary>TeConstants paragraph bits: CENTER, RIGHT_JUSTIFY, JUSTIFY, DOUBLE_SPACE, PARA_KEEP, ...</summary>
        public int Pflags;
        public int SpaceBefore;
        public int SpaceAfter;
        public int SpaceBetween;
        /// <summary>Line spacing in percent of a single line; 0 is single.</summary>
        public int LineSpacing;
        public int Flags;
        public uint BkColor = TocDocument.White;
        public int TextFlow;
        public int OutlineLevel;
        /// <summary>A list paragraph (BULLET in Pflags): TeConstants LIST_ number type, 0-based level, start number and the text around the number.</summary>
        public int ListType = TeConstants.LIST_BLT;
        public int ListLevel;
        public int ListStart = 1;
        public string ListBefore = "";
        public string ListAfter = "";
        /// <summary>Tab stops: "position:TAB_ type | leader << 8;" for each, by position (twips).</summary>
        public string Tabs = "";

        public const int Alignment = TeConstants.CENTER | TeConstants.RIGHT_JUSTIFY | TeConstants.JUSTIFY | TeConstants.LEFT;

        public TocPara Clone()
        {
            return (TocPara)this.MemberwiseClone();
        }

        public string Key
        {
            get { return string.Join("|", this.LeftIndent, this.RightIndent, this.FirstIndent, this.TabId, this.StyleId, this.AuxId, this.Aux1Id, this.Shading, this.Pflags, this.SpaceBefore, this.SpaceAfter, this.SpaceBetween, this.LineSpacing, this.Flags, this.BkColor, this.TextFlow, this.OutlineLevel, this.ListType, this.ListLevel, this.ListStart, this.ListBefore, this.ListAfter, this.Tabs); }
        }

        public void Follow(TocPara oldStyle, TocPara newStyle)
        {
            if (this.LeftIndent == oldStyle.LeftIndent) this.LeftIndent = newStyle.LeftIndent;
            if (this.RightIndent == oldStyle.RightIndent) this.RightIndent = newStyle.RightIndent;
            if (this.FirstIndent == oldStyle.FirstIndent) this.FirstIndent = newStyle.FirstIndent;
            if (this.SpaceBefore == oldStyle.SpaceBefore) this.SpaceBefore = newStyle.SpaceBefore;
            if (this.SpaceAfter == oldStyle.SpaceAfter) this.SpaceAfter = newStyle.SpaceAfter;
            if (this.SpaceBetween == oldStyle.SpaceBetween) this.SpaceBetween = newStyle.SpaceBetween;
            if (this.LineSpacing == oldStyle.LineSpacing) this.LineSpacing = newStyle.LineSpacing;
            if (this.BkColor == oldStyle.BkColor) this.BkColor = newStyle.BkColor;
            if (this.OutlineLevel == oldStyle.OutlineLevel) this.OutlineLevel = newStyle.OutlineLevel;
            int changed = oldStyle.Pflags ^ newStyle.Pflags;
            this.Pflags = (this.Pflags & ~changed) | (newStyle.Pflags & changed);
        }
    }

    /// <summary>
    /// A character (SSTYPE_CHAR) or paragraph (SSTYPE_PARA) style; its id is its index.
    /// </summary>
    internal class TocStyle
    {
        public string Name;
        public int Type;
        public TocFont Font;
        public TocPara Para;
        public int Next;
        public bool Deleted;
    }

    /// <summary>
    /// A table cell. Its paragraphs are lines of the text whose cell id is its Id; widths are in
    /// twips, colours COLORREF values.
    /// </summary>
    internal class TocCell
    {
        public int Id;
        public TocRow Row;
        public int Width = 1440;
        public int BorderTop;
        public int BorderBottom;
        public int BorderLeft;
        public int BorderRight;
        public uint BorderColorTop;
        public uint BorderColorBottom;
        public uint BorderColorLeft;
        public uint BorderColorRight;
        /// <summary>Shading in percent.</summary>
        public int Shading;
        public uint BkColor = TocDocument.White;
        /// <summary>TeConstants ALIGN_TOP, ALIGN_MIDDLE or ALIGN_BOT.</summary>
        public int VertAlign = TeConstants.ALIGN_TOP;
        /// <summary>TeConstants TEXT_HORZ, TEXT_TOP_TO_BOT or TEXT_BOT_TO_TOP.</summary>
        public int Rotation;
        public int RowSpan = 1;
        public int ColSpan = 1;
        public int Flags;

        public TocCell Clone()
        {
            return (TocCell)this.MemberwiseClone();
        }
    }

    /// <summary>
    /// A table row: its cells in text order, and the table it belongs to (TableId).
    /// </summary>
    internal class TocRow
    {
        public int Id;
        public int TableId;
        public List<TocCell> Cells = new List<TocCell>();
        /// <summary>Minimum height in twips; 0 is as the text needs.</summary>
        public int Height;
        /// <summary>TeConstants ROWFLAG_HDR, ROWFLAG_KEEP, ROWFLAG_RTL.</summary>
        public int Flags;
        /// <summary>TeConstants LEFT, CENTER or RIGHT_JUSTIFY.</summary>
        public int Align = TeConstants.LEFT;
        public int Indent;
        /// <summary>Half the space between the texts of two cells, twips.</summary>
        public int Gap = 108;

        /// <summary>A row like this one with no cells.</summary>
        public TocRow CloneEmpty()
        {
            TocRow row = (TocRow)this.MemberwiseClone();
            row.Cells = new List<TocCell>();
            return row;
        }

        /// <summary>The first column of a cell (a merged cell takes ColSpan columns).</summary>
        public int Column(TocCell cell)
        {
            int col = 0;
            foreach (TocCell c in this.Cells)
            {
                if (c == cell)
                {
                    break;
                }
                col += c.ColSpan;
            }
            return col;
        }

        /// <summary>The cell that covers column col, the last one for a column past the row.</summary>
        public TocCell CellAtColumn(int col)
        {
            int at = 0;
            foreach (TocCell c in this.Cells)
            {
                at += c.ColSpan;
                if (col < at)
                {
                    return c;
                }
            }
            return this.Cells[this.Cells.Count - 1];
        }
    }

    /// <summary>
    /// The text and its formats. '\n' ends a paragraph and a line is a paragraph; '\f' is a page
    /// break.
    /// </summary>
    internal class TocDocument
    {
        public const uint White = 0xFFFFFF;

        private string text = "";
        public List<int> Fonts = new List<int>();
        public List<int> Paras = new List<int>();
        /// <summary>Per line: the id of the table cell it is in, 0 outside a table.</summary>
        public List<int> Cells = new List<int>();
        public Dictionary<int, TocCell> CellTable = new Dictionary<int, TocCell>();
        public readonly List<TocFont> FontTable = new List<TocFont>();
        public readonly List<TocPara> ParaTable = new List<TocPara>();
        public readonly List<TocStyle> Styles = new List<TocStyle>();
        private readonly Dictionary<string, int> fontIds = new Dictionary<string, int>();
        private readonly Dictionary<string, int> paraIds = new Dictionary<string, int>();
        private List<int> lineStarts;
        private List<int> pageStarts;
        private List<int> layoutLines;
        private Dictionary<int, int[]> cellLines;
        private string viewText;
        private int lastId;

        // Page layout in twips.
        public int PaperWidth = 12240;
        public int PaperHeight = 15840;
        public bool Landscape;
        public int MarginLeft = 1440;
        public int MarginRight = 1440;
        public int MarginTop = 1440;
        public int MarginBottom = 1440;
        public int DefTabWidth = 720;

        public TocDocument()
        {
            TocFont font = new TocFont();
            TocPara para = new TocPara();
            this.InternFont(font);
            this.InternPara(para);
            this.Styles.Add(new TocStyle { Name = "Normal", Type = TeConstants.SSTYPE_PARA, Font = font.Clone(), Para = para.Clone() });
            this.Styles.Add(new TocStyle { Name = "Default Paragraph Font", Type = TeConstants.SSTYPE_CHAR, Font = font.Clone(), Para = para.Clone(), Next = 1 });
            this.Paras.Add(0);
            this.Cells.Add(0);
        }

        public string Text
        {
            get { return this.text; }
        }

        public int Length
        {
            get { return this.text.Length; }
        }

        public int LineCount
        {
            get { return this.Paras.Count; }
        }

        public int InternFont(TocFont font)
        {
            int id;
            string key = font.Key;
            if (!this.fontIds.TryGetValue(key, out id))
            {
                id = this.FontTable.Count;
                this.FontTable.Add(font.Clone());
                this.fontIds[key] = id;
            }
            return id;
        }

        public int InternPara(TocPara para)
        {
            int id;
            string key = para.Key;
            if (!this.paraIds.TryGetValue(key, out id))
            {
                id = this.ParaTable.Count;
                this.ParaTable.Add(para.Clone());
                this.paraIds[key] = id;
            }
            return id;
        }

        public TocFont Font(int id)
        {
            return id >= 0 && id < this.FontTable.Count ? this.FontTable[id] : this.FontTable[0];
        }

        public TocPara Para(int id)
        {
            return id >= 0 && id < this.ParaTable.Count ? this.ParaTable[id] : this.ParaTable[0];
        }

        public TocStyle Style(int id)
        {
            return id >= 0 && id < this.Styles.Count && !this.Styles[id].Deleted ? this.Styles[id] : null;
        }

        public int StyleId(string name)
        {
            for (int i = 0; i < this.Styles.Count; i++)
            {
                if (!this.Styles[i].Deleted && string.Equals(this.Styles[i].Name, name, StringComparison.OrdinalIgnoreCase))
                {
                    return i;
                }
            }
            return -1;
        }

        /// <summary>
        /// The font a character typed at pos takes: that of the character before it, or after it at
        /// the start of a paragraph.
        /// </summary>
        public int FontAt(int pos)
        {
            if (this.Fonts.Count == 0)
            {
                return 0;
            }
            if (pos > 0 && (pos >= this.text.Length || this.text[pos - 1] != '\n'))
            {
                pos--;
            }
            return this.Fonts[Math.Min(pos, this.Fonts.Count - 1)];
        }

        private List<int> LineStarts
        {
            get
            {
                if (this.lineStarts == null)
                {
                    this.lineStarts = new List<int> { 0 };
                    for (int i = this.text.IndexOf('\n'); i >= 0; i = this.text.IndexOf('\n', i + 1))
                    {
                        this.lineStarts.Add(i + 1);
                    }
                }
                return this.lineStarts;
            }
        }

        public int LineStart(int line)
        {
            List<int> starts = this.LineStarts;
            return starts[Math.Max(0, Math.Min(line, starts.Count - 1))];
        }

        /// <summary>Length of a line without its '\n'.</summary>
        public int LineLength(int line)
        {
            List<int> starts = this.LineStarts;
            line = Math.Max(0, Math.Min(line, starts.Count - 1));
            return (line + 1 < starts.Count ? starts[line + 1] - 1 : this.text.Length) - starts[line];
        }

        public int LineOf(int pos)
        {
            List<int> starts = this.LineStarts;
            int i = starts.BinarySearch(Math.Max(0, pos));
            return i >= 0 ? i : ~i - 1;
        }

        public string LineText(int line)
        {
            return this.text.Substring(this.LineStart(line), this.LineLength(line));
        }

        /// <summary>
        /// Replaces length characters at start with s, in font fontId (-1: the font at start).
        /// Removed paragraph breaks join paragraphs into the first one; new paragraphs take the
        /// format of the one they were split from, or paraId when it is not -1.
        /// </summary>
        public void Replace(int start, int length, string s, int fontId, int paraId)
        {
            int[] fonts = new int[s.Length];
            int font = fontId >= 0 && fontId < this.FontTable.Count ? fontId : this.FontAt(start);
            for (int i = 0; i < fonts.Length; i++)
            {
                fonts[i] = font;
            }
            this.Replace(start, length, s, fonts, paraId);
        }

        /// <summary>
        /// Table rows wholly in the replaced text go with it; the other cell ends in it stay, so
        /// the text of each cell is replaced on its own and s goes where the replaced text began.
        /// </summary>
        public void Replace(int start, int length, string s, IList<int> fonts, int paraId)
        {
            start = Math.Max(0, Math.Min(start, this.text.Length));
            length = Math.Max(0, Math.Min(length, this.text.Length - start));
            int end = start + length;
            if (length > 0 && this.CellTable.Count > 0)
            {
                List<TocRow> rows = new List<TocRow>();
                for (int line = this.LineOf(start); line <= this.LineOf(end - 1); line++)
                {
                    TocCell cell = this.Cell(line);
                    if (cell != null && !rows.Contains(cell.Row))
                    {
                        rows.Add(cell.Row);
                    }
                }
                for (int i = rows.Count - 1; i >= 0; i--)
                {
                    int first;
                    int last;
                    this.RowLines(rows[i], out first, out last);
                    int rowStart = this.LineStart(first);
                    int rowEnd = this.LineStart(last) + this.LineLength(last) + 1;
                    if (rowStart >= start && rowEnd <= end)
                    {
                        this.RemoveLines(first, last - first + 1);
                        end -= rowEnd - rowStart;
                    }
                }
                int startLine = this.LineOf(start);
                for (int line = this.LineOf(Math.Max(start, end - 1)); line >= startLine; line--)
                {
                    int mark = this.LineStart(line) + this.LineLength(line);
                    if (mark >= start && mark < end && line + 1 < this.LineCount && this.Cells[line] != this.Cells[line + 1])
                    {
                        this.ReplaceText(mark + 1, end - mark - 1, "", new int[0], -1);
                        end = mark;
                    }
                }
            }
            this.ReplaceText(start, end - start, s, fonts, paraId);
        }

        private void ReplaceText(int start, int length, string s, IList<int> fonts, int paraId)
        {
            int line = this.LineOf(start);
            int removed = Count(this.text, '\n', start, length);
            int added = Count(s, '\n', 0, s.Length);
            this.Paras.RemoveRange(line + 1, removed);
            this.Cells.RemoveRange(line + 1, removed);
            int para = paraId >= 0 && paraId < this.ParaTable.Count ? paraId : this.Paras[line];
            for (int i = 0; i < added; i++)
            {
                this.Paras.Insert(line + 1, this.Paras[line]);
                this.Cells.Insert(line + 1, this.Cells[line]);
            }
            if (paraId >= 0)
            {
                for (int i = line; i <= line + added; i++)
                {
                    this.Paras[i] = para;
                }
            }
            this.text = this.text.Substring(0, start) + s + this.text.Substring(start + length);
            this.Fonts.RemoveRange(start, length);
            this.Fonts.InsertRange(start, fonts);
            this.Changed();
        }

        public void Changed()
        {
            this.lineStarts = null;
            this.pageStarts = null;
            this.cellLines = null;
            this.viewText = null;
        }

        private static int Count(string s, char c, int start, int length)
        {
            int n = 0;
            for (int i = start; i < start + length; i++)
            {
                if (s[i] == c)
                {
                    n++;
                }
            }
            return n;
        }

        /// <summary>
        /// Changes the fonts of [start, start + length); each old font is changed once.
        /// </summary>
        public void ChangeFonts(int start, int length, Action<TocFont> change)
        {
            Dictionary<int, int> done = new Dictionary<int, int>();
            for (int i = Math.Max(0, start); i < Math.Min(start + length, this.Fonts.Count); i++)
            {
                int id;
                if (!done.TryGetValue(this.Fonts[i], out id))
                {
                    TocFont font = this.Font(this.Fonts[i]).Clone();
                    change(font);
                    id = this.InternFont(font);
                    done[this.Fonts[i]] = id;
                }
                this.Fonts[i] = id;
            }
            this.pageStarts = null;
        }

        public void ChangeParas(int firstLine, int lastLine, Action<TocPara> change)
        {
            Dictionary<int, int> done = new Dictionary<int, int>();
            for (int i = Math.Max(0, firstLine); i <= Math.Min(lastLine, this.Paras.Count - 1); i++)
            {
                int id;
                if (!done.TryGetValue(this.Paras[i], out id))
                {
                    TocPara para = this.Para(this.Paras[i]).Clone();
                    change(para);
                    id = this.InternPara(para);
                    done[this.Paras[i]] = id;
                }
                this.Paras[i] = id;
            }
            this.pageStarts = null;
        }

        /// <summary>
        /// Inserts another document's text and formats at pos; its fonts, paragraph formats and
        /// styles are taken into this document's tables (styles by name). With whole, the other
        /// document's style definitions and page layout replace this one's.
        /// </summary>
        public void Insert(int pos, TocDocument other, bool whole)
        {
            int[] styleMap = new int[other.Styles.Count];
            bool[] copy = new bool[other.Styles.Count];
            for (int i = 0; i < other.Styles.Count; i++)
            {
                styleMap[i] = other.Styles[i].Deleted ? -1 : this.StyleId(other.Styles[i].Name);
                if (styleMap[i] < 0 && !other.Styles[i].Deleted)
                {
                    styleMap[i] = this.Styles.Count;
                    this.Styles.Add(new TocStyle { Name = other.Styles[i].Name });
                    copy[i] = true;
                }
                copy[i] |= whole && styleMap[i] >= 0;
            }
            for (int i = 0; i < other.Styles.Count; i++)
            {
                if (copy[i])
                {
                    TocStyle style = this.Styles[styleMap[i]];
                    style.Type = other.Styles[i].Type;
                    style.Font = other.Styles[i].Font.Clone();
                    style.Font.CharStyleId = Map(styleMap, style.Font.CharStyleId, 1);
                    style.Para = other.Styles[i].Para.Clone();
                    style.Para.StyleId = Map(styleMap, style.Para.StyleId, 0);
                    style.Next = Map(styleMap, other.Styles[i].Next, styleMap[i]);
                }
            }
            int[] fontMap = new int[other.FontTable.Count];
            for (int i = 0; i < fontMap.Length; i++)
            {
                TocFont font = other.FontTable[i].Clone();
                font.CharStyleId = Map(styleMap, font.CharStyleId, 1);
                fontMap[i] = this.InternFont(font);
            }
            int[] paraMap = new int[other.ParaTable.Count];
            for (int i = 0; i < paraMap.Length; i++)
            {
                TocPara para = other.ParaTable[i].Clone();
                para.StyleId = Map(styleMap, para.StyleId, 0);
                paraMap[i] = this.InternPara(para);
            }
            int line = this.LineOf(pos);
            // A table goes in between paragraphs; in a cell its text joins the cell's.
            bool inCell = this.Cells[line] != 0;
            if (!inCell && other.Cells[0] != 0 && pos != this.LineStart(line))
            {
                this.Replace(pos, 0, "\n", -1, -1);
                pos++;
                line++;
            }
            List<int> fonts = new List<int>(other.Fonts.Count);
            foreach (int f in other.Fonts)
            {
                fonts.Add(fontMap[f]);
            }
            this.Replace(pos, 0, other.Text, fonts, -1);
            int last = whole ? other.Paras.Count : other.Paras.Count - 1;
            Dictionary<int, TocCell> cells = new Dictionary<int, TocCell>();
            Dictionary<TocRow, TocRow> rows = new Dictionary<TocRow, TocRow>();
            Dictionary<int, int> tables = new Dictionary<int, int>();
            for (int i = 0; i < last; i++)
            {
                this.Paras[line + i] = paraMap[other.Paras[i]];
                TocCell from = other.Cell(i);
                if (from == null || inCell)
                {
                    continue;
                }
                TocCell cell;
                if (!cells.TryGetValue(from.Id, out cell))
                {
                    TocRow row;
                    if (!rows.TryGetValue(from.Row, out row))
                    {
                        int table;
                        if (!tables.TryGetValue(from.Row.TableId, out table))
                        {
                            table = tables[from.Row.TableId] = this.NewId();
                        }
                        row = rows[from.Row] = from.Row.CloneEmpty();
                        row.Id = this.NewId();
                        row.TableId = table;
                    }
                    cell = cells[from.Id] = from.Clone();
                    this.AddCell(cell, row, row.Cells.Count);
                }
                this.Cells[line + i] = cell.Id;
            }
            this.Changed();
            if (whole)
            {
                this.PaperWidth = other.PaperWidth;
                this.PaperHeight = other.PaperHeight;
                this.Landscape = other.Landscape;
                this.MarginLeft = other.MarginLeft;
                this.MarginRight = other.MarginRight;
                this.MarginTop = other.MarginTop;
                this.MarginBottom = other.MarginBottom;
                this.DefTabWidth = other.DefTabWidth;
            }
        }

        private static int Map(int[] map, int id, int fallback)
        {
            return id >= 0 && id < map.Length && map[id] >= 0 ? map[id] : fallback;
        }

        public void Clear()
        {
            this.text = "";
            this.Fonts.Clear();
            this.Paras.Clear();
            this.Paras.Add(0);
            this.Cells.Clear();
            this.Cells.Add(0);
            this.CellTable.Clear();
            this.Changed();
        }

        public TocState Save()
        {
            return new TocState { Text = this.text, Fonts = this.Fonts.ToArray(), Paras = this.Paras.ToArray(), Cells = this.Cells.ToArray(), CellTable = CopyTables(this.CellTable) };
        }

        public void Restore(TocState state)
        {
            this.text = state.Text;
            this.Fonts = new List<int>(state.Fonts);
            this.Paras = new List<int>(state.Paras);
            this.Cells = new List<int>(state.Cells);
            this.CellTable = CopyTables(state.CellTable);
            this.Changed();
        }

        /// <summary>A copy of the cells with copies of their rows.</summary>
        private static Dictionary<int, TocCell> CopyTables(Dictionary<int, TocCell> cells)
        {
            Dictionary<TocRow, TocRow> rows = new Dictionary<TocRow, TocRow>();
            Dictionary<int, TocCell> copy = new Dictionary<int, TocCell>();
            foreach (TocCell cell in cells.Values)
            {
                TocRow row;
                if (!rows.TryGetValue(cell.Row, out row))
                {
                    row = rows[cell.Row] = cell.Row.CloneEmpty();
                    foreach (TocCell c in cell.Row.Cells)
                    {
                        TocCell cellCopy = c.Clone();
                        cellCopy.Row = row;
                        row.Cells.Add(cellCopy);
                        copy[c.Id] = cellCopy;
                    }
                }
            }
            return copy;
        }

        #region tables

        /// <summary>A new cell, row or table id.</summary>
        public int NewId()
        {
            return ++this.lastId;
        }

        /// <summary>Gives cell a new id and puts it into row at index.</summary>
        public TocCell AddCell(TocCell cell, TocRow row, int index)
        {
            cell.Id = this.NewId();
            cell.Row = row;
            row.Cells.Insert(index, cell);
            this.CellTable[cell.Id] = cell;
            return cell;
        }

        /// <summary>The cell of a line, null outside a table.</summary>
        public TocCell Cell(int line)
        {
            TocCell cell;
            return line >= 0 && line < this.Cells.Count && this.CellTable.TryGetValue(this.Cells[line], out cell) ? cell : null;
        }

        /// <summary>Whether the line is the last one of its cell.</summary>
        public bool IsCellEnd(int line)
        {
            return line >= 0 && line < this.Cells.Count && this.Cells[line] != 0 && (line + 1 == this.Cells.Count || this.Cells[line + 1] != this.Cells[line]);
        }

        /// <summary>The mark a line ends with: CELL_CHAR at the end of a cell, else PARA_CHAR.</summary>
        public char LineEnd(int line)
        {
            return (char)(this.IsCellEnd(line) ? TeConstants.CELL_CHAR : TeConstants.PARA_CHAR);
        }

        /// <summary>First and last line of a cell (both -1 for a cell not in the text).</summary>
        public void CellLines(TocCell cell, out int first, out int last)
        {
            if (this.cellLines == null)
            {
                this.cellLines = new Dictionary<int, int[]>();
                for (int line = 0; line < this.Cells.Count; line++)
                {
                    int[] lines;
                    if (this.Cells[line] == 0)
                    {
                        continue;
                    }
                    if (this.cellLines.TryGetValue(this.Cells[line], out lines))
                    {
                        lines[1] = line;
                    }
                    else
                    {
                        this.cellLines[this.Cells[line]] = new int[] { line, line };
                    }
                }
            }
            int[] found;
            this.cellLines.TryGetValue(cell.Id, out found);
            first = found != null ? found[0] : -1;
            last = found != null ? found[1] : -1;
        }

        public void RowLines(TocRow row, out int first, out int last)
        {
            int unused;
            this.CellLines(row.Cells[0], out first, out unused);
            this.CellLines(row.Cells[row.Cells.Count - 1], out unused, out last);
        }

        /// <summary>Text position of a cell's first character and of its end mark.</summary>
        public void CellRange(TocCell cell, out int start, out int mark)
        {
            int first;
            int last;
            this.CellLines(cell, out first, out last);
            start = this.LineStart(first);
            mark = this.LineStart(last) + this.LineLength(last);
        }

        /// <summary>The tables in text order, each as its rows in text order.</summary>
        public List<List<TocRow>> Tables()
        {
            List<List<TocRow>> tables = new List<List<TocRow>>();
            TocRow previous = null;
            for (int line = 0; line < this.Cells.Count; line++)
            {
                TocCell cell = this.Cell(line);
                if (cell == null)
                {
                    previous = null;
                }
                else if (cell.Row != previous)
                {
                    if (previous == null || previous.TableId != cell.Row.TableId)
                    {
                        tables.Add(new List<TocRow>());
                    }
                    previous = cell.Row;
                    tables[tables.Count - 1].Add(previous);
                }
            }
            return tables;
        }

        /// <summary>The rows of the table a row is in.</summary>
        public List<TocRow> TableOf(TocRow row)
        {
            foreach (List<TocRow> table in this.Tables())
            {
                if (table.Contains(row))
                {
                    return table;
                }
            }
            return new List<TocRow> { row };
        }

        /// <summary>Inserts count empty lines before line, in fontId and paraId, in the cells given.</summary>
        public void InsertLines(int line, int fontId, int paraId, IList<int> cellIds)
        {
            int pos = this.LineStart(line);
            this.text = this.text.Substring(0, pos) + new string('\n', cellIds.Count) + this.text.Substring(pos);
            for (int i = 0; i < cellIds.Count; i++)
            {
                this.Fonts.Insert(pos, fontId);
            }
            this.Paras.InsertRange(line, System.Linq.Enumerable.Repeat(paraId, cellIds.Count));
            this.Cells.InsertRange(line, cellIds);
            this.Changed();
        }

        /// <summary>Removes count whole lines with their marks; the last line stays.</summary>
        public void RemoveLines(int first, int count)
        {
            count = Math.Min(count, this.LineCount - 1 - first);
            if (count <= 0)
            {
                return;
            }
            int start = this.LineStart(first);
            int end = this.LineStart(first + count);
            for (int line = first; line < first + count; line++)
            {
                TocCell cell = this.Cell(line);
                int cellFirst;
                int cellLast;
                if (cell != null && this.IsCellEnd(line))
                {
                    this.CellLines(cell, out cellFirst, out cellLast);
                    if (cellFirst >= first)
                    {
                        this.CellTable.Remove(cell.Id);
                        cell.Row.Cells.Remove(cell);
                    }
                }
            }
            this.text = this.text.Substring(0, start) + this.text.Substring(end);
            this.Fonts.RemoveRange(start, end - start);
            this.Paras.RemoveRange(first, count);
            this.Cells.RemoveRange(first, count);
            this.Changed();
        }

        /// <summary>
        /// The text as the box shows it: a cell ends in a tab, the last one of a row in a line
        /// break.
        /// </summary>
        public string ViewText
        {
            get
            {
                if (this.viewText == null && this.CellTable.Count == 0)
                {
                    this.viewText = this.text;
                }
                if (this.viewText == null)
                {
                    char[] chars = this.text.ToCharArray();
                    for (int line = 0; line + 1 < this.LineCount; line++)
                    {
                        if (this.IsCellEnd(line))
                        {
                            TocCell cell = this.Cell(line);
                            if (cell.Row.Cells[cell.Row.Cells.Count - 1] != cell)
                            {
                                chars[this.LineStart(line) + this.LineLength(line)] = '\t';
                            }
                        }
                    }
                    this.viewText = new string(chars);
                }
                return this.viewText;
            }
        }

        /// <summary>
        /// ViewText as the box holds it: a page break and a manual line break (LINE_CHAR) start a
        /// new line there.
        /// </summary>
        public string BoxText
        {
            get { return ForBox(this.ViewText); }
        }

        /// <summary>The text as the box shows it: page and manual line breaks as '\n'.</summary>
        public static string ForBox(string text)
        {
            return text.Replace('\f', '\n').Replace((char)TeConstants.LINE_CHAR, '\n');
        }

        #endregion

        /// <summary>
        /// The kinds of header and footer (TeConstants RHDR_CHAR ... LFTR_CHAR), in the order of
        /// the bits TerHdrFtrExists answers (bit i: kind i), and their RTF groups. A header or
        /// footer is a paragraph at the start of the text that ends in its kind's character; the
        /// body follows them.
        /// </summary>
        public static readonly int[] HdrFtrKinds = { TeConstants.RHDR_CHAR, TeConstants.RFTR_CHAR, TeConstants.HDR_CHAR, TeConstants.FHDR_CHAR, TeConstants.FTR_CHAR, TeConstants.FFTR_CHAR, TeConstants.LHDR_CHAR, TeConstants.LFTR_CHAR };
        public static readonly string[] HdrFtrWords = { "headerr", "footerr", "header", "headerf", "footer", "footerf", "headerl", "footerl" };

        /// <summary>The kind of header or footer a line is, 0 for a line of the body.</summary>
        public int HdrFtrKind(int line)
        {
            int length = this.LineLength(line);
            int kind = length > 0 && line + 1 < this.LineCount ? this.text[this.LineStart(line) + length - 1] : 0;
            return Array.IndexOf(HdrFtrKinds, kind) >= 0 && (line == 0 || this.HdrFtrKind(line - 1) != 0) ? kind : 0;
        }

        /// <summary>Start of the text and position of the closing character of a header or footer.</summary>
        public bool HdrFtr(int kind, out int start, out int mark)
        {
            for (int line = 0; this.HdrFtrKind(line) != 0; line++)
            {
                if (this.HdrFtrKind(line) == kind)
                {
                    start = this.LineStart(line);
                    mark = start + this.LineLength(line) - 1;
                    return true;
                }
            }
            start = mark = -1;
            return false;
        }

        public int BodyStart
        {
            get
            {
                int line = 0;
                while (this.HdrFtrKind(line) != 0)
                {
                    line++;
                }
                return this.LineStart(line);
            }
        }

        /// <summary>
        /// The header (or footer) of a page (1-based) as Print writes it, null when it has none:
        /// the first page's own, else that of odd (right) or even (left) pages, else that of all
        /// pages. A page number, page count or data field (FieldId) holds the digits 0 to 9 as the
        /// view shows them (translated, after a number sign), and shows the number in those digits;
        /// a data field the page's value of FieldData.
        /// </summary>
        public string HdrFtrText(int page, bool footer)
        {
            int[] kinds = footer ? new int[] { TeConstants.FFTR_CHAR, TeConstants.RFTR_CHAR, TeConstants.LFTR_CHAR, TeConstants.FTR_CHAR } : new int[] { TeConstants.FHDR_CHAR, TeConstants.RHDR_CHAR, TeConstants.LHDR_CHAR, TeConstants.HDR_CHAR };
            int start;
            int mark;
            if (!(page == 1 && this.HdrFtr(kinds[0], out start, out mark)) && !this.HdrFtr(kinds[page % 2 == 1 ? 1 : 2], out start, out mark) && !this.HdrFtr(kinds[3], out start, out mark))
            {
                return null;
            }
            StringBuilder result = new StringBuilder();
            for (int i = start; i < mark;)
            {
                TocFont font = this.Font(this.Fonts[i]);
                int end = i + 1;
                while (end < mark && this.Fonts[end] == this.Fonts[i])
                {
                    end++;
                }
                string digits = this.ViewText.Substring(i, end - i);
                bool field = (font.FieldId == TeConstants.FIELD_PAGE_NUMBER || font.FieldId == TeConstants.FIELD_PAGE_COUNT || font.FieldId == TeConstants.FIELD_DATA) && (font.Styles & TeConstants.PICT) == 0;
                string[] values = (font.FieldData ?? "").Split(',');
                string number = font.FieldId == TeConstants.FIELD_DATA ? values[Math.Min(page, values.Length) - 1] : (font.FieldId == TeConstants.FIELD_PAGE_NUMBER ? page : this.PageCount).ToString();
                if (!field || digits.Length < 10)
                {
                    result.Append(field ? number : digits);
                }
                else
                {
                    result.Append(digits, 0, digits.Length - 10);
                    foreach (char c in number)
                    {
                        result.Append(digits[digits.Length - 10 + c - '0']);
                    }
                }
                i = end;
            }
            return ForBox(result.ToString());
        }

        /// <summary>
        /// Page starts (text positions), each at the start of a laid-out line: after every '\f', and
        /// where a line does not fit the page body any more.
        /// </summary>
        private List<int> PageStarts
        {
            get
            {
                if (this.pageStarts == null)
                {
                    this.Layout();
                }
                return this.pageStarts;
            }
        }

        /// <summary>
        /// Lays the text out in lines (layoutLines: where each starts) and pages by the paper,
        /// margins, indents, spacing and fonts, in twips. A paragraph, a manual line break and a
        /// page break end a line; else a line breaks after the last blank that still fits the text
        /// width, and a word longer than the line is cut.
        /// </summary>
        private void Layout()
        {
            List<int> lines = new List<int>();
            List<int> starts = new List<int> { 0 };
            string view = this.ViewText;
            int width = (this.Landscape ? this.PaperHeight : this.PaperWidth) - this.MarginLeft - this.MarginRight;
            int height = (this.Landscape ? this.PaperWidth : this.PaperHeight) - this.MarginTop - this.MarginBottom;
            double y = 0;
            for (int segment = this.BodyStart; segment <= view.Length;)
            {
                int end = view.IndexOfAny(new char[] { '\n', '\f', (char)TeConstants.LINE_CHAR }, segment);
                end = end < 0 ? view.Length : end;
                int line = this.LineOf(segment);
                TocPara para = this.Para(this.Paras[line]);
                bool first = segment == this.LineStart(line);
                y += first ? para.SpaceBefore : 0;
                double room = width - para.LeftIndent - para.RightIndent - (first ? para.FirstIndent : 0) + 0.5;
                for (int start = segment; end > segment || end == view.Length || view[end] != '\f';)
                {
                    int next = end;
                    int blank = -1;
                    double x = 0;
                    for (int i = start; i < end; i++)
                    {
                        double w = this.Font(this.Fonts[i]).CharWidth;
                        if (view[i] == ' ')
                        {
                            blank = i;
                        }
                        else if (i > start && x + w > room)
                        {
                            next = blank > start ? blank + 1 : i;
                            break;
                        }
                        x += w;
                    }
                    double size = this.Font(this.FontAt(start)).LineHeight;
                    for (int i = start; i < next; i++)
                    {
                        size = Math.Max(size, this.Font(this.Fonts[i]).LineHeight);
                    }
                    size = (para.Pflags & TeConstants.DOUBLE_SPACE) != 0 ? size * 2 : para.LineSpacing > 0 ? size * para.LineSpacing / 100 : size + Math.Max(0, para.SpaceBetween);
                    if (y > 0 && y + size > height + 0.5)
                    {
                        starts.Add(start);
                        y = 0;
                    }
                    lines.Add(start);
                    y += size;
                    if (next == end)
                    {
                        break;
                    }
                    start = next;
                    room = width - para.LeftIndent - para.RightIndent + 0.5;
                }
                if (end < view.Length && view[end] == '\f')
                {
                    starts.Add(end + 1);
                    y = 0;
                }
                else if (end == view.Length || view[end] == '\n')
                {
                    y += para.SpaceAfter;
                }
                segment = end + 1;
            }
            this.layoutLines = lines;
            this.pageStarts = starts;
        }

        /// <summary>
        /// The laid-out lines of a page (0-based) as the view shows them, without their line ends
        /// and the blanks they break at.
        /// </summary>
        public List<string> PageLines(int page)
        {
            int from = this.PageStart(page);
            int to = page + 1 < this.PageCount ? this.PageStart(page + 1) : this.Length + 1;
            List<string> lines = new List<string>();
            for (int i = 0; i < this.layoutLines.Count; i++)
            {
                int start = this.layoutLines[i];
                if (start >= from && start < to)
                {
                    int end = i + 1 < this.layoutLines.Count ? this.layoutLines[i + 1] : this.Length;
                    lines.Add(this.ViewText.Substring(start, end - start).TrimEnd(' ', '\n', '\f', (char)TeConstants.LINE_CHAR));
                }
            }
            return lines;
        }

        public int PageCount
        {
            get { return this.PageStarts.Count; }
        }

        public int PageOf(int pos)
        {
            int i = this.PageStarts.BinarySearch(pos);
            return i >= 0 ? this.PageStarts.LastIndexOf(pos) : ~i - 1;
        }

        public int PageStart(int page)
        {
            List<int> starts = this.PageStarts;
            return starts[Math.Max(0, Math.Min(page, starts.Count - 1))];
        }
    }

    /// <summary>A saved text with its formats, for undo and redo.</summary>
    internal class TocState
    {
        public string Text;
        public int[] Fonts;
        public int[] Paras;
        public int[] Cells;
        public Dictionary<int, TocCell> CellTable;
        public int SelStart;
        public int SelLength;
    }
}
