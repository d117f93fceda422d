// Stand-in for the COM editor control behind TOCLib._DToc: fonts, paragraph formats, styles, edit
// commands, zoom, search and pages.
namespace velbeRia
{
    using System;
    using System.Text;
    using System.Windows.Forms;

    internal partial class RichTextToc
    {
        private int editStyle = -1;
        private TocStyle editStyleOld;
        private int zoom = 100;
        private readonly System.Collections.Generic.List<int> pictures = new System.Collections.Generic.List<int>();
        private int watermark;
        private int watermarkWash;
        private int command;
        private readonly System.Collections.Generic.HashSet<int> toggles = new System.Collections.Generic.HashSet<int>();

        #region fonts

        private TocFont FontOrStyle(int FontId)
        {
            if (FontId < 0)
            {
                TocStyle style = this.doc.Style(-FontId);
                return style != null ? style.Font : null;
            }
            return FontId < this.doc.FontTable.Count ? this.doc.FontTable[FontId] : null;
        }

        /// <summary>A negative id reads the font of style -FontId.</summary>
        public bool GetFontInfo(int FontId, ref string typeface, ref int pPointSize, ref int style)
        {
            TocFont font = this.FontOrStyle(FontId);
            if (font == null)
            {
                return false;
            }
            typeface = font.TypeFace;
            pPointSize = (font.TwipsSize + 10) / 20;
            style = font.Styles;
            return true;
        }

        public bool GetFontInfo2(int FontId, ref string typeface, ref int twipsize, ref int styles)
        {
            TocFont font = this.FontOrStyle(FontId);
            if (font == null)
            {
                return false;
            }
            typeface = font.TypeFace;
            twipsize = font.TwipsSize;
            styles = font.Styles;
            return true;
        }

        public int TerGetFontParam(int FontId, int ParamType)
        {
            TocFont font = this.FontOrStyle(FontId);
            if (font == null)
            {
                return 0;
            }
            switch (ParamType)
            {
                case TeConstants.FONTINFO_AUX_ID: return font.AuxId;
                case TeConstants.FONTINFO_IS_PICT: return (font.Styles & TeConstants.PICT) != 0 ? 1 : 0;
                case TeConstants.FONTINFO_PICT_WIDTH: return this.PictureSize(font, false);
                case TeConstants.FONTINFO_PICT_HEIGHT: return this.PictureSize(font, true);
                case TeConstants.FONTINFO_FIELD_ID: return font.FieldId;
                case TeConstants.FONTINFO_CHAR_SCALEX: return 100;
                case TeConstants.FONTINFO_CHAR_SPACE: return font.Expand;
                case TeConstants.FONTINFO_SIZE: return font.TwipsSize;
                case TeConstants.FONTINFO_STYLE: return font.Styles;
                case TeConstants.FONTINFO_COLOR: return (int)font.TextColor;
                case TeConstants.FONTINFO_BK_COLOR: return (int)font.BkColor;
            }
            return 0;
        }

        public int TerGetFontAux1Id(int FontId)
        {
            TocFont font = this.FontOrStyle(FontId);
            return font != null ? font.Aux1Id : 0;
        }

        public int TerGetFontStyleId(int FontId)
        {
            TocFont font = this.FontOrStyle(FontId);
            return font != null && font.CharStyleId != 1 ? font.CharStyleId : 0;
        }

        public bool TerGetTextColor(int FontId, ref uint TextColor, ref uint TextBkColor)
        {
            TocFont font = this.FontOrStyle(FontId);
            if (font == null)
            {
                return false;
            }
            TextColor = font.TextColor;
            TextBkColor = font.BkColor;
            return true;
        }

        public int TerCreateFont(int ReuseId, int shared, string typeface, int PointSize, int styles, uint TextColor, uint BkColor, int FieldId, int AuxId)
        {
            return this.TerCreateFont2(ReuseId, shared, typeface, PointSize, styles, TextColor, BkColor, FieldId, AuxId, 1, 0, 0);
        }

        public int TerCreateFont2(int ReuseId, int shared, string typeface, int PointSize, int styles, uint TextColor, uint BkColor, int FieldId, int AuxId, int CharStyId, int ParaStyId, int expand)
        {
            // In this stub ReuseId, shared and ParaStyId are ignored. The font always goes through
            // InternFont, so the id can be an existing entry with equal attributes rather than the
            // slot ReuseId names.
            TocFont font = new TocFont { TypeFace = typeface, TwipsSize = PointSize * 20, Styles = styles, TextColor = TextColor, BkColor = BkColor, FieldId = FieldId, AuxId = AuxId, CharStyleId = CharStyId, Expand = expand };
            return this.doc.InternFont(font);
        }

        public int TerCreateFont3(int ReuseId, int shared, string typeface, int PointSize, int styles, uint TextColor, uint BkColor, int FieldId, int AuxId, int CharStyId, int ParaStyId, int expand, int CharSet)
        {
            // In this stub CharSet is dropped before the call goes on to TerCreateFont2. Fonts
            // that differ only in character set therefore end up as one entry.
            return this.TerCreateFont2(ReuseId, shared, typeface, PointSize, styles, TextColor, BkColor, FieldId, AuxId, CharStyId, ParaStyId, expand);
        }

        public int TerGetCurFont(int LineNo, int ColNo)
        {
            int pos = this.TerRowColToAbs(LineNo, ColNo);
            return pos < this.doc.Length ? this.doc.Fonts[pos] : this.doc.FontAt(pos);
        }

        /// <summary>The font the next typed character takes.</summary>
        public int TerGetEffectiveFont()
        {
            this.ReadSelection();
            if (this.inputFont >= 0 && this.inputFontAt == this.caret)
            {
                return this.inputFont;
            }
            return this.selLength > 0 ? this.doc.Fonts[this.selStart] : this.doc.FontAt(this.caret);
        }

        public bool TerSetEffectiveFont(int FontId)
        {
            return this.TerSetFontId(FontId);
        }

        /// <summary>
        /// Changes the font of the selection, or the font for typing at the caret when nothing is
        /// selected, or the edited style's font.
        /// </summary>
        private bool ChangeFont(Action<TocFont> change, bool repaint)
        {
            if (this.editStyle >= 0)
            {
                change(this.doc.Styles[this.editStyle].Font);
                return true;
            }
            this.ReadSelection();
            if (this.selLength == 0)
            {
                TocFont font = this.doc.Font(this.TerGetEffectiveFont()).Clone();
                change(font);
                this.inputFont = this.doc.InternFont(font);
                this.inputFontAt = this.caret;
                this.Post(false, false, true);
                return true;
            }
            this.SaveUndo();
            this.doc.ChangeFonts(this.selStart, this.selLength, change);
            this.Reformat(this.selStart, this.selLength, repaint, false);
            return true;
        }

