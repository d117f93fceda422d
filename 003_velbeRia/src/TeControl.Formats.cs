using System;
using System.Text;

namespace velbeRia
{
    /// <summary>
    /// Formats: how the attributes of a WBStyle reach the editor's paragraphs, characters and
    /// styles, and how the braille format of a character is found. Translation attributes set on
    /// text go into a braille format of format.documentBrailleFormatList whose id the characters
    /// (font aux id) or paragraphs (paragraph aux id) carry; a style's braille format has the
    /// style's id.
    /// </summary>
    public partial class TeControl
    {
        private const string DefaultCharacterStyle = "Default Paragraph Font";

        #region Character ranges

        /// <summary>
        /// Splits the range into runs of characters with the same font id, in text order. A run
        /// also ends after a paragraph mark when splitAtParagraphs is set and after a cell or row
        /// mark when splitAtCells is set; texts gets each run's text when withTexts is set, else "".
        /// Null lists are created.
        /// </summary>
        public void getCharacterRanges(WBRange range, ref WBList<WBRange> ranges, ref WBList<int> fonts, ref WBList<string> texts,
            bool splitAtParagraphs, bool withTexts, bool splitAtCells)
        {
            ranges = new WBList<WBRange>();
            fonts = new WBList<int>();
            texts = new WBList<string>();
            StringBuilder fontIds = new StringBuilder();
            string text = documentText(fontIds);
            int end = Math.Min(range.position + range.length, text.Length);
            StringBuilder run = new StringBuilder();
            int runStart = 0;
            int runFont = 0;
            for (int pos = Math.Max(0, range.position); pos < end; pos++)
            {
                int font = fontIds[pos];
                if (run.Length > 0 && font != runFont)
                {
                    addRun(ranges, fonts, texts, runStart, runFont, run, withTexts);
                }
                if (run.Length == 0)
                {
                    runStart = pos;
                    runFont = font;
                }
                char c = text[pos];
                run.Append(c);
                if ((splitAtParagraphs && isParagraphMark(c)) || (splitAtCells && (c == CellChar || c == RowChar)))
                {
                    addRun(ranges, fonts, texts, runStart, runFont, run, withTexts);
                }
            }
            if (run.Length > 0)
            {
                addRun(ranges, fonts, texts, runStart, runFont, run, withTexts);
            }
        }

        private static void addRun(WBList<WBRange> ranges, WBList<int> fonts, WBList<string> texts, int start, int font, StringBuilder run, bool withTexts)
        {
            ranges.Add(new WBRange(start, run.Length));
            fonts.Add(font);
            texts.Add(withTexts ? run.ToString() : "");
            run.Length = 0;
        }

        #endregion

        #region Paragraphs of the editor

        private struct ParagraphInfo
        {
            public int left, right, first, tabId, styleId, auxId, shading, pflags, before, after, between, flags;
        }

        private ParagraphInfo paragraphInfo(int line)
        {
            ParagraphInfo p = new ParagraphInfo();
            TerGetParaInfo(line, ref p.left, ref p.right, ref p.first, ref p.tabId, ref p.styleId, ref p.auxId,
                ref p.shading, ref p.pflags, ref p.before, ref p.after, ref p.between, ref p.flags);
            return p;
        }

        /// <summary>
        /// First and last line of the paragraph that holds line.
        /// </summary>
        private void paragraphLines(int line, out int firstLine, out int lastLine)
        {
            int lines = lineCount();
            firstLine = line;
            while (firstLine > 0 && !endsParagraph(firstLine - 1))
            {
                firstLine--;
            }
            lastLine = line;
            while (lastLine < lines - 1 && !endsParagraph(lastLine))
            {
                lastLine++;
            }
        }

        private bool endsParagraph(int line)
        {
            string text = lineText(line);
            return text.Length > 0 && isParagraphMark(text[text.Length - 1]);
        }

        /// <summary>
        /// First and last line of the paragraphs the selection (or the caret) touches.
        /// </summary>
        private void selectedParagraphLines(out int firstLine, out int lastLine)
        {
            WBRange selection = txGetSelectionRange();
            int last;
            paragraphLines(lineOf(selection.position), out firstLine, out last);
            paragraphLines(lineOf(selection.position + Math.Max(selection.length - 1, 0)), out last, out lastLine);
        }

