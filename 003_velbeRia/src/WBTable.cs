/*
 * Builds and lays out an intermediate table model from TE table cells for Braille output.
 * WBTableInit drains the TERTable's shared tmpCells queue into a grid of rows and cells, recursing
 * into a child WBTable whenever a cell is nested deeper and returning when it meets a shallower
 * one. Each cell holds WBTableCellObject items that are either text or a nested WBTable, and the
 * padcol, padrow and expanded flags tell real cells from placeholder ones. expandTable then evens
 * out row lengths, moves surplus cell objects into rows below, marks rowspan padding and splices
 * nested tables into the grid. TransformTableTo builds a translated row list (as in source,
 * rotated or stair step) whose rows reference the same cell objects, then sizes it with
 * calculateDimensions and widenTable against the line length from teControl.characterPerLine().
 */
using System;
using System.Collections.Generic;

namespace velbeRia
{
    /// <summary>
    /// This is the main class hierarchy of tables.
    /// Row and columns are ordered in lists (rows and cols)
    /// Each cell has a cell object, the object is either text or a table.
    /// This gives an arbitrary nested design of tables.
    /// This classes are part of the intermediate represantion of a table.
    /// It is created from terTable objects.
    /// 5 3 - Bug 95 - line 51
    /// </summary>
    public class WBTable
    {
        /// <summary>
        /// Shared with every nested table built from it, because the child constructor receives
        /// this same object; its tmpCells list is consumed from the front as a queue, so each TE
        /// cell is removed by exactly one table.
        /// </summary>
        public TERTable terTable;
        public WBTableCell prevWBCell;

        /// <summary>
        /// Both layout flags are written only by calculateDimensions; until it has run they stay
        /// false, and TransformTableTo then falls back to stair step for every style.
        /// </summary>
        private bool couldBeTranslatedToAsInSource;
        private bool couldBeTranslatedToRotated;
        /// <summary>
        /// Compared with each TERTableCell.nestingLevel: an equal level means the cell belongs to
        /// this grid, a deeper one starts a child table, and a shallower one ends this table.
        /// </summary>
        private int nestingLevel;
        /// <summary>
        /// Grid cursor for WBTableInit; each cell's position is derived from the previous cell's
        /// nextCell link.
        /// </summary>
        private int cur_row_index, cur_col_index;

        /// <summary>
        /// Rows may hold different numbers of cells until expandTable pads them; positions that
        /// received no content hold WBTableCell instances created with padcol set.
        /// </summary>
        public WBList<WBTableRow> rows = new WBList<WBTableRow>(); // only the untranslated representation.
        /// <summary>
        /// Read by getSplitCol to choose the stair-step split; calculateDimensions fills
        /// translatedColWidths, not this list.
        /// </summary>
        public WBList<int> colWidths = new WBList<int>();
        /// <summary>
        /// After WBTableInit returns, it holds the shallower cell that ended this table so the
        /// enclosing table can continue with it; if the queue ran dry first, it still holds this
        /// table's first cell.
        /// </summary>
        public TERTableCell curTerCell;

        /// <summary>
        /// Its rows are new objects, but the cells in them are the same WBTableCell references as
        /// in rows, so indents and widths set on the translated layout also show on the
        /// untranslated grid.
        /// </summary>
        public WBList<WBTableRow> translatedTableRows = new WBList<WBTableRow>(); //only the translated representation
        public WBList<int> translatedColWidths = new WBList<int>();
        /// <summary>
        /// Starts an outermost table at nesting level 0 and passes itself to a new TERTable for the
        /// given table number.
        /// </summary>
        public WBTable(TeControl aTeControl, int aTableNo, WBTranslateBuffer aTranslateBuffer)
        {
            nestingLevel = 0;
            TERTable aTerTable = new TERTable(aTeControl, aTableNo, this, aTranslateBuffer);
        }

        /// <summary>
        /// A non-null start cell gives both the nesting level and the first cell to place; a null
        /// one means level 0 and the head of the queue.
        /// </summary>
        public WBTable(TERTable aTerTable, TERTableCell c)
        {
            if (c != null)
            {
                nestingLevel = c.nestingLevel;
            }
            else
            {
                nestingLevel = 0;
            }
            WBTableInit(aTerTable, c);
        }

        /// <summary>
        /// Places cells at this nesting level and hands deeper runs of cells to child tables stored
        /// as cell objects. Placement follows TE's linked order: the same cellId again stays put, a
        /// previous cell whose nextCell is -1 starts a new row at column 0, and any other nextCell
        /// moves one column right.
        /// </summary>
        public void WBTableInit(TERTable aTerTable, TERTableCell aTerCell)
        {
            TERTableCell prevTerCell = null;
            terTable = aTerTable;
            WBTable tableInCell;
            if (aTerCell == null)
            {
                // The head of the queue is removed before use, so a table called without a start
                // cell consumes it; an empty queue returns at once and leaves rows empty.
                if (terTable.tmpCells.Count > 0)
                {
                    aTerCell = terTable.tmpCells[0];
                    terTable.tmpCells.Remove(terTable.tmpCells[0]);
                }
                else
                {
                    return;
                }
            }
            curTerCell = aTerCell;
            cur_row_index = 0;
            cur_col_index = 0;
            while (aTerCell != null)
            {
                // A deeper cell starts a child table, which keeps consuming queue entries until it
                // meets a cell at a shallower level and reports that cell back through curTerCell.
                if (nestingLevel < aTerCell.nestingLevel)
                {
                    tableInCell = new WBTable(terTable, aTerCell);
                    if (prevTerCell == null)
                    {
                        cur_row_index = 0;
                        cur_col_index = 0;
                    }
                    else if (prevTerCell.cellId != aTerCell.parentCell)
                    {
                        // The child is not attached right after its parent cell. If the cell that
                        // ended the child is that parent cell, the cursor advances from the
                        // previous cell as usual; otherwise placement restarts at the top-left
                        // corner.
                        if (tableInCell.curTerCell.cellId == aTerCell.parentCell)
                        {
                            if (prevTerCell.nextCell == -1)
                            {
                                cur_row_index++;
                                cur_col_index = 0;
                            }
                            else
                            {
                                cur_col_index++;
                            }
                        }
                        else
                        {
                            cur_row_index = 0;
                            cur_col_index = 0;
                        }
                    }
                    // Growing rows and cells on demand fills any skipped positions with
                    // placeholder cells whose padcol flag is set by the WBTableCell constructor.
                    while (rows.Count <= cur_row_index)
                    {
                        WBTableRow aRow = new WBTableRow();
                        rows.Add(aRow);
                    }
                    while (rows[cur_row_index].cells.Count <= cur_col_index)
                    {
                        WBTableCell aCell = new WBTableCell();
                        rows[cur_row_index].cells.Add(aCell);
                    }
                    // The child table becomes a cell object of the current cell; both flags are
                    // cleared so the cell counts as real content.
                    rows[cur_row_index].cells[cur_col_index].addCellObject(tableInCell);
                    //Bug 3 7 update3
                    rows[cur_row_index].cells[cur_col_index].padcol = false;
                    rows[cur_row_index].cells[cur_col_index].padrow = false;
                    //Bug 912
                    rows[cur_row_index].cells[cur_col_index].terCell = null;
                    // The cell that ended the child skips the level checks and is placed by the
                    // code below at the same grid position. Its text, if any, becomes a further
                    // object of the cell holding the child table, which expandCell later moves to
                    // a row below.
                    aTerCell = tableInCell.curTerCell;
                    prevTerCell = aTerCell;
                }
                else if (nestingLevel > aTerCell.nestingLevel)
                {
                    // A shallower cell belongs to an enclosing table; it has already left the
                    // queue, so it is handed back in curTerCell rather than lost.
                    curTerCell = aTerCell;
                    return;
                }
                else if (prevTerCell != null && prevTerCell.cellId == aTerCell.cellId)
                {
                    // do nothing
                }
                else if (prevTerCell != null && prevTerCell.nextCell == aTerCell.cellId)
                {
                    cur_col_index++;
                }
                else if (prevTerCell != null && prevTerCell.nextCell == -1)
                {
                    cur_row_index++;
                    cur_col_index = 0;
                }
                else if (prevTerCell != null)
                {
                    cur_col_index++;
                }


                while (rows.Count <= cur_row_index)
                {
                    WBTableRow aRow = new WBTableRow();
                    rows.Add(aRow);
                }
                while (rows[cur_row_index].cells.Count <= cur_col_index)
                {
                    WBTableCell aCell = new WBTableCell();
                    rows[cur_row_index].cells.Add(aCell);
                }
                // Cells with empty originalText add no object, so a position created just for them
                // stays a padcol placeholder.
                if (aTerCell.originalText.Length > 0) //Bug 30
                {
                    WBTableCellObject anObject = rows[cur_row_index].cells[cur_col_index].addCellObject(aTerCell.originalText, aTerCell.virtualTableCellId);
                    //Bug 3 7 update3
                    rows[cur_row_index].cells[cur_col_index].padcol = false;
                    rows[cur_row_index].cells[cur_col_index].padrow = false;
                    //Bug 9 1 2
                    rows[cur_row_index].cells[cur_col_index].terCell = aTerCell;


                    //Bug 5 1 3 update
                    ((WBTableCellObjectText)anObject.obj).terCell = aTerCell;

                }
                prevTerCell = aTerCell;
                // Moves on to the next queued TE cell; an empty queue ends the loop and this
                // table.
                if (terTable.tmpCells.Count > 0)
                {
                    aTerCell = terTable.tmpCells[0];
                    terTable.tmpCells.Remove(terTable.tmpCells[0]);
                }
                else
                {
                    aTerCell = null;
                }


            }
        }