        public bool TerSetFontId(int FontId)
        {
            if (FontId < 0 || FontId >= this.doc.FontTable.Count)
            {
                return false;
            }
            TocFont set = this.doc.FontTable[FontId];
            return this.ChangeFont(f => { f.TypeFace = set.TypeFace; f.TwipsSize = set.TwipsSize; f.Styles = set.Styles; f.TextColor = set.TextColor; f.BkColor = set.BkColor; f.CharStyleId = set.CharStyleId; f.AuxId = set.AuxId; f.Aux1Id = set.Aux1Id; f.FieldId = set.FieldId; f.Expand = set.Expand; }, true);
        }

        public bool SetTerFont(string typeface, int refresh)
        {
            return this.ChangeFont(f => f.TypeFace = typeface, refresh != 0);
        }

        public bool SetTerPointSize(int PointSize, int Repaint)
        {
            return this.ChangeFont(f => f.TwipsSize = PointSize * 20, Repaint != 0);
        }

        public bool SetTerCharStyle(int CharStyles, int OnOff, int Repaint)
        {
            return this.ChangeFont(f => f.Styles = OnOff != 0 ? f.Styles | CharStyles : f.Styles & ~CharStyles, Repaint != 0);
        }

        public bool SetTerColor(uint TextColor, int Repaint)
        {
            return this.ChangeFont(f => f.TextColor = TextColor, Repaint != 0);
        }

        public bool SetTerBkColor(uint TextBkColor, int Repaint)
        {
            return this.ChangeFont(f => f.BkColor = TextBkColor, Repaint != 0);
        }

        public bool TerSetCharAuxId(int AuxId, int Repaint)
        {
            return this.ChangeFont(f => f.AuxId = AuxId, Repaint != 0);
        }

        public bool TerSetNextFontAux1Id(int Aux1Id)
        {
            return this.ChangeFont(f => f.Aux1Id = Aux1Id, true);
        }

        /// <summary>A style bit: on for the whole selection unless all of it has it already.</summary>
        private bool ToggleFont(int bit)
        {
            this.ReadSelection();
            bool on = (this.doc.Font(this.TerGetEffectiveFont()).Styles & bit) == 0;
            for (int i = this.selStart; i < this.selStart + this.selLength && !on; i++)
            {
                on = (this.doc.Font(this.doc.Fonts[i]).Styles & bit) == 0;
            }
            int other = bit == TeConstants.SUPSCR ? TeConstants.SUBSCR : bit == TeConstants.SUBSCR ? TeConstants.SUPSCR : 0;
            return this.ChangeFont(f => f.Styles = on ? (f.Styles | bit) & ~other : f.Styles & ~bit, true);
        }

        #endregion

        #region paragraphs

        private void SelectedLines(out int first, out int last)
        {
            this.ReadSelection();
            first = this.doc.LineOf(this.selStart);
            last = this.SelectionEnd > this.selStart ? this.doc.LineOf(Math.Min(this.SelectionEnd - 1, this.doc.Length)) : first;
        }

        /// <summary>Changes the paragraphs of the selection, or the edited style's paragraph format.</summary>
        private bool ChangePara(Action<TocPara> change, bool repaint)
        {
            if (this.editStyle >= 0)
            {
                change(this.doc.Styles[this.editStyle].Para);
                return true;
            }
            int first;
            int last;
            this.SelectedLines(out first, out last);
            this.SaveUndo();
            this.doc.ChangeParas(first, last, change);
            int start = this.doc.LineStart(first);
            this.Reformat(start, this.doc.LineStart(last) + this.doc.LineLength(last) - start, repaint, true);
            return true;
        }

        public bool SetTerParaFmt(int ParaStyle, int OnOff, int Repaint)
        {
            int align = ParaStyle & TocPara.Alignment;
            ParaStyle &= ~TeConstants.LEFT;
            return this.ChangePara(p =>
            {
                if (align != 0 && OnOff != 0)
                {
                    p.Pflags &= ~TocPara.Alignment;
                }
                p.Pflags = OnOff != 0 ? p.Pflags | ParaStyle : p.Pflags & ~ParaStyle;
            }, Repaint != 0);
        }

        public bool ParaIndentTwips(int DeltaLeft, int DeltaRight, int DeltaFirst, int Repaint)
        {
            return this.ChangePara(p => { p.LeftIndent = Math.Max(0, p.LeftIndent + DeltaLeft); p.RightIndent = Math.Max(0, p.RightIndent + DeltaRight); p.FirstIndent += DeltaFirst; }, Repaint != 0);
        }

        /// <summary>PARAM_IGNORE leaves a value as it is.</summary>
        public bool TerSetParaIndent(int IndentLeft, int IndentRight, int IndentFirst, int Repaint)
        {
            return this.ChangePara(p =>
            {
                if (IndentLeft != TeConstants.PARAM_IGNORE) p.LeftIndent = IndentLeft;
                if (IndentRight != TeConstants.PARAM_IGNORE) p.RightIndent = IndentRight;
                if (IndentFirst != TeConstants.PARAM_IGNORE) p.FirstIndent = IndentFirst;
            }, Repaint != 0);
        }

        /// <summary>
        /// Makes the selected paragraphs list items (BULLET) of number type NumType (LIST_BLT for
        /// bullets) and 0-based level, or plain paragraphs again with SetList 0.
        /// </summary>
        public bool TerSetListBullet(int SetList, int NumType, int level, int start, string TextBef, string TextAft, int Repaint)
        {
            return this.ChangePara(p =>
            {
                p.Pflags = SetList != 0 ? p.Pflags | TeConstants.BULLET : p.Pflags & ~TeConstants.BULLET;
                if (SetList != 0)
                {
                    p.ListType = NumType;
                    p.ListLevel = Math.Max(0, level);
                    p.ListStart = start;
                    p.ListBefore = TextBef ?? "";
                    p.ListAfter = TextAft ?? "";
                }
            }, Repaint != 0);
        }

        /// <summary>Bullets (LIST_BLT) or numbering on the selected paragraphs, or off where they have it.</summary>
        private bool ToggleList(bool bullets)
        {
            int first;
            int last;
            this.SelectedLines(out first, out last);
            TocPara para = this.doc.Para(this.doc.Paras[first]);
            bool on = (para.Pflags & TeConstants.BULLET) == 0 || (para.ListType == TeConstants.LIST_BLT) != bullets;
            return this.TerSetListBullet(on ? 1 : 0, bullets ? TeConstants.LIST_BLT : TeConstants.LIST_DEC, 0, 1, "", bullets ? "" : ".", 1);
        }

        public bool ParaNormal(int Repaint)
        {
            return this.ChangePara(p => { p.LeftIndent = p.RightIndent = p.FirstIndent = 0; p.Pflags = 0; p.SpaceBefore = p.SpaceAfter = p.SpaceBetween = p.LineSpacing = 0; }, Repaint != 0);
        }

