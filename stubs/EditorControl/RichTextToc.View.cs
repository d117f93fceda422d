// Stand-in for what the editor control (TOCLib._DToc) shows around the text and Mono's RichTextBox
// cannot: paragraph marks and blanks, list numbers and bullets, page breaks and page borders drawn
// over the box, the rulers, and the zoom.
namespace velbeRia
{
    using System;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Text.RegularExpressions;
    using System.Windows.Forms;

    /// <summary>The editor's box: after the box has painted itself, Overlay draws on top.</summary>
    internal class TocViewBox : RichTextBox
    {
        private const int WM_PAINT = 0x000F;

        public Action<Graphics> Overlay;

        protected override void WndProc(ref Message m)
        {
            base.WndProc(ref m);
            if (m.Msg == WM_PAINT && this.Overlay != null && this.IsHandleCreated && !this.IsDisposed)
            {
                using (Graphics g = this.CreateGraphics())
                {
                    this.Overlay(g);
                }
            }
        }
    }

    /// <summary>A ruler beside the box: inches in the zoom's scale and, across, the caret paragraph's indents.</summary>
    internal class TocRuler : Control
    {
        public const int Thickness = 22;
        private readonly RichTextToc editor;
        private readonly bool vertical;

        public TocRuler(RichTextToc editor, bool vertical)
        {
            this.editor = editor;
            this.vertical = vertical;
            this.SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint | ControlStyles.ResizeRedraw, true);
            this.Dock = vertical ? DockStyle.Left : DockStyle.Top;
            this.Size = new Size(Thickness, Thickness);
            this.BackColor = SystemColors.Control;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            this.editor.PaintRuler(e.Graphics, this, this.vertical);
        }
    }

    internal partial class RichTextToc
    {
        private const int ListIndent = 360;
        private const string PageBreakText = "Page break";
        private const string PageText = "Page {0}";
        private TocRuler ruler;
        private TocRuler verticalRuler;

        private void InitView()
        {
            ((TocViewBox)this.View).Overlay = this.PaintOverlay;
            this.View.KeyDown += this.ViewLineBreakKey;
        }

        /// <summary>Pixels of the box per twip at the current zoom (the box shows 96 pixels an inch).</summary>
        private float PixelsPerTwip
        {
            get { return 96f / 1440 * this.zoom / 100; }
        }

        /// <summary>
        /// The RTF the box shows: font sizes and indents at the zoom, and list paragraphs indented so
        /// that their numbers have room left of the text.
        /// </summary>
        private string ViewRtf(string rtf)
        {
            rtf = Regex.Replace(rtf, @"(\{\\\*\\pn\\pnlvl(\d+)(?:[^{}]|\{[^{}]*\})*\}(?:\\s\d+)?\\q[lcrj])\\li(-?\d+)", m =>
                m.Groups[1].Value + "\\li" + (int.Parse(m.Groups[3].Value) + ListIndent * int.Parse(m.Groups[2].Value)));
            // Mono's box indents a paragraph's first line by \li and ignores \fi: a first-line indent goes into \li.
            rtf = Regex.Replace(rtf, @"(?<!\\)\\li(-?\d+)(\\ri-?\d+\\fi)([1-9]\d*)", m =>
                "\\li" + (int.Parse(m.Groups[1].Value) + int.Parse(m.Groups[3].Value)) + m.Groups[2].Value + m.Groups[3].Value);
            if (this.zoom == 100)
            {
                return rtf;
            }
            return Regex.Replace(rtf, @"(?<!\\)\\(fs|li|ri)(-?\d+)", m =>
                "\\" + m.Groups[1].Value + Math.Max(m.Groups[1].Value == "fs" ? 1 : int.MinValue, (int)Math.Round(int.Parse(m.Groups[2].Value) * this.zoom / 100.0)));
        }

        /// <summary>A view toggle of TerCommand changed: the rulers follow it, the box is drawn again.</summary>
        private void ViewToggled(int command)
        {
            if (command == TeConstants.ID_RULER || command == TeConstants.ID_VRULER)
            {
                bool vertical = command == TeConstants.ID_VRULER;
                TocRuler shown = vertical ? this.verticalRuler : this.ruler;
                if (this.toggles.Contains(command) && shown == null && this.View.Parent != null)
                {
                    shown = new TocRuler(this, vertical);
                    // Added after the box, a ruler is docked before it; the box fills the rest.
                    this.View.Parent.Controls.Add(shown);
                }
                else if (!this.toggles.Contains(command) && shown != null)
                {
                    shown.Parent.Controls.Remove(shown);
                    shown.Dispose();
                    shown = null;
                }
                if (vertical)
                {
                    this.verticalRuler = shown;
                }
                else
                {
                    this.ruler = shown;
                }
            }
            this.View.Invalidate();
        }

        /// <summary>Draws what the box does not show itself over the visible part of the text.</summary>
        private void PaintOverlay(Graphics g)
        {
            if (this.viewDirty || this.syncing > 0 || this.doc.Length > this.View.TextLength)
            {
                return;
            }
            if (this.ruler != null)
            {
                this.ruler.Invalidate();
            }
            if (this.verticalRuler != null)
            {
                this.verticalRuler.Invalidate();
            }
            bool marks = this.toggles.Contains(TeConstants.ID_SHOW_PARA_MARK);
            bool pages = this.toggles.Contains(TeConstants.ID_SHOW_PAGE_BORDER);
            Size client = this.View.ClientSize;
            int first = this.View.GetCharIndexFromPosition(new Point(0, 0));
            int last = this.View.GetCharIndexFromPosition(new Point(client.Width, client.Height));
            int firstLine = this.doc.LineOf(Math.Max(0, first));
            int lastLine = this.doc.LineOf(Math.Min(this.doc.Length, Math.Max(first, last) + 1));
            string text = this.doc.Text;
            using (Brush markBrush = new SolidBrush(Color.FromArgb(70, 110, 200)))
            using (Pen breakPen = new Pen(Color.Gray) { DashStyle = DashStyle.Dash })
            using (Font small = new Font(FontFamily.GenericSansSerif, 7f))
            {
                for (int line = firstLine; line <= lastLine && line < this.doc.LineCount; line++)
                {
                    int start = this.doc.LineStart(line);
                    int end = start + this.doc.LineLength(line);
                    TocPara para = this.doc.Para(this.doc.Paras[line]);
                    if ((para.Pflags & TeConstants.BULLET) != 0)
                    {
                        this.PaintListLabel(g, line, para, start);
                    }
                    this.PaintObjects(g, start, end);
                    for (int i = start; i < end && (marks || text.IndexOf('\f', i, end - i) >= 0); i++)
                    {
                        char c = text[i];
                        if (c == '\f')
                        {
                            Point at = this.View.GetPositionFromCharIndex(i);
                            int y = at.Y + this.LineHeight(i);
                            g.DrawLine(breakPen, 0, y, client.Width, y);
                            g.DrawString(PageBreakText, small, Brushes.Gray, client.Width / 2 - 30, y - 11);
                        }
                        else if (marks && (c == ' ' || c == '\t' || c == '\u00A0' || c == '\u00AD'))
                        {
                            this.PaintBlank(g, i, c, markBrush);
                        }
                    }
                    if (marks)
                    {
                        this.PaintMark(g, end, "\u00B6", markBrush);
                    }
                }
                if (pages)
                {
                    for (int page = 1; page < this.doc.PageCount; page++)
                    {
                        int at = this.doc.PageStart(page);
                        if (at < Math.Max(0, first) || at > last + 1 || (at > 0 && at <= this.doc.Length && text[at - 1] == '\f'))
                        {
                            continue;
                        }
                        int y = this.View.GetPositionFromCharIndex(Math.Min(at, this.doc.Length - 1)).Y - 1;
                        g.FillRectangle(Brushes.Silver, 0, y - 1, client.Width, 3);
                        g.DrawString(string.Format(PageText, page + 1), small, Brushes.Gray, client.Width - 60, y + 2);
                    }
                }
            }
        }

        private int LineHeight(int pos)
        {
            TocFont font = this.doc.Font(this.doc.FontAt(pos));
            return (int)Math.Ceiling(this.ViewFont(font).GetHeight());
        }

        /// <summary>The number or bullet of a list paragraph, left of its first character.</summary>
        private void PaintListLabel(Graphics g, int line, TocPara para, int start)
        {
            Font font = this.ViewFont(this.doc.Font(this.doc.FontAt(start)));
            string label = para.ListType == TeConstants.LIST_BLT ? "\u2022" : para.ListBefore + ListNumber(this.ListCount(line, para), para.ListType) + para.ListAfter;
            Point at = this.View.GetPositionFromCharIndex(start);
            SizeF size = g.MeasureString(label, font);
            g.DrawString(label, font, Brushes.Black, Math.Max(0, at.X - size.Width - 2), at.Y);
        }

        /// <summary>The number of a list paragraph: its place among the items of its level since the list began.</summary>
        private int ListCount(int line, TocPara para)
        {
            int number = para.ListStart;
            for (int previous = line - 1; previous >= 0; previous--)
            {
                TocPara other = this.doc.Para(this.doc.Paras[previous]);
                if ((other.Pflags & TeConstants.BULLET) == 0 || other.ListLevel < para.ListLevel)
                {
                    break;
                }
                if (other.ListLevel == para.ListLevel)
                {
                    if (other.ListType != para.ListType)
                    {
                        break;
                    }
                    number++;
                }
            }
            return number;
        }

        private static string ListNumber(int number, int type)
        {
            switch (type)
            {
                case TeConstants.LIST_UPR_ALPHA: return Letters(number).ToUpperInvariant();
                case TeConstants.LIST_LWR_ALPHA: return Letters(number);
                case TeConstants.LIST_UPR_ROMAN: return Roman(number).ToUpperInvariant();
                case TeConstants.LIST_LWR_ROMAN: return Roman(number);
            }
            return number.ToString();
        }

        private static string Letters(int number)
        {
            string s = "";
            for (; number > 0; number = (number - 1) / 26)
            {
                s = (char)('a' + (number - 1) % 26) + s;
            }
            return s;
        }

        private static string Roman(int number)
        {
            int[] values = { 1000, 900, 500, 400, 100, 90, 50, 40, 10, 9, 5, 4, 1 };
            string[] digits = { "m", "cm", "d", "cd", "c", "xc", "l", "xl", "x", "ix", "v", "iv", "i" };
            string s = "";
            for (int i = 0; i < values.Length; i++)
            {
                for (; number >= values[i]; number -= values[i])
                {
                    s += digits[i];
                }
            }
            return s;
        }

        /// <summary>A blank shown as its mark: a dot for a space, an arrow for a tab, a degree sign for a fixed space, ¬ for an optional hyphen.</summary>
        private void PaintBlank(Graphics g, int pos, char c, Brush brush)
        {
            Point at = this.View.GetPositionFromCharIndex(pos);
            Point next = this.View.GetPositionFromCharIndex(pos + 1);
            int width = next.Y == at.Y && next.X > at.X ? next.X - at.X : 6;
            string mark = c == ' ' ? "\u00B7" : c == '\t' ? "\u2192" : c == '\u00A0' ? "\u00B0" : "\u00AC";
            Font font = this.ViewFont(this.doc.Font(this.doc.Fonts[pos]));
            SizeF size = g.MeasureString(mark, font);
            g.DrawString(mark, font, brush, at.X + (width - size.Width) / 2, at.Y);
        }

        /// <summary>The paragraph mark after a line's last character.</summary>
        private void PaintMark(Graphics g, int end, string mark, Brush brush)
        {
            Font font = this.ViewFont(this.doc.Font(this.doc.FontAt(end)));
            Point at;
            if (end < this.doc.Length)
            {
                at = this.View.GetPositionFromCharIndex(end);
            }
            else if (end > 0 && this.doc.Text[end - 1] != '\n')
            {
                // After the last character of the text.
                at = this.View.GetPositionFromCharIndex(end - 1);
                at.X += (int)g.MeasureString(this.doc.Text.Substring(end - 1, 1), this.ViewFont(this.doc.Font(this.doc.Fonts[end - 1])), PointF.Empty, StringFormat.GenericTypographic).Width;
            }
            else
            {
                at = end > 0 ? this.View.GetPositionFromCharIndex(end - 1) : new Point(1, 1);
                if (end > 0)
                {
                    at = new Point(1, at.Y + this.LineHeight(end - 1));
                }
            }
            g.DrawString(mark, font, brush, at.X, at.Y);
        }

        /// <summary>
        /// A ruler: eighths of an inch, the inches numbered; across the box, the caret paragraph's
        /// left and first-line indents (triangles at the left) and its right indent.
        /// </summary>
        internal void PaintRuler(Graphics g, Control ruler, bool vertical)
        {
            float inch = 1440 * this.PixelsPerTwip;
            int origin;
            int length;
            if (vertical)
            {
                origin = this.View.Top - ruler.Top + (this.doc.Length > 0 && this.View.IsHandleCreated ? this.View.GetPositionFromCharIndex(0).Y : 1);
                length = ruler.Height;
                g.FillRectangle(Brushes.White, 3, this.View.Top - ruler.Top, ruler.Width - 6, this.View.Height);
            }
            else
            {
                origin = this.View.Left - ruler.Left + 1;
                length = ruler.Width;
                g.FillRectangle(Brushes.White, origin, 3, this.View.ClientSize.Width - 2, ruler.Height - 6);
            }
            using (Font font = new Font(FontFamily.GenericSansSerif, 6.5f))
            {
                for (int tick = 0; origin + tick * inch / 8 < length; tick++)
                {
                    float at = origin + tick * inch / 8;
                    if (at < 0)
                    {
                        continue;
                    }
                    int size = tick % 8 == 0 ? 0 : tick % 4 == 0 ? 6 : tick % 2 == 0 ? 4 : 2;
                    if (size == 0)
                    {
                        if (tick > 0)
                        {
                            string number = (tick / 8).ToString();
                            if (vertical)
                            {
                                g.DrawString(number, font, Brushes.Black, 5, at - 5);
                            }
                            else
                            {
                                g.DrawString(number, font, Brushes.Black, at - 3, 5);
                            }
                        }
                        continue;
                    }
                    if (vertical)
                    {
                        g.DrawLine(Pens.Black, TocRuler.Thickness - 3 - size, at, TocRuler.Thickness - 3, at);
                    }
                    else
                    {
                        g.DrawLine(Pens.Black, at, TocRuler.Thickness - 3 - size, at, TocRuler.Thickness - 3);
                    }
                }
            }
            if (vertical || this.doc.LineCount == 0)
            {
                return;
            }
            TocPara para = this.doc.Para(this.doc.Paras[this.doc.LineOf(Math.Min(this.caret, this.doc.Length))]);
            float left = origin + para.LeftIndent * this.PixelsPerTwip;
            float first = left + para.FirstIndent * this.PixelsPerTwip;
            float right = origin + this.View.ClientSize.Width - 2 - para.RightIndent * this.PixelsPerTwip;
            g.FillPolygon(Brushes.DimGray, new[] { new PointF(first - 4, 3), new PointF(first + 4, 3), new PointF(first, 8) });
            g.FillPolygon(Brushes.DimGray, new[] { new PointF(left - 4, TocRuler.Thickness - 3), new PointF(left + 4, TocRuler.Thickness - 3), new PointF(left, TocRuler.Thickness - 8) });
            g.FillPolygon(Brushes.DimGray, new[] { new PointF(right - 4, TocRuler.Thickness - 3), new PointF(right + 4, TocRuler.Thickness - 3), new PointF(right, TocRuler.Thickness - 8) });
        }
    }
}
