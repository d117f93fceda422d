using System;
using System.Text;
using System.Windows.Forms;

namespace velbeRia
{
    /// <summary>
    /// The document editor of a FormDocument: the editor control (AxToc) with the document's
    /// formats (format), its braille converter (ibc) and the text operations the program works
    /// with. Positions are absolute character positions in the editor's text, in which every
    /// paragraph ends with a paragraph mark (\x15).
    /// </summary>
    public partial class TeControl : AxToc
    {
        public delegate void PageChangeHandler(object sender, PageChangeArgs ca);

        /// <summary>
        /// The page the caret moved to, counted from 0.
        /// </summary>
        public class PageChangeArgs : EventArgs
        {
            public int page;

            public PageChangeArgs(int page)
            {
                this.page = page;
            }
        }

        /// <summary>
        /// Raised when the caret moves to another page.
        /// </summary>
        public event PageChangeHandler PageChange;

        public WBFormat format = new WBFormat();
        public WBIbc ibc = new WBIbc();
        public bool IAmTeControlTranslated;

        /// <summary>
        /// Where txReplaceAll starts; the replace dialog sets it to 0 for the whole document.
        /// </summary>
        public int startPos;

        private const char ParaChar = (char)TeConstants.PARA_CHAR;
        private const char CellChar = (char)TeConstants.CELL_CHAR;
        private const char RowChar = (char)TeConstants.ROW_CHAR;

        // Search flags as FormReplace sets them.
        private const int SR_START_OVER = 4;
        private const int MATCH_CASE = TeConstants.SRCH_CASE;
        private const int MATCH_WORD = TeConstants.SRCH_WORD;
        private const int MATCH_BACKWARDS = TeConstants.SRCH_BACK;

        // The editor exists only after EndInit; txInitTextControl marks the moment it is set up.
        private bool initialized;
        private int currentPage = -1;

        public TeControl()
            : base()
        {
            this.UpdateStatusbar += new EventHandler(this.onUpdateStatusbar);
            this.Action += new _DTocEvents_ActionEventHandler(this.TeControl_Action);
            initChordicEntry();
        }

        /// <summary>
        /// Sets up the editor once it exists: page view, word wrap, the page settings given before,
        /// and an unmodified state.
        /// </summary>
        public void txInitTextControl()
        {
            initialized = true;
            this.WordWrap = true;
            this.PrintViewMode = true;
            if (pageSettings != null)
            {
                applyPageSettings(pageSettings);
            }
            TerSetModify(0);
            currentPage = caretPage();
        }

        private void onUpdateStatusbar(object sender, EventArgs e)
        {
            if (!initialized)
            {
                return;
            }
            int page = caretPage();
            if (page != currentPage)
            {
                currentPage = page;
                if (PageChange != null)
                {
                    PageChange(this, new PageChangeArgs(page));
                }
            }
        }

        /// <summary>
        /// In split view, brings the other editor of the document to the page this one shows.
        /// </summary>
        public void SplitScroll(FormDocument doc)
        {
            if (!doc.SplitView)
            {
                return;
            }
            TeControl other = (this == doc.teControl) ? doc.teControlTranslated : doc.teControl;
            other.txMoveToPage(caretPage());
        }

        /// <summary>
        /// The page the caret is on, counted from 0.
        /// </summary>
        private int caretPage()
        {
            int pages = 0;
            int page = 0;
            TerGetPageCount(ref pages, ref page);
            return page;
        }

        /// <summary>
        /// Handles the editor's action events: getting the focus makes this editor the document's
        /// active one, and an inserted object (an equation) is opened for editing.
        /// </summary>
        public void TeControl_Action(object sender, _DTocEvents_ActionEvent e)
        {
            if (e.actionType == TeConstants.ACTION_SETFOCUS)
            {
                notifyDocumentOfFocus();
            }
            else if (e.actionType == TeConstants.ACTION_COMMAND && e.actionId == TeConstants.ID_INSERT_OBJECT)
            {
                TerCommand(TeConstants.ID_EDIT_OLE);
            }
        }

        protected override void OnEnter(EventArgs e)
        {
            base.OnEnter(e);
            notifyDocumentOfFocus();
        }

        private void notifyDocumentOfFocus()
        {
            FormDocument doc = FindForm() as FormDocument;
            if (doc != null)
            {
                doc.OnGetFocus(this);
            }
        }

        #region Text and positions

        private int lineCount()
        {
            return TerGetParam(TeConstants.TP_TOTAL_LINES);
        }

        private string lineText(int line)
        {
            string text = "";
            short font = 0;
            TerGetLine(line, ref text, ref font);
            return text ?? "";
        }

        /// <summary>
        /// The editor ends the last line of each paragraph with \x15; a '\n' in text handed to it
        /// is a paragraph mark too.
        /// </summary>
        private static bool isParagraphMark(char c)
        {
            return c == ParaChar || c == '\n';
        }

        private int lineOf(int pos)
        {
            int line = 0;
            int col = 0;
            TerAbsToRowCol(pos, ref line, ref col);
            return line;
        }