        public bool CouldBeTranslatedToAsInSource
        {
            get { return couldBeTranslatedToAsInSource; }
        }

        public bool CouldBeTranslatedToRotated
        {
            get { return couldBeTranslatedToRotated; }
        }

        /// <summary>
        /// Chooses a layout and fills translatedTableRows; AS_IN_SOURCE and ROTATED fall back to
        /// stair step when the matching flag from calculateDimensions is false. An unknown style
        /// returns false without building anything.
        /// </summary>
        public bool TransformTableTo(WBTableStyle preferredType)
        {
            switch (preferredType)
            {
                case WBTableStyle.AS_IN_SOURCE:
                    if (CouldBeTranslatedToAsInSource)
                    {
                        return translateTableToAsInSource();
                    }
                    else
                    {
                        return translateTableToStairStep();
                    }
                case WBTableStyle.ROTATED:
                    if (CouldBeTranslatedToRotated)
                    {
                        return translateTableToRotated();
                    }
                    else
                    {
                        return translateTableToStairStep();
                    }
                case WBTableStyle.STAIR_STEP:
                    return translateTableToStairStep();
                default:
                    return false;
            }
        }

        /// <summary>
        /// This method moves width from padcol cells to cells to the left.
        /// If a cell has a padcol flag, the leftmost cell in the same row without a padcol flag
        /// gives up width (at most the current column width) to the padcol cell.
        /// 5 3 bug 95
        /// </summary>
        /// <param name="rowList">rowList or translatedTableRows</param>
        /// <param name="colwidthList">colwidthList or translatedColWidths</param>
        public void calculateColWidths(WBList<WBTableRow> rowList, WBList<int> colwidthList)
        {
            // The first pass sets colwidthList to the widest cell of each column, which caps how
            // much width a padcol cell can take.
            calculateColWidthsEx(rowList, colwidthList);
            if (rowList.Count <= 0)
            {
                return;
            }
            int col_index;
            int row_index;
            // The column count comes from row 0, so every row in rowList must have at least that
            // many cells.
            int numberOfCols = rowList[0].cells.Count;
            int numberOfRows = rowList.Count;
            // Columns are visited right to left and rows top to bottom. Example: row 0 is [A width
            // 12, placeholder], row 1 is [B 5, C 6], column widths [12, 6]; the placeholder gets
            // min(12, 6) = 6, A drops to 6, and the second pass yields column widths [6, 6].
            for (col_index = numberOfCols - 1; col_index >= 0; col_index--)
            {
                for (row_index = 0; row_index < numberOfRows; row_index++)
                {
                    WBTableCell intactCell = rowList[row_index].cells[col_index];
                    WBTableCell toCell = null;
                    if (intactCell.padcol)
                    {
                        // The search does not stop at the first hit, so toCell ends up as the
                        // lowest-indexed non-padcol cell in the row; if there is none, nothing
                        // moves.
                        for (int findPossibleToCell = col_index; findPossibleToCell >= 0; findPossibleToCell--)
                        {
                            WBTableCell possibleToCell = rowList[row_index].cells[findPossibleToCell];
                            if (!possibleToCell.padcol)
                            {
                                toCell = possibleToCell;
                            }
                        }
                        if (toCell != null)
                        {

                            // The moved amount is the smaller of the donor's width and this
                            // column's current width; the placeholder's own width is replaced, not
                            // added to.
                            int widthForMove = 0;
                            if (toCell.cellWidth > colwidthList[col_index])
                            {
                                widthForMove = colwidthList[col_index];
                            }
                            else
                            {
                                widthForMove = toCell.cellWidth;
                            }
                            toCell.cellWidth -= widthForMove;
                            intactCell.cellWidth = widthForMove;

                        }

                    }
                }
            }
            // The second pass recomputes the column maxima from the redistributed cell widths.
            calculateColWidthsEx(rowList, colwidthList);
        }

        /// <summary>
        /// Sets each column width to the largest cellWidth in that column, taking the column count
        /// from row 0.
        /// </summary>
        public void calculateColWidthsEx(WBList<WBTableRow> rowList, WBList<int> colwidthList)
        {
            if (rowList.Count <= 0)
            {
                return;
            }
            int col_index;
            int row_index;
            int numberOfCols = rowList[0].cells.Count;
            int numberOfRows = rowList.Count;
            // An empty rowList returns before this point, leaving colwidthList unchanged.
            colwidthList.Clear();
            for (col_index = 0; col_index < numberOfCols; col_index++)
            {
                int width = 0;
                for (row_index = 0; row_index < numberOfRows; row_index++)
                {
                    if (rowList[row_index].cells[col_index].cellWidth > width)
                    {
                        width = rowList[row_index].cells[col_index].cellWidth;
                    }
                }
                colwidthList.Add(width);
            }
        }

        /// <summary>
        /// Measures each cell from its translated text and sets each row's rowWidth to its widest
        /// cell, which calculateCouldBeTranslatedToRotated later sums.
        /// </summary>
        public void calculateCellAndRowWidths(WBList<WBTableRow> rowList)
        {
            int row_index;
            int col_index;
            for (row_index = 0; row_index < rowList.Count; row_index++)
            {

                WBTableRow row = rowList[row_index];
                row.rowWidth = 0;

                for (col_index = 0; col_index < row.cells.Count; col_index++)
                {
                    WBTableCell cell = row.cells[col_index];
                    // Cells without objects or without translated text are not measured and keep
                    // whatever cellWidth they already had.
                    if (cell != null && cell.objects.Count > 0 && cell.translatedTexts.Count > 0)
                    {
                        // Passing the column index gives the first column no margin and every
                        // other column a margin of 2.
                        cell.updateCellWidth(col_index);
                    }

                    if (cell.cellWidth > row.rowWidth)
                    {
                        row.rowWidth = cell.cellWidth;
                    }
                }
            }
        }