        public bool TerSetParaSpacing(int SpaceBefore, int SpaceAfter, int SpaceBetween, int Repaint)
        {
            return this.TerSetParaSpacing2(SpaceBefore, SpaceAfter, SpaceBetween, -1, Repaint);
        }

        /// <summary>-1 leaves a value as it is.</summary>
        public bool TerSetParaSpacing2(int SpaceBefore, int SpaceAfter, int SpaceBetween, int LineSpacing, int Repaint)
        {
            return this.ChangePara(p =>
            {
                if (SpaceBefore != -1) p.SpaceBefore = SpaceBefore;
                if (SpaceAfter != -1) p.SpaceAfter = SpaceAfter;
                if (SpaceBetween != -1) p.SpaceBetween = SpaceBetween;
                if (LineSpacing != -1) p.LineSpacing = LineSpacing;
            }, Repaint != 0);
        }

        public bool TerSetParaAuxId(int FirstLine, int LastLine, int AuxId)
        {
            this.SaveUndo();
            this.doc.ChangeParas(FirstLine, LastLine, p => p.AuxId = AuxId);
            this.Changed();
            return true;
        }

        public bool TerSetParaId(int FirstLine, int LastLine, int ParaId)
        {
            if (ParaId < 0 || ParaId >= this.doc.ParaTable.Count)
            {
                return false;
            }
            this.SaveUndo();
            for (int i = Math.Max(0, FirstLine); i <= Math.Min(LastLine, this.doc.LineCount - 1); i++)
            {
                this.doc.Paras[i] = ParaId;
            }
            this.Reformat(this.doc.LineStart(FirstLine), this.doc.LineStart(LastLine) + this.doc.LineLength(LastLine) - this.doc.LineStart(FirstLine), true, true);
            return true;
        }

        public int TerCreateParaId(int ReuseId, int shared, int LeftIndent, int RightIndent, int FirstIndent, int TabId, int StyleId, int AuxId, int shading, int pflags, int SpaceBefore, int SpaceAfter, int SpaceBetween, int flags)
        {
            return this.TerCreateParaIdEx(ReuseId, shared, LeftIndent, RightIndent, FirstIndent, TabId, StyleId, AuxId, shading, pflags, SpaceBefore, SpaceAfter, SpaceBetween, flags, 0, TocDocument.White);
        }

        public int TerCreateParaIdEx(int ReuseId, int shared, int LeftIndent, int RightIndent, int FirstIndent, int TabId, int StyleId, int AuxId, int shading, int pflags, int SpaceBefore, int SpaceAfter, int SpaceBetween, int flags, int BltId, uint BkColor)
        {
            TocPara para = new TocPara { LeftIndent = LeftIndent, RightIndent = RightIndent, FirstIndent = FirstIndent, TabId = TabId, StyleId = StyleId, AuxId = AuxId, Shading = shading, Pflags = pflags, SpaceBefore = SpaceBefore, SpaceAfter = SpaceAfter, SpaceBetween = SpaceBetween, Flags = flags, BkColor = BkColor };
            return this.doc.InternPara(para);
        }

        /// <summary>The format of a line, or of style LineNo's paragraph format with IsStyleItem.</summary>
        private TocPara ParaOf(int LineNo, int IsStyleItem)
        {
            if (IsStyleItem != 0)
            {
                TocStyle style = this.doc.Style(LineNo);
                return style != null ? style.Para : null;
            }
            return LineNo >= 0 && LineNo < this.doc.LineCount ? this.doc.Para(this.doc.Paras[LineNo]) : null;
        }

        public bool TerGetParaInfo(int LineNo, ref int LeftIndent, ref int RightIndent, ref int FirstIndent, ref int TabId, ref int StyleId, ref int AuxId, ref int shading, ref int pflags, ref int SpaceBefore, ref int SpaceAfter, ref int SpaceBetween, ref int flags)
        {
            int aux1 = 0;
            uint bk = 0;
            int lineSpacing = 0;
            return this.TerGetParaInfo4(LineNo, 0, ref LeftIndent, ref RightIndent, ref FirstIndent, ref TabId, ref StyleId, ref AuxId, ref shading, ref pflags, ref SpaceBefore, ref SpaceAfter, ref SpaceBetween, ref flags, ref aux1, ref bk, ref lineSpacing);
        }

        public bool TerGetParaInfo4(int LineNo, int IsStyleItem, ref int LeftIndent, ref int RightIndent, ref int FirstIndent, ref int TabId, ref int StyleId, ref int AuxId, ref int shading, ref int pflags, ref int SpaceBefore, ref int SpaceAfter, ref int SpaceBetween, ref int flags, ref int Aux1Id, ref uint BkColor, ref int LineSpacing)
        {
            TocPara p = this.ParaOf(LineNo, IsStyleItem);
            if (p == null)
            {
                return false;
            }
            LeftIndent = p.LeftIndent;
            RightIndent = p.RightIndent;
            FirstIndent = p.FirstIndent;
            TabId = p.TabId;
            StyleId = p.StyleId;
            AuxId = p.AuxId;
            shading = p.Shading;
            pflags = p.Pflags;
            SpaceBefore = p.SpaceBefore;
            SpaceAfter = p.SpaceAfter;
            SpaceBetween = p.SpaceBetween;
            flags = p.Flags;
            Aux1Id = p.Aux1Id;
            BkColor = p.BkColor;
            LineSpacing = p.LineSpacing;
            return true;
        }

        public int TerGetParaParam(int LineNo, int IsStyleItem, int InfoType)
        {
            TocPara p = this.ParaOf(LineNo, IsStyleItem);
            if (p == null)
            {
                return TeConstants.PARAINFO_ERROR;
            }
            switch (InfoType)
            {
                case TeConstants.PARAINFO_TEXT_FLOW: return p.TextFlow;
                case TeConstants.PARAINFO_BK_COLOR: return (int)p.BkColor;
                case TeConstants.PARAINFO_SPC_BEF: return p.SpaceBefore;
                case TeConstants.PARAINFO_SPC_AFT: return p.SpaceAfter;
                case TeConstants.PARAINFO_SPC_BET: return p.SpaceBetween;
                case TeConstants.PARAINFO_LINE_SPACE: return p.LineSpacing;
            }
            return TeConstants.PARAINFO_ERROR;
        }

        public bool TerGetLineInfo(int LineNo, ref int ParaId, ref int CellId, ref int ParaFID, ref int LineX, ref int LineY, ref int LineHeight, ref int lflags, ref int InfoFlags)
        {
            if (LineNo < 0 || LineNo >= this.doc.LineCount)
            {
                return false;
            }
            // In this stub LineX, LineY and InfoFlags keep the caller's values, and ParaFID and
            // lflags are always 0. LineHeight is only an estimate: 6/5 of the point size of the
            // line's first font, for example 240 twips becomes 288. It is not a measured height.
            ParaId = this.doc.Paras[LineNo];
            CellId = this.doc.Cells[LineNo];
            ParaFID = 0;
            LineHeight = this.doc.Font(this.TerGetCurFont(LineNo, 0)).TwipsSize * 6 / 5;
            lflags = 0;
            return true;
        }

