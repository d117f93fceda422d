// Stand-in for the headers, footers and page fields of the COM editor control behind TOCLib._DToc:
// each header and footer is a paragraph at the start of the text (TocDocument.HdrFtrKinds).
namespace velbeRia
{
    using System;

    internal partial class RichTextToc
    {
        private static readonly int[] CreateCommands = { TeConstants.ID_CREATE_RIGHT_HDR, TeConstants.ID_CREATE_RIGHT_FTR, 0, TeConstants.ID_CREATE_FIRST_HDR, 0, TeConstants.ID_CREATE_FIRST_FTR, TeConstants.ID_CREATE_LEFT_HDR, TeConstants.ID_CREATE_LEFT_FTR };

        /// <summary>Bit i is set when the header or footer of kind TocDocument.HdrFtrKinds[i] exists.</summary>
        public int TerHdrFtrExists(int SectId)
        {
            int bits = 0;
            int start;
            int mark;
            for (int i = 0; i < TocDocument.HdrFtrKinds.Length; i++)
            {
                bits |= this.doc.HdrFtr(TocDocument.HdrFtrKinds[i], out start, out mark) ? 1 << i : 0;
            }
            return bits;
        }

        /// <summary>The caret to the first (pos 0) or last character of a header or footer's text.</summary>
        public bool TerPosHdrFtrEx(int sect, int HdrFtr, int pos, int Repaint)
        {
            int start;
            int mark;
            if (!this.doc.HdrFtr(HdrFtr, out start, out mark))
            {
                return false;
            }
            int at = pos == 0 ? start : Math.Max(start, mark - 1);
            this.SetSelection(at, at, Repaint != 0);
            return true;
        }

        /// <summary>The header or footer an ID_CREATE_ command makes, empty, unless it exists; the caret goes to its start.</summary>
        private bool CreateHdrFtr(int command)
        {
            int kind = TocDocument.HdrFtrKinds[Array.IndexOf(CreateCommands, command)];
            int start;
            int mark;
            if (!this.doc.HdrFtr(kind, out start, out mark))
            {
                start = 0;
                this.Edit(0, 0, (char)kind + "\n", this.doc.FontAt(this.doc.BodyStart), -1, true);
            }
            this.SetSelection(start, start, true);
            return true;
        }

        /// <summary>A data field at the caret, showing on page n the n-th of FldData's comma-separated values.</summary>
        public bool TerInsertField(string FldName, string FldData, int Repaint)
        {
            return this.InsertField(TeConstants.FIELD_DATA, FldData);
        }

        /// <summary>
        /// A page number, page count or data field at the caret: the digits 0 to 9 (see
        /// TocDocument.HdrFtrText); text typed after it is no part of it.
        /// </summary>
        private bool InsertField(int fieldId, string data = null)
        {
            int plain = this.doc.FontAt(this.selStart);
            TocFont font = this.doc.Font(plain).Clone();
            font.FieldId = fieldId;
            font.FieldData = data;
            this.Edit(this.selStart, this.selLength, "0123456789", this.doc.InternFont(font), -1, true);
            this.inputFont = plain;
            this.inputFontAt = this.caret;
            return true;
        }
    }
}