        /// <summary>
        /// In the rotated layout each row becomes a column, so the row widths are summed as if they
        /// were column widths and compared with the line length. Example: row widths 10, 12 and 8
        /// sum to 30, which fits a 40-character line.
        /// </summary>
        public bool calculateCouldBeTranslatedToRotated(WBList<WBTableRow> rowList)
        {
            int characterPerLine = terTable.teControl.characterPerLine();
            int sumOfRowWidth = 0;
            bool couldBeTranslatedToRotatedInternal = false;
            for (int row_index = 0; row_index < rowList.Count; row_index++)
            {
                sumOfRowWidth = sumOfRowWidth + rowList[row_index].rowWidth;
            }
            if (sumOfRowWidth > characterPerLine)
            {
                couldBeTranslatedToRotatedInternal = false;
            }
            else
            {
                couldBeTranslatedToRotatedInternal = true;
            }
            return couldBeTranslatedToRotatedInternal;
        }

        /// <summary>
        /// Returns how many Braille lines the tallest cell in column col would need at the given
        /// width; an empty rowList gives 0.
        /// </summary>
        private int getMaxNumberOfBrailleRowsInColumn(WBList<WBTableRow> rowList, int col, int width)
        {
            int row_index;
            int numberOfBrailleRows = 0; //result

            for (row_index = 0; row_index < rowList.Count; row_index++)
            {
                WBTableRow row = rowList[row_index];
                WBTableCell cell = row.cells[col];
                int nbrOfBrailleRowsInCell = cell.calculatedNumberOfBrailleRowsInCell(width);
                if (numberOfBrailleRows < nbrOfBrailleRowsInCell)
                {
                    numberOfBrailleRows = nbrOfBrailleRowsInCell;
                }
            }
            return numberOfBrailleRows;
        }

        private int totalWidth(WBList<int> colwidthList)
        {
            int total = 0;
            for (int col_index = 0; col_index < colwidthList.Count; col_index++)
            {
                total = total + colwidthList[col_index];
            }
            return total;
        }

        /// <summary>
        /// Ties go to the later column because of the &gt;= test, so [3, 5, 5] gives 2; an empty
        /// list gives 0.
        /// </summary>
        private int getIndexForMaxBrailleRowsInEachColumn(WBList<int> numberOfBrailleRowsInEachColumn)
        {
            int maxIndex = 0;
            int maxValue = 0;
            for (int col_index = 0; col_index < numberOfBrailleRowsInEachColumn.Count; col_index++)
            {
                if (numberOfBrailleRowsInEachColumn[col_index] >= maxValue)
                {
                    maxValue = numberOfBrailleRowsInEachColumn[col_index];
                    maxIndex = col_index;
                }
            }
            return maxIndex;
        }

        /// <summary>
        /// Spends leftover line width one character at a time on the column whose tallest cell
        /// needs the most lines, recomputing that column's line count after each step. It stops
        /// once the widths add up to the line length, and a table already at or over it is left
        /// unchanged. Example: widths [10, 12] on a 24-character line with line counts [4, 2]:
        /// column 0 gains characters while its count stays higher, and at a tie the later column
        /// wins.
        /// </summary>
        private void widenTable(TeControl teControl, WBList<WBTableRow> rowList, WBList<int> colwidthList)
        {
            int charactersPerLine = teControl.characterPerLine();
            int col;
            WBList<int> numberOfBrailleRowsInEachColumn = new WBList<int>();
            for (col = 0; col < colwidthList.Count; col++)
            {
                numberOfBrailleRowsInEachColumn.Add(getMaxNumberOfBrailleRowsInColumn(rowList, col, colwidthList[col]));
            }

            while (totalWidth(colwidthList) < charactersPerLine)
            {
                col = getIndexForMaxBrailleRowsInEachColumn(numberOfBrailleRowsInEachColumn);
                colwidthList[col] = colwidthList[col] + 1;
                numberOfBrailleRowsInEachColumn[col] = getMaxNumberOfBrailleRowsInColumn(rowList, col, colwidthList[col]);
            }
        }

        /// <summary>
        /// Order matters: cell widths must exist before column widths are derived, and both flags
        /// are computed from the widths just calculated.
        /// </summary>
        public void calculateDimensions(WBList<WBTableRow> rowList, WBList<int> colwidthList)
        {
            calculateCellAndRowWidths(rowList);
            calculateColWidths(rowList, colwidthList);
            couldBeTranslatedToAsInSource = calculateCouldBeTranslatedToSource(colwidthList);
            couldBeTranslatedToRotated = calculateCouldBeTranslatedToRotated(rowList);

        }

        /// <summary>
        /// Linear search of terTable.tmpRows; returns null when no row has that id.
        /// </summary>
        public TERTableRow getRowFromRowId(int rowId)
        {
            for (int i = 0; i < terTable.tmpRows.Count; i++)
            {
                if (terTable.tmpRows[i].rowId == rowId)
                {
                    return terTable.tmpRows[i];
                }
            }

            return null;
        }
        /// <summary>
        /// Adds an empty row with only one cell, wtih row nbr from TE, we don't know about other columns but
        /// we do allow them but they will be expanded when necessary. Should probably not be used, suspected to produce odd situation.
        /// 5 3 93
        /// </summary>
        /// <param name="c"></param>
        /// <returns></returns>
        public WBTableRow AddRow(TERTableCell c)
        {
            WBTableRow row = new WBTableRow(c.rowId);
            rows.Add(row);
            return row;
        }


        /// <summary>
        /// Returns the existing row with the same rowId or appends a new one at the end of rows, so
        /// repeated calls for one TE row return the same object.
        /// </summary>
        public WBTableRow wbRowFromTerRow(TERTableRow aTerRow)
        {
            WBTableRow row;
            for (int i = 0; i < rows.Count; i++)
            {
                if (rows[i].rowId == aTerRow.rowId)
                {
                    return rows[i];
                }
            }

            row = new WBTableRow(aTerRow.rowId);
            rows.Add(row);
            return row;
        }

        /// <summary>
        /// This procedure is used to remove cell objects in a cell, that contains an empty text. 
        /// This is necessary, otherwise a cell only containing empty texts doesn't get accepted as an empty cell, 
        /// later on, during calculation of cell width.
        /// 5 3 
        /// </summary>
        public void transformEmptyCellObjectToEmptyString()
        {
            // Each cell with no objects gets one empty text object with virtual cell id -1; cells
            // that already hold objects are left as they are.
            for (int row_index = 0; row_index < rows.Count; row_index++)
            {
                for (int col_index = 0; col_index < rows[row_index].cells.Count; col_index++)
                {
                    if(rows[row_index].cells[col_index].objects.Count == 0)
                    {
                        rows[row_index].cells[col_index].addCellObject("", -1);
                    }
                }
            }
        }