        public int TerGetLineParam(int LineNo, int ParamType)
        {
            if (LineNo < 0 || LineNo >= this.doc.LineCount)
            {
                return TeConstants.LP_ERROR;
            }
            switch (ParamType)
            {
                case TeConstants.LP_LINE_LEN: return this.doc.LineLength(LineNo) + 1;
                case TeConstants.LP_LINE_NUM: return LineNo;
                case TeConstants.LP_PARA_MARK: return LineNo + 1 < this.doc.LineCount ? 1 : 0;
            }
            return 0;
        }

        #endregion

        #region styles

        public int TerGetStyleIdU(ref string StyleName)
        {
            return this.doc.StyleId(StyleName);
        }

        public int TerGetStyleId(string StyleName)
        {
            return this.doc.StyleId(StyleName);
        }

        /// <summary>1 with the style's name and type, 0 when there is no such style.</summary>
        public int TerGetStyleInfoU(int StyleId, ref string StyleName, ref int StyleType)
        {
            TocStyle style = this.doc.Style(StyleId);
            if (style == null)
            {
                return 0;
            }
            StyleName = style.Name;
            StyleType = style.Type;
            return 1;
        }

        public int TerGetStyleInfo(int StyleId, ref string StyleName, ref int StyleType)
        {
            return this.TerGetStyleInfoU(StyleId, ref StyleName, ref StyleType);
        }

        /// <summary>
        /// StartStyle 1 begins editing a style (NewStyle 1 creates it from the format at the caret)
        /// and returns its id: the font and paragraph calls then change the style. StartStyle 0
        /// ends the editing and re-formats the text that uses the style.
        /// </summary>
        public int TerEditStyleU(int StartStyle, ref string StyleName, int NewStyle, int StyleType, int Repaint)
        {
            if (StartStyle == 0)
            {
                int id = this.editStyle;
                this.EndEditStyle(true, Repaint != 0);
                return id;
            }
            this.EndEditStyle(true, Repaint != 0);
            int styleId = this.doc.StyleId(StyleName);
            if (NewStyle != 0 && styleId < 0)
            {
                this.ReadSelection();
                styleId = this.doc.Styles.Count;
                TocFont font = this.doc.Font(this.TerGetEffectiveFont()).Clone();
                TocPara para = this.doc.Para(this.doc.Paras[this.doc.LineOf(this.caret)]).Clone();
                bool isChar = StyleType == TeConstants.SSTYPE_CHAR;
                font.CharStyleId = isChar ? styleId : 1;
                para.StyleId = isChar ? 0 : styleId;
                this.doc.Styles.Add(new TocStyle { Name = StyleName, Type = isChar ? TeConstants.SSTYPE_CHAR : TeConstants.SSTYPE_PARA, Font = font, Para = para, Next = styleId });
            }
            if (styleId < 0)
            {
                return -1;
            }
            TocStyle style = this.doc.Styles[styleId];
            this.editStyle = styleId;
            this.editStyleOld = new TocStyle { Name = style.Name, Type = style.Type, Font = style.Font.Clone(), Para = style.Para.Clone(), Next = style.Next };
            return styleId;
        }

        public int TerEditStyle(int StartStyle, string StyleName, int NewStyle, int StyleType, int Repaint)
        {
            return this.TerEditStyleU(StartStyle, ref StyleName, NewStyle, StyleType, Repaint);
        }

        public bool TerCancelEditStyle()
        {
            this.EndEditStyle(false, true);
            return true;
        }

        private void EndEditStyle(bool keep, bool repaint)
        {
            if (this.editStyle < 0)
            {
                return;
            }
            int id = this.editStyle;
            TocStyle style = this.doc.Styles[id];
            TocStyle old = this.editStyleOld;
            this.editStyle = -1;
            if (!keep)
            {
                style.Font = old.Font;
                style.Para = old.Para;
                return;
            }
            this.Restyle(id, old.Font, style.Font, old.Para, style.Para, repaint);
        }

        /// <summary>The text using style id follows its change from the old to the new format.</summary>
        private void Restyle(int id, TocFont oldFont, TocFont newFont, TocPara oldPara, TocPara newPara, bool repaint)
        {
            this.SaveUndo();
            bool isChar = this.doc.Styles[id].Type == TeConstants.SSTYPE_CHAR;
            System.Collections.Generic.Dictionary<int, int> done = new System.Collections.Generic.Dictionary<int, int>();
            for (int line = 0; line < this.doc.LineCount; line++)
            {
                bool inPara = !isChar && this.doc.Para(this.doc.Paras[line]).StyleId == id;
                if (inPara)
                {
                    this.doc.ChangeParas(line, line, p => p.Follow(oldPara, newPara));
                }
                int start = this.doc.LineStart(line);
                int end = start + this.doc.LineLength(line) + (line + 1 < this.doc.LineCount ? 1 : 0);
                for (int i = start; i < end; i++)
                {
                    int font = this.doc.Fonts[i];
                    if (!inPara && this.doc.Font(font).CharStyleId != id)
                    {
                        continue;
                    }
                    int changed;
                    if (!done.TryGetValue(font, out changed))
                    {
                        TocFont f = this.doc.Font(font).Clone();
                        f.Follow(oldFont, newFont);
                        changed = done[font] = this.doc.InternFont(f);
                    }
                    this.doc.Fonts[i] = changed;
                }
            }
            this.doc.Changed();
            this.Reformat(0, this.doc.Length, repaint, true);
        }

        /// <summary>Gives the selected paragraphs paragraph style StyleId.</summary>
        public bool TerSelectParaStyle(int StyleId, int Repaint)
        {
            TocStyle style = this.doc.Style(StyleId);
            if (style == null || style.Type == TeConstants.SSTYPE_CHAR)
            {
                return false;
            }
            int first;
            int last;
            this.SelectedLines(out first, out last);
            this.SaveUndo();
            for (int line = first; line <= last; line++)
            {
                TocStyle old = this.doc.Style(this.doc.Para(this.doc.Paras[line]).StyleId) ?? this.doc.Styles[0];
                int start = this.doc.LineStart(line);
                int length = this.doc.LineLength(line) + (line + 1 < this.doc.LineCount ? 1 : 0);
                this.doc.ChangeFonts(start, length, f => f.Follow(old.Font, style.Font));
                this.doc.ChangeParas(line, line, p => { p.Follow(old.Para, style.Para); p.StyleId = StyleId; });
            }
            int from = this.doc.LineStart(first);
            this.Reformat(from, this.doc.LineStart(last) + this.doc.LineLength(last) - from, Repaint != 0, true);
            return true;
        }

