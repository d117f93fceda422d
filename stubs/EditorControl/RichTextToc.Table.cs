// Stand-in for the COM editor control behind TOCLib._DToc: tables (cells, rows, columns and their
// properties) over the TocDocument's cell ids per line.
namespace velbeRia
{
    using System;
    using System.Collections.Generic;

    internal partial class RichTextToc
    {
        // Cells chosen as a whole (row or column selection), valid while the text selection is
        // still the one made with them.
        private List<int> cellSelection;
        private int cellSelectionStart;
        private int cellSelectionEnd;

        #region cells and selection

        private TocCell CaretCell()
        {
            this.ReadSelection();
            return this.doc.Cell(this.doc.LineOf(this.caret));
        }

        private TocCell CellById(int id)
        {
            TocCell cell;
            return id <= 0 ? this.CaretCell() : this.doc.CellTable.TryGetValue(id, out cell) ? cell : null;
        }

        private TocRow RowById(int id)
        {
            if (id <= 0)
            {
                TocCell cell = this.CaretCell();
                return cell != null ? cell.Row : null;
            }
            foreach (TocCell cell in this.doc.CellTable.Values)
            {
                if (cell.Row.Id == id)
                {
                    return cell.Row;
                }
            }
            return null;
        }

        /// <summary>
        /// The cells of a row or column selection, else the cells the selected text touches, else
        /// the caret's cell.
        /// </summary>
        private List<TocCell> SelectedCells()
        {
            this.ReadSelection();
            List<TocCell> cells = new List<TocCell>();
            int end = this.SelectionEnd;
            if (this.cellSelection != null && this.cellSelectionStart == this.selStart && this.cellSelectionEnd == end)
            {
                foreach (int id in this.cellSelection)
                {
                    TocCell cell;
                    if (this.doc.CellTable.TryGetValue(id, out cell))
                    {
                        cells.Add(cell);
                    }
                }
                if (cells.Count > 0)
                {
                    return cells;
                }
            }
            int first = this.doc.LineOf(this.selStart);
            int last = end > this.selStart ? this.doc.LineOf(Math.Min(end - 1, this.doc.Length)) : first;
            for (int line = first; line <= last; line++)
            {
                TocCell cell = this.doc.Cell(line);
                if (cell != null && !cells.Contains(cell))
                {
                    cells.Add(cell);
                }
            }
            return cells;
        }

        /// <summary>
        /// The cells a SEL_ type takes: the cells themselves, their columns or rows in their
        /// tables, or their whole tables.
        /// </summary>
        private List<TocCell> Expand(List<TocCell> cells, int select)
        {
            if (select != TeConstants.SEL_COLS && select != TeConstants.SEL_ROWS && select != TeConstants.SEL_ALL)
            {
                return cells;
            }
            List<TocCell> result = new List<TocCell>();
            foreach (List<TocRow> table in this.doc.Tables())
            {
                foreach (TocRow row in table)
                {
                    foreach (TocCell cell in row.Cells)
                    {
                        if (this.Takes(table, row, cell, cells, select))
                        {
                            result.Add(cell);
                        }
                    }
                }
            }
            return result;
        }