        /// <summary>
        /// This method handels the rowspan of a table before the table is expanded.
        /// Empty cells that belongs to a rowspan are marked with a padrow flag and
        /// replaced in the method expandCell. 
        /// 5 3 Bug 92
        /// </summary>
        public void rowspan()
        {
            if (rows.Count > 0)
            {
                // rowspanArray holds, per column, how many rows the last real cell spans, counting
                // its own row; an empty cell below a span decrements it and is marked padrow.
                // Example: a cell with rowSpan 3 sets 3, the two empty cells below become padrow
                // (3 to 2, then 2 to 1), and the next row reloads the counter from its own cell.
                int rowNbrOfCol = rows[0].cells.Count;
                int[] rowspanArray = new int[rowNbrOfCol];
                for (int i = 0; i < rowspanArray.Length; i++)
                {
                    rowspanArray[i] = 0;
                }
                for (int row = 0; row < rows.Count; row++)
                {
                    // Only columns present both in row 0 and in the current row are checked, so a
                    // row shorter or longer than row 0 cannot overrun the array or the row.
                    for (int col = 0; col < (rowNbrOfCol <= rows[row].cells.Count ? rowNbrOfCol : rows[row].cells.Count); col++)
                    {
                        if (row > 0 && rowspanArray[col] > 1)
                        {
                            // A cell counts as empty when it has no objects or a single text
                            // object with empty text; a non-empty cell ends the span early and
                            // starts its own.
                            if (rows[row].cells[col].objects.Count == 0 || 
                                (rows[row].cells[col].objects.Count == 1 && rows[row].cells[col].objects[0].type == TableCellType.text && ((WBTableCellObjectText)rows[row].cells[col].objects[0].obj).text.Length == 0 ))
                            {
                                rowspanArray[col] -= 1;
                                //Bug 3 7 update3
                                rows[row].cells[col].padcol = false;
                                rows[row].cells[col].padrow = true;
                                continue;
                            }
                        }
                        // Cells without a TE cell, such as placeholders or cells holding a nested
                        // table, count as spanning one row.
                        if (rows[row].cells[col].terCell != null)
                        {
                            rowspanArray[col] = rows[row].cells[col].terCell.rowSpan;
                        }
                        else
                        {
                            rowspanArray[col] = 1;
                        }

                    }
                }
            }
        }
        public void expandTable()
        {
            expandTable(this);
        }


        /// <summary>
        /// Flattens a table in place in three passes: pad every row to the longest row's length
        /// with placeholder cells, move the surplus objects of each cell into rows below, then mark
        /// rowspan padding and splice nested tables into the grid. Nested tables are expanded
        /// recursively through expandCellObject.
        /// </summary>
        public void expandTable(WBTable table)
        {

            //Bug 90 - 3 5
            //expands the table regarding columns, all rows has to contain the same number of column at the end.
            int max_cells_in_any_row = 0;
            for (int row_index = 0; row_index < table.rows.Count; row_index++)
            {
                if (table.rows[row_index].cells.Count > max_cells_in_any_row)
                {
                    max_cells_in_any_row = table.rows[row_index].cells.Count;
                }
            }
            for (int row_index = 0; row_index < table.rows.Count; row_index++)
            {
                for (int col_index = table.rows[row_index].cells.Count; col_index < max_cells_in_any_row; col_index++)
                {
                    WBTableCell newCell = new WBTableCell();
                    table.rows[row_index].cells.Add(newCell);
                }
            }

            //Bug 90 - 3 5
            for (int row_index = 0; row_index < table.rows.Count; row_index++)
            {
                WBTableRow row = table.rows[row_index];
                for (int col_index = 0; col_index < row.cells.Count; col_index++)
                {

                    // The loop bounds are re-read on every pass, so rows that expandCell inserts
                    // below are visited too.
                    expandCell(table, row_index, col_index);
                }
            }
            table.rowspan(); // before the table is expanded, we need to check rowspan.

            for (int row_index = 0; row_index < table.rows.Count; row_index++)
            {
                WBTableRow row = table.rows[row_index];
                for (int col_index = 0; col_index < row.cells.Count; col_index++)
                {
                    WBTableCell cell = row.cells[col_index];
                    if (cell.objects.Count > 0)
                    {
                        // Only object 0 is expanded, because expandCell has already moved every
                        // other object into its own row.
                        expandCellObject(table, row_index, col_index, 0);
                    }
                }
            }

        }


        /// <summary>
        /// Builds a row of placeholder cells flagged padrow and expanded, with padcol cleared, so a
        /// later expandCell can reuse the row for another column's surplus objects.
        /// </summary>
        public WBTableRow NewRow(int cells)
        {
            WBTableRow row = new WBTableRow();
            for (int expandedCellCount = 0; expandedCellCount < cells; expandedCellCount++)
            {
                WBTableCell wbExpandedCell = new WBTableCell();

                wbExpandedCell.padcol = false;
                wbExpandedCell.padrow = true;
                wbExpandedCell.expanded = true;
                //4 7 164
                row.AddCell(wbExpandedCell);
            }
            return row;
        }

        /// <summary>
        /// Expands a cell in rowspan or that contains nested tables, if the text of the cell is larger 
        /// than what should be contained in a Braille cell.
        /// 5 3 Bug 92
        /// </summary>
        /// <param name="table"></param>
        /// <param name="row_index"></param>
        /// <param name="col_index"></param>
        public void expandCell(WBTable table, int row_index, int col_index)
        {
            // Object k (k from 1) of the cell moves to the same column k rows below. That row is
            // reused when it already has a padrow cell in this column, inserted when the position
            // is taken by another row, or appended past the end. Example: cells (2,0) and (2,1)
            // each hold two objects; column 0 inserts a padrow row at 3, and column 1 finds a
            // padrow cell there and reuses that row.
            WBTableRow row = table.rows[row_index];
            WBTableCell cell = row.cells[col_index];


            for (int objIndex = 1; objIndex < cell.objects.Count; objIndex++)
            {
                if (table.rows.Count > (row_index + objIndex) && table.rows[row_index + objIndex].cells.Count > col_index && table.rows[row_index + objIndex].cells[col_index].padrow == true)
                {
                    WBTableRow existingPadrowRow = table.rows[row_index + objIndex];

                    // A reused row is padded with padrow cells up to this row's length so it lines
                    // up with this row.
                    while (existingPadrowRow.cells.Count < row.cells.Count)
                    {
                        WBTableCell wbExpandedCell = new WBTableCell();

                        wbExpandedCell.padcol = false;
                        wbExpandedCell.padrow = true;
                        existingPadrowRow.AddCell(wbExpandedCell);

                    }

                }
                else if (table.rows.Count > (row_index + objIndex))
                {
                    // Inserting shifts the existing rows down, pushing their content below the
                    // moved object.
                    table.rows.Insert((row_index + objIndex), NewRow(row.cells.Count));
                }
                else
                {
                    while(table.rows.Count <= (row_index + objIndex))
                    {
                        table.rows.Add(NewRow(row.cells.Count));
                    }
                }

                // The moved object becomes object 0 of the target cell, replacing any object
                // there, and the target takes this cell's TE cell and loses its placeholder flags.
                WBTableCell padrowCell = table.rows[row_index + objIndex].cells[col_index];
                if (cell.objects[objIndex].type == TableCellType.text)

                {
                    padrowCell.setCellObject(0, ((WBTableCellObjectText)cell.objects[objIndex].obj).text, ((WBTableCellObjectText)cell.objects[objIndex].obj).virtualCellId);
                    ((WBTableCellObjectText)padrowCell.objects[0].obj).terCell = ((WBTableCellObjectText)cell.objects[objIndex].obj).terCell;
                }
                else
                {
                    padrowCell.setCellObject(0, (WBTable)cell.objects[objIndex].obj);
                }

                padrowCell.padcol = false;
                padrowCell.padrow = false;
                padrowCell.expanded = false;
                // 3 7 bug 97 term
                padrowCell.terCell = cell.terCell;
            }
            // Only object 0 stays in the source cell afterwards.
            if (cell.objects.Count > 1)
            {
                cell.objects.RemoveRange(1, cell.objects.Count - 1);
            }
        }