        private static WBAlignmentName alignmentFromFlags(int flags)
        {
            if ((flags & TeConstants.CENTER) != 0)
                return WBAlignmentName.Center;
            if ((flags & TeConstants.RIGHT_JUSTIFY) != 0)
                return WBAlignmentName.Right;
            if ((flags & TeConstants.JUSTIFY) != 0)
                return WBAlignmentName.Justify;
            return WBAlignmentName.Left;
        }

        private static int flagsFromAlignment(WBAlignmentName alignment)
        {
            switch (alignment)
            {
                case WBAlignmentName.Center:
                    return TeConstants.CENTER;
                case WBAlignmentName.Right:
                    return TeConstants.RIGHT_JUSTIFY;
                case WBAlignmentName.Justify:
                    return TeConstants.JUSTIFY;
                default:
                    return 0;
            }
        }

        private static int intValue(WBStyle style, WBAttributeType type, int ifMissing)
        {
            object value = style.getAttribute(type).value;
            return value is int ? (int)value : ifMissing;
        }

        /// <summary>
        /// Indents, alignment and spacing of the style go to the selected paragraphs (or to the
        /// style being edited).
        /// </summary>
        private void applyParagraphFormat(WBStyle style)
        {
            int left = intValue(style, WBAttributeType.ParagraphIndentLeft, TeConstants.PARAM_IGNORE);
            int right = intValue(style, WBAttributeType.ParagraphIndentRight, TeConstants.PARAM_IGNORE);
            int first = intValue(style, WBAttributeType.ParagraphIndentFirst, TeConstants.PARAM_IGNORE);
            if (left != TeConstants.PARAM_IGNORE || right != TeConstants.PARAM_IGNORE || first != TeConstants.PARAM_IGNORE)
            {
                TerSetParaIndent(left, right, first, 0);
            }
            WBAlignment alignment = style.getAttribute(WBAttributeType.ParagraphAlignment).value as WBAlignment;
            if (alignment != null)
            {
                SetTerParaFmt(TeConstants.CENTER | TeConstants.RIGHT_JUSTIFY | TeConstants.JUSTIFY, 0, 0);
                int flags = flagsFromAlignment(alignment.type);
                if (flags != 0)
                {
                    SetTerParaFmt(flags, 1, 0);
                }
            }
            int before = intValue(style, WBAttributeType.ParagraphSpaceAbove, -1);
            int after = intValue(style, WBAttributeType.ParagraphSpaceBelow, -1);
            int between = intValue(style, WBAttributeType.ParagraphLinespacing, -1);
            if (before != -1 || after != -1 || between != -1)
            {
                TerSetParaSpacing2(before, after, between, -1, 1);
            }
            WBTabulator tabs = style.getAttribute(WBAttributeType.ParagraphTab).value as WBTabulator;
            if (tabs != null)
            {
                ClearAllTabs(0);
                foreach (WBTabulatorStop stop in tabs)
                {
                    TerSetTab(tabTypes[(int)stop.alignment], stop.position, tabLeaders[(int)stop.leader], 0);
                }
            }
        }

        // TAB_ type of each WBTabulatorAlignment.
        private static readonly int[] tabTypes = { TeConstants.TAB_LEFT, TeConstants.TAB_CENTER, TeConstants.TAB_RIGHT, TeConstants.TAB_DECIMAL };
        // TAB_ leader of each WBTabulatorLeader.
        private static readonly int[] tabLeaders = { TeConstants.TAB_NONE, TeConstants.TAB_DOT, TeConstants.TAB_HYPH, TeConstants.TAB_ULINE };

        /// <summary>
        /// Typeface, size (twips), style bits and colours of the style go to the selected text (or
        /// to the style being edited).
        /// </summary>
        private void applyCharacterFormat(WBStyle style)
        {
            string typeface = style.getAttribute(WBAttributeType.CharacterFontTypeface).value as string;
            if (typeface != null)
            {
                SetTerFont(typeface, 0);
            }
            int size = intValue(style, WBAttributeType.CharacterFontSize, 0);
            if (size > 0)
            {
                SetTerPointSize(size / 20, 0);
            }
            setCharStyle(style, WBAttributeType.CharacterFontAttributeBold, TeConstants.BOLD);
            setCharStyle(style, WBAttributeType.CharacterFontAttributeItalic, TeConstants.ITALIC);
            setCharStyle(style, WBAttributeType.CharacterFontAttributeUline, TeConstants.ULINE);
            setCharStyle(style, WBAttributeType.CharacterFontAttributeStrike, TeConstants.STRIKE);
            WBCharacterFontPosition position = style.getAttribute(WBAttributeType.CharacterFontPosition).value as WBCharacterFontPosition;
            if (position != null)
            {
                SetTerCharStyle(TeConstants.SUPSCR | TeConstants.SUBSCR, 0, 0);
                if (position.position != 0)
                {
                    SetTerCharStyle(position.position > 0 ? TeConstants.SUPSCR : TeConstants.SUBSCR, 1, 0);
                }
            }
            object color = style.getAttribute(WBAttributeType.CharacterColor).value;
            if (color is uint)
            {
                SetTerColor((uint)color, 0);
            }
            object bkColor = style.getAttribute(WBAttributeType.CharacterBKColor).value;
            if (bkColor is uint)
            {
                SetTerBkColor((uint)bkColor, 0);
            }
        }