        private bool Takes(List<TocRow> table, TocRow row, TocCell cell, List<TocCell> cells, int select)
        {
            int col = row.Column(cell);
            foreach (TocCell selected in cells)
            {
                if (!table.Contains(selected.Row))
                {
                    continue;
                }
                int selectedCol = selected.Row.Column(selected);
                if (select == TeConstants.SEL_ALL || (select == TeConstants.SEL_ROWS && selected.Row == row) ||
                    (select == TeConstants.SEL_COLS && col < selectedCol + selected.ColSpan && selectedCol < col + cell.ColSpan))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>The rows of the selected cells, or all rows of their tables.</summary>
        private List<TocRow> SelectedRows(bool allRows)
        {
            List<TocRow> rows = new List<TocRow>();
            foreach (TocCell cell in this.Expand(this.SelectedCells(), allRows ? TeConstants.SEL_ALL : TeConstants.SEL_ROWS))
            {
                if (!rows.Contains(cell.Row))
                {
                    rows.Add(cell.Row);
                }
            }
            return rows;
        }

        /// <summary>Selects [start, end) and remembers the cells as chosen whole.</summary>
        private void SelectCells(List<TocCell> cells, int start, int end, bool repaint)
        {
            this.SetSelection(start, end, repaint);
            this.cellSelection = cells.ConvertAll(c => c.Id);
            this.cellSelectionStart = this.selStart;
            this.cellSelectionEnd = this.SelectionEnd;
        }

        /// <summary>After a change of the table structure: the caret goes to pos, the box shows it all again.</summary>
        private void TableEdited(int pos, bool repaint)
        {
            this.selStart = this.caret = Math.Max(0, Math.Min(pos, this.doc.Length));
            this.selLength = 0;
            this.selMark = false;
            this.inputFont = -1;
            this.typingEnd = -1;
            if (repaint)
            {
                this.RenderAll();
            }
            else
            {
                this.Invalidate();
            }
            this.Changed();
        }

        private bool ChangeCells(int select, Action<TocCell> change, int repaint)
        {
            List<TocCell> cells = this.Expand(this.SelectedCells(), select);
            if (cells.Count == 0)
            {
                return false;
            }
            this.SaveUndo();
            cells.ForEach(change);
            this.doc.Changed();
            this.Changed();
            return true;
        }

        private int ChangeRows(int allRows, Action<TocRow> change)
        {
            List<TocRow> rows = this.SelectedRows(allRows != 0);
            if (rows.Count == 0)
            {
                return 0;
            }
            this.SaveUndo();
            rows.ForEach(change);
            this.Changed();
            return rows.Count;
        }

        private int CaretRowFlags()
        {
            TocCell cell = this.CaretCell();
            return cell != null ? cell.Row.Flags : 0;
        }

        /// <summary>
        /// Tab in a table goes to the next cell (a new row after the last one), Shift+Tab to the
        /// previous cell.
        /// </summary>
        private bool TableKey(System.Windows.Forms.Keys keys)
        {
            TocCell cell = keys == System.Windows.Forms.Keys.Tab || keys == (System.Windows.Forms.Keys.Tab | System.Windows.Forms.Keys.Shift) ? this.CaretCell() : null;
            if (cell == null || this.View.ReadOnly)
            {
                return false;
            }
            List<TocCell> cells = new List<TocCell>();
            this.doc.TableOf(cell.Row).ForEach(r => cells.AddRange(r.Cells));
            int index = cells.IndexOf(cell) + (keys == System.Windows.Forms.Keys.Tab ? 1 : -1);
            if (index == cells.Count)
            {
                return this.TerInsertTableRow(0, 1);
            }
            int start;
            int mark;
            this.doc.CellRange(cells[Math.Max(0, index)], out start, out mark);
            this.SetSelection(start, start, true);
            return true;
        }

        #endregion

        #region structure

        /// <summary>
        /// A table of TableRows × TableCols empty cells sharing the text width, before the caret's
        /// paragraph (which is split at the caret); the caret goes into its first cell.
        /// </summary>
        public bool TerCreateTable(int TableRows, int TableCols, int Repaint)
        {
            this.ReadSelection();
            int pos = this.selStart;
            int line = this.doc.LineOf(pos);
            if (TableRows < 1 || TableCols < 1 || this.doc.Cells[line] != 0)
            {
                return false;
            }
            this.SaveUndo();
            if (pos != this.doc.LineStart(line))
            {
                this.doc.Replace(pos, 0, "\n", -1, -1);
                line++;
            }
            int width = ((this.doc.Landscape ? this.doc.PaperHeight : this.doc.PaperWidth) - this.doc.MarginLeft - this.doc.MarginRight) / TableCols;
            int table = this.doc.NewId();
            List<int> ids = new List<int>();
            for (int r = 0; r < TableRows; r++)
            {
                TocRow row = new TocRow { Id = this.doc.NewId(), TableId = table };
                for (int c = 0; c < TableCols; c++)
                {
                    ids.Add(this.doc.AddCell(new TocCell { Width = Math.Max(1, width) }, row, c).Id);
                }
            }
            int start = this.doc.LineStart(line);
            this.doc.InsertLines(line, this.doc.FontAt(start), this.doc.Paras[line], ids);
            this.TableEdited(start, Repaint != 0);
            return true;
        }

        /// <summary>A row like the caret's, before it (InsertRow 1) or after it; the caret goes into its first cell.</summary>
        public bool TerInsertTableRow(int InsertRow, int Repaint)
        {
            TocCell cell = this.CaretCell();
            if (cell == null)
            {
                return false;
            }
            this.SaveUndo();
            TocRow row = cell.Row;
            TocRow added = row.CloneEmpty();
            added.Id = this.doc.NewId();
            added.Flags &= ~TeConstants.ROWFLAG_HDR;
            List<int> ids = new List<int>();
            foreach (TocCell c in row.Cells)
            {
                TocCell copy = c.Clone();
                copy.RowSpan = 1;
                ids.Add(this.doc.AddCell(copy, added, added.Cells.Count).Id);
            }
            int first;
            int last;
            this.doc.RowLines(row, out first, out last);
            int line = InsertRow != 0 ? first : last + 1;
            int start = this.doc.LineStart(first);
            this.doc.InsertLines(line, this.doc.FontAt(start), this.doc.Paras[first], ids);
            this.TableEdited(this.doc.LineStart(line), Repaint != 0);
            return true;
        }

        /// <summary>
        /// A cell like the caret's before it (InsertColumn 1) or after it, in the caret's row or in
        /// every row of the table (AllRows 1) at the same column; the caret goes into the new cell.
        /// </summary>
        public bool TerInsertTableCol(int InsertColumn, int AllRows, int Repaint)
        {
            TocCell cell = this.CaretCell();
            if (cell == null)
            {
                return false;
            }
            this.SaveUndo();
            int col = cell.Row.Column(cell);
            List<TocRow> rows = AllRows != 0 ? this.doc.TableOf(cell.Row) : new List<TocRow> { cell.Row };
            TocCell caretCell = null;
            for (int r = rows.Count - 1; r >= 0; r--)
            {
                TocCell at = rows[r].CellAtColumn(col);
                int first;
                int last;
                this.doc.CellLines(at, out first, out last);
                TocCell copy = at.Clone();
                copy.ColSpan = 1;
                copy.RowSpan = 1;
                this.doc.AddCell(copy, rows[r], rows[r].Cells.IndexOf(at) + (InsertColumn != 0 ? 0 : 1));
                this.doc.InsertLines(InsertColumn != 0 ? first : last + 1, this.doc.FontAt(this.doc.LineStart(first)), this.doc.Paras[first], new[] { copy.Id });
                if (rows[r] == cell.Row)
                {
                    caretCell = copy;
                }
            }
            int start;
            int mark;
            this.doc.CellRange(caretCell, out start, out mark);
            this.TableEdited(start, Repaint != 0);
            return true;
        }

        /// <summary>
        /// Deletes the selected cells (SEL_CELLS), their columns (SEL_COLS), rows (SEL_ROWS) or
        /// tables (SEL_ALL) with their text; a row without cells and a table without rows go too.
        /// </summary>
        public bool TerDeleteCells(int SelectType, int Repaint)
        {
            List<TocCell> cells = this.Expand(this.SelectedCells(), SelectType);
            if (cells.Count == 0)
            {
                return false;
            }
            this.SaveUndo();
            List<int[]> ranges = new List<int[]>();
            foreach (TocCell cell in cells)
            {
                int first;
                int last;
                this.doc.CellLines(cell, out first, out last);
                ranges.Add(new[] { first, last });
            }
            ranges.Sort((a, b) => b[0].CompareTo(a[0]));
            foreach (int[] range in ranges)
            {
                this.doc.RemoveLines(range[0], range[1] - range[0] + 1);
            }
            this.TableEdited(this.doc.LineStart(ranges[ranges.Count - 1][0]), Repaint != 0);
            return true;
        }

        /// <summary>
        /// Merges the selected cells of each row into the first one (TerCommand ID_TABLE_MERGE_CELLS):
        /// its width and column span grow by theirs, their non-empty paragraphs follow its own.
        /// False when no row has two selected cells.
        /// </summary>
        private bool MergeCells()
        {
            List<TocCell> cells = this.SelectedCells();
            List<TocRow> rows = new List<TocRow>();
            foreach (TocCell cell in cells)
            {
                if (!rows.Contains(cell.Row) && cells.FindAll(c => c.Row == cell.Row).Count > 1)
                {
                    rows.Add(cell.Row);
                }
            }
            if (rows.Count == 0)
            {
                return false;
            }
            this.SaveUndo();
            int caretAt = 0;
            for (int r = rows.Count - 1; r >= 0; r--)
            {
                List<TocCell> merged = cells.FindAll(c => c.Row == rows[r]);
                int from = rows[r].Cells.IndexOf(merged[0]);
                int to = rows[r].Cells.IndexOf(merged[merged.Count - 1]);
                TocCell target = rows[r].Cells[from];
                int firstLine;
                int lastLine;
                int unused;
                this.doc.CellLines(target, out firstLine, out unused);
                this.doc.CellLines(rows[r].Cells[to], out unused, out lastLine);
                for (int i = to; i > from; i--)
                {
                    TocCell cell = rows[r].Cells[i];
                    target.Width += cell.Width;
                    target.ColSpan += cell.ColSpan;
                    rows[r].Cells.RemoveAt(i);
                    this.doc.CellTable.Remove(cell.Id);
                }
                bool text = false;
                for (int line = firstLine; line <= lastLine; line++)
                {
                    this.doc.Cells[line] = target.Id;
                    text |= this.doc.LineLength(line) > 0;
                }
                this.doc.Changed();
                for (int line = lastLine; line >= firstLine && lastLine > firstLine; line--)
                {
                    if (this.doc.LineLength(line) == 0 && (text || line > firstLine))
                    {
                        this.doc.RemoveLines(line, 1);
                        lastLine--;
                    }
                }
                caretAt = this.doc.LineStart(firstLine);
            }
            this.TableEdited(caretAt, true);
            return true;
        }

        /// <summary>
        /// Splits each selected cell (TerCommand ID_TABLE_SPLIT_CELL): a merged cell into the cells
        /// it spans, another one into two halves; the new cells are empty.
        /// </summary>
        private bool SplitCell()
        {
            List<TocCell> cells = this.SelectedCells();
            if (cells.Count == 0)
            {
                return false;
            }
            this.SaveUndo();
            int caretAt = 0;
            for (int i = cells.Count - 1; i >= 0; i--)
            {
                TocCell cell = cells[i];
                int parts = Math.Max(2, cell.ColSpan);
                int width = cell.Width / parts;
                cell.Width -= width * (parts - 1);
                cell.ColSpan = 1;
                int first;
                int last;
                this.doc.CellLines(cell, out first, out last);
                List<int> ids = new List<int>();
                for (int p = 1; p < parts; p++)
                {
                    TocCell part = cell.Clone();
                    part.Width = width;
                    ids.Add(this.doc.AddCell(part, cell.Row, cell.Row.Cells.IndexOf(cell) + p).Id);
                }
                this.doc.InsertLines(last + 1, this.doc.FontAt(this.doc.LineStart(first)), this.doc.Paras[first], ids);
                caretAt = this.doc.LineStart(first);
            }
            this.TableEdited(caretAt, true);
            return true;
        }

        #endregion

        #region positions and information

        /// <summary>1 for a line in a table, 0 outside (tables are not nested here).</summary>
        public int TerGetTableLevel(int LineNo)
        {
            return this.doc.Cell(LineNo) != null ? 1 : 0;
        }

        /// <summary>Table (in text order), row and cell of the caret, from 0; false outside a table.</summary>
        public bool TerGetTablePos(ref int TableNo, ref int RowNo, ref int ColNo)
        {
            TocCell cell = this.CaretCell();
            if (cell == null)
            {
                return false;
            }
            List<List<TocRow>> tables = this.doc.Tables();
            for (int t = 0; t < tables.Count; t++)
            {
                int row = tables[t].IndexOf(cell.Row);
                if (row >= 0)
                {
                    TableNo = t;
                    RowNo = row;
                    ColNo = cell.Row.Cells.IndexOf(cell);
                    return true;
                }
            }
            return false;
        }

        /// <summary>Caret to the start (POS_BEG) or end (POS_END) of a cell's text; false when there is no such cell.</summary>
        public bool TerPosTable(int TableNo, int RowNo, int ColNo, int pos, int Repaint)
        {
            List<List<TocRow>> tables = this.doc.Tables();
            if (TableNo < 0 || TableNo >= tables.Count || RowNo < 0 || RowNo >= tables[TableNo].Count || ColNo < 0 || ColNo >= tables[TableNo][RowNo].Cells.Count)
            {
                return false;
            }
            int start;
            int mark;
            this.doc.CellRange(tables[TableNo][RowNo].Cells[ColNo], out start, out mark);
            int at = pos == TeConstants.POS_END ? mark : start;
            this.SetSelection(at, at, Repaint != 0);
            return true;
        }

        /// <summary>
        /// A cell's row id, the ids of the cells before and after it in the row (-1 at the row's
        /// ends), width (twips), the sides that have a border (PARA_BOX_ bits), shading, spans and
        /// flags. Cell 0 is the caret's.
        /// </summary>
        public bool TerGetCellInfo(int CellId, ref int TableRow, ref int PrevCell, ref int NextCell, ref int CellWidth, ref int CcellBorder, ref int CellShading, ref int RowSpan, ref int ColSpan, ref int CellFlags)
        {
            TocCell cell = this.CellById(CellId);
            if (cell == null)
            {
                return false;
            }
            int index = cell.Row.Cells.IndexOf(cell);
            TableRow = cell.Row.Id;
            PrevCell = index > 0 ? cell.Row.Cells[index - 1].Id : -1;
            NextCell = index + 1 < cell.Row.Cells.Count ? cell.Row.Cells[index + 1].Id : -1;
            CellWidth = cell.Width;
            CcellBorder = (cell.BorderTop > 0 ? TeConstants.PARA_BOX_TOP : 0) | (cell.BorderBottom > 0 ? TeConstants.PARA_BOX_BOT : 0) |
                (cell.BorderLeft > 0 ? TeConstants.PARA_BOX_LEFT : 0) | (cell.BorderRight > 0 ? TeConstants.PARA_BOX_RIGHT : 0);
            CellShading = cell.Shading;
            RowSpan = cell.RowSpan;
            ColSpan = cell.ColSpan;
            CellFlags = cell.Flags;
            return true;
        }

        /// <summary>
        /// A row's height (0 = as the text needs), the ids of the rows before and after it in its
        /// table (-1 at the ends), indent, ROWFLAG_ flags and width; returns its number of cells,
        /// 0 for no such row. Row 0 is the caret's.
        /// </summary>
        public int TerGetRowInfo(int RowId, ref int height, ref int MinHeight, ref int FixWidth, ref int PrevRow, ref int NextRow, ref int indent, ref int flags, ref int border, ref int CurWidth)
        {
            TocRow row = this.RowById(RowId);
            if (row == null)
            {
                return 0;
            }
            List<TocRow> table = this.doc.TableOf(row);
            int index = table.IndexOf(row);
            height = row.Height;
            MinHeight = row.Height;
            FixWidth = 0;
            PrevRow = index > 0 ? table[index - 1].Id : -1;
            NextRow = index + 1 < table.Count ? table[index + 1].Id : -1;
            indent = row.Indent;
            flags = row.Flags;
            border = 0;
            CurWidth = 0;
            foreach (TocCell cell in row.Cells)
            {
                CurWidth += cell.Width;
            }
            return row.Cells.Count;
        }

        /// <summary>Cells in the caret's row, or with GetRowCount rows in its table; 0 outside a table.</summary>
        public int TerGetRowCellCount(int GetRowCount)
        {
            TocCell cell = this.CaretCell();
            if (cell == null)
            {
                return 0;
            }
            return GetRowCount != 0 ? this.doc.TableOf(cell.Row).Count : cell.Row.Cells.Count;
        }

        /// <summary>A CP_ value of a cell (0 = the caret's); tables are not nested, so level and parent are 0.</summary>
        public bool TerGetCellParam(int ParamType, int id, ref int ParamValue)
        {
            TocCell cell = this.CellById(id);
            if (cell == null)
            {
                return false;
            }
            int index = cell.Row.Cells.IndexOf(cell);
            switch (ParamType)
            {
                case TeConstants.CP_FIX_WIDTH:
                case TeConstants.CP_PARENT_CELL:
                case TeConstants.CP_LEVEL:
                    ParamValue = 0;
                    return true;
                case TeConstants.CP_TEXT_ROTATION: ParamValue = cell.Rotation; return true;
                case TeConstants.CP_WIDTH: ParamValue = cell.Width; return true;
                case TeConstants.CP_ROW: ParamValue = cell.Row.Id; return true;
                case TeConstants.CP_ID: ParamValue = cell.Id; return true;
                case TeConstants.CP_NEXT: ParamValue = index + 1 < cell.Row.Cells.Count ? cell.Row.Cells[index + 1].Id : -1; return true;
                case TeConstants.CP_PREV: ParamValue = index > 0 ? cell.Row.Cells[index - 1].Id : -1; return true;
                case TeConstants.CP_ROW_WIDTH:
                    ParamValue = 0;
                    foreach (TocCell c in cell.Row.Cells)
                    {
                        ParamValue += c.Width;
                    }
                    return true;
            }
            return false;
        }

        #endregion

        #region selection

        /// <summary>
        /// Selects the caret's cell: its text with its end mark, the caret staying at its start
        /// (so an empty cell gives the mark as its text).
        /// </summary>
        public bool TerSelectCellText(int Repaint)
        {
            TocCell cell = this.CaretCell();
            if (cell == null)
            {
                return false;
            }
            int start;
            int mark;
            this.doc.CellRange(cell, out start, out mark);
            this.SelectCells(new List<TocCell> { cell }, mark + 1, start, Repaint != 0);
            return true;
        }

        /// <summary>Selects the rows of the selected cells (the caret's row).</summary>
        public bool TerSelectRow(int Repaint)
        {
            List<TocCell> cells = this.Expand(this.SelectedCells(), TeConstants.SEL_ROWS);
            return this.SelectWhole(cells, Repaint);
        }

        /// <summary>Selects the column of the selected cells (the caret's column) in their table.</summary>
        public bool TerSelectCol(int Repaint)
        {
            List<TocCell> cells = this.Expand(this.SelectedCells(), TeConstants.SEL_COLS);
            return this.SelectWhole(cells, Repaint);
        }

        private bool SelectWhole(List<TocCell> cells, int Repaint)
        {
            if (cells.Count == 0)
            {
                return false;
            }
            int start;
            int mark;
            int unused;
            this.doc.CellRange(cells[0], out start, out unused);
            this.doc.CellRange(cells[cells.Count - 1], out unused, out mark);
            this.SelectCells(cells, start, mark, Repaint != 0);
            return true;
        }

        #endregion

        #region cell and row properties

        /// <summary>Width in twips (0 keeps it); margin: the space at each side of the text (-1 keeps it).</summary>
        public bool TerCellWidth(int select, int width, int margin, int refresh)
        {
            return this.ChangeCells(select, c =>
            {
                if (width > 0) c.Width = width;
                if (margin >= 0) c.Row.Gap = margin;
            }, refresh);
        }

        /// <summary>Border widths in twips; -1 keeps one.</summary>
        public bool TerCellBorder(int select, int TopWidth, int BotWidth, int LeftWidth, int RightWidth, int Repaint)
        {
            return this.ChangeCells(select, c =>
            {
                if (TopWidth >= 0) c.BorderTop = TopWidth;
                if (BotWidth >= 0) c.BorderBottom = BotWidth;
                if (LeftWidth >= 0) c.BorderLeft = LeftWidth;
                if (RightWidth >= 0) c.BorderRight = RightWidth;
            }, Repaint);
        }

        public bool TerCellBorderColor(int select, uint TopColor, uint BotColor, uint LeftColor, uint RightColor, int Repaint)
        {
            return this.ChangeCells(select, c =>
            {
                c.BorderColorTop = TopColor;
                c.BorderColorBottom = BotColor;
                c.BorderColorLeft = LeftColor;
                c.BorderColorRight = RightColor;
            }, Repaint);
        }

        public bool TerCellShading(int select, int ShadingPercent, int Repaint)
        {
            return this.ChangeCells(select, c => c.Shading = Math.Max(0, Math.Min(100, ShadingPercent)), Repaint);
        }

        public bool TerCellColor(int select, uint CellColor, int Repaint)
        {
            return this.ChangeCells(select, c => c.BkColor = CellColor, Repaint);
        }

        public bool TerCellVertAlign(int select, int AlignType, int Repaint)
        {
            return this.ChangeCells(select, c => c.VertAlign = AlignType, Repaint);
        }

        public bool TerCellRotateText(int select, int direction, int Repaint)
        {
            return this.ChangeCells(select, c => c.Rotation = direction, Repaint);
        }

        /// <summary>Row alignment LEFT, CENTER or RIGHT_JUSTIFY; returns the number of rows changed.</summary>
        public int TerRowPosition(int JustFlag, int AllRows, int Repaint)
        {
            int align = JustFlag & (TeConstants.CENTER | TeConstants.RIGHT_JUSTIFY);
            return this.ChangeRows(AllRows, r => r.Align = align != 0 ? align : TeConstants.LEFT);
        }

        /// <summary>Minimum row height in twips (0: as the text needs); returns the number of rows changed.</summary>
        public int TerRowHeight(int MinHeight, int AllRows, int Repaint)
        {
            return this.ChangeRows(AllRows, r => r.Height = MinHeight);
        }

        /// <summary>FLOW_RTL sets ROWFLAG_RTL, FLOW_LTR clears it; returns the number of rows changed.</summary>
        public int TerSetRowTextFlow(int dialog, int AllRows, int TextFlow, int Repaint)
        {
            return this.ChangeRows(AllRows, r => r.Flags = TextFlow == TeConstants.FLOW_RTL ? r.Flags | TeConstants.ROWFLAG_RTL : r.Flags & ~TeConstants.ROWFLAG_RTL);
        }

        /// <summary>Header-row flag of the row of CurCell (0 = the caret's cell).</summary>
        public bool TerSetHdrRow(int CurCell, int SetReset, int Repaint)
        {
            return this.SetRowFlag(CurCell, TeConstants.ROWFLAG_HDR, SetReset != 0);
        }

        /// <summary>Keep-together flag of the row of CurCell (0 = the caret's cell).</summary>
        public bool TerSetRowKeep(int CurCell, int SetReset, int Repaint)
        {
            return this.SetRowFlag(CurCell, TeConstants.ROWFLAG_KEEP, SetReset != 0);
        }

        private bool SetRowFlag(int cellId, int flag, bool on)
        {
            TocCell cell = this.CellById(cellId);
            if (cell == null)
            {
                return false;
            }
            this.SaveUndo();
            cell.Row.Flags = on ? cell.Row.Flags | flag : cell.Row.Flags & ~flag;
            this.Changed();
            return true;
        }

        #endregion
    }
}
