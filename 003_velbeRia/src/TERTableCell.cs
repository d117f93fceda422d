using System;
using System.Windows.Forms;

namespace velbeRia
{
    /// <summary>
    /// One table cell: its layout from the editor, its text, and a virtual id shared with the
    /// translation buffer ranges it covers.
    /// </summary>
    public class TERTableCell
    {
        public int tableNo;
        public TeControl teControl;
        //! Cell id.
        public int cellId;
        //! Row id.
        public int rowId;
        //! Id of previous cell on row.
        public int prevCell;
        //! Id of next cell on row.
        public int nextCell;
        //! Width of cell.
        public int cellWidth;
        //! Border of cell.
        public int cellBorder;
        //! Shading of cell.
        public int cellShading;
        //! Row span of cell.
        public int rowSpan;
        //! Column span of cell.
        public int colSpan;
        //! Flags for cell (TER_CELL_XXX ).
        public int cellFlags;
        //! nesting level.
        public int nestingLevel;
        //! virtual table cell id.
        public int virtualTableCellId;
        //! parent cell id.
        public int parentCell;

        //--------------------------------------------------
        //! description: Initializes the instance.
        //!
        //! parameter: aTeControl.
        //! parameter: aTableNo.
        //! parameter: aCellId.
        //! parameter: aTranslateBuffer.
        public TERTableCell(TeControl aTeControl, int aTableNo, int aCellId, WBTranslateBuffer aTranslateBuffer)
        {
            originalText = "";

            // store table no.
            tableNo = aTableNo;
            teControl = aTeControl;
            cellId = aCellId;

            nestingLevel = getNestingLevel(aTeControl, aCellId);
            teControl.TerGetCellInfo(cellId, ref rowId, ref prevCell, ref nextCell, ref cellWidth,
                        ref cellBorder, ref cellShading, ref rowSpan, ref colSpan,
                        ref cellFlags);
            // select the text the crappy way.
            teControl.TerSelectCellText(0);
            // Both this text and the range read below come from the current selection, so
            // TerSelectCellText has to run first.
            originalText = teControl.txGetSelectedText();
            // Each cell takes the buffer's current counter and then advances it by one. Cells
            // built in order get consecutive ids: with the counter at 7, this cell gets 7 and the
            // buffer moves to 8.
            virtualTableCellId = aTranslateBuffer.virtualTableCellId;
            parentCell = getParentCell(aTeControl, aCellId);

            // connect the ranges in translation buffer to this cell.
            WBRange clusterRange = teControl.txGetSelectionRange();
            // Every buffer range spanning the cell's selection is tagged with this id. If no range
            // matches, the counter still advances.
            int[] rangesIndexList = aTranslateBuffer.getRangesIndexesThatSpansOvercellRange(clusterRange);
            for(int i = 0; i < rangesIndexList.Length; i++)
            {
                aTranslateBuffer.terTableCellVirtualId[rangesIndexList[i]] = virtualTableCellId;
            }
            aTranslateBuffer.virtualTableCellId++;
        }

        //! Text from the cell.
        public string originalText;
        //--------------------------------------------------
        //! description: STring representation of the instance.
        //!
        //! return: String representation of the content of the instance.
        public override string ToString()
        {
            return "cellId: " + cellId + " rowId: " + rowId + " prevCell: " + prevCell + " nextCell: " + nextCell + " rowSpan: " + rowSpan + " colSpan: " + colSpan + " NestingLevel: " + nestingLevel + " ParentCell: " + parentCell + " Text: " + originalText;
        }
        //--------------------------------------------------
        //! description: Calculate the nesting level from a ter table cell object.
        //!
        //! parameter: aTeControl TEControl.
        //! parameter: aCellId cell id.
        //! return: nesting level.
        private int getNestingLevel(TeControl aTeControl, int aCellId)
        {
            int level = 0;

            // A failed lookup yields 0, so 0 stands for both top level and unknown.
            if(!aTeControl.TerGetCellParam(WBDefines.TER_CELL_PAR_NESTING_LEVEL, aCellId, ref level))
            {
                level = 0;
            }
            return level;
        }
        //--------------------------------------------------
        //! description: Calculate the parent cell level from a ter table cell object.
        //!
        //! parameter: aTeControl TEControl.
        //! parameter: aCellId cell id.
        //! return: parent cell id.
        private int getParentCell(TeControl aTeControl, int aCellId)
        {
            int parentCell = 0;

            // A failed lookup yields 0, the same value as a cell with no parent.
            if(!aTeControl.TerGetCellParam(WBDefines.TER_CELL_PAR_PARENT_CELL, aCellId, ref parentCell))
            {
                parentCell = 0;
            }
            return parentCell;
        }
    }
}