        private void setCharStyle(WBStyle style, WBAttributeType type, int bit)
        {
            object value = style.getAttribute(type).value;
            if (value is bool)
            {
                SetTerCharStyle(bit, (bool)value ? 1 : 0, 0);
            }
        }

        #endregion

        #region Braille formats

        private WBStyle brailleFormatWithId(int id)
        {
            return id > 0 ? format.documentBrailleFormatList.getStyleWithId(id) : null;
        }

        /// <summary>
        /// The text style of the editor's style with this id: the one with its name (the one that
        /// records the id when the editor has no such style); null for none and for the character
        /// style that stands for "no character style".
        /// </summary>
        private WBStyle styleWithTerId(int terStyleId)
        {
            string name = "";
            int type = 0;
            if (terStyleId >= 0 && TerGetStyleInfo(terStyleId, ref name, ref type) != 0)
            {
                return name == DefaultCharacterStyle ? null : format.styleList.getStyle(name);
            }
            return format.styleList.getFirstStyleWithSpecifiedAttributeAndValue(WBAttributeType.StyleTERid, terStyleId);
        }

        private WBStyle brailleFormatOfStyle(WBStyle style)
        {
            return style != null ? format.documentBrailleFormatList.getStyleWithId(style.id) : null;
        }

        private static void addMissingAttributes(WBStyle result, WBStyle source)
        {
            if (source == null)
            {
                return;
            }
            foreach (WBAttribute attribute in source)
            {
                if (attribute.value != null)
                {
                    result.setAttributeIfNotExists(attribute.type, attribute.value);
                }
            }
        }

        /// <summary>
        /// The translation attributes of the style that have a value.
        /// </summary>
        private static WBStyle translationAttributes(WBStyle style)
        {
            WBStyle translation = new WBStyle();
            foreach (WBAttribute attribute in style.getAttributeRange(WBAttributeType._TranslationAttribute_First, WBAttributeType._TranslationAttribute_Last))
            {
                if (attribute.value != null)
                {
                    translation.setAttribute(attribute.type, attribute.value);
                }
            }
            return translation;
        }

        /// <summary>
        /// The id of a braille format with the attributes of existing overwritten by changes: an
        /// equal one already in the list that belongs to no style, or a new one.
        /// </summary>
        private int brailleFormatId(WBStyle existing, WBStyle changes)
        {
            WBStyle wanted = new WBStyle();
            addMissingAttributes(wanted, changes);
            addMissingAttributes(wanted, existing);
            foreach (WBStyle candidate in format.documentBrailleFormatList)
            {
                if (format.styleList.getStyleWithId(candidate.id) == null && sameAttributes(candidate, wanted))
                {
                    return candidate.id;
                }
            }
            wanted.setId(format.IdServer);
            format.documentBrailleFormatList.addStyle(wanted);
            return wanted.id;
        }