        /// <summary>Gives the selected characters character style StyleId.</summary>
        public bool TerSelectCharStyle(int StyleId, int Repaint)
        {
            TocStyle style = this.doc.Style(StyleId);
            if (style == null || style.Type != TeConstants.SSTYPE_CHAR)
            {
                return false;
            }
            return this.ChangeFont(f =>
            {
                TocStyle old = this.doc.Style(f.CharStyleId) ?? this.doc.Styles[1];
                f.Follow(old.Font, style.Font);
                f.CharStyleId = StyleId;
            }, Repaint != 0);
        }

        /// <summary>The style goes; its text takes Normal (or the default character style).</summary>
        public bool TerDeleteStyleU(int StyleId, ref string StyleName)
        {
            if (StyleId < 0 && StyleName != null)
            {
                StyleId = this.doc.StyleId(StyleName);
            }
            TocStyle style = this.doc.Style(StyleId);
            if (style == null || StyleId < 2)
            {
                return false;
            }
            TocStyle fallback = this.doc.Styles[style.Type == TeConstants.SSTYPE_CHAR ? 1 : 0];
            TocFont oldFont = style.Font.Clone();
            TocPara oldPara = style.Para.Clone();
            this.Restyle(StyleId, oldFont, fallback.Font, oldPara, fallback.Para, true);
            this.doc.ChangeFonts(0, this.doc.Length, f => f.CharStyleId = f.CharStyleId == StyleId ? 1 : f.CharStyleId);
            this.doc.ChangeParas(0, this.doc.LineCount - 1, p => p.StyleId = p.StyleId == StyleId ? 0 : p.StyleId);
            style.Deleted = true;
            return true;
        }

        public bool TerDeleteStyle(int StyleId, string StyleName)
        {
            return this.TerDeleteStyleU(StyleId, ref StyleName);
        }

        public int TerGetStyleParam(int id, int ParamType)
        {
            TocStyle style = this.doc.Style(id);
            if (style == null)
            {
                return 0;
            }
            switch (ParamType)
            {
                case TeConstants.SSINFO_CHAR_SPACE: return style.Font.Expand;
                case TeConstants.SSINFO_NEXT: return style.Next;
                case TeConstants.SSINFO_OUTLINE_LEVEL: return style.Para.OutlineLevel;
            }
            return 0;
        }

        public bool TerSetStyleParam(int id, int InfoType, int IntParam, string TextParam, int Repaint)
        {
            TocStyle style = this.doc.Style(id);
            if (style == null)
            {
                return false;
            }
            switch (InfoType)
            {
                case TeConstants.SSINFO_NAME: style.Name = TextParam; break;
                case TeConstants.SSINFO_CHAR_SPACE: style.Font.Expand = IntParam; break;
                case TeConstants.SSINFO_NEXT: style.Next = IntParam; break;
                case TeConstants.SSINFO_OUTLINE_LEVEL: style.Para.OutlineLevel = IntParam; break;
                default: return false;
            }
            return true;
        }

        public bool TerSetStyleParamU(int id, int ParamType, int IntParam, ref string TextParam, int Repaint)
        {
            return this.TerSetStyleParam(id, ParamType, IntParam, TextParam, Repaint);
        }

        #endregion

        #region commands

        public int Command
        {
            get { return this.command; }
            set { this.command = value; this.TerCommand(value); }
        }

