// Stand-in for the COM editor control behind TOCLib._DToc (Mono has no COM): a TocDocument shown
// and edited in a RichTextBox. Its public members have the names and signatures of _DToc's and are
// reached through TocDispatcher; _DToc members it lacks keep a plain default there.
namespace velbeRia
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.IO;
    using System.Reflection;
    using System.Text;
    using System.Windows.Forms;

    internal partial class RichTextToc
    {
        /// <summary>The control's window: shows the document and takes the user's editing.</summary>
        public readonly RichTextBox View = new TocViewBox();
        /// <summary>Receives the control's events (AxToc's event multicaster).</summary>
        public TOCLib._DTocEvents Sink;

        private TocDocument doc = new TocDocument();
        private int selStart;
        private int selLength;
        private bool selMark;
        private int viewStart = -1;
        private int viewLength = -1;
        private int caret;
        private int syncing;
        private bool viewDirty;
        private int refreshOff;
        private bool posted;
        private bool postModified;
        private bool postStatus;
        private bool postToolbar;
        private int inputFont = -1;
        private int inputFontAt = -1;
        private int typingEnd = -1;
        private bool modified;
        private bool linkOnDblClick = true;
        private int saveFormat = TeConstants.SAVE_RTF;
        private readonly List<TocState> undo = new List<TocState>();
        private readonly List<TocState> redo = new List<TocState>();
        private readonly HashSet<int> disabledKeys = new HashSet<int>();
        private readonly Dictionary<string, Font> viewFonts = new Dictionary<string, Font>();
        private readonly Dictionary<int, string> handles = new Dictionary<int, string>();
        private static readonly FieldInfo viewDocument = typeof(TextBoxBase).GetField("document", BindingFlags.Instance | BindingFlags.NonPublic);
        private static readonly MethodInfo suspendRecalc = viewDocument == null ? null : viewDocument.FieldType.GetMethod("SuspendRecalc", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null);
        private static readonly MethodInfo resumeRecalc = viewDocument == null ? null : viewDocument.FieldType.GetMethod("ResumeRecalc", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new[] { typeof(bool) }, null);

        public RichTextToc()
        {
            this.View.HideSelection = false;
            this.View.AcceptsTab = true;
            this.View.TextChanged += this.ViewTextChanged;
            this.View.SelectionChanged += this.ViewSelectionChanged;
            this.View.KeyDown += this.ViewKeyDown;
            this.View.KeyUp += this.ViewKeyUp;
            this.View.KeyPress += this.ViewKeyPress;
            this.View.Click += this.ViewClick;
            this.View.DoubleClick += this.ViewDoubleClick;
            this.View.MouseDown += delegate(object s, MouseEventArgs e) { if (this.Sink != null) this.Sink.MouseDown(Button(e), Shift(Control.ModifierKeys), e.X, e.Y); };
            this.View.MouseUp += delegate(object s, MouseEventArgs e) { if (this.Sink != null) this.Sink.MouseUp(Button(e), Shift(Control.ModifierKeys), e.X, e.Y); };
            this.View.MouseMove += delegate(object s, MouseEventArgs e) { if (this.Sink != null) this.Sink.MouseMove(Button(e), Shift(Control.ModifierKeys), e.X, e.Y); };
            this.View.HandleCreated += delegate(object s, EventArgs e) { this.PostIdle(); };
            this.View.GotFocus += delegate(object s, EventArgs e) { if (this.Sink != null) this.Sink.Action(TeConstants.ACTION_SETFOCUS, 0); };
            this.InitView();
            this.RenderAll();
        }

        #region view

        private void PostIdle()
        {
            if (!this.posted && this.View.IsHandleCreated && !this.View.IsDisposed)
            {
                this.posted = true;
                this.View.BeginInvoke(new MethodInvoker(this.Idle));
            }
        }

        /// <summary>
        /// Runs once per message-loop turn after a change: redraws a deferred view and raises the
        /// notifications gathered since the last turn.
        /// </summary>
        private void Idle()
        {
            this.posted = false;
            if (this.View.IsDisposed)
            {
                return;
            }
            if (this.viewDirty && this.refreshOff == 0)
            {
                this.RenderAll();
            }
            if (this.Sink == null)
            {
                return;
            }
            if (this.postModified)
            {
                this.postModified = false;
                this.Sink.Modified();
            }
            if (this.postToolbar)
            {
                this.postToolbar = false;
                this.Sink.UpdateToolbar();
            }
            if (this.postStatus)
            {
                this.postStatus = false;
                this.Sink.UpdateStatusbar();
            }
        }

        private void Post(bool modified, bool status, bool toolbar)
        {
            this.postModified |= modified;
            this.postStatus |= status;
            this.postToolbar |= toolbar;
            this.PostIdle();
        }

        /// <summary>After a change of the document.</summary>
        private void Changed()
        {
            this.modified = true;
            this.Post(true, true, true);
        }

        private void Invalidate()
        {
            this.viewDirty = true;
            this.PostIdle();
        }

        private void RenderAll()
        {
            if (this.refreshOff > 0)
            {
                this.viewDirty = true;
                return;
            }
            this.BeginView();
            try
            {
                this.View.Rtf = this.ViewRtf(TocRtf.Write(this.doc, 0, this.doc.Length, true));
            }
            finally
            {
                this.EndView();
            }
            this.syncing++;
            try
            {
                string box = this.doc.BoxText;
                if (this.View.Text != box)
                {
                    this.View.Text = box;
                }
                this.viewDirty = false;
                this.SelectInView();
            }
            finally
            {
                this.syncing--;
            }
        }

        /// <summary>
        /// Starts a change of the box made here; Mono's box then lays its text out once, at EndView,
        /// instead of after every step.
        /// </summary>
        private void BeginView()
        {
            this.syncing++;
            if (suspendRecalc != null)
            {
                suspendRecalc.Invoke(viewDocument.GetValue(this.View), null);
            }
        }

        private void EndView()
        {
            try
            {
                if (resumeRecalc != null)
                {
                    resumeRecalc.Invoke(viewDocument.GetValue(this.View), new object[] { true });
                }
            }
            finally
            {
                this.syncing--;
            }
        }

        /// <summary>
        /// Shows the fonts and alignment of [start, start + length) and of its paragraphs; many runs
        /// are redrawn at once instead.
        /// </summary>
        private void RenderRange(int start, int length, bool paragraphs)
        {
            int end = Math.Min(start + length, this.doc.Length);
            List<int> runs = new List<int>();
            string box = this.doc.BoxText;
            // Runs of one font; the paragraph marks are left out (Mono's box can fail setting a font
            // on a selection that ends after one).
            for (int i = start; i < end; i++)
            {
                if (box[i] != '\n' && (i == start || this.doc.Fonts[i] != this.doc.Fonts[i - 1] || box[i - 1] == '\n'))
                {
                    runs.Add(i);
                }
            }
            int firstLine = this.doc.LineOf(start);
            int lastLine = this.doc.LineOf(end);
            if (runs.Count > 16 || lastLine - firstLine > 16)
            {
                this.Invalidate();
                return;
            }
            runs.Add(end);
            for (int i = 0; i + 1 < runs.Count; i++)
            {
                int runEnd = runs[i] + 1;
                while (runEnd < runs[i + 1] && box[runEnd] != '\n')
                {
                    runEnd++;
                }
                this.View.Select(runs[i], runEnd - runs[i]);
                TocFont font = this.doc.Font(this.doc.Fonts[runs[i]]);
                this.View.SelectionFont = this.ViewFont(font);
                this.View.SelectionColor = ColorOf(font.TextColor);
                this.View.SelectionBackColor = font.BkColor == TocDocument.White ? this.View.BackColor : ColorOf(font.BkColor);
            }
            // Mono's box lays out the whole text after an alignment change, so only changed ones are set.
            for (int line = firstLine; paragraphs && line <= lastLine; line++)
            {
                int align = this.doc.Para(this.doc.Paras[line]).Pflags & TocPara.Alignment;
                HorizontalAlignment view = align == TeConstants.CENTER ? HorizontalAlignment.Center : align == TeConstants.RIGHT_JUSTIFY ? HorizontalAlignment.Right : HorizontalAlignment.Left;
                this.View.Select(this.doc.LineStart(line), this.doc.LineLength(line));
                if (this.View.SelectionAlignment != view)
                {
                    this.View.SelectionAlignment = view;
                }
            }
        }

        private Font ViewFont(TocFont font)
        {
            FontStyle style = FontStyle.Regular;
            if ((font.Styles & TeConstants.BOLD) != 0) style |= FontStyle.Bold;
            if ((font.Styles & TeConstants.ITALIC) != 0) style |= FontStyle.Italic;
            if ((font.Styles & (TeConstants.ULINE | TeConstants.ULINED | TeConstants.HLINK)) != 0) style |= FontStyle.Underline;
            if ((font.Styles & (TeConstants.STRIKE | TeConstants.DOUBLE_STRIKE)) != 0) style |= FontStyle.Strikeout;
            float size = Math.Max(1, font.TwipsSize) / 20f * this.zoom / 100 * ((font.Styles & (TeConstants.SUPSCR | TeConstants.SUBSCR)) != 0 ? 2f / 3 : 1);
            string key = font.TypeFace + "|" + size + "|" + style;
            Font result;
            if (!this.viewFonts.TryGetValue(key, out result))
            {
                result = new Font(font.TypeFace, size, style);
                this.viewFonts[key] = result;
            }
            return result;
        }

        private static Color ColorOf(uint colorRef)
        {
            return Color.FromArgb((int)(colorRef & 0xFF), (int)((colorRef >> 8) & 0xFF), (int)((colorRef >> 16) & 0xFF));
        }

        /// <summary>Takes the selection the user made in the view.</summary>
        private void ReadSelection()
        {
            if (this.viewDirty || this.syncing > 0)
            {
                return;
            }
            int start = this.View.SelectionStart;
            int length = this.View.SelectionLength;
            if (start == this.viewStart && length == this.viewLength)
            {
                return;
            }
            this.viewStart = start;
            this.viewLength = length;
            // Mono's SelectionLength also counts line breaks and wrapped line ends; the text is right.
            length = length == 0 ? 0 : this.View.SelectedText.Length;
            if (start != this.selStart || length != this.selLength)
            {
                this.selStart = start;
                this.selLength = length;
                this.selMark = false;
                this.caret = start + length;
            }
        }

        /// <summary>Shows the selection in the box and notes how the box reports it.</summary>
        private void SelectInView()
        {
            if (!this.viewDirty)
            {
                this.View.Select(this.selStart, this.selLength);
                this.viewStart = this.View.SelectionStart;
                this.viewLength = this.View.SelectionLength;
            }
        }

        /// <summary>End of the selection; one past the text when it takes the last paragraph mark.</summary>
        private int SelectionEnd
        {
            get { return this.selStart + this.selLength + (this.selMark ? 1 : 0); }
        }

        /// <summary>
        /// Selects [start, end) or (end, start]; the caret goes to end. The selection may take the
        /// last paragraph mark (end = length + 1), which the box cannot show.
        /// </summary>
        private void SetSelection(int start, int end, bool repaint)
        {
            int low = Math.Max(0, Math.Min(Math.Min(start, end), this.doc.Length));
            int high = Math.Max(0, Math.Min(Math.Max(start, end), this.doc.Length + 1));
            this.selMark = high > this.doc.Length && high > low;
            this.selStart = low;
            this.selLength = Math.Min(high, this.doc.Length) - low;
            this.caret = Math.Max(0, Math.Min(end, this.doc.Length));
            this.inputFont = -1;
            this.typingEnd = -1;
            this.syncing++;
            try
            {
                this.SelectInView();
            }
            finally
            {
                this.syncing--;
            }
            this.Post(false, true, true);
        }

        /// <summary>
        /// Replaces length characters at start with text in fontId (-1: the replaced text's font or
        /// the font for typing there) and leaves the caret after it.
        /// </summary>
        private void Edit(int start, int length, string text, int fontId, int paraId, bool repaint)
        {
            text = Normalize(text);
            start = Math.Max(0, Math.Min(start, this.doc.Length));
            length = Math.Max(0, Math.Min(length, this.doc.Length - start));
            if (fontId < 0 || fontId >= this.doc.FontTable.Count)
            {
                fontId = length > 0 ? this.doc.Fonts[start] : this.inputFont >= 0 && this.inputFontAt == start ? this.inputFont : this.doc.FontAt(start);
            }
            this.SaveUndo();
            bool removedBreak = this.doc.Text.IndexOf('\n', start, length) >= 0;
            this.doc.Replace(start, length, text, fontId, paraId);
            this.selStart = this.caret = start + text.Length;
            this.selLength = 0;
            this.selMark = false;
            if (this.viewDirty || !repaint || this.refreshOff > 0 || text.Length > 4096)
            {
                this.Invalidate();
            }
            else
            {
                this.BeginView();
                try
                {
                    this.View.Select(start, length);
                    this.View.SelectedText = TocDocument.ForBox(text);
                    this.RenderRange(start, text.Length, text.IndexOf('\n') >= 0 || removedBreak);
                    this.SelectInView();
                }
                catch (NullReferenceException)
                {
                    // Mono's box failed laying out a step: the whole text is shown again.
                    this.Invalidate();
                }
                finally
                {
                    this.EndView();
                }
                if (this.View.TextLength != this.doc.Length)
                {
                    this.Invalidate();
                }
            }
            this.Changed();
        }

        /// <summary>
        /// Text from a caller: "\r\n", "\r" and PARA_CHAR (0x15) end a paragraph, held as '\n';
        /// cell and row marks are the table's and are left out.
        /// </summary>
        private static string Normalize(string text)
        {
            return (text ?? "").Replace("\r\n", "\n").Replace('\r', '\n').Replace((char)TeConstants.PARA_CHAR, '\n').Replace(((char)TeConstants.CELL_CHAR).ToString(), "").Replace(((char)TeConstants.ROW_CHAR).ToString(), "");
        }

        /// <summary>
        /// Shows a format change of [start, start + length): the whole text is drawn again at the
        /// next idle turn (Mono's box lays out lines whose fonts or indents change in place wrongly).
        /// </summary>
        private void Reformat(int start, int length, bool repaint, bool paragraphs)
        {
            this.Invalidate();
            this.Changed();
        }

        private void SaveUndo()
        {
            TocState state = this.doc.Save();
            state.SelStart = this.selStart;
            state.SelLength = this.selLength;
            this.undo.Add(state);
            if (this.undo.Count > 100)
            {
                this.undo.RemoveAt(0);
            }
            this.redo.Clear();
            this.typingEnd = -1;
        }

        /// <summary>Undo (from undo to redo) or redo (the other way).</summary>
        private bool Restore(List<TocState> from, List<TocState> to)
        {
            if (from.Count == 0)
            {
                return false;
            }
            TocState state = this.doc.Save();
            state.SelStart = this.selStart;
            state.SelLength = this.selLength;
            to.Add(state);
            state = from[from.Count - 1];
            from.RemoveAt(from.Count - 1);
            this.doc.Restore(state);
            this.selStart = this.caret = state.SelStart;
            this.selLength = state.SelLength;
            this.selMark = false;
            this.typingEnd = -1;
            this.RenderAll();
            this.Changed();
            return true;
        }

        #endregion

        #region user input

        /// <summary>
        /// The user changed the text in the box: the model takes over the changed part, in the font
        /// for typing.
        /// </summary>
        private void ViewTextChanged(object sender, EventArgs e)
        {
            if (this.syncing > 0)
            {
                return;
            }
            if (this.viewDirty)
            {
                this.RenderAll();
                return;
            }
            string now = this.View.Text;
            string was = this.doc.BoxText;
            int max = Math.Min(now.Length, was.Length);
            // The change ends at the caret: a tab typed next to a cell's end goes into that cell.
            int caretMax = Math.Max(0, this.View.SelectionStart - Math.Max(0, now.Length - was.Length));
            int prefix = 0;
            while (prefix < max && prefix < caretMax && now[prefix] == was[prefix])
            {
                prefix++;
            }
            int suffix = 0;
            while (suffix < max - prefix && now[now.Length - 1 - suffix] == was[was.Length - 1 - suffix])
            {
                suffix++;
            }
            int removed = was.Length - prefix - suffix;
            string inserted = now.Substring(prefix, now.Length - prefix - suffix);
            if (removed == 0 && inserted.Length == 0)
            {
                return;
            }
            bool typing = removed == 0 && prefix == this.typingEnd;
            int font = this.inputFont >= 0 && this.inputFontAt == prefix ? this.inputFont : removed > 0 ? this.doc.Fonts[prefix] : this.doc.FontAt(prefix);
            if (!typing)
            {
                this.SaveUndo();
            }
            this.doc.Replace(prefix, removed, inserted, font, -1);
            this.typingEnd = prefix + inserted.Length;
            if (this.doc.BoxText != now)
            {
                // A table's cell ends stay: the box shows the document again.
                this.Invalidate();
            }
            else if (prefix > 0 && now.LastIndexOf('\t', prefix - 1) > now.LastIndexOf('\n', prefix - 1))
            {
                // Mono's box repaints too little of a line after a tab in it.
                this.View.Invalidate();
            }
            // The box shows typed text in its own font there, which need not be the document's.
            if (inserted.Length > 0 && (this.inputFont >= 0 || !this.ViewFont(this.doc.Font(font)).Equals(this.View.SelectionFont)))
            {
                this.inputFont = -1;
                this.Reformat(prefix, inserted.Length, true, false);
            }
            this.ReadSelection();
            this.Changed();
        }

        private void ViewSelectionChanged(object sender, EventArgs e)
        {
            if (this.syncing == 0 && !this.viewDirty)
            {
                this.ReadSelection();
                this.Post(false, true, true);
            }
        }

        private static short Shift(Keys keys)
        {
            return (short)(((keys & Keys.Shift) != 0 ? 1 : 0) | ((keys & Keys.Control) != 0 ? 2 : 0) | ((keys & Keys.Alt) != 0 ? 4 : 0));
        }

        private static short Button(MouseEventArgs e)
        {
            return (short)(e.Button == MouseButtons.Left ? 1 : e.Button == MouseButtons.Right ? 2 : e.Button == MouseButtons.Middle ? 4 : 0);
        }

        /// <summary>
        /// The KeyDown event may take the key away (key code 0); a speed key runs its command unless
        /// TerEnableSpeedKey turned it off.
        /// </summary>
        private void ViewKeyDown(object sender, KeyEventArgs e)
        {
            if (this.Sink != null)
            {
                short code = (short)e.KeyCode;
                this.Sink.KeyDown(ref code, Shift(e.Modifiers));
                if (code == 0)
                {
                    e.Handled = e.SuppressKeyPress = true;
                    return;
                }
            }
            if (this.TableKey(e.KeyData))
            {
                e.Handled = e.SuppressKeyPress = true;
                return;
            }
            int command = SpeedKey(e.KeyData);
            if (command != 0)
            {
                e.Handled = e.SuppressKeyPress = true;
                if (!this.disabledKeys.Contains(command))
                {
                    this.TerCommand(command);
                    if (this.Sink != null)
                    {
                        this.Sink.Action(1, command);
                    }
                }
            }
        }

        private void ViewKeyUp(object sender, KeyEventArgs e)
        {
            if (this.Sink != null)
            {
                short code = (short)e.KeyCode;
                this.Sink.KeyUp(ref code, Shift(e.Modifiers));
                e.Handled = code == 0;
            }
        }

        private void ViewKeyPress(object sender, KeyPressEventArgs e)
        {
            if (this.Sink != null)
            {
                short ascii = (short)e.KeyChar;
                this.Sink.KeyPress(ref ascii);
                if (ascii == 0)
                {
                    e.Handled = true;
                }
                else
                {
                    e.KeyChar = (char)ascii;
                }
            }
        }

        private static int SpeedKey(Keys keys)
        {
            switch (keys)
            {
                case Keys.Control | Keys.X:
                case Keys.Shift | Keys.Delete:
                    return TeConstants.ID_CUT;
                case Keys.Control | Keys.C:
                case Keys.Control | Keys.Insert:
                    return TeConstants.ID_COPY;
                case Keys.Control | Keys.V:
                case Keys.Shift | Keys.Insert:
                    return TeConstants.ID_PASTE;
                case Keys.Control | Keys.A: return TeConstants.ID_SELECT_ALL;
                case Keys.Control | Keys.Z: return TeConstants.ID_UNDO;
                case Keys.Control | Keys.Y: return TeConstants.ID_REDO;
                case Keys.Control | Keys.B: return TeConstants.ID_BOLD_ON;
                case Keys.Control | Keys.I: return TeConstants.ID_ITALIC_ON;
                case Keys.Control | Keys.U: return TeConstants.ID_ULINE_ON;
                case Keys.Control | Keys.E: return TeConstants.ID_CENTER;
                case Keys.Control | Keys.R: return TeConstants.ID_RIGHT_JUSTIFY;
                case Keys.Control | Keys.L: return TeConstants.ID_LEFT_JUSTIFY;
                case Keys.Control | Keys.J: return TeConstants.ID_JUSTIFY;
                case Keys.Control | Keys.Return: return TeConstants.ID_PAGE_BREAK;
                case Keys.Control | Keys.Space: return TeConstants.ID_CHAR_NORMAL;
            }
            return 0;
        }

        private void ViewClick(object sender, EventArgs e)
        {
            if (this.Sink != null)
            {
                this.Sink.Click();
            }
            if (!this.linkOnDblClick)
            {
                this.HyperLink();
            }
        }

        private void ViewDoubleClick(object sender, EventArgs e)
        {
            if (this.Sink != null)
            {
                this.Sink.DblClick();
            }
            if (this.linkOnDblClick)
            {
                this.HyperLink();
            }
        }

        /// <summary>
        /// Over text in a HLINK font: HyperText with that text and the hidden text right after it
        /// as the link's code.
        /// </summary>
        private void HyperLink()
        {
            this.ReadSelection();
            int pos = Math.Min(this.selStart, this.doc.Length - 1);
            if (this.Sink == null || pos < 0 || (this.doc.Font(this.doc.Fonts[pos]).Styles & TeConstants.HLINK) == 0)
            {
                return;
            }
            int start = pos;
            int end = pos;
            while (start > 0 && (this.doc.Font(this.doc.Fonts[start - 1]).Styles & TeConstants.HLINK) != 0)
            {
                start--;
            }
            while (end < this.doc.Length && (this.doc.Font(this.doc.Fonts[end]).Styles & TeConstants.HLINK) != 0)
            {
                end++;
            }
            int codeEnd = end;
            while (codeEnd < this.doc.Length && (this.doc.Font(this.doc.Fonts[codeEnd]).Styles & TeConstants.HIDDEN) != 0)
            {
                codeEnd++;
            }
            string text = this.doc.Text.Substring(start, end - start);
            string code = this.doc.Text.Substring(end, codeEnd - end);
            this.Sink.HyperText(ref text, ref code);
        }

        #endregion

        #region text in and out

        public bool InsertTerText(string text, int refresh)
        {
            this.ReadSelection();
            this.Edit(this.selStart, this.selLength, text, -1, -1, refresh != 0);
            return true;
        }

        public bool TerInsertText(string text, int FontId, int ParaId, int refresh)
        {
            this.ReadSelection();
            this.Edit(this.selStart, this.selLength, text, FontId, ParaId, refresh != 0);
            return true;
        }

        public bool TerInsertTextU2(ref string UText, int FontId, int ParaId, int Repaint)
        {
            return this.TerInsertText(UText, FontId, ParaId, Repaint);
        }

        public bool TerAppendText(string text, int FontId, int ParaId, int Repaint)
        {
            this.Edit(this.doc.Length, 0, text, FontId, ParaId, Repaint != 0);
            return true;
        }

        public bool TerAppendTextU(ref string text, int FontId, int ParaId, int CellId, int ParaFID, int Repaint)
        {
            return this.TerAppendText(text, FontId, ParaId, Repaint);
        }

        public bool TerDeleteBlock(int Repaint)
        {
            this.ReadSelection();
            if (this.selLength == 0)
            {
                return false;
            }
            this.Edit(this.selStart, this.selLength, "", -1, -1, Repaint != 0);
            return true;
        }

        /// <summary>
        /// Inserts RTF (or plain text) at line/col, or at the caret (replacing the selection) when
        /// LineNo is -1.
        /// </summary>
        public bool InsertRtfBuf(string pBuf, int StringLen, int LineNo, int ColNo, int refresh)
        {
            if (pBuf == null)
            {
                return false;
            }
            if (StringLen >= 0 && StringLen < pBuf.Length)
            {
                pBuf = pBuf.Substring(0, StringLen);
            }
            this.ReadSelection();
            int pos = this.selStart;
            int length = this.selLength;
            if (LineNo >= 0)
            {
                pos = this.TerRowColToAbs(LineNo, ColNo);
                length = 0;
            }
            this.InsertDocument(pos, length, Parse(pBuf), false, refresh != 0);
            return true;
        }

        public bool InsertRtfBufU(ref string RtfString, int StringLen, int LineNo, int ColNo, int refresh)
        {
            return this.InsertRtfBuf(RtfString, StringLen, LineNo, ColNo, refresh);
        }

        public bool TerInsertRtfFile(string FileName, int LineNo, int ColNo, int Repaint)
        {
            string content = ReadText(FileName);
            return content != null && this.InsertRtfBuf(content, -1, LineNo, ColNo, Repaint);
        }

        private static TocDocument Parse(string content)
        {
            if (content.TrimStart().StartsWith("{\\rtf"))
            {
                return TocRtf.Read(content);
            }
            TocDocument plain = new TocDocument();
            plain.Replace(0, 0, Normalize(content), 0, -1);
            return plain;
        }

        private void InsertDocument(int pos, int length, TocDocument other, bool whole, bool repaint)
        {
            this.SaveUndo();
            if (whole)
            {
                this.doc.Clear();
                pos = length = 0;
            }
            this.doc.Replace(pos, length, "", 0, -1);
            this.doc.Insert(pos, other, whole);
            this.selStart = this.caret = whole ? 0 : pos + other.Length;
            this.selLength = 0;
            this.selMark = false;
            this.inputFont = -1;
            if (whole)
            {
                this.undo.Clear();
                this.RenderAll();
            }
            else
            {
                this.Invalidate();
            }
            this.Changed();
        }

        /// <summary>The document as RTF; set: RTF or plain text replaces it.</summary>
        public string Data
        {
            get { return TocRtf.Write(this.doc, 0, this.doc.Length); }
            set { this.InsertDocument(0, 0, Parse(value ?? ""), true, true); }
        }

        public string ReadFile
        {
            get { return ""; }
            set { this.ReadTerFile(value); }
        }

        public string SaveFile
        {
            get { return ""; }
            set { this.SaveTerFile(value); }
        }

        public int SaveFormat
        {
            get { return this.saveFormat; }
            set { this.saveFormat = value; }
        }

        public bool TerSetOutputFormat(int OutputFormat)
        {
            this.saveFormat = OutputFormat;
            return true;
        }

        /// <summary>
        /// The text of a file: RTF or text by content; UTF-8 or UTF-16 by byte order mark, else
        /// Windows-1252. Null for a missing file or a binary one (.doc, .docx, .pdf).
        /// </summary>
        private static string ReadText(string path)
        {
            if (string.IsNullOrEmpty(path) || !File.Exists(path))
            {
                return null;
            }
            byte[] bytes = File.ReadAllBytes(path);
            bool unicode = bytes.Length >= 2 && ((bytes[0] == 0xFF && bytes[1] == 0xFE) || (bytes[0] == 0xFE && bytes[1] == 0xFF));
            bool utf8 = bytes.Length >= 3 && bytes[0] == 0xEF && bytes[1] == 0xBB && bytes[2] == 0xBF;
            if (!unicode && (Array.IndexOf(bytes, (byte)0) >= 0 || (bytes.Length >= 4 && bytes[0] == (byte)'%' && bytes[1] == (byte)'P' && bytes[2] == (byte)'D' && bytes[3] == (byte)'F')))
            {
                return null;
            }
            Encoding encoding = unicode ? (bytes[0] == 0xFF ? Encoding.Unicode : Encoding.BigEndianUnicode) : utf8 ? Encoding.UTF8 : Encoding.GetEncoding(1252);
            int skip = unicode ? 2 : utf8 ? 3 : 0;
            return encoding.GetString(bytes, skip, bytes.Length - skip);
        }

        public bool ReadTerFile(string InFile)
        {
            string content = ReadText(InFile);
            if (content == null)
            {
                return false;
            }
            this.InsertDocument(0, 0, Parse(content), true, true);
            this.modified = false;
            return true;
        }

        public bool SaveTerFile(string OutFile)
        {
            string text = this.doc.ViewText.Replace("\n", "\r\n");
            switch (this.saveFormat)
            {
                case TeConstants.SAVE_TEXT:
                case TeConstants.SAVE_TEXT_LINES:
                    File.WriteAllText(OutFile, text, Encoding.GetEncoding(1252));
                    break;
                case TeConstants.SAVE_UTEXT:
                    File.WriteAllText(OutFile, text, Encoding.Unicode);
                    break;
                default:
                    File.WriteAllText(OutFile, this.Data, Encoding.ASCII);
                    break;
            }
            this.modified = false;
            return true;
        }

        /// <summary>
        /// The line's text ending in its paragraph mark PARA_CHAR (0x15; the last line's mark is
        /// the one after the last character), or CELL_CHAR at the end of a table cell; returns its
        /// length.
        /// </summary>
        public int TerGetLine(int LineNo, ref string LineText, ref short LineFont)
        {
            if (LineNo < 0 || LineNo >= this.doc.LineCount)
            {
                return -1;
            }
            LineText = this.doc.LineText(LineNo) + this.doc.LineEnd(LineNo);
            LineFont = (short)this.TerGetCurFont(LineNo, 0);
            return LineText.Length;
        }

        /// <summary>TerGetLine's text, and one char per text char holding that char's font id.</summary>
        public int TerGetLineU2(int LineNo, ref string text, ref string font)
        {
            short first = 0;
            int length = this.TerGetLine(LineNo, ref text, ref first);
            StringBuilder fonts = new StringBuilder(Math.Max(0, length));
            for (int i = 0; i < length; i++)
            {
                fonts.Append((char)this.TerGetCurFont(LineNo, i));
            }
            font = fonts.ToString();
            return length;
        }

        /// <summary>The selected text, kept under a handle for HandleToStr.</summary>
        public int TerGetTextSel(ref int BufSize)
        {
            this.ReadSelection();
            return this.Handle(this.doc.ViewText.Substring(this.selStart, this.selLength).Replace("\n", "\r\n"), ref BufSize);
        }

        public int TerGetTextSelU(ref int size)
        {
            return this.TerGetTextSel(ref size);
        }

        public int TerGetRtfSel(ref int BufSize)
        {
            this.ReadSelection();
            return this.Handle(TocRtf.Write(this.doc, this.selStart, this.selStart + this.selLength), ref BufSize);
        }

        private int Handle(string s, ref int size)
        {
            if (s.Length == 0)
            {
                size = 0;
                return 0;
            }
            int handle = this.handles.Count + 1;
            while (this.handles.ContainsKey(handle))
            {
                handle++;
            }
            this.handles[handle] = s;
            size = s.Length;
            return handle;
        }

        public bool HandleToStr(ref string text, int length, int hMem)
        {
            string s;
            if (!this.handles.TryGetValue(hMem, out s))
            {
                return false;
            }
            this.handles.Remove(hMem);
            text = length >= 0 && length < s.Length ? s.Substring(0, length) : s;
            return true;
        }

        public bool HandleToStrU(ref string StringData, int StringLen, int hMem)
        {
            return this.HandleToStr(ref StringData, StringLen, hMem);
        }

        #endregion

        #region selection and caret

        public bool SelectTerText(int BegLine, int BegCol, int EndLine, int EndCol, int Repaint)
        {
            this.SetSelection(this.TerRowColToAbs(BegLine, BegCol), this.TerRowColToAbs(EndLine, EndCol), Repaint != 0);
            return true;
        }

        public bool DeselectTerText(int Repaint)
        {
            this.ReadSelection();
            this.SetSelection(this.caret, this.caret, Repaint != 0);
            return true;
        }

        public bool TerGetSelection(ref int BegLine, ref int BegCol, ref int EndLine, ref int EndCol)
        {
            this.ReadSelection();
            this.TerAbsToRowCol(this.selStart, ref BegLine, ref BegCol);
            this.TerAbsToRowCol(this.SelectionEnd, ref EndLine, ref EndCol);
            return this.SelectionEnd > this.selStart;
        }

        public int SetTerCursorPos(int LineNo, int ColNo, int Repaint)
        {
            if (LineNo < 0 || LineNo >= this.doc.LineCount)
            {
                return 0;
            }
            int pos = this.TerRowColToAbs(LineNo, ColNo);
            this.SetSelection(pos, pos, Repaint != 0);
            return 1;
        }

        public bool GetTerCursorPos(ref int LineNo, ref int ColNo)
        {
            this.ReadSelection();
            return this.TerAbsToRowCol(this.caret, ref LineNo, ref ColNo);
        }

        public int TerGetCaretPos()
        {
            this.ReadSelection();
            return this.caret;
        }

        public bool TerSetCaretPos(int CaretPos)
        {
            this.SetSelection(CaretPos, CaretPos, true);
            return true;
        }

        /// <summary>
        /// Column LineLength is a line's paragraph mark; the text length + 1 (after the last line's
        /// mark) is the end. TerRowColToAbs takes column LineLength + 1 as the position after a
        /// line's mark.
        /// </summary>
        public bool TerAbsToRowCol(int AbsPos, ref int LineNo, ref int ColNo)
        {
            AbsPos = Math.Max(0, Math.Min(AbsPos, this.doc.Length + 1));
            LineNo = this.doc.LineOf(Math.Min(AbsPos, this.doc.Length));
            ColNo = AbsPos - this.doc.LineStart(LineNo);
            return true;
        }

        public int TerRowColToAbs(int LineNo, int ColNo)
        {
            LineNo = Math.Max(0, Math.Min(LineNo, this.doc.LineCount - 1));
            return this.doc.LineStart(LineNo) + Math.Max(0, Math.Min(ColNo, this.doc.LineLength(LineNo) + 1));
        }

        /// <summary>pos 0: caret to the start of the body text, 1: to its end.</summary>
        public bool TerPosBodyText(int sect, int pos, int Repaint)
        {
            int at = pos == 0 ? this.doc.BodyStart : this.doc.Length;
            this.SetSelection(at, at, Repaint != 0);
            return true;
        }

        /// <summary>Selects the paragraph at the caret with its '\n'.</summary>
        public bool TerSelectParaText(int Repaint)
        {
            this.ReadSelection();
            int line = this.doc.LineOf(this.caret);
            int start = this.doc.LineStart(line);
            this.SetSelection(start, start + this.doc.LineLength(line) + 1, Repaint != 0);
            return true;
        }

        public bool TerSetFocus()
        {
            return this.View.Focus();
        }

        #endregion

        #region state

        public bool TerSetModify(int modify)
        {
            this.modified = modify != 0;
            return true;
        }

        public bool TerIsModified()
        {
            return this.modified;
        }

        public bool TerSetReadOnly(int ReadOnly)
        {
            this.View.ReadOnly = ReadOnly != 0;
            return true;
        }

        public bool TerGetReadOnly()
        {
            return this.View.ReadOnly;
        }

        public bool ReadOnlyMode
        {
            get { return this.View.ReadOnly; }
            set { this.View.ReadOnly = value; }
        }

        public bool WordWrap
        {
            get { return this.View.WordWrap; }
            set { this.View.WordWrap = value; }
        }

        public int hWnd
        {
            get { return unchecked((int)this.View.Handle.ToInt64()); }
            set { }
        }

        /// <summary>While refresh is off the document changes but the view waits for one redraw.</summary>
        public bool TerEnableRefresh(int EnableRefresh)
        {
            this.refreshOff = EnableRefresh != 0 ? 0 : 1;
            if (EnableRefresh != 0 && this.viewDirty)
            {
                this.RenderAll();
            }
            return true;
        }

        public bool TerRepaint(int ClearBackground)
        {
            if (this.viewDirty && this.refreshOff == 0)
            {
                this.RenderAll();
            }
            this.View.Invalidate();
            return true;
        }

        public bool TerUpdateToolbar()
        {
            this.Post(false, false, true);
            return true;
        }

        public bool TerEnableSpeedKey(int CommandId, int EnableFlag)
        {
            if (EnableFlag != 0)
            {
                this.disabledKeys.Remove(CommandId);
            }
            else
            {
                this.disabledKeys.Add(CommandId);
            }
            return true;
        }

        public bool TerSetLinkDblClick(int DblClick)
        {
            this.linkOnDblClick = DblClick != 0;
            return true;
        }

        public bool TerFlushUndo()
        {
            this.undo.Clear();
            this.redo.Clear();
            return true;
        }

        /// <summary>HScrollBar 1: the horizontal bar, 0: the vertical one.</summary>
        public bool TerEnableScrollBar(int HScrollBar, int EnableBar)
        {
            RichTextBoxScrollBars bar = HScrollBar != 0 ? RichTextBoxScrollBars.Horizontal : RichTextBoxScrollBars.Vertical;
            this.View.ScrollBars = EnableBar != 0 ? this.View.ScrollBars | bar : this.View.ScrollBars & ~bar;
            return true;
        }

        #endregion
    }
}