        /// <summary>
        /// This method handels expansion of cells that contains a nested table. 
        /// In this method also cells within the nested table, that could not be present in the original table, marked 
        /// with the padcol flag (as a complette virtual row or column) are expanded.
        /// 
        /// The complexity of the task (to expand a cell that contains a nested table) is that all the rows and columns until the last 
        /// actual row or column of the "largest"(highest number of rows and/or columns) table could be used for the expansion. 
        /// 5 3 Bug 90
        /// </summary>
        /// <param name="table"></param>
        /// <param name="row_index"></param>
        /// <param name="col_index"></param>
        /// <param name="obj_index"></param>
        public void expandCellObject(WBTable table, int row_index, int col_index, int obj_index)
        {
            if (table.rows.Count == 0)
            {
                return;
            }
            if (table.rows[0].cells.Count == 0)
            {
                return;
            }
            // numberOfCols is taken from row 0 before any columns are inserted and sets the width
            // of newly inserted rows.
            int numberOfRows = table.rows.Count;//Bug90
            int numberOfCols = table.rows[0].cells.Count;
            WBTableRow row = table.rows[row_index];
            WBTableCell cell = row.cells[col_index];
            WBTableCellObject obj = cell.objects[obj_index];
            if (obj.type == TableCellType.table)
            {
                WBTable expandedTable = (WBTable)obj.obj;
                // The nested table is expanded first, so its own nested tables are spliced in and
                // its size is final before it is measured.
                expandTable(expandedTable);
                if (expandedTable.rows.Count == 0)
                {
                    return;
                }
                if (expandedTable.rows[0].cells.Count == 0)
                {
                    return;
                }
                int expandedTableRows = expandedTable.rows.Count;
                int expandedTableCols = expandedTable.rows[0].cells.Count;

                //Bug 3 7
                int additionalRows = 0;
                int additionalCols = 0;

                // Counts consecutive rows directly below whose cells are all placeholders
                // (expanded, padcol or padrow); those rows can take the nested table's extra rows
                // without inserting new ones.
                for (int tableRow = row_index + 1; tableRow < numberOfRows; tableRow++)
                {
                    bool allPadcolCellsInRow = true;
                    for (int tableCols = 0; tableCols < table.rows[tableRow].cells.Count; tableCols++)
                    {
                        WBTableCell testCell = table.rows[tableRow].cells[tableCols];
                        {
                            if (!testCell.expanded && !testCell.padcol && !testCell.padrow)//4 7
                            {
                                allPadcolCellsInRow = false;
                                break;
                            }
                        }
                    }
                    if (!allPadcolCellsInRow)
                    {
                        break;
                    }
                    additionalRows++;
                }
                // Likewise counts consecutive placeholder columns to the right; a row too short to
                // reach the column stops the count.
                for (int tableCols = col_index + 1; tableCols < numberOfCols; tableCols++)
                {
                    bool allPadcolCellsInCol = true;
                    for (int col = 0; col < table.rows.Count; col++)
                    {
                        if (tableCols < table.rows[col].cells.Count)
                        {
                            WBTableCell testCell = table.rows[col].cells[tableCols];
                            if (!testCell.expanded && !testCell.padcol && !testCell.padrow)
                            {
                                allPadcolCellsInCol = false;
                                break;
                            }
                        }
                        else
                        {
                            allPadcolCellsInCol = false;
                            break;
                        }
                    }
                    if (!allPadcolCellsInCol)
                    {
                        break;
                    }
                    additionalCols++;
                }//Bug 3 7 end
                // The nested table needs rows-1 extra rows and cols-1 extra columns beyond the
                // host cell, minus the placeholders found. Example: a 3 x 2 nested table with one
                // placeholder row below and no placeholder column inserts 1 row and 1 column.
                int numberOfRowsToExpand = additionalRows < expandedTableRows - 1 ? expandedTableRows - additionalRows - 1 : 0;
                int numberOfColsToExpand = additionalCols < expandedTableCols - 1 ? expandedTableCols - additionalCols - 1 : 0;

                //Bug 90 -3 5  numberOfRows and numberOfCols swapped
                for (int new_row_index = 0; new_row_index < numberOfRowsToExpand; new_row_index++)
                {
                    // New rows go directly below the host row with numberOfCols cells flagged
                    // expanded; a cell also gets padrow when the cell in the same column of the
                    // row above the host row is padrow.
                    int insert_row_index = row_index + new_row_index + 1;
                    WBTableRow newRow = new WBTableRow();

                    for (int cols = 0; cols < numberOfCols; cols++)
                    {
                        WBTableCell newCell = new WBTableCell();
                        if (row_index > 0 && table.rows[row_index - 1].cells[cols].padrow == true)
                        {
                            newCell.padrow = true;
                            newCell.padcol = false;
                        }
                        //bug 5 1 5
                        newCell.expanded = true;
                        newRow.AddCell(newCell);
                    }
                    table.rows.Insert(insert_row_index, newRow);
                    // numberOfRows is raised so that the column-insertion loop below also reaches
                    // the new rows.
                    numberOfRows++;
                }
                //Bug105 - 3 7 Swap loop order to allow changes while loop
                for (int r = 0; r < numberOfRows; r++)
                {
                    // Every row of the table, not just those covered by the nested table, gets
                    // numberOfColsToExpand new cells right after the host column.
                    WBTableRow newRow = table.rows[r];

                    //Bug 90 - 3 5
                    for (int new_col_index = 0; new_col_index < numberOfColsToExpand; new_col_index++)
                    {
                        int insert_col_index = col_index + 1 + new_col_index;
                        WBTableCell newCell = new WBTableCell();
                        if (row_index > 0 && table.rows[row_index - 1].cells[new_col_index].padrow == true)
                        {
                            newCell.padrow = true;
                            newCell.padcol = false;
                        }
                        //bug 5 1 5
                        newCell.expanded = true;
                        newRow.insertWBCell(insert_col_index, newCell);
                    }
                }


                // Copies the first object of each non-empty nested cell as text, with its TE cell,
                // into the grid starting at the host cell; the host cell's table object is
                // replaced when the nested top-left cell has content. The cast requires the nested
                // cells to hold text objects at index 0.
                for (int r = 0; r < expandedTableRows; r++)
                {
                    for (int col = 0; col < expandedTableCols; col++)
                    {
                        int insert_row_index = row_index + r;
                        int insert_col_index = col_index + col;
                        WBTableCell expandedTableCell = expandedTable.rows[r].cells[col];
                        if (expandedTableCell.objects.Count > 0)
                        {
                            WBTableCellObject expandedTableCellObject = expandedTableCell.objects[0];
                            //Bug 9 1 2
                            table.rows[insert_row_index].cells[insert_col_index].setCellObject
                                (0, ((WBTableCellObjectText)expandedTableCellObject.obj).text, ((WBTableCellObjectText)expandedTableCellObject.obj).virtualCellId);
                            table.rows[insert_row_index].cells[insert_col_index].terCell = expandedTableCell.terCell;
                            //Bug 3 7 update3
                            table.rows[insert_row_index].cells[insert_col_index].padcol = false;
                            table.rows[insert_row_index].cells[insert_col_index].padrow = false;
                        }
                    }
                }

            }



        }

        /// <summary>
        /// This method transforms the table back to the original design.
        /// </summary>
        /// <returns></returns>
        private bool translateTableToAsInSource()
        {
            // An empty table yields true and leaves translatedTableRows empty.
            if (rows.Count == 0)
            {
                return true;
            }

            //copy the table to the translated representation
            for (int row_index = 0; row_index < rows.Count; row_index++)
            {
                WBTableRow row = rows[row_index];
                WBTableRow outputRow = new WBTableRow();
                for (int col_index = 0; col_index < row.cells.Count; col_index++)
                {
                    WBTableCell inputCell = rows[row_index].cells[col_index];
                    outputRow.cells.Add(inputCell);
                }
                translatedTableRows.Add(outputRow);
            }
            // Indents are set before calculateDimensions, and widenTable then grows the translated
            // columns to fill the line.
            setIndentForAsInSource(translatedTableRows);
            calculateDimensions(translatedTableRows, translatedColWidths);
            widenTable(terTable.teControl, translatedTableRows, translatedColWidths);
            return true;
        }