        /// <summary>
        /// The whole text, the lines one after the other, and when fontIds is given one char per
        /// text char holding that char's font id.
        /// </summary>
        private string documentText(StringBuilder fontIds)
        {
            StringBuilder text = new StringBuilder();
            for (int line = 0, lines = lineCount(); line < lines; line++)
            {
                if (fontIds == null)
                {
                    text.Append(lineText(line));
                }
                else
                {
                    string lineChars = "";
                    string lineFonts = "";
                    TerGetLineU2(line, ref lineChars, ref lineFonts);
                    text.Append(lineChars);
                    fontIds.Append(lineFonts);
                }
            }
            return text.ToString();
        }

        public string txGetAllText()
        {
            return documentText(null);
        }

        public int txGetTextLength()
        {
            int lastLine = lineCount() - 1;
            return lastLine < 0 ? 0 : TerRowColToAbs(lastLine, 0) + lineText(lastLine).Length;
        }

        /// <summary>
        /// True when the text holds nothing but paragraph, line, page, section, cell and row marks.
        /// </summary>
        public bool isEmpty()
        {
            foreach (char c in txGetAllText())
            {
                if (!isParagraphMark(c) && c != CellChar && c != RowChar && c != (char)TeConstants.PAGE_CHAR &&
                    c != (char)TeConstants.SECT_CHAR && c != (char)TeConstants.LINE_CHAR && c != '\r')
                {
                    return false;
                }
            }
            return true;
        }

        public int txGetCursorPos()
        {
            return TerGetCaretPos();
        }

        public int txGetCurrentLineNumber()
        {
            return lineOf(TerGetCaretPos());
        }

        public void txMoveToPage(int page)
        {
            TerPosPage(page);
        }

        public WBRange txGetSelectionRange()
        {
            return txGetSelectionRange(true);
        }

        /// <summary>
        /// The selected range, start first. With nothing selected it is the caret with length 0,
        /// or (-1, 0) when caretWhenEmpty is false.
        /// </summary>
        public WBRange txGetSelectionRange(bool caretWhenEmpty)
        {
            int beginLine = 0, beginCol = 0, endLine = 0, endCol = 0;
            if (TerGetSelection(ref beginLine, ref beginCol, ref endLine, ref endCol))
            {
                int begin = TerRowColToAbs(beginLine, beginCol);
                int end = TerRowColToAbs(endLine, endCol);
                if (end != begin)
                {
                    return new WBRange(Math.Min(begin, end), Math.Abs(end - begin));
                }
            }
            return caretWhenEmpty ? new WBRange(TerGetCaretPos(), 0) : new WBRange(-1, 0);
        }

        /// <summary>
        /// Selects the range, kept inside the text; a range of length 0 only places the caret.
        /// </summary>
        public void txSetSelectionRange(WBRange range, bool repaint)
        {
            int length = txGetTextLength();
            int begin = Math.Max(0, Math.Min(range.position, length));
            int end = Math.Max(begin, Math.Min(range.position + range.length, length));
            int beginLine = 0, beginCol = 0, endLine = 0, endCol = 0;
            TerAbsToRowCol(begin, ref beginLine, ref beginCol);
            if (end == begin)
            {
                DeselectTerText(0);
                SetTerCursorPos(beginLine, beginCol, repaint ? 1 : 0);
            }
            else
            {
                TerAbsToRowCol(end, ref endLine, ref endCol);
                SelectTerText(beginLine, beginCol, endLine, endCol, repaint ? 1 : 0);
            }
        }

        public string txGetSelectedText()
        {
            WBRange range = txGetSelectionRange(false);
            if (range.position < 0)
            {
                return "";
            }
            string text = txGetAllText();
            int begin = Math.Min(range.position, text.Length);
            return text.Substring(begin, Math.Min(range.length, text.Length - begin));
        }

        /// <summary>
        /// Replaces the characters from start to end, both included, with text.
        /// </summary>
        public void txReplaceText(string text, int start, int end)
        {
            txSetSelectionRange(new WBRange(start, end - start + 1), false);
            InsertTerText(text, 1);
        }

        public void txDeleteContent()
        {
            int length = txGetTextLength();
            if (length > 0)
            {
                txSetSelectionRange(new WBRange(0, length), false);
                InsertTerText("", 1);
            }
        }

        /// <summary>
        /// The text or the document's formats were changed since the flag was last cleared.
        /// </summary>
        public bool txIsModified()
        {
            return TerIsModified() || format.IsModified();
        }

        /// <summary>
        /// Clearing the flag also marks every attribute of the formats as unchanged.
        /// </summary>
        public void txSetModified(bool modified)
        {
            TerSetModify(modified ? 1 : 0);
            if (!modified)
            {
                foreach (WBStyle style in format.styleList)
                {
                    markUnchanged(style);
                }
                foreach (WBStyle style in format.documentBrailleFormatList)
                {
                    markUnchanged(style);
                }
                markUnchanged(format.documentFormat);
                markUnchanged(format.currentFormat);
            }
        }