        private static bool sameAttributes(WBStyle a, WBStyle b)
        {
            if (a.Count != b.Count)
            {
                return false;
            }
            foreach (WBAttribute attribute in a)
            {
                object other = b.getAttribute(attribute.type).value;
                if (attribute.value == null ? other != null : !attribute.value.Equals(other))
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// The braille format that applies to a character, most specific first: its own (font aux
        /// id), its character style's, its paragraph's own, its paragraph style's, the default
        /// style's. Attributes missing in one are taken from the next; null when none has any.
        /// The paragraph is read at pos; paraId is the paragraph format id txGetParaID gives there.
        /// </summary>
        public WBStyle getCharacterBrailleFormat(int font, int pos, int paraId)
        {
            WBStyle result = new WBStyle();
            addMissingAttributes(result, brailleFormatWithId(TerGetFontParam(font, TeConstants.FONTINFO_AUX_ID)));
            int charStyleId = TerGetFontStyleId(font);
            if (charStyleId > 0)
            {
                addMissingAttributes(result, brailleFormatOfStyle(styleWithTerId(charStyleId)));
            }
            ParagraphInfo paragraph = paragraphInfo(lineOf(pos));
            addMissingAttributes(result, brailleFormatWithId(paragraph.auxId));
            addMissingAttributes(result, brailleFormatOfStyle(styleWithTerId(paragraph.styleId)));
            addMissingAttributes(result, brailleFormatOfStyle(format.styleList.getDefaultStyle()));
            return result.Count > 0 ? result : null;
        }

        #endregion

        #region Attributes

        /// <summary>
        /// The paragraph at the caret: the attributes of its style and of its own braille format,
        /// with the indents, alignment and spacing the editor shows for it.
        /// </summary>
        public WBStyle getParagraphAttributes()
        {
            ParagraphInfo paragraph = paragraphInfo(txGetCurrentLineNumber());
            WBStyle result = new WBStyle();
            WBStyle style = styleWithTerId(paragraph.styleId);
            if (style != null)
            {
                result.merge(style, true, false);
            }
            WBStyle own = brailleFormatWithId(paragraph.auxId);
            if (own != null)
            {
                result.merge(own, true, false);
            }
            result.setAttribute(WBAttributeType.ParagraphIndentLeft, paragraph.left);
            result.setAttribute(WBAttributeType.ParagraphIndentRight, paragraph.right);
            result.setAttribute(WBAttributeType.ParagraphIndentFirst, paragraph.first);
            result.setAttribute(WBAttributeType.ParagraphAlignment, new WBAlignment(alignmentFromFlags(paragraph.pflags)));
            result.setAttribute(WBAttributeType.ParagraphSpaceAbove, paragraph.before);
            result.setAttribute(WBAttributeType.ParagraphSpaceBelow, paragraph.after);
            result.setAttribute(WBAttributeType.ParagraphLinespacing, paragraph.between);
            WBTabulator tabs = new WBTabulator();
            int line = txGetCurrentLineNumber(), position = 0, type = 0, flags = 0;
            for (int i = 0; i < TerGetTabStop(line, i, ref position, ref type, ref flags); i++)
            {
                tabs.setStop(position, (WBTabulatorAlignment)Array.IndexOf(tabTypes, type), (WBTabulatorLeader)Array.IndexOf(tabLeaders, flags), WBGlobalSettings.Settings.Unit);
            }
            if (tabs.Count > 0)
            {
                result.setAttribute(WBAttributeType.ParagraphTab, tabs);
            }
            return result;
        }

        /// <summary>
        /// Applies the style to the paragraphs the selection touches: its paragraph layout
        /// (paragraphFormat), its translation attributes as each paragraph's braille format
        /// (translationFormat) and its character attributes to their whole text (characterFormat).
        /// </summary>
        public void setParagraphAttributes(WBStyle style, bool paragraphFormat, bool translationFormat, bool characterFormat)
        {
            int firstLine, lastLine;
            selectedParagraphLines(out firstLine, out lastLine);
            if (paragraphFormat)
            {
                applyParagraphFormat(style);
            }
            if (translationFormat)
            {
                WBStyle translation = translationAttributes(style);
                if (translation.Count > 0)
                {
                    for (int line = firstLine; line <= lastLine; )
                    {
                        int first, last;
                        paragraphLines(line, out first, out last);
                        int id = brailleFormatId(brailleFormatWithId(paragraphInfo(first).auxId), translation);
                        TerSetParaAuxId(first, last, id);
                        line = last + 1;
                    }
                }
            }
            if (characterFormat)
            {
                WBRange selection = txGetSelectionRange();
                int begin = TerRowColToAbs(firstLine, 0);
                int end = TerRowColToAbs(lastLine, 0) + lineText(lastLine).Length;
                txSetSelectionRange(new WBRange(begin, end - begin), false);
                setCharacterAttributes(style, true);
                txSetSelectionRange(selection, true);
            }
        }

        /// <summary>
        /// Gives the selected characters the translation attributes of the style as their own
        /// braille format, and with fontAttributes also its character attributes.
        /// </summary>
        public void setCharacterAttributes(WBStyle style, bool fontAttributes)
        {
            if (fontAttributes)
            {
                applyCharacterFormat(style);
            }
            WBStyle translation = translationAttributes(style);
            if (translation.Count > 0)
            {
                WBRange selection = txGetSelectionRange();
                int line = 0, col = 0;
                TerAbsToRowCol(selection.position, ref line, ref col);
                int auxId = TerGetFontParam(TerGetCurFont(line, col), TeConstants.FONTINFO_AUX_ID);
                TerSetCharAuxId(brailleFormatId(brailleFormatWithId(auxId), translation), 1);
            }
        }

        /// <summary>
        /// The translation attributes of the style, for the selected paragraphs as a whole or for
        /// the selected characters.
        /// </summary>
        public void setTranslationAttributes(WBStyle style, bool wholeParagraphs)
        {
            if (wholeParagraphs)
            {
                setParagraphAttributes(style, false, true, false);
            }
            else
            {
                setCharacterAttributes(style, false);
            }
        }

        public WBStyle getDocumentAttributes()
        {
            return format.getDocumentFormat();
        }

        /// <summary>
        /// Takes the document attributes of the style that have a value into the document format and
        /// lays out the editor's pages by them.
        /// </summary>
        public void setDocumentAttributes(WBStyle style)
        {
            foreach (WBAttribute attribute in style)
            {
                WBAttributeScope scope = attribute.scope();
                if (attribute.value != null && (scope == WBAttributeScope.Document || scope == WBAttributeScope.DocumentTranslation))
                {
                    format.documentFormat.setAttribute(attribute.type, attribute.value);
                }
            }
            applyDocumentLayout(format.documentFormat);
        }

        public bool isWholeParagraphSelected()
        {
            WBRange selection = txGetSelectionRange();
            if (selection.length == 0)
            {
                return true;
            }
            string text = txGetAllText();
            int end = selection.position + selection.length;
            bool startsParagraph = selection.position == 0 || isParagraphMark(text[selection.position - 1]);
            bool endsParagraph = end >= text.Length || isParagraphMark(text[end - 1]) || isParagraphMark(text[end]);
            return startsParagraph && endsParagraph;
        }

        /// <summary>
        /// The index font for the selected text: each run gets the font its braille format asks for
        /// (6 or 8 dots; braille or black text), as WBFormat names it for the style.
        /// </summary>
        public void txSetIndexFont(bool braille, bool repaint)
        {
            if (format.styleList.getDefaultStyle() == null)
            {
                return;
            }
            WBRange selection = txGetSelectionRange();
            WBList<WBRange> ranges = null;
            WBList<int> fonts = null;
            WBList<string> texts = null;
            getCharacterRanges(selection, ref ranges, ref fonts, ref texts, true, false, false);
            WBList<string> typefaces = new WBList<string>();
            WBList<int> sizes = new WBList<int>();
            for (int i = 0; i < ranges.Count; i++)
            {
                WBStyle textStyle = new WBStyle();
                WBStyle brailleFormat = getCharacterBrailleFormat(fonts[i], ranges[i].position, 0);
                if (brailleFormat != null)
                {
                    textStyle.merge(brailleFormat, true, false);
                }
                format.moveBrailleFormatToTextFormat(textStyle, braille);
                typefaces.Add(textStyle.getAttribute(WBAttributeType.CharacterFontTypeface).value as string);
                sizes.Add(intValue(textStyle, WBAttributeType.CharacterFontSize, 0));
            }
            for (int i = 0; i < ranges.Count; i++)
            {
                txSetSelectionRange(ranges[i], false);
                if (typefaces[i] != null)
                {
                    SetTerFont(typefaces[i], 0);
                }
                if (sizes[i] > 0)
                {
                    SetTerPointSize(sizes[i] / 20, 0);
                }
            }
            txSetSelectionRange(selection, repaint);
        }

        public void txSetLineSpacingForSelection(int spaceBetween, bool repaint)
        {
            TerSetParaSpacing2(-1, -1, spaceBetween, -1, repaint ? 1 : 0);
        }

        public void txSetLinespacingNormalForSelection()
        {
            TerSetParaSpacing2(-1, -1, 0, -1, 1);
        }

        /// <summary>
        /// The translated line spacing of the document in percent, 100 when none is set.
        /// </summary>
        public int getDocumentLineSpacingInPercent()
        {
            object value = format.getDocumentFormat().getAttribute(WBAttributeType.DocumentTranslationLinespacing).value;
            return value is int ? (int)value : 100;
        }

        /// <summary>
        /// Height in twips of a braille line (6 or 8 dots) at the given percentage.
        /// </summary>
        public int getDocumentLineSpacingInTwips(int percent, bool dot8)
        {
            return (int)(unitConverter.linesToTwips(1, dot8) * percent / 100);
        }

        #endregion

        #region Styles

        public int txGetParaID(int line)
        {
            int paraId = 0, cellId = 0, paraFID = 0, x = 0, y = 0, height = 0, lflags = 0, infoFlags = 0;
            TerGetLineInfo(line, ref paraId, ref cellId, ref paraFID, ref x, ref y, ref height, ref lflags, ref infoFlags);
            return paraId;
        }

        /// <summary>
        /// The editor's style id of the line's paragraph.
        /// </summary>
        public int txGetParaStyleId(int line)
        {
            return paragraphInfo(line).styleId;
        }

        /// <summary>
        /// The id of the document style (in format) of the line's paragraph, 0 when it has none.
        /// </summary>
        public int txGetStyleIDFromLine(int line)
        {
            WBStyle style = styleWithTerId(txGetParaStyleId(line));
            return style != null ? style.id : 0;
        }

        private int terStyleId(string name)
        {
            string styleName = name;
            return TerGetStyleIdU(ref styleName);
        }

        /// <summary>
        /// The paragraphs the selection touches get back the single style they had when the
        /// dialog opened; an empty name leaves them as they are.
        /// </summary>
        public void setParagraphStyleWhenClosingDialog(string styleName)
        {
            if (string.IsNullOrEmpty(styleName))
            {
                return;
            }
            int id = terStyleId(styleName);
            if (id >= 0)
            {
                TerSelectParaStyle(id, 1);
            }
        }

        /// <summary>
        /// Writes the styles of format into the editor's styles, creating those it lacks and
        /// recording their ids (StyleTERid), so the text using them is reformatted.
        /// </summary>
        public void updateStyles()
        {
            foreach (WBStyle style in format.styleList)
            {
                string name = style.getName();
                if (name == null || name == DefaultCharacterStyle)
                {
                    continue;
                }
                int type = style.WBStyleType == WBStyleType.CHARACTER ? TeConstants.SSTYPE_CHAR : TeConstants.SSTYPE_PARA;
                int id = TerEditStyle(1, name, terStyleId(name) < 0 ? 1 : 0, type, 0);
                if (type == TeConstants.SSTYPE_PARA)
                {
                    applyParagraphFormat(style);
                }
                applyCharacterFormat(style);
                TerEditStyle(0, name, 0, type, 1);
                // The editor's table of contents takes the paragraphs of styles with an outline level.
                WBOutLineLevel level = style.getAttribute(WBAttributeType.StyleOutlinelevel).value as WBOutLineLevel;
                if (type == TeConstants.SSTYPE_PARA && level != null)
                {
                    TerSetStyleParam(id, TeConstants.SSINFO_OUTLINE_LEVEL, (int)level.level, "", 0);
                }
                style.setAttribute(WBAttributeType.StyleTERid, id);
            }
        }

        /// <summary>
        /// Removes the style from the editor (its text falls back to Normal, which is never
        /// removed) and its braille format from format.
        /// </summary>
        public void DeleteStyleInTer(WBStyle style)
        {
            string name = style.getName();
            int id = name != null ? terStyleId(name) : -1;
            if (id > 0)
            {
                TerDeleteStyle(id, name);
            }
            WBStyle brailleFormat = brailleFormatOfStyle(style);
            if (brailleFormat != null)
            {
                format.documentBrailleFormatList.Remove(brailleFormat);
            }
        }

        /// <summary>
        /// True when a paragraph or character in either editor of the document has the style.
        /// </summary>
        public bool IsStyleUsedInDocument(FormDocument doc, WBStyle style)
        {
            string name = style.getName();
            if (name == null)
            {
                return false;
            }
            return doc.teControl.usesStyle(name) || doc.teControlTranslated.usesStyle(name);
        }

        private bool usesStyle(string name)
        {
            int id = terStyleId(name);
            if (id < 0)
            {
                return false;
            }
            for (int line = 0, lines = lineCount(); line < lines; line++)
            {
                if (paragraphInfo(line).styleId == id)
                {
                    return true;
                }
                for (int col = 0, length = id > 0 ? lineText(line).Length : 0; col < length; col++)
                {
                    if (TerGetFontStyleId(TerGetCurFont(line, col)) == id)
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        #endregion
    }
}