        /// <summary>
        /// The first column starts at the margin and every later column is indented by 2, matching
        /// the margin of 2 that updateCellWidth(int) adds to non-first columns.
        /// </summary>
        public void setIndentForAsInSource(WBList<WBTableRow> rowList)
        {
            int row_index;
            int col_index;
            for (row_index = 0; row_index < rowList.Count; row_index++)
            {

                WBTableRow row = rowList[row_index];
                for (col_index = 0; col_index < row.cells.Count; col_index++)
                {
                    WBTableCell cell = row.cells[col_index];
                    if (col_index == 0)
                    {
                        cell.leftIndent = 0;
                        cell.firstLineIndent = 0;
                    }
                    else
                    {
                        //Bug 92
                        cell.leftIndent = 2;
                        cell.firstLineIndent = 0;
                    }
                }
            }

        }

        /// <summary>
        /// Same indents as the as-in-source layout; rowWidth is also reset to 0 and recomputed
        /// later by calculateDimensions.
        /// </summary>
        public void setIndentForRotatedTable(WBList<WBTableRow> rowList)
        {
            int row_index;
            int col_index;
            for (row_index = 0; row_index < rowList.Count; row_index++)
            {

                WBTableRow row = rowList[row_index];
                row.rowWidth = 0;
                for (col_index = 0; col_index < row.cells.Count; col_index++)
                {
                    WBTableCell cell = row.cells[col_index];
                    if (col_index == 0)
                    {
                        cell.leftIndent = 0;
                        cell.firstLineIndent = 0;
                    }
                    else
                    {
                        //Bug 92
                        cell.leftIndent = 2;
                        cell.firstLineIndent = 0;
                    }
                }
            }

        }

        /// <summary>
        /// Each translated row holds one source cell; count cycles from 0 to splitCol-1, giving
        /// indents 2, 4, 6 and so on before restarting. Example: three columns give 2, 4, 6, 2, 4,
        /// 6 for two source rows. A splitCol of 0 resets count on every row, so every cell gets
        /// indent 2.
        /// </summary>
        public void setIndentForStairStepTableNormal(WBList<WBTableRow> rowList, int splitCol)
        {
            int row_index;
            int col_index;
            int count = 0;
            for (row_index = 0; row_index < rowList.Count; row_index++)
            {

                WBTableRow row = rowList[row_index];
                row.rowWidth = 0;
                if (count >= splitCol)
                {
                    count = 0;
                }
                for (col_index = 0; col_index < row.cells.Count; col_index++)
                {
                    WBTableCell cell = row.cells[col_index];
                    cell.leftIndent = 2 * count + 2;
                }
                count++;
            }
        }



        /// <summary>
        /// Walks backwards so removals do not shift rows still to be checked. A row whose cells are
        /// all padcol or padrow, or which has no cells, is removed; separator rows from
        /// insertHeaderRowText have padcol cleared and stay.
        /// </summary>
        public void removeEmptyRows(WBList<WBTableRow> rowList)
        {
            int row_index, col_index;
            WBTableRow row = null;
            WBTableCell cell = null;
            for (row_index = rowList.Count - 1; row_index >= 0; row_index--)
            {
                row = rowList[row_index];
                bool emptyRow = true;
                for (col_index = 0; col_index < row.cells.Count; col_index++)
                {
                    cell = row.cells[col_index];
                    if (!cell.padcol && !cell.padrow)
                    {
                        emptyRow = false;
                        break;
                    }
                }
                if (emptyRow)
                {
                    rowList.Remove(row);
                }
            }
        }

        /// <summary>
        /// Works like the normal stair step, but near the end splitCol is cut once to the number of
        /// rows left, and a separator row (leftIndent -1) restarts the cycle. Example: splitCol 2
        /// with five translated rows: at index 4 only one row remains, so splitCol becomes 1.
        /// </summary>
        public void setIndentForStairStepTableSplitted(WBList<WBTableRow> rowList, int splitCol)
        {
            int row_index;
            int col_index;
            int count = 0;
            bool instertedEmptyRow = false;
            bool foundSingleColumn = false;
            for (row_index = 0; row_index < rowList.Count; row_index++)
            {

                WBTableRow row = rowList[row_index];
                row.rowWidth = 0;
                if (!foundSingleColumn)
                {
                    if ((row_index + splitCol) > rowList.Count)
                    {
                        splitCol = rowList.Count - row_index;
                        foundSingleColumn = true;
                    }
                }
                if (count >= splitCol)
                {
                    count = 0;
                }
                for (col_index = 0; col_index < row.cells.Count; col_index++)
                {
                    WBTableCell cell = row.cells[col_index];
                    if (cell.leftIndent == -1)
                    {
                        instertedEmptyRow = true;
                    }
                    else
                    {
                        instertedEmptyRow = false;
                    }
                    cell.leftIndent = 2 * count + 2;
                    if (instertedEmptyRow)
                    {
                        // count becomes 0 after the increment below, so the row after a separator
                        // starts a new lap at indent 2; the separator itself gets the indent for
                        // its own position.
                        count = -1;
                    }
                }

                count++;
            }
        }

        private int getSplitCol()
        {
            int availableChars = terTable.teControl.characterPerLine();
            int sumOfWidth;
            int colNo;
            for (colNo = 0; colNo < colWidths.Count; colNo++)
            {
                sumOfWidth = (colNo * 2 + colWidths[colNo]); // 5 3
                if (sumOfWidth > availableChars)
                {
                    if (colNo != 0)
                    {
                        return colNo - 1;
                    }
                    return colNo;
                }
            }
            return colWidths.Count;
        }

        /// <summary>
        /// This method transforms the table into a stair step design. There are two versions of stair step: normal and split. Split is
        /// when it's necessary to return to the column 0 at the left edge and do a second lap of columns on the table because
        /// all the columns can't be contained by one lap.
        /// 5 3
        /// </summary>
        /// <returns></returns>
        private bool translateTableToStairStep()
        {

            // A splitCol equal to colWidths.Count means every column fits in one lap, so the
            // normal version is used.
            int splitCol = getSplitCol();
            //normal version
            if (splitCol == colWidths.Count)
            {
                // Each source cell becomes its own one-cell translated row, row by row and column
                // by column.
                for (int row_index = 0; row_index < rows.Count; row_index++)
                {
                    WBTableRow row = rows[row_index];
                    for (int col_index = 0; col_index < row.cells.Count; col_index++)
                    {
                        WBTableRow outputRow = new WBTableRow();
                        WBTableCell inputCell = rows[row_index].cells[col_index];
                        outputRow.cells.Add(inputCell);
                        translatedTableRows.Add(outputRow);
                    }
                }
                setIndentForStairStepTableNormal(translatedTableRows, splitCol);
            }
            // splitted version
            else
            {
                // At least one column per lap, so the lap loop always advances.
                if (splitCol < 1)
                {
                    splitCol = 1;
                }
                int startSplitCol = 0; //where this part of the table should start
                int endSplitCol = 0;
                //copy the table to the translated representation
                if (rows.Count == 0)
                {
                    return false;
                }

                int numberOfColumns = rows[0].cells.Count;
                // Columns are taken in laps of splitCol, the last lap clamped to the column count.
                // Example: five columns with splitCol 2 give laps [0,2), [2,4) and [4,5), each lap
                // after the first preceded by an empty separator row.
                while (endSplitCol != numberOfColumns)
                {
                    if (endSplitCol + splitCol < numberOfColumns)
                    {
                        endSplitCol += splitCol;
                    }
                    else
                    {
                        endSplitCol = numberOfColumns;
                    }

                    if (startSplitCol != 0)
                    {
                        insertHeaderRowText("");
                    }
                    for (int row_index = 0; row_index < rows.Count; row_index++)
                    {
                        WBTableRow row = rows[row_index];
                        for (int col_index = startSplitCol; col_index < endSplitCol; col_index++)
                        {
                            WBTableRow outputRow = new WBTableRow();
                            WBTableCell inputCell = rows[row_index].cells[col_index];
                            outputRow.cells.Add(inputCell);
                            translatedTableRows.Add(outputRow);
                        }
                    }
                    startSplitCol = endSplitCol;
                }
                setIndentForStairStepTableSplitted(translatedTableRows, splitCol);
            }
            // Placeholder-only rows are dropped before measuring, so they take no space in the
            // output.
            removeEmptyRows(translatedTableRows);
            calculateDimensions(translatedTableRows, translatedColWidths);
            widenTable(terTable.teControl, translatedTableRows, translatedColWidths);
            return true;
        }

