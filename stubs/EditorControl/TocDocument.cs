// Stand-in for the document inside the COM editor control behind TOCLib._DToc (Mono has no COM):
// the text with a font id per character, a paragraph format id per paragraph, and the font,
// paragraph and style tables the control numbers them by.
namespace velbeRia
{
    using System;
    using System.Collections.Generic;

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
        public int Expand;

        public TocFont Clone()
        {
            return (TocFont)this.MemberwiseClone();
        }

        public string Key
        {
            get { return string.Join("|", this.TypeFace, this.TwipsSize, this.Styles, this.TextColor, this.BkColor, this.CharStyleId, this.AuxId, this.Aux1Id, this.FieldId, this.Expand); }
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

        public const int Alignment = TeConstants.CENTER | TeConstants.RIGHT_JUSTIFY | TeConstants.JUSTIFY | TeConstants.LEFT;

        public TocPara Clone()
        {
            return (TocPara)this.MemberwiseClone();
        }

        public string Key
        {
            get { return string.Join("|", this.LeftIndent, this.RightIndent, this.FirstIndent, this.TabId, this.StyleId, this.AuxId, this.Aux1Id, this.Shading, this.Pflags, this.SpaceBefore, this.SpaceAfter, this.SpaceBetween, this.LineSpacing, this.Flags, this.BkColor, this.TextFlow, this.OutlineLevel, this.ListType, this.ListLevel, this.ListStart, this.ListBefore, this.ListAfter); }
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
    /// The text and its formats. '\n' ends a paragraph and a line is a paragraph; '\f' is a page
    /// break.
    /// </summary>
    internal class TocDocument
    {
        public const uint White = 0xFFFFFF;

        private string text = "";
        public List<int> Fonts = new List<int>();
        public List<int> Paras = new List<int>();
        public readonly List<TocFont> FontTable = new List<TocFont>();
        public readonly List<TocPara> ParaTable = new List<TocPara>();
        public readonly List<TocStyle> Styles = new List<TocStyle>();
        private readonly Dictionary<string, int> fontIds = new Dictionary<string, int>();
        private readonly Dictionary<string, int> paraIds = new Dictionary<string, int>();
        private List<int> lineStarts;
        private List<int> pageStarts;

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

        public void Replace(int start, int length, string s, IList<int> fonts, int paraId)
        {
            start = Math.Max(0, Math.Min(start, this.text.Length));
            length = Math.Max(0, Math.Min(length, this.text.Length - start));
            int line = this.LineOf(start);
            int removed = Count(this.text, '\n', start, length);
            int added = Count(s, '\n', 0, s.Length);
            this.Paras.RemoveRange(line + 1, removed);
            int para = paraId >= 0 && paraId < this.ParaTable.Count ? paraId : this.Paras[line];
            for (int i = 0; i < added; i++)
            {
                this.Paras.Insert(line + 1, this.Paras[line]);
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
            List<int> fonts = new List<int>(other.Fonts.Count);
            foreach (int f in other.Fonts)
            {
                fonts.Add(fontMap[f]);
            }
            this.Replace(pos, 0, other.Text, fonts, -1);
            int last = whole ? other.Paras.Count : other.Paras.Count - 1;
            for (int i = 0; i < last; i++)
            {
                this.Paras[line + i] = paraMap[other.Paras[i]];
            }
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
            this.Changed();
        }

        public TocState Save()
        {
            return new TocState { Text = this.text, Fonts = this.Fonts.ToArray(), Paras = this.Paras.ToArray() };
        }

        public void Restore(TocState state)
        {
            this.text = state.Text;
            this.Fonts = new List<int>(state.Fonts);
            this.Paras = new List<int>(state.Paras);
            this.Changed();
        }

        /// <summary>
        /// Page starts (text positions): after every '\f', and where the wrapped lines estimated
        /// from the paper, margins, indents and font sizes fill the page body.
        /// </summary>
        private List<int> PageStarts
        {
            get
            {
                if (this.pageStarts != null)
                {
                    return this.pageStarts;
                }
                List<int> starts = new List<int> { 0 };
                int width = (this.Landscape ? this.PaperHeight : this.PaperWidth) - this.MarginLeft - this.MarginRight;
                int height = (this.Landscape ? this.PaperWidth : this.PaperHeight) - this.MarginTop - this.MarginBottom;
                int y = 0;
                for (int line = 0; line < this.LineCount; line++)
                {
                    TocPara para = this.Para(this.Paras[line]);
                    int start = this.LineStart(line);
                    int end = start + this.LineLength(line);
                    y += para.SpaceBefore;
                    for (int segment = start; segment <= end;)
                    {
                        int brk = this.text.IndexOf('\f', segment, end - segment);
                        int segmentEnd = brk < 0 ? end : brk;
                        int size = this.Font(this.FontAt(segment)).TwipsSize;
                        for (int i = segment; i < segmentEnd; i++)
                        {
                            size = Math.Max(size, this.Font(this.Fonts[i]).TwipsSize);
                        }
                        int lineHeight = size * 6 / 5;
                        lineHeight = (para.Pflags & TeConstants.DOUBLE_SPACE) != 0 ? lineHeight * 2 : para.LineSpacing > 0 ? lineHeight * para.LineSpacing / 100 : lineHeight + Math.Max(0, para.SpaceBetween);
                        int perLine = Math.Max(1, (width - para.LeftIndent - para.RightIndent) * 5 / (size * 3));
                        int lines = Math.Max(1, (segmentEnd - segment + perLine - 1) / perLine);
                        for (int i = 0; i < lines; i++)
                        {
                            if (y > 0 && y + lineHeight > height)
                            {
                                starts.Add(segment + i * perLine);
                                y = 0;
                            }
                            y += lineHeight;
                        }
                        if (brk < 0)
                        {
                            break;
                        }
                        starts.Add(brk + 1);
                        y = 0;
                        segment = brk + 1;
                    }
                    y += para.SpaceAfter;
                }
                this.pageStarts = starts;
                return starts;
            }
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
        public int SelStart;
        public int SelLength;
    }
}