        private static void markUnchanged(WBStyle style)
        {
            foreach (WBAttribute attribute in style)
            {
                attribute.attribute_changed = false;
            }
        }

        #endregion

        #region Search and replace

        /// <summary>
        /// Position of the first match at or after from, or of the last match ending at or before
        /// from when searching backwards; -1 when there is none.
        /// </summary>
        private static int findText(string text, string search, int flags, int from, bool backwards)
        {
            StringComparison comparison = (flags & MATCH_CASE) != 0 ? StringComparison.Ordinal : StringComparison.OrdinalIgnoreCase;
            int found;
            if (backwards)
            {
                found = from > 0 ? text.LastIndexOf(search, Math.Min(from, text.Length) - 1, comparison) : -1;
                while (found >= 0 && (flags & MATCH_WORD) != 0 && !isWholeWord(text, found, search.Length))
                {
                    found = found > 0 ? text.LastIndexOf(search, found + search.Length - 2, comparison) : -1;
                }
            }
            else
            {
                found = from <= text.Length ? text.IndexOf(search, from, comparison) : -1;
                while (found >= 0 && (flags & MATCH_WORD) != 0 && !isWholeWord(text, found, search.Length))
                {
                    found = text.IndexOf(search, found + 1, comparison);
                }
            }
            return found;
        }

        private static bool isWholeWord(string text, int position, int length)
        {
            bool wordBefore = position > 0 && char.IsLetterOrDigit(text[position - 1]);
            bool wordAfter = position + length < text.Length && char.IsLetterOrDigit(text[position + length]);
            return !wordBefore && !wordAfter;
        }

        /// <summary>
        /// Selects the next match after the selection (before it when searching backwards). At the
        /// end of the text the search starts over when wrap is set or the flags ask for it.
        /// </summary>
        private bool find(string search, int flags, bool backwards, bool wrap)
        {
            if (string.IsNullOrEmpty(search))
            {
                return false;
            }
            string text = txGetAllText();
            WBRange selection = txGetSelectionRange();
            int from = backwards ? selection.position : selection.position + selection.length;
            int found = findText(text, search, flags, from, backwards);
            if (found < 0 && (wrap || (flags & SR_START_OVER) != 0))
            {
                found = findText(text, search, flags, backwards ? text.Length : 0, backwards);
            }
            if (found < 0)
            {
                MessageBox.Show(WBGlobalSettings.GetString("TE_Text_not_Found"), WBGlobalSettings.GetString("TE_Find"));
                return false;
            }
            txSetSelectionRange(new WBRange(found, search.Length), true);
            return true;
        }

        public bool txFindNext(string search, int flags, bool wrap)
        {
            return find(search, flags, (flags & MATCH_BACKWARDS) != 0, wrap);
        }

        public bool txFindPrevious(string search, int flags, bool wrap)
        {
            return find(search, flags, true, wrap);
        }

        /// <summary>
        /// Replaces the selection when it is a match; then, or when it is not, finds the next match
        /// (after a replacement only when findNext is set).
        /// </summary>
        public void txReplace(string search, int flags, string replace, bool findNext, bool wrap)
        {
            if (string.IsNullOrEmpty(search))
            {
                return;
            }
            bool backwards = (flags & MATCH_BACKWARDS) != 0;
            WBRange selection = txGetSelectionRange(false);
            bool replaced = false;
            if (selection.length == search.Length && findText(txGetAllText(), search, flags, selection.position, false) == selection.position)
            {
                InsertTerText(replace ?? "", 1);
                replaced = true;
                if (backwards)
                {
                    txSetSelectionRange(new WBRange(selection.position, 0), false);
                }
            }
            if (findNext || !replaced)
            {
                find(search, flags, backwards, wrap);
            }
        }

        /// <summary>
        /// Replaces every match from startPos to the end of the text and returns how many there were.
        /// </summary>
        public int txReplaceAll(string search, int flags, string replace)
        {
            if (string.IsNullOrEmpty(search))
            {
                return 0;
            }
            string text = txGetAllText();
            WBList<int> matches = new WBList<int>();
            int found = findText(text, search, flags, Math.Max(0, Math.Min(startPos, text.Length)), false);
            while (found >= 0)
            {
                matches.Add(found);
                found = findText(text, search, flags, found + search.Length, false);
            }
            // From the last match back, so the positions still to replace do not move.
            for (int i = matches.Count - 1; i >= 0; i--)
            {
                txSetSelectionRange(new WBRange(matches[i], search.Length), false);
                InsertTerText(replace ?? "", i == 0 ? 1 : 0);
            }
            return matches.Count;
        }

        #endregion

        /// <summary>
        /// Win32 colour (0x00BBGGRR) as a name or an HTML colour, e.g. "Red" or "#563412".
        /// </summary>
        public static string ConvertFromWin32Color(uint color)
        {
            return System.Drawing.ColorTranslator.ToHtml(System.Drawing.ColorTranslator.FromWin32((int)color));
        }
    }
}