        /// <summary>The edit, format and view commands of TeConstants' ID_ list.</summary>
        public bool TerCommand(int CmdId)
        {
            this.ReadSelection();
            switch (CmdId)
            {
                case TeConstants.ID_SELECT_ALL:
                    this.SetSelection(0, this.doc.Length + 1, true);
                    return true;
                case TeConstants.ID_CUT:
                    if (this.selLength == 0 || this.View.ReadOnly)
                    {
                        return false;
                    }
                    this.Copy();
                    this.Edit(this.selStart, this.selLength, "", -1, -1, true);
                    return true;
                case TeConstants.ID_COPY:
                    return this.selLength > 0 && this.Copy();
                case TeConstants.ID_PASTE:
                case TeConstants.ID_PASTE_TEXT:
                    return this.Paste(CmdId == TeConstants.ID_PASTE);
                case TeConstants.ID_UNDO:
                    return this.Restore(this.undo, this.redo);
                case TeConstants.ID_REDO:
                    return this.Restore(this.redo, this.undo);
                case TeConstants.ID_CHAR_NORMAL:
                    return this.ChangeFont(f => f.Styles &= ~(TeConstants.BOLD | TeConstants.ITALIC | TeConstants.ULINE | TeConstants.ULINED | TeConstants.STRIKE | TeConstants.DOUBLE_STRIKE | TeConstants.SUPSCR | TeConstants.SUBSCR | TeConstants.HIDDEN | TeConstants.CAPS | TeConstants.SCAPS), true);
                case TeConstants.ID_BOLD_ON: return this.ToggleFont(TeConstants.BOLD);
                case TeConstants.ID_ULINE_ON: return this.ToggleFont(TeConstants.ULINE);
                case TeConstants.ID_ITALIC_ON: return this.ToggleFont(TeConstants.ITALIC);
                case TeConstants.ID_STRIKE_ON: return this.ToggleFont(TeConstants.STRIKE);
                case TeConstants.ID_SUPSCR_ON: return this.ToggleFont(TeConstants.SUPSCR);
                case TeConstants.ID_SUBSCR_ON: return this.ToggleFont(TeConstants.SUBSCR);
                case TeConstants.ID_HIDDEN_ON: return this.ToggleFont(TeConstants.HIDDEN);
                case TeConstants.ID_ULINED_ON: return this.ToggleFont(TeConstants.ULINED);
                case TeConstants.ID_PROTECT_ON: return this.ToggleFont(TeConstants.PROTECT);
                case TeConstants.ID_CAPS_ON: return this.ToggleFont(TeConstants.CAPS);
                case TeConstants.ID_SCAPS_ON: return this.ToggleFont(TeConstants.SCAPS);
                case TeConstants.ID_DOUBLE_STRIKE_ON: return this.ToggleFont(TeConstants.DOUBLE_STRIKE);
                case TeConstants.ID_PARA_NORMAL: return this.ParaNormal(1);
                case TeConstants.ID_CENTER: return this.SetTerParaFmt(TeConstants.CENTER, 1, 1);
                case TeConstants.ID_RIGHT_JUSTIFY: return this.SetTerParaFmt(TeConstants.RIGHT_JUSTIFY, 1, 1);
                case TeConstants.ID_JUSTIFY: return this.SetTerParaFmt(TeConstants.JUSTIFY, 1, 1);
                case TeConstants.ID_LEFT_JUSTIFY: return this.SetTerParaFmt(TocPara.Alignment, 0, 1);
                case TeConstants.ID_DOUBLE_SPACE: return this.ChangePara(p => p.Pflags ^= TeConstants.DOUBLE_SPACE, true);
                case TeConstants.ID_LEFT_INDENT: return this.ParaIndentTwips(this.doc.DefTabWidth, 0, 0, 1);
                case TeConstants.ID_LEFT_INDENT_DEC: return this.ParaIndentTwips(-this.doc.DefTabWidth, 0, 0, 1);
                case TeConstants.ID_RIGHT_INDENT: return this.ParaIndentTwips(0, this.doc.DefTabWidth, 0, 1);
                case TeConstants.ID_HANGING_INDENT: return this.ChangePara(p => { bool on = p.FirstIndent >= 0; p.LeftIndent = Math.Max(0, p.LeftIndent + (on ? 1 : -1) * this.doc.DefTabWidth); p.FirstIndent = on ? -this.doc.DefTabWidth : 0; }, true);
                case TeConstants.ID_BULLET: return this.ToggleList(true);
                case TeConstants.ID_PARA_NBR: return this.ToggleList(false);
                case TeConstants.ID_PARA_KEEP: return this.ChangePara(p => p.Pflags ^= TeConstants.PARA_KEEP, true);
                case TeConstants.ID_PARA_KEEP_NEXT: return this.ChangePara(p => p.Pflags ^= TeConstants.PARA_KEEP_NEXT, true);
                case TeConstants.ID_PAGE_BREAK: return this.InsertTerText("\f", 1);
                case TeConstants.ID_CREATE_FIRST_HDR:
                case TeConstants.ID_CREATE_FIRST_FTR:
                case TeConstants.ID_CREATE_RIGHT_HDR:
                case TeConstants.ID_CREATE_RIGHT_FTR:
                case TeConstants.ID_CREATE_LEFT_HDR:
                case TeConstants.ID_CREATE_LEFT_FTR:
                    return this.CreateHdrFtr(CmdId);
                case TeConstants.ID_INSERT_PAGE_NUMBER: return this.InsertField(TeConstants.FIELD_PAGE_NUMBER);
                case TeConstants.ID_INSERT_PAGE_COUNT: return this.InsertField(TeConstants.FIELD_PAGE_COUNT);
                case TeConstants.ID_PRINT: return this.TerPrint2(1, 1, -1, 1, 1);
                case TeConstants.ID_TABLE_MERGE_CELLS: return this.MergeCells();
                case TeConstants.ID_TABLE_SPLIT_CELL: return this.SplitCell();
                case TeConstants.ID_INSERT_NBSPACE: return this.InsertTerText("\u00A0", 1);
                case TeConstants.ID_INSERT_NBDASH: return this.InsertTerText("\u2011", 1);
                case TeConstants.ID_INSERT_HYPH: return this.InsertTerText("\u00AD", 1);
                case TeConstants.ID_INSERT_TOC: return this.InsertToc();
                case TeConstants.ID_PICT_FROM_FILE: return this.InsertPictureFromFile();
                case TeConstants.ID_EDIT_OLE: return this.EditObject();
                case TeConstants.ID_INSERT_DATE_TIME: return this.TerInsertDateTime("", 1);
                case TeConstants.ID_RULER:
                case TeConstants.ID_VRULER:
                case TeConstants.ID_SHOW_PARA_MARK:
                case TeConstants.ID_TABLE_SHOW_GRID:
                case TeConstants.ID_SNAP_TO_GRID:
                case TeConstants.ID_SHOW_PAGE_BORDER:
                case TeConstants.ID_PAGE_MODE:
                case TeConstants.ID_FITTED_VIEW:
                case TeConstants.ID_SHOW_HIDDEN:
                case TeConstants.ID_TOOL_BAR:
                case TeConstants.ID_STATUS_RIBBON:
                    if (!this.toggles.Remove(CmdId))
                    {
                        this.toggles.Add(CmdId);
                    }
                    this.ViewToggled(CmdId);
                    this.Post(false, false, true);
                    return true;
            }
            return true;
        }

        private bool Copy()
        {
            string text = this.doc.ViewText.Substring(this.selStart, this.selLength).Replace("\n", Environment.NewLine);
            DataObject data = new DataObject();
            data.SetData(DataFormats.UnicodeText, text);
            data.SetData(DataFormats.Rtf, TocRtf.Write(this.doc, this.selStart, this.selStart + this.selLength));
            Clipboard.SetDataObject(data, true);
            return true;
        }

        private bool Paste(bool withFormat)
        {
            if (this.View.ReadOnly)
            {
                return false;
            }
            IDataObject data = Clipboard.GetDataObject();
            if (data == null)
            {
                return false;
            }
            string rtf = withFormat && data.GetDataPresent(DataFormats.Rtf) ? data.GetData(DataFormats.Rtf) as string : null;
            if (rtf != null)
            {
                this.InsertDocument(this.selStart, this.selLength, TocRtf.Read(rtf), false, true);
                return true;
            }
            string text = data.GetData(DataFormats.UnicodeText) as string ?? data.GetData(DataFormats.Text) as string;
            if (text == null)
            {
                return false;
            }
            this.Edit(this.selStart, this.selLength, text, -1, -1, true);
            return true;
        }

        /// <summary>Whether a toggle command is on at the caret.</summary>
        public bool TerMenuSelect2(int CommandId)
        {
            TocFont font = this.doc.Font(this.TerGetEffectiveFont());
            int first;
            int last;
            this.SelectedLines(out first, out last);
            TocPara para = this.doc.Para(this.doc.Paras[first]);
            int align = para.Pflags & TocPara.Alignment;
            switch (CommandId)
            {
                case TeConstants.ID_BOLD_ON: return (font.Styles & TeConstants.BOLD) != 0;
                case TeConstants.ID_ULINE_ON: return (font.Styles & TeConstants.ULINE) != 0;
                case TeConstants.ID_ITALIC_ON: return (font.Styles & TeConstants.ITALIC) != 0;
                case TeConstants.ID_STRIKE_ON: return (font.Styles & TeConstants.STRIKE) != 0;
                case TeConstants.ID_SUPSCR_ON: return (font.Styles & TeConstants.SUPSCR) != 0;
                case TeConstants.ID_SUBSCR_ON: return (font.Styles & TeConstants.SUBSCR) != 0;
                case TeConstants.ID_HIDDEN_ON: return (font.Styles & TeConstants.HIDDEN) != 0;
                case TeConstants.ID_ULINED_ON: return (font.Styles & TeConstants.ULINED) != 0;
                case TeConstants.ID_PROTECT_ON: return (font.Styles & TeConstants.PROTECT) != 0;
                case TeConstants.ID_CAPS_ON: return (font.Styles & TeConstants.CAPS) != 0;
                case TeConstants.ID_SCAPS_ON: return (font.Styles & TeConstants.SCAPS) != 0;
                case TeConstants.ID_DOUBLE_STRIKE_ON: return (font.Styles & TeConstants.DOUBLE_STRIKE) != 0;
                case TeConstants.ID_CENTER: return align == TeConstants.CENTER;
                case TeConstants.ID_RIGHT_JUSTIFY: return align == TeConstants.RIGHT_JUSTIFY;
                case TeConstants.ID_JUSTIFY: return align == TeConstants.JUSTIFY;
                case TeConstants.ID_LEFT_JUSTIFY: return align == 0 || align == TeConstants.LEFT;
                case TeConstants.ID_BULLET: return (para.Pflags & TeConstants.BULLET) != 0 && para.ListType == TeConstants.LIST_BLT;
                case TeConstants.ID_PARA_NBR: return (para.Pflags & TeConstants.BULLET) != 0 && para.ListType != TeConstants.LIST_BLT;
                case TeConstants.ID_TABLE_HDR_ROW: return (this.CaretRowFlags() & TeConstants.ROWFLAG_HDR) != 0;
                case TeConstants.ID_TABLE_ROW_KEEP: return (this.CaretRowFlags() & TeConstants.ROWFLAG_KEEP) != 0;
            }
            return this.toggles.Contains(CommandId);
        }

