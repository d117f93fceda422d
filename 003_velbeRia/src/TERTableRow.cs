using System;
using System.Windows.Forms;

namespace velbeRia
{
    /// <summary>
    /// Layout of one table row as reported by the editor. rowId is the editor's id, not a position
    /// in the table.
    /// </summary>
    public class TERTableRow
    {
        //! row id, changed every time table is changed.
        public int rowId;
        //! table no.
        public int tableNo;
        //! number of cells in this row.
        public int numTableCells;
        //! height of the row (0=automatic).
        public int height;
        //! minimum height if this is a flexible row.
        public int minHeight;
        //! value of FixedWidth cell if any.
        public int fixWidth;
        //! id of previous row
        public int prevRow;
        //! id of next row
        public int nextRow;
        //! row indent
        public int indent;
        //! table row flags (TER_ROW_XXX)
        public int flags;
        //! border of the row
        public int border;
        //! Current width of the row.
        public int curWidth;

        private TeControl teControl;

        //--------------------------------------------------
        //! description: Initializes the table row.
        //!
        //! parameter: aTeControl.
        //! parameter: aTableNo.
        //! parameter: aRowId.
        public TERTableRow(TeControl aTeControl, int aTableNo, int aRowId)
        {
            // cells starts empty; nothing in this constructor fills it.
            cells = new WBList<TERTableCell>();

            // store table no.
            tableNo = aTableNo;
            teControl = aTeControl;
            rowId = aRowId;

            // The cell count is requested with 0, not with rowId; getTableData creates a row only
            // while the cursor sits in one of its cells.
            numTableCells = teControl.TerGetRowCellCount(0);
            teControl.TerGetRowInfo(rowId, ref height, ref minHeight, ref fixWidth, ref prevRow, ref nextRow, ref indent, ref flags, ref border, ref curWidth);
        }

        // cells in this row.
        public WBList<TERTableCell> cells;
        //--------------------------------------------------
        //! description: Convert to string.
        //!
        //! return: A string value.
        public override string ToString()
        {
            return "rowId: " + rowId + " prevRow: " + prevRow + " nextRow: " + nextRow;
        }
    }
}
