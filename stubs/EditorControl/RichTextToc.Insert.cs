// Stand-in for the insert commands of the editor control (TOCLib._DToc) that need more than typing:
// a manual line break, the table of contents, a picture from a file (its name taken by the
// comdlg32 stand-in's file dialog) and an embedded equation, whose server (the Equation Editor)
// is stood in by a dialog taking the equation in linear form and showing it as a picture.
namespace velbeRia
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.IO;
    using System.Runtime.InteropServices;
    using System.Text;
    using System.Windows.Forms;

    internal partial class RichTextToc
    {
        /// <summary>The character that holds a picture or an object in the text (its font has PICT, FieldId its id).</summary>
        private const char ObjectChar = '\uFFFC';
        private const int TocIndent = 360;
        private readonly Dictionary<int, TocObject> objects = new Dictionary<int, TocObject>();

        /// <summary>A picture in the text, or an embedded object shown as one.</summary>
        private class TocObject
        {
            public Image Picture;
            public int WidthTwips;
            public int HeightTwips;
            public string ProgName;
            public string Equation = "";
        }

        /// <summary>Shift+Enter ends the line, not the paragraph.</summary>
        private void ViewLineBreakKey(object sender, KeyEventArgs e)
        {
            if (e.KeyData == (Keys.Shift | Keys.Return) && !e.Handled && !this.View.ReadOnly)
            {
                e.Handled = e.SuppressKeyPress = true;
                this.ReadSelection();
                this.Edit(this.selStart, this.selLength, ((char)TeConstants.LINE_CHAR).ToString(), -1, -1, true);
            }
        }

        #region table of contents

        /// <summary>
        /// Inserts at the caret one paragraph per heading (a paragraph whose style has an outline
        /// level): its text, a tab and its page, indented by its level. False when there is none.
        /// </summary>
        private bool InsertToc()
        {
            this.ReadSelection();
            StringBuilder toc = new StringBuilder();
            List<int> levels = new List<int>();
            for (int line = 0; line < this.doc.LineCount; line++)
            {
                TocPara para = this.doc.Para(this.doc.Paras[line]);
                TocStyle style = this.doc.Style(para.StyleId);
                int level = para.OutlineLevel != 0 ? para.OutlineLevel : style != null && style.Para != null ? style.Para.OutlineLevel : 0;
                string heading = this.doc.LineText(line).Replace('\f', ' ').Replace((char)TeConstants.LINE_CHAR, ' ').Replace(ObjectChar.ToString(), "").Trim();
                if (level <= 0 || heading.Length == 0)
                {
                    continue;
                }
                toc.Append(heading).Append('\t').Append(this.TerPageFromLine(line) + 1).Append('\n');
                levels.Add(level);
            }
            if (levels.Count == 0)
            {
                return false;
            }
            int at = this.selStart;
            // The entries start a paragraph of their own.
            if (at > 0 && this.doc.Text[at - 1] != '\n')
            {
                toc.Insert(0, '\n');
                levels.Insert(0, 0);
            }
            this.Edit(at, this.selLength, toc.ToString(), this.doc.FontAt(at), -1, true);
            int first = this.doc.LineOf(at) + (levels[0] == 0 ? 1 : 0);
            for (int i = levels[0] == 0 ? 1 : 0; i < levels.Count; i++, first++)
            {
                int level = levels[i];
                this.doc.ChangeParas(first, first, p =>
                {
                    p.StyleId = 0;
                    p.OutlineLevel = 0;
                    p.Pflags &= ~(TeConstants.BULLET | TocPara.Alignment);
                    p.LeftIndent = (level - 1) * TocIndent;
                    p.FirstIndent = 0;
                });
            }
            this.Invalidate();
            this.Changed();
            return true;
        }

        #endregion

        #region pictures and objects

        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
        private class OpenFileName
        {
            public int lStructSize = Marshal.SizeOf(typeof(OpenFileName));
            public IntPtr hwndOwner;
            public int hInstance;
            public string lpstrFilter;
            public IntPtr lpstrCustomFilter;
            public int nMaxCustFilter;
            public int nFilterIndex = 1;
            public IntPtr lpstrFile;
            public int nMaxFile;
            public IntPtr lpstrFileTitle;
            public int nMaxFileTitle;
            public string lpstrInitialDir;
            public string lpstrTitle;
            public int Flags;
            public short nFileOffset;
            public short nFileExtension;
            public string lpstrDefExt;
            public int lCustData;
            public IntPtr lpfnHook;
            public IntPtr lpTemplateName;
            public int pvReserved;
            public int dwReserved;
            public int FlagsEx;
        }

        [DllImport("comdlg32", CharSet = CharSet.Ansi)]
        private static extern bool GetOpenFileName([In, Out] OpenFileName ofn);

        private const int OFN_FILEMUSTEXIST = 0x1000;
        private const int OFN_PATHMUSTEXIST = 0x0800;

        /// <summary>The editor's own open dialog (the common-dialog stand-in); null when cancelled.</summary>
        private static string AskPictureFile()
        {
            OpenFileName ofn = new OpenFileName();
            ofn.lpstrFilter = "Pictures (*.bmp;*.png;*.jpg;*.jpeg;*.gif)\0*.bmp;*.png;*.jpg;*.jpeg;*.gif\0\0";
            ofn.lpstrTitle = "Insert picture";
            ofn.Flags = OFN_FILEMUSTEXIST | OFN_PATHMUSTEXIST;
            ofn.nMaxFile = 4096;
            ofn.lpstrFile = Marshal.AllocHGlobal(ofn.nMaxFile);
            try
            {
                Marshal.WriteByte(ofn.lpstrFile, 0);
                return GetOpenFileName(ofn) ? Marshal.PtrToStringAnsi(ofn.lpstrFile) : null;
            }
            finally
            {
                Marshal.FreeHGlobal(ofn.lpstrFile);
            }
        }

        /// <summary>ID_PICT_FROM_FILE: asks for a picture file and puts the picture at the caret.</summary>
        private bool InsertPictureFromFile()
        {
            if (this.View.ReadOnly)
            {
                return false;
            }
            string file = AskPictureFile();
            if (string.IsNullOrEmpty(file))
            {
                return false;
            }
            return this.TerInsertPictureFile(file, 1, TeConstants.ALIGN_BOT, 1) > 0;
        }

        /// <summary>Puts the picture of a file at the caret; returns its id, 0 when the file is no picture.</summary>
        public int TerInsertPictureFile(string FileName, int embed, int align, int insert)
        {
            Image picture;
            try
            {
                using (Image read = Image.FromFile(FileName))
                {
                    picture = new Bitmap(read);
                }
            }
            catch (Exception e) when (e is IOException || e is ArgumentException || e is OutOfMemoryException)
            {
                return 0;
            }
            TocObject item = new TocObject { Picture = picture };
            // Its size as the picture says (pixels at its resolution), at most the page's body.
            float dpiX = picture.HorizontalResolution > 1 ? picture.HorizontalResolution : 96;
            float dpiY = picture.VerticalResolution > 1 ? picture.VerticalResolution : 96;
            item.WidthTwips = (int)(picture.Width * 1440 / dpiX);
            item.HeightTwips = (int)(picture.Height * 1440 / dpiY);
            this.FitToPage(item);
            return this.InsertObject(item);
        }

        private void FitToPage(TocObject item)
        {
            int width = (this.doc.Landscape ? this.doc.PaperHeight : this.doc.PaperWidth) - this.doc.MarginLeft - this.doc.MarginRight;
            int height = (this.doc.Landscape ? this.doc.PaperWidth : this.doc.PaperHeight) - this.doc.MarginTop - this.doc.MarginBottom;
            double scale = Math.Min(1, Math.Min((double)width / Math.Max(1, item.WidthTwips), (double)height / Math.Max(1, item.HeightTwips)));
            item.WidthTwips = Math.Max(20, (int)(item.WidthTwips * scale));
            item.HeightTwips = Math.Max(20, (int)(item.HeightTwips * scale));
        }

        /// <summary>
        /// The object's character replaces the selection; its font is the one at the caret with
        /// PICT, the object's id and the object's height as size (so the line is as high as it).
        /// </summary>
        private int InsertObject(TocObject item)
        {
            this.ReadSelection();
            int id = this.objects.Count + 1;
            while (this.objects.ContainsKey(id))
            {
                id++;
            }
            this.objects[id] = item;
            this.Edit(this.selStart, this.selLength, ObjectChar.ToString(), this.ObjectFont(id, item), -1, true);
            // The box lays the taller line out only when the whole text is drawn again.
            this.Invalidate();
            return id;
        }

        private int ObjectFont(int id, TocObject item)
        {
            TocFont font = this.doc.Font(this.TerGetEffectiveFont()).Clone();
            font.Styles = (font.Styles & ~(TeConstants.ULINE | TeConstants.ULINED | TeConstants.STRIKE | TeConstants.DOUBLE_STRIKE | TeConstants.HLINK)) | TeConstants.PICT;
            font.FieldId = id;
            font.TwipsSize = Math.Max(font.TwipsSize, item.HeightTwips);
            return this.doc.InternFont(font);
        }

        /// <summary>The object at pos, when the character there holds one.</summary>
        private TocObject ObjectAt(int pos)
        {
            if (pos < 0 || pos >= this.doc.Length || this.doc.Text[pos] != ObjectChar)
            {
                return null;
            }
            TocFont font = this.doc.Font(this.doc.Fonts[pos]);
            TocObject item;
            return (font.Styles & TeConstants.PICT) != 0 && this.objects.TryGetValue(font.FieldId, out item) ? item : null;
        }

        /// <summary>FONTINFO_PICT_WIDTH / FONTINFO_PICT_HEIGHT of a picture font, in twips.</summary>
        private int PictureSize(TocFont font, bool height)
        {
            TocObject item;
            if ((font.Styles & TeConstants.PICT) == 0 || !this.objects.TryGetValue(font.FieldId, out item))
            {
                return 0;
            }
            return height ? item.HeightTwips : item.WidthTwips;
        }

        /// <summary>The pictures in the visible lines, over their characters.</summary>
        private void PaintObjects(Graphics g, int start, int end)
        {
            for (int pos = this.doc.Text.IndexOf(ObjectChar, start, end - start); pos >= 0; pos = pos + 1 < end ? this.doc.Text.IndexOf(ObjectChar, pos + 1, end - pos - 1) : -1)
            {
                TocObject item = this.ObjectAt(pos);
                if (item == null || item.Picture == null)
                {
                    continue;
                }
                Point at = this.View.GetPositionFromCharIndex(pos);
                int height = this.LineHeight(pos);
                float pixels = this.PixelsPerTwip;
                Rectangle box = new Rectangle(at.X, at.Y + Math.Max(0, height - (int)(item.HeightTwips * pixels)), (int)(item.WidthTwips * pixels), (int)(item.HeightTwips * pixels));
                g.FillRectangle(Brushes.White, at.X, at.Y, Math.Max(box.Width, 4), height);
                g.DrawImage(item.Picture, box);
            }
        }

        /// <summary>
        /// Embeds an object of the class ProgName at the caret and returns its id. The only server
        /// here is the equation stand-in; the object is empty until ID_EDIT_OLE edits it.
        /// </summary>
        public int TerInsertOleObject(string ProgName)
        {
            if (this.View.ReadOnly)
            {
                return 0;
            }
            TocObject item = new TocObject { ProgName = ProgName ?? "" };
            item.Picture = EquationPicture("", out item.WidthTwips, out item.HeightTwips);
            return this.InsertObject(item);
        }

        /// <summary>
        /// ID_EDIT_OLE: the server of the object at the caret (or just before it) edits it; an
        /// empty new object whose editing is cancelled is removed again.
        /// </summary>
        private bool EditObject()
        {
            this.ReadSelection();
            int pos = this.ObjectAt(this.selStart) != null ? this.selStart : this.selStart - 1;
            TocObject item = this.ObjectAt(pos);
            if (item == null || item.ProgName == null)
            {
                return false;
            }
            string equation = item.Equation;
            if (!AskEquation(ref equation))
            {
                if (item.Equation.Length == 0)
                {
                    this.Edit(pos, 1, "", -1, -1, true);
                }
                return false;
            }
            item.Equation = equation;
            item.Picture = EquationPicture(equation, out item.WidthTwips, out item.HeightTwips);
            this.SaveUndo();
            this.doc.ChangeFonts(pos, 1, f => f.TwipsSize = Math.Max(240, item.HeightTwips));
            this.SetSelection(pos + 1, pos + 1, true);
            this.Invalidate();
            this.Changed();
            return true;
        }

        /// <summary>The equation server's window: the equation in linear form, e.g. x = (-b + sqrt(b^2 - 4ac))/(2a).</summary>
        private bool AskEquation(ref string equation)
        {
            using (Form form = new Form())
            {
                form.Text = "Equation";
                form.FormBorderStyle = FormBorderStyle.FixedDialog;
                form.MinimizeBox = form.MaximizeBox = form.ShowInTaskbar = false;
                form.StartPosition = FormStartPosition.CenterParent;
                form.ClientSize = new Size(420, 96);
                Label label = new Label { Text = "Equation (linear form):", Bounds = new Rectangle(12, 12, 396, 18) };
                TextBox box = new TextBox { Name = "textBoxEquation", Text = equation, Bounds = new Rectangle(12, 32, 396, 22) };
                Button ok = new Button { Name = "buttonOK", Text = "OK", DialogResult = DialogResult.OK, Bounds = new Rectangle(236, 62, 80, 26) };
                Button cancel = new Button { Name = "buttonCancel", Text = "Cancel", DialogResult = DialogResult.Cancel, Bounds = new Rectangle(328, 62, 80, 26) };
                form.Controls.AddRange(new Control[] { label, box, ok, cancel });
                form.AcceptButton = ok;
                form.CancelButton = cancel;
                if (form.ShowDialog(this.View.FindForm()) != DialogResult.OK)
                {
                    return false;
                }
                equation = box.Text.Trim();
                return true;
            }
        }

        /// <summary>The equation drawn in italics in a frame, and its size in twips.</summary>
        private static Image EquationPicture(string equation, out int widthTwips, out int heightTwips)
        {
            string shown = equation.Length > 0 ? equation : " ";
            using (Font font = new Font(FontFamily.GenericSerif, 12f, FontStyle.Italic))
            {
                Size size;
                using (Bitmap probe = new Bitmap(1, 1))
                using (Graphics g = Graphics.FromImage(probe))
                {
                    size = Size.Ceiling(g.MeasureString(shown, font));
                }
                Bitmap picture = new Bitmap(size.Width + 8, size.Height + 6);
                using (Graphics g = Graphics.FromImage(picture))
                {
                    g.Clear(Color.White);
                    g.DrawRectangle(Pens.LightGray, 0, 0, picture.Width - 1, picture.Height - 1);
                    g.DrawString(shown, font, Brushes.Black, 4, 3);
                }
                widthTwips = picture.Width * 15;
                heightTwips = picture.Height * 15;
                return picture;
            }
        }

        #endregion
    }
}