        public short TerMenuSelect(int CommandId)
        {
            return (short)(this.TerMenuSelect2(CommandId) ? 1 : 0);
        }

        /// <summary>Whether a command can run now.</summary>
        public bool TerMenuEnable2(int CommandId)
        {
            this.ReadSelection();
            switch (CommandId)
            {
                case TeConstants.ID_CUT: return this.selLength > 0 && !this.View.ReadOnly;
                case TeConstants.ID_COPY: return this.selLength > 0;
                case TeConstants.ID_PASTE:
                case TeConstants.ID_PASTE_TEXT:
                    IDataObject data = Clipboard.GetDataObject();
                    return !this.View.ReadOnly && data != null && (data.GetDataPresent(DataFormats.Text) || data.GetDataPresent(DataFormats.UnicodeText) || data.GetDataPresent(DataFormats.Rtf));
                case TeConstants.ID_UNDO: return this.undo.Count > 0;
                case TeConstants.ID_REDO: return this.redo.Count > 0;
            }
            return true;
        }

        public short TerMenuEnable(int CommandId)
        {
            return (short)(this.TerMenuEnable2(CommandId) ? 1 : 0);
        }

        public bool TerInsertDateTime(string DateFmt, int Repaint)
        {
            string text;
            try
            {
                text = string.IsNullOrEmpty(DateFmt) ? DateTime.Now.ToString() : DateTime.Now.ToString(DateFmt);
            }
            catch (FormatException)
            {
                text = DateTime.Now.ToString();
            }
            return this.InsertTerText(text, Repaint);
        }

        /// <summary>
        /// Takes a picture (a bitmap handle) into the picture table and returns its id; pictures
        /// are not shown in the text.
        /// </summary>
        public int TerPastePicture(int PictFormat, int hData, int ParaFID, int align, int insert)
        {
            // In this stub PictFormat, ParaFID, align and insert are ignored: the handle is only
            // appended to the list, and its id is the new count (the first picture gets 1).
            // Nothing is placed in the text, even where insert asks the control to put the picture
            // at the caret.
            this.pictures.Add(hData);
            return this.pictures.Count;
        }

        /// <summary>Picture PictId becomes the page watermark; 0 removes it.</summary>
        public bool TerSetWatermarkPict(int PictId, int wash, int Repaint)
        {
            if (PictId < 0 || PictId > this.pictures.Count)
            {
                return false;
            }
            this.watermark = PictId;
            this.watermarkWash = wash;
            return true;
        }

        /// <summary>Sets the zoom in percent; GET_ZOOM (-2) only reads it.</summary>
        public int TerSetZoom(int ZoomPercent)
        {
            if (ZoomPercent != TeConstants.GET_ZOOM && ZoomPercent > 0)
            {
                this.zoom = ZoomPercent;
                this.View.ZoomFactor = ZoomPercent / 100f;
                // Mono's box does not zoom: the text is drawn again at the zoom's font sizes.
                this.Invalidate();
            }
            return this.zoom;
        }

        #endregion

        #region search

        /// <summary>
        /// SRCH_SEARCH: the position of the first match in [StartPos, EndPos) (backwards from
        /// StartPos with SRCH_BACK), or -1; SRCH_SCROLL also selects it. SRCH_REPLACE: replaces every
        /// match in the range and returns how many. SRCH_CASE matches case, SRCH_WORD whole words.
        /// </summary>
        public int TerSearchReplace2(string SearchText, string ReplaceText, int flags, int StartPos, int EndPos)
        {
            if (string.IsNullOrEmpty(SearchText))
            {
                return -1;
            }
            SearchText = Normalize(SearchText);
            ReplaceText = Normalize(ReplaceText);
            string text = this.doc.Text;
            int start = Math.Max(0, Math.Min(StartPos, text.Length));
            int end = EndPos < 0 || EndPos > text.Length ? text.Length : EndPos;
            StringComparison comparison = (flags & TeConstants.SRCH_CASE) != 0 ? StringComparison.Ordinal : StringComparison.OrdinalIgnoreCase;
            bool word = (flags & TeConstants.SRCH_WORD) != 0;
            if ((flags & TeConstants.SRCH_REPLACE) != 0)
            {
                System.Collections.Generic.List<int> hits = new System.Collections.Generic.List<int>();
                for (int at = this.Find(SearchText, start, end, comparison, word, false); at >= 0; at = this.Find(SearchText, at + SearchText.Length, end, comparison, word, false))
                {
                    hits.Add(at);
                }
                if (hits.Count > 0 && hits.Count <= 8)
                {
                    for (int i = hits.Count - 1; i >= 0; i--)
                    {
                        this.Edit(hits[i], SearchText.Length, ReplaceText, -1, -1, true);
                    }
                }
                else if (hits.Count > 0)
                {
                    // Many replacements: the document changes at once, the box is redrawn once.
                    this.SaveUndo();
                    for (int i = hits.Count - 1; i >= 0; i--)
                    {
                        this.doc.Replace(hits[i], SearchText.Length, ReplaceText, this.doc.Fonts[hits[i]], -1);
                    }
                    this.selStart = this.caret = Math.Min(this.caret, this.doc.Length);
                    this.selLength = 0;
                    this.selMark = false;
                    this.Invalidate();
                    this.Changed();
                }
                return hits.Count;
            }
            int found = (flags & TeConstants.SRCH_BACK) != 0 ? this.Find(SearchText, 0, start, comparison, word, true) : this.Find(SearchText, start, end, comparison, word, false);
            if (found >= 0 && (flags & TeConstants.SRCH_SCROLL) != 0)
            {
                this.SetSelection(found, found + SearchText.Length, true);
                this.View.ScrollToCaret();
            }
            return found;
        }

