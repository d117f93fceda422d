using System.Windows.Forms;
using System.Runtime.Serialization.Formatters.Binary;
using Microsoft.Win32;

namespace velbeRia
{
    /// <summary>
    /// Wraps one table of the editor control. It gathers the table's cells and rows into tmpCells
    /// and tmpRows, then builds or rebinds a WBTable over them.
    /// </summary>
    public class TERTable
    {
        //! table no.
        public int tableNo;
        public TeControl teControl;
        public WBTable table;
        private WBTranslateBuffer translateBuffer;

        //--------------------------------------------------
        //! description: Initializes the table object.
        //!
        //! parameter: aTeControl.
        //! parameter: aTableNo.
        //! parameter: aTable.
        //! parameter: aTranslateBuffer.
        private void TERTableInit(TeControl aTeControl, int aTableNo, WBTable aTable, WBTranslateBuffer aTranslateBuffer)
        {
            // store table no.
            tableNo = aTableNo;
            teControl = aTeControl;
            // translateBuffer must be set before getTableData runs, because each TERTableCell it
            // creates tags buffer ranges with its own virtual id.
            translateBuffer = aTranslateBuffer;
            // unmark the table, so we do not find it from within this code when we try to find
            // cells etc.
            teControl.TerPosTable(tableNo, 0, 0, 0, 0);
            // fetch information about the table.
            getTableData();

            // This runs after getTableData, so tmpCells and tmpRows are already filled when the
            // WBTable receives this object, whether it is new or rebound.
            if(aTable == null)
            {
                // create wordbrailler representation of the table.
                table = createWBTable();
            }
            else
            {
                table = aTable;
                table.WBTableInit(this, null);
            }
            // Runs on both the newly built table and the passed-in one.
            table.expandTable();
            table.transformEmptyCellObjectToEmptyString();
        }

        //-------------------------------------------------------------------------------
        public WBList<TERTableCell> tmpCells = new WBList<TERTableCell>();
        //-------------------------------------------------------------------------------
        public WBList<TERTableRow> tmpRows = new WBList<TERTableRow>();
        //--------------------------------------------------
        //! description: Constructor.
        //!
        //! parameter: aTeControl.
        //! parameter: aTableNo.
        //! parameter: aTable.
        //! parameter: aTranslateBuffer.
        public TERTable(TeControl aTeControl, int aTableNo, WBTable aTable, WBTranslateBuffer aTranslateBuffer)
        {
            TERTableInit(aTeControl, aTableNo, aTable, aTranslateBuffer);
        }
        //--------------------------------------------------
        //! description: Check if the cell is the last one on its row.
        //!
        //! parameter: aCell Cell to check.
        //! return: True if the cell has no next cell, otherwise false.
        public bool IsCellLastOnRow(TERTableCell aCell)
        {
            // -1 in nextCell marks the end of the row; any other value is taken as the id of a
            // following cell.
            if(aCell.nextCell == -1)
            {
                return true;
            }
            return false;
        }
        //--------------------------------------------------
        //! description: Check if the cell is the first one on its row.
        //!
        //! parameter: aCell Cell to check.
        //! return: True if the cell has no previous cell, otherwise false.
        public bool IsCellFirstOnRow(TERTableCell aCell)
        {
            if(aCell.prevCell == -1)
            {
                return true;
            }
            return false;
        }
        //--------------------------------------------------
        //! description: Create WB table object.
        //!
        //! return: WB table object.
        public WBTable createWBTable()
        {
            WBTable table = new WBTable(this, null);
            return table;
        }
        //--------------------------------------------------
        //! description: Remove cell from temporary cell list.
        //!
        public void removeCell()
        {
            // tmpCells is used as a queue: getCell reads the head and removeCell drops it. On an
            // empty list, removeCell does nothing and getCell returns null.
            if(tmpCells.Count > 0)
            {
                tmpCells.Remove(tmpCells[0]);
            }
        }
        //--------------------------------------------------
        //! description: Get first cell in temporary cell list.
        //!
        //! return: Cell.
        public TERTableCell getCell()
        {
            TERTableCell cell = null;

            if(tmpCells.Count > 0)
            {
                cell = tmpCells[0];
            }
            return cell;
        }
        //--------------------------------------------------
        //! description: Search for a row index from a row id.
        //!
        //! parameter: aRowId Input row id.
        //! return: index or -1.
        public int findRowIndexFromId(int aRowId)
        {
            // Linear search; the first row with a matching id wins.
            for(int i = 0; i < tmpRows.Count; i++)
            {
                if(tmpRows[i].rowId == aRowId)
                {
                    return i;
                }
            }
            return -1;
        }
        //--------------------------------------------------
        //! description: Get TERTableRow object from a cell.
        //!
        //! parameter: aCell Input cell.
        //! return: TERTableRow.
        public TERTableRow GetRow(TERTableCell aCell)
        {
            // The cell's row is expected to be in tmpRows; getTableData adds a row for every cell
            // it stores.
            int rowIndex = findRowIndexFromId(aCell.rowId);
            return tmpRows[rowIndex];
        }
        //--------------------------------------------------
        //! description: Fetch table data
        //!
        //! return: True on success, otherwise false.
        public bool getTableData()
        {
            // Consecutive lines with the same cell id belong to one cell, so a cell is created
            // only when the id changes. Lines with ids 5, 5, 6, 6 give two cells, 5 and 6.
            int firstLine = 0;
            int lastLine = 0;
            // used to check for changes.
            int lastCellId = -1;
            // Starting at -1 makes the first line open a cell unless its own id is -1.
            int cellId = -1;
            
            // save selection.
            WBRange savedRange = teControl.txGetSelectionRange();

            // get lines for this table.
            teControl.getLineRangeForTable(tableNo, ref firstLine, ref lastLine);

            // look through the lines after the table no.
            for(int i = firstLine; i < lastLine; i++)
            {
                // get the cell id for this line.
                if(teControl.getCellIDFromLine(i, ref cellId) == false)
                {
                    // A failure stops the walk; cells and rows added so far stay in tmpCells and
                    // tmpRows.
                    return false;
                }

                // if we have a new table cell id.
                if(cellId != lastCellId)
                {
                    // store the current cell id.
                    lastCellId = cellId;

                    // select the first character in the cell.
                    if(teControl.SetTerCursorPos(i, 0, 0) == 0)
                    {
                        // Placing the cursor and selecting the cell text must come before the
                        // TERTableCell is built, because it reads the current selection for its
                        // text and buffer range.
                        return false;
                    }
                    // select text in cell.
                    if(teControl.TerSelectCellText(0) == false)
                    {
                        return false;
                    }
                    // create a temporary cell object.
                    TERTableCell cell = new TERTableCell(teControl, tableNo, cellId, translateBuffer);

                    // save the cell in the collection of cells.
                    tmpCells.Add(cell);

                    // if we have a new row.
                    if(findRowIndexFromId(cell.rowId) == -1)
                    {
                        // One row is created per distinct rowId, on the first cell seen in it,
                        // while the cursor is still inside that cell.
                        TERTableRow row = new TERTableRow(teControl, tableNo, cell.rowId);
                        tmpRows.Add(row);
                    }
                }
            }
            // restore selection.
            teControl.txSetSelectionRange(savedRange, false);
            return true;
        }
    }
}