        /// <summary>
        /// Appends a one-cell row to translatedTableRows whose text goes straight into
        /// translatedTexts with font id 0, bypassing cell objects, so calculateCellAndRowWidths
        /// does not measure it.
        /// </summary>
        private void insertHeaderRowText(string text)
        {
            WBTableRow outputRow = new WBTableRow();
            WBTableCell tmpCell = new WBTableCell();

            tmpCell.translatedTexts.Add(text);
            tmpCell.translatedTextFontIds.Add(0);
            outputRow.AddCell(tmpCell);
            translatedTableRows.Add(outputRow);
            // leftIndent -1 marks the row as a separator for setIndentForStairStepTableSplitted,
            // and clearing padcol keeps removeEmptyRows from dropping it.
            tmpCell.leftIndent = -1;
            tmpCell.padcol = false;
        }

        /// <summary>
        /// This method transforms the table into a rotated desiign, that is rows will be
        /// presented as columns and columns as rows.
        /// 5 3
        /// </summary>
        /// <returns></returns>
        private bool translateTableToRotated()
        {

            int col_index;
            int row_index;
            if (rows.Count == 0)
            {
                return true;
            }
            // Transposes the grid: source column c becomes translated row c, using row 0's cell
            // count, so every source row needs at least that many cells.
            int numberOfCols = rows[0].cells.Count;
            int numberOfRows = rows.Count;
            for (col_index = 0; col_index < numberOfCols; col_index++)
            {
                WBTableRow outputRow = new WBTableRow();
                for (row_index = 0; row_index < numberOfRows; row_index++)
                {
                    WBTableCell inputCell = rows[row_index].cells[col_index];
                    outputRow.cells.Add(inputCell);

                }
                translatedTableRows.Add(outputRow);
            }
            setIndentForRotatedTable(translatedTableRows);
            calculateDimensions(translatedTableRows, translatedColWidths);
            widenTable(terTable.teControl, translatedTableRows, translatedColWidths);
            return true;
        }

        /// <summary>
        /// Sums the column widths and compares the total with the line length; widths [10, 12, 15]
        /// total 37 and fit a 40-character line, while a total of 41 does not.
        /// </summary>
        private bool calculateCouldBeTranslatedToSource(WBList<int> colwidthList)
        {
            int characterPerLine = terTable.teControl.characterPerLine();
            int sumOfWidth = 0;
            bool booleanCouldBeTranslatedToSource = false;
            for (int col_index = 0; col_index < colwidthList.Count; col_index++)
            {
                sumOfWidth = sumOfWidth + colwidthList[col_index];
            }
            if (sumOfWidth > characterPerLine)
            {
                booleanCouldBeTranslatedToSource = false;
            }
            else
            {
                booleanCouldBeTranslatedToSource = true;
            }
            return booleanCouldBeTranslatedToSource;
        }

    }

    /// <summary>
    /// A row is a collection of cells. A row ahs an integer id that corresponds to the row number in TE
    /// But we don't know anything about columns from TE. 
    /// 5 3 restructure
    /// </summary>
    public class WBTableRow
    {
        /// <summary>
        /// Width of the widest cell, set by calculateCellAndRowWidths; the rotated and stair-step
        /// indent setters reset it to 0.
        /// </summary>
        public int rowWidth;
        public WBList<WBTableCell> cells = new WBList<WBTableCell>();
        public int rowId;
        public int indent;
        public WBTableRow()
        {
            // rowId -1 means the row is not tied to a TE row.
            this.rowId = -1;
        }

        public WBTableRow(int aRowId)
        {
            this.rowId = aRowId;
        }

        /// <summary>
        /// This method adds one cell to the row.
        /// 5 3 bug 90
        /// </summary>
        /// <param name="aWBCell"></param>
        /// <returns></returns>
        public WBTableCell AddCell(WBTableCell aWBCell)
        {
            cells.Add(aWBCell);
            return aWBCell;
        }

        /// <summary>
        /// Insert a cell at the last position containing the text of the specified original cell.
        /// May not be supported since we do not know about columns.
        /// 5 3 bug 90
        /// </summary>
        /// <param name="aCell"></param>
        /// <returns></returns>
        public WBTableCell insertCellInRow(TERTableCell aCell)
        {
            // The new cell holds the TE cell's text as its single object and is marked as real
            // content.
            WBTableCell wbCell = new WBTableCell(aCell);
            return AddCell(wbCell);
        }

        /// <summary>
        /// Insert a predefined WBTableCell.
        /// 5 3 bug 90
        /// </summary>
        /// <param name="index"></param>
        /// <param name="cell"></param>
        public void insertWBCell(int index, WBTableCell cell)
        {
            // Existing cells from index onward shift one position right.
            cells.Insert(index, cell);
        }

        /// <summary>
        /// Insert a new empty cell at position index into this row.
        /// 5 3 bug 90
        /// </summary>
        /// <param name="index"></param>
        public void insertNewWBCell(int index)
        {
            WBTableCell cell = new WBTableCell();
            cells.Insert(index, cell);
        }
    }

    /// <summary>
    /// A cell is an element of a row and presentents the braille version of data in a larger table
    /// consisting of rows, columns and cells. A cell can contain a text and it can contain methods to handle braille.
    /// But cells won't typically be used since it's only one character in width that isn'it larger the one Braille cell.
    /// The cellobject contains all the cell data (for now only text or a table).
    /// 5 3 restructure, a cell refers to a terTableObject that is a cell in TE
    /// </summary>
    public class WBTableCell
    {
        /// <summary>
        /// The TE cell whose content this cell holds; null for placeholders and for cells holding a
        /// nested table, which rowspan reads as a span of 1.
        /// </summary>
        public TERTableCell terCell;
        public bool padcol; // the padcol flag is used during expand table to mark virtual cells
        /// <summary>
        /// Set on placeholder cells that belong to a rowspan or to rows inserted during expansion;
        /// such cells count as empty for removeEmptyRows and for the placeholder scans in
        /// expandCellObject.
        /// </summary>
        public bool padrow;
        public bool expanded;// the expanded  flag is used during expand table to mark expanded cells

        public WBList<WBTableCellObject> objects = new WBList<WBTableCellObject>();
        /// <summary>
        /// Translated text of the cell, read by the width and line-count calculations.
        /// </summary>
        public WBList<string> translatedTexts = new WBList<string>();
        public WBList<int> translatedTextFontIds = new WBList<int>();
        /// <summary>
        /// Width in characters, from updateCellWidth or from width moved by calculateColWidths.
        /// </summary>
        public int cellWidth;
        public int firstLineIndent;
        /// <summary>
        /// Set by the layout methods; -1 marks a stair-step separator row until
        /// setIndentForStairStepTableSplitted replaces it.
        /// </summary>
        public int leftIndent;
        public WBTableCell()
        {
            terCell = null;
            // A new cell starts as a padcol placeholder; the code that puts content into it clears
            // the flag.
            padcol = true;
            padrow = false;
            expanded = false;
        }