        private int Find(string what, int start, int end, StringComparison comparison, bool word, bool back)
        {
            string text = this.doc.Text;
            int at = back ? text.LastIndexOf(what, Math.Max(0, end - 1), Math.Max(0, end - start), comparison) : text.IndexOf(what, start, Math.Max(0, end - start), comparison);
            while (at >= 0 && word && ((at > 0 && char.IsLetterOrDigit(text[at - 1])) || (at + what.Length < text.Length && char.IsLetterOrDigit(text[at + what.Length]))))
            {
                at = back ? (at > start ? text.LastIndexOf(what, at - 1, at - start, comparison) : -1) : text.IndexOf(what, at + 1, Math.Max(0, end - at - 1), comparison);
            }
            return at >= 0 && at + what.Length <= end ? at : -1;
        }

        #endregion

        #region pages and layout

        /// <summary>
        /// 0-based page of a line: that of its text, after the page breaks, blanks, line breaks and
        /// objects that start it.
        /// </summary>
        public int TerPageFromLine(int LineNo)
        {
            string text = this.doc.LineText(LineNo);
            return this.doc.PageOf(this.doc.LineStart(LineNo) + text.Length - text.TrimStart('\f', ' ', '\t', (char)TeConstants.LINE_CHAR, ObjectChar).Length);
        }

        public bool TerGetPageCount(ref int pTotalPages, ref int pCurPage)
        {
            this.ReadSelection();
            pTotalPages = this.doc.PageCount;
            pCurPage = this.doc.PageOf(this.caret);
            return true;
        }

        public bool TerPosPage(int NewPage)
        {
            if (NewPage < 0 || NewPage >= this.doc.PageCount)
            {
                return false;
            }
            int at = this.doc.PageStart(NewPage);
            this.SetSelection(at, at, true);
            this.View.ScrollToCaret();
            return true;
        }

        public int TerGetPageFirstLine(int PageNum)
        {
            return this.doc.LineOf(this.doc.PageStart(PageNum));
        }

        public int TerGetParam(int ParamType)
        {
            this.ReadSelection();
            int line = 0;
            int col = 0;
            switch (ParamType)
            {
                case TeConstants.TP_TOTAL_LINES: return this.doc.LineCount;
                case TeConstants.TP_TOTAL_PFMTS: return this.doc.ParaTable.Count;
                case TeConstants.TP_TOTAL_FONTS: return this.doc.FontTable.Count;
                case TeConstants.TP_TOTAL_STYLES: return this.doc.Styles.Count;
                case TeConstants.TP_TOTAL_PAGES: return this.doc.PageCount;
                case TeConstants.TP_CUR_LINE: return this.doc.LineOf(this.caret);
                case TeConstants.TP_CUR_COL: this.TerAbsToRowCol(this.caret, ref line, ref col); return col;
                case TeConstants.TP_WATERMARK_WASH: return this.watermarkWash;
                case TeConstants.TP_WATERMARK_PICT: return this.watermark != 0 ? 1 : 0;
                case TeConstants.TP_SELECTION_TYPE: return this.SelectionEnd > this.selStart ? TeConstants.HILIGHT_CHAR : TeConstants.HILIGHT_OFF;
                case TeConstants.TP_SELECTION_START_LINE: return this.doc.LineOf(this.selStart);
                case TeConstants.TP_SELECTION_START_COL: this.TerAbsToRowCol(this.selStart, ref line, ref col); return col;
                case TeConstants.TP_SELECTION_END_LINE: this.TerAbsToRowCol(this.SelectionEnd, ref line, ref col); return line;
                case TeConstants.TP_SELECTION_END_COL: this.TerAbsToRowCol(this.SelectionEnd, ref line, ref col); return col;
            }
            return 0;
        }

        /// <summary>Margins in twips; -1 leaves one as it is.</summary>
        public bool TerSetMarginEx(int sect, int left, int right, int top, int bottom, int HeaderY, int FooterY, int refresh)
        {
            // In this stub sect, HeaderY, FooterY and refresh are ignored. A single set of
            // document margins changes, where the control keeps them per section and can also set
            // the header and footer positions.
            if (left >= 0) this.doc.MarginLeft = left;
            if (right >= 0) this.doc.MarginRight = right;
            if (top >= 0) this.doc.MarginTop = top;
            if (bottom >= 0) this.doc.MarginBottom = bottom;
            this.doc.Changed();
            return true;
        }

        public bool TerSetMargin(int LeftMarg, int RightMarg, int TopMarg, int BotMarg, int Repaint)
        {
            return this.TerSetMarginEx(-1, LeftMarg, RightMarg, TopMarg, BotMarg, -1, -1, Repaint);
        }

        public int TerGetMarginEx(int sect, ref int LeftMarg, ref int RightMarg, ref int TopMarg, ref int BotMargin, ref int HeaderY, ref int FooterY)
        {
            // In this stub sect is ignored, and HeaderY and FooterY are left as the caller passed
            // them rather than filled in. The margins returned are the document-wide ones set
            // through TerSetMarginEx.
            LeftMarg = this.doc.MarginLeft;
            RightMarg = this.doc.MarginRight;
            TopMarg = this.doc.MarginTop;
            BotMargin = this.doc.MarginBottom;
            return 1;
        }

        /// <summary>Paper width and length in hundredths of an inch (as PaperSize gives them); orientation 2 is landscape.</summary>
        public bool TerSetPaperEx(int PaperSize, int PaperWidth, int PaperLength, int PaperOrient, int Repaint)
        {
            if (PaperWidth > 0 && PaperLength > 0)
            {
                // Widths and lengths are converted from hundredths of an inch to twips. For
                // example, 850 becomes 850 * 1440 / 100 = 12240. In this stub PaperSize is
                // ignored, so only explicit dimensions change the page.
                this.doc.PaperWidth = PaperWidth * 1440 / 100;
                this.doc.PaperHeight = PaperLength * 1440 / 100;
            }
            if (PaperOrient > 0)
            {
                this.doc.Landscape = PaperOrient == 2;
            }
            this.doc.Changed();
            return true;
        }

        public bool TerSetSectPageSize(int SectId, int PageSize, int PageWidth, int PageHeight, int Repaint)
        {
            return this.TerSetPaperEx(PageSize, PageWidth, PageHeight, 0, Repaint);
        }

        public bool TerSetSectOrient(int PageOrient, int Repaint)
        {
            return this.TerSetPaperEx(0, 0, 0, PageOrient, Repaint);
        }

        /// <summary>Returns the previous default tab width.</summary>
        public int TerSetDefTabWidth(int NewWidth, int Repaint)
        {
            int old = this.doc.DefTabWidth;
            // In this stub Repaint is ignored. A NewWidth of zero or less leaves the width
            // unchanged but still returns the current value.
            if (NewWidth > 0)
            {
                this.doc.DefTabWidth = NewWidth;
            }
            return old;
        }

        #endregion
    }
}