        public WBTableCell(TERTableCell aTerCell)
        {
            // A cell built from a TE cell holds its text as the single object and is marked as
            // real content.
            WBTableCellObject anObject = new WBTableCellObject(aTerCell.originalText,aTerCell.virtualTableCellId);
            this.terCell = aTerCell;
            this.objects.Add(anObject);
            //Bug 5 1 3
            padcol = false;
            padrow = false;
            expanded = false;
        }

        /// <summary>
        /// This method calculates the cell width expressed as number of Braille cells.
        /// The calculation uses " ,.:" as possible line brakes but ignores the actual
        /// line breaks in translateBuffer.
        /// 5 3 restructure
        /// 4 7 2017-02-28
        /// </summary>
        public void updateCellWidth()
        {
            // The width is the longest run of characters between spaces, commas, periods and
            // colons over all translated texts, plus 2. Example: "ab cd,efgh" splits into ab, cd
            // and efgh, giving 4 + 2 = 6; a cell whose only text is empty gets 2, and a cell with
            // no texts gets 0.
            int final_result = 0;
            if (translatedTexts.Count > 0)
            {
                for (int cell_index = 0; cell_index < translatedTexts.Count; cell_index++)
                {
                    string charToReplaceWith = " ,.:";
                    char[] stringSeparators = charToReplaceWith.ToCharArray();
                    string[] result;
                    result = translatedTexts[cell_index].Split(stringSeparators);
                    for (int word_index = 0; word_index < result.Length; word_index++)
                    {
                        if (result[word_index].Length > final_result)
                        {
                            final_result = result[word_index].Length;
                        }
                    }
                }
                final_result = final_result + 2;
            }
            cellWidth = final_result;
        }

        public void updateCellWidth(int cell)
        {
            int final_result = 0;
            // Same measurement as updateCellWidth(), but the first column adds no margin and every
            // other column adds 2; a longest word of 5 gives 5 in column 0 and 7 elsewhere.
            int margin = cell == 0 ? 0 : 2;
            if (translatedTexts.Count > 0)
            {
                for (int cell_index = 0; cell_index < translatedTexts.Count; cell_index++)
                {
                    string charToReplaceWith = " ,.:";
                    char[] stringSeparators = charToReplaceWith.ToCharArray();
                    string[] result;
                    result = translatedTexts[cell_index].Split(stringSeparators);
                    for (int word_index = 0; word_index < result.Length; word_index++)
                    {
                        if (result[word_index].Length > final_result)
                        {
                            final_result = result[word_index].Length;
                        }
                    }
                }
                final_result = final_result + margin;
            }
            cellWidth = final_result;
        }

        /// <summary>
        /// Simulates character wrapping at width over all translated texts joined together,
        /// starting a new line at each '\n' or when the line is full; the character that triggers
        /// the new line is not counted on it. Example: at width 3, abcdefg gives 2 lines and
        /// abcdefgh gives 3; empty text gives 0, and width 0 gives one line more than the text
        /// length.
        /// </summary>
        public int calculatedNumberOfBrailleRowsInCell(int width)
        {
            string text = "";
            for (int i = 0; i < translatedTexts.Count; i++)
            {
                text += translatedTexts[i];
            }
            if (text.Length == 0)
            {
                return 0;
            }
            int numberOfRows = 1;
            int currentColNo = 0;
            for (int pos = 0; pos < text.Length; pos++)
            {
                if (currentColNo >= width || text[pos] == '\n')
                {
                    numberOfRows++;
                    currentColNo = 0;
                }
                else
                {
                    currentColNo++;
                }
            }

            return numberOfRows;
        }


        /// <summary>
        /// This method is used to insert a cell object into the cells collection of cell objects.
        /// 5 3 restructure bug 90
        /// </summary>
        /// <param name="text"></param>
        /// <param name="aVirtualCellId"></param>
        /// <returns></returns>
        public WBTableCellObject addCellObject(string text, Int32 aVirtualCellId)
        {
            // Appends the new object and returns it from the end of the list.
            objects.Add(new WBTableCellObject(text, aVirtualCellId));
            return objects[objects.Count - 1];
        }

        public WBTableCellObject addCellObject(WBTable table)
        {
            objects.Add(new WBTableCellObject(table));
            return objects[objects.Count - 1];
        }

        /// <summary>
        /// Inserts before index, shifting later objects right, and returns the new object.
        /// </summary>
        public WBTableCellObject insertCellObject(int index, string text, Int32 aVirtualCellId)
        {
            objects.Insert(index, new WBTableCellObject(text, aVirtualCellId));
            return objects[index];
        }

        public WBTableCellObject insertCellObject(int index, WBTable table)
        {
            objects.Insert(index, new WBTableCellObject(table));
            return objects[index];
        }
        /// <summary>
        /// Replaces the object at index when one exists; otherwise appends, so an index past the
        /// end puts the object at the end rather than at index.
        /// </summary>
        public WBTableCellObject setCellObject(int index, string text, Int32 aVirtualCellId)
        {
            if (index < objects.Count)
            {
                objects.RemoveAt(index);
                objects.Insert(index, new WBTableCellObject(text, aVirtualCellId));
                return objects[index];
            }
            else
            {
                objects.Add(new WBTableCellObject(text, aVirtualCellId));
                return objects[objects.Count - 1];
            }
        }

        /// <summary>
        /// Same replace-or-append rule for a nested table object.
        /// </summary>
        public WBTableCellObject setCellObject(int index, WBTable table)
        {
            if (index < objects.Count)
            {
                objects.RemoveAt(index);
                objects.Insert(index, new WBTableCellObject(table));
                return objects[index];
            }
            else
            {
                objects.Add(new WBTableCellObject(table));
                return objects[objects.Count - 1];
            }
        }

        /// <summary>
        /// Joins the objects' string forms with single spaces; a cell with no objects gives an
        /// empty string.
        /// </summary>
        public override string ToString()
        {

            string outputString;
            if (this.objects.Count == 0)
            {
                outputString = "";
            }
            else
            {
                outputString = this.objects[0].ToString();
            }
            for (int i = 1; i < objects.Count; i++)
            {
                outputString += " " + this.objects[i].ToString();
            }
            return outputString;
        }
    }

    /// <summary>
    /// Text payload of a cell object: the text, its virtual cell id (-1 for the empty objects added
    /// by transformEmptyCellObjectToEmptyString) and the TE cell it came from, which expandCell
    /// carries along when it moves text to another row.
    /// </summary>
    public class WBTableCellObjectText
    {
        public string text;
        public Int32 virtualCellId;

        public TERTableCell terCell;
        public WBTableCellObjectText(string aText, Int32 aVirtualCellId)
        {
            this.text = aText;
            this.virtualCellId = aVirtualCellId;
        }
    }

    /// <summary>
    /// A cell object is either a string or a nested table.
    /// The cell object is the actual data contained in a cell.
    /// 5 3 restructure
    /// </summary>
    public class WBTableCellObject
    {
        /// <summary>
        /// Tells which class obj holds: text means WBTableCellObjectText and table means WBTable;
        /// the casts in WBTable depend on this pairing.
        /// </summary>
        public TableCellType type;
        public Object obj;


        public WBTableCellObject(string text, Int32 aVirtualCellId)
        {
            this.type = TableCellType.text;
            this.obj = new WBTableCellObjectText(text, aVirtualCellId);
        }

        public WBTableCellObject(WBTable table)
        {
            this.type = TableCellType.table;
            this.obj = table;
        }

        /// <summary>
        /// Replaces both fields at once; the caller must pass a type that matches the object.
        /// </summary>
        public void insertObject(TableCellType aType, object anObject)
        {
            this.type = aType;
            this.obj = anObject;
        }
    }
}
