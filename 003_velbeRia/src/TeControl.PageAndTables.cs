using System;
using System.Drawing.Printing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace velbeRia
{
    /// <summary>
    /// Pages, printer, tables and embedded objects of the editor.
    /// </summary>
    public partial class TeControl
    {
        /// <summary>
        /// A position in a table, as the editor reports it (counted from 0).
        /// </summary>
        public class TBL
        {
            public int table;
            public int row;
            public int col;
        }

        private PageSettings pageSettings;
        private int headerPosition;
        private int footerPosition;

        /// <summary>
        /// Distance of the header from the top of the page, in twips.
        /// </summary>
        public int HeaderPosition
        {
            get { return headerPosition; }
            set { headerPosition = value; }
        }

        /// <summary>
        /// Distance of the footer from the bottom of the page, in twips.
        /// </summary>
        public int FooterPosition
        {
            get { return footerPosition; }
            set { footerPosition = value; }
        }

        /// <summary>
        /// Paper, margins and printer of the editor. May be set to null (the designer does that
        /// when it has no stored settings); reading then gives new default settings. Settings given
        /// once the editor is set up lay out its pages.
        /// </summary>
        public PageSettings PageSettings
        {
            get
            {
                return getPageSettings();
            }
            set
            {
                pageSettings = value;
                if (initialized && value != null)
                {
                    applyPageSettings(value);
                }
            }
        }

        public PageSettings getPageSettings()
        {
            if (pageSettings == null)
            {
                pageSettings = new PageSettings();
            }
            return pageSettings;
        }

        private void applyPageSettings(PageSettings settings)
        {
            // Paper and margins come from the printer the settings name; without a valid printer
            // (under Mono: no printer installed) they cannot be read.
            if (!settings.PrinterSettings.IsValid)
            {
                return;
            }
            PaperSize paper = settings.PaperSize;
            Margins margins = settings.Margins;
            TerSetPaperEx(paper.RawKind, paper.Width, paper.Height, settings.Landscape ? 2 : 1, 0);
            TerSetMarginEx(-1, (int)unitConverter.inch100ToTwips(margins.Left), (int)unitConverter.inch100ToTwips(margins.Right),
                (int)unitConverter.inch100ToTwips(margins.Top), (int)unitConverter.inch100ToTwips(margins.Bottom),
                headerPosition, footerPosition, 1);
        }

        /// <summary>
        /// Lays out the pages by the document attributes: margins (twips), paper (hundredths of an
        /// inch) and orientation (true = landscape).
        /// </summary>
        private void applyDocumentLayout(WBStyle document)
        {
            int left = intValue(document, WBAttributeType.PageMarginLeft, -1);
            int right = intValue(document, WBAttributeType.PageMarginRight, -1);
            int top = intValue(document, WBAttributeType.PageMarginTop, -1);
            int bottom = intValue(document, WBAttributeType.PageMarginBottom, -1);
            if (left >= 0 && right >= 0 && top >= 0 && bottom >= 0)
            {
                TerSetMarginEx(-1, left, right, top, bottom, headerPosition, footerPosition, 0);
            }
            object landscape = document.getAttribute(WBAttributeType.PageOrientation).value;
            int orientation = (landscape is bool && (bool)landscape) ? 2 : 1;
            WBPaperSize paper = document.getAttribute(WBAttributeType.PageSize).value as WBPaperSize;
            if (paper != null)
            {
                TerSetPaperEx(paper.paperSize.RawKind, paper.paperSize.Width, paper.paperSize.Height, orientation, 0);
            }
            TerSetSectOrient(orientation, 1);
        }

        /// <summary>
        /// Makes the named printer the editor's printer and, when it is installed, the one of its
        /// page settings.
        /// </summary>
        public void UpdatePrinter(string printerName, string portName, IntPtr devMode)
        {
            foreach (string installed in PrinterSettings.InstalledPrinters)
            {
                if (installed == printerName)
                {
                    getPageSettings().PrinterSettings.PrinterName = printerName;
                    break;
                }
            }
            TerSetPrinter(printerName, "", portName, unchecked((int)devMode.ToInt64()));
        }

        /// <summary>
        /// Braille cells per line: the document's CharactersPerLine, else what fits between its
        /// margins; an editor without page attributes of its own uses those of its document's
        /// source editor, and without any the common 40 cells.
        /// </summary>
        public int characterPerLine()
        {
            int characters = charactersPerLine(format);
            if (characters <= 0)
            {
                FormDocument doc = FindForm() as FormDocument;
                if (doc != null && doc.teControl != this)
                {
                    characters = charactersPerLine(doc.teControl.format);
                }
            }
            return characters > 0 ? characters : 40;
        }

        private static int charactersPerLine(WBFormat documentFormat)
        {
            WBStyle document = documentFormat.getDocumentFormat();
            int characters = intValue(document, WBAttributeType.CharactersPerLine, 0);
            if (characters > 0)
            {
                return characters;
            }
            WBPaperSize paper = document.getAttribute(WBAttributeType.PageSize).value as WBPaperSize;
            if (paper == null)
            {
                return 0;
            }
            decimal width = unitConverter.inch100ToTwips(paper.paperSize.Width) -
                intValue(document, WBAttributeType.PageMarginLeft, 0) - intValue(document, WBAttributeType.PageMarginRight, 0);
            return (int)unitConverter.twipsToChFloor(width);
        }

        /// <summary>
        /// The body text, from its first to its last character.
        /// </summary>
        public WBRange txGetBodyTextRange()
        {
            WBRange selection = txGetSelectionRange();
            TerPosBodyText(0, TeConstants.POS_BEG, 0);
            int start = TerGetCaretPos();
            TerPosBodyText(0, TeConstants.POS_END, 0);
            int end = TerGetCaretPos();
            txSetSelectionRange(selection, false);
            return new WBRange(start, Math.Min(end - start + 1, txGetTextLength() - start));
        }

        /// <summary>
        /// The storage of an embedded OLE object (an equation), or null when it has none.
        /// </summary>
        public WBOle.IStorage txGetOlePtr(int objId)
        {
            int pointer = TerGetOlePtr(objId, TeConstants.OLEPTR_STORAGE);
            if (pointer == 0)
            {
                return null;
            }
            return (WBOle.IStorage)Marshal.GetObjectForIUnknown(new IntPtr(pointer));
        }

        /// <summary>
        /// The extent of a picture (its font id) in twips, as a rectangle from 0,0. The editor
        /// keeps no data type or file sizes for it, so those stay as given.
        /// </summary>
        public void xTerGetPictInfo(int pict, ref int dataType, ref RECT rect, ref int fileSize, ref int fileSize2)
        {
            rect.left = 0;
            rect.top = 0;
            rect.right = TerGetFontParam(pict, TeConstants.FONTINFO_PICT_WIDTH);
            rect.bottom = TerGetFontParam(pict, TeConstants.FONTINFO_PICT_HEIGHT);
        }

        #region Tables

        public bool getCellIDFromLine(int line, ref int cellId)
        {
            int paraId = 0, paraFID = 0, x = 0, y = 0, height = 0, lflags = 0, infoFlags = 0;
            return TerGetLineInfo(line, ref paraId, ref cellId, ref paraFID, ref x, ref y, ref height, ref lflags, ref infoFlags);
        }

        /// <summary>
        /// The table cell at pos (the caret for -1), 0 outside a table.
        /// </summary>
        public int txGetCellIdFromPos(int pos)
        {
            int cellId = 0;
            getCellIDFromLine(pos < 0 ? txGetCurrentLineNumber() : lineOf(pos), ref cellId);
            return cellId;
        }

        public bool txIsPosInTable(int pos)
        {
            return txGetCellIdFromPos(pos) > 0;
        }

        /// <summary>
        /// The lines of table tableNo: firstLine is its first, lastLine the first after it. Moves the
        /// caret into the table; both stay 0 when there is no such table.
        /// </summary>
        public void getLineRangeForTable(int tableNo, ref int firstLine, ref int lastLine)
        {
            firstLine = 0;
            lastLine = 0;
            if (!TerPosTable(tableNo, 0, 0, TeConstants.POS_BEG, 0))
            {
                return;
            }
            firstLine = txGetCurrentLineNumber();
            int level = TerGetTableLevel(firstLine);
            int lines = lineCount();
            lastLine = firstLine;
            while (lastLine < lines && TerGetTableLevel(lastLine) >= level)
            {
                lastLine++;
            }
        }

        /// <summary>
        /// Selects the table at the caret; with outerMost set, the outermost of nested tables.
        /// </summary>
        public void TerSelectTable(int outerMost, int repaint)
        {
            int line = txGetCurrentLineNumber();
            int level = TerGetTableLevel(line);
            if (level <= 0)
            {
                throw new InvalidOperationException("The caret is not in a table.");
            }
            int minLevel = outerMost != 0 ? 1 : level;
            int firstLine = line;
            while (firstLine > 0 && TerGetTableLevel(firstLine - 1) >= minLevel)
            {
                firstLine--;
            }
            int lastLine = line;
            for (int lines = lineCount(); lastLine < lines - 1 && TerGetTableLevel(lastLine + 1) >= minLevel; )
            {
                lastLine++;
            }
            SelectTerText(firstLine, 0, lastLine, lineText(lastLine).Length, repaint);
        }

        private int rowFlagsOfCell(int cellId)
        {
            int row = 0, prevCell = 0, nextCell = 0, width = 0, border = 0, shading = 0, rowSpan = 0, colSpan = 0, cellFlags = 0;
            TerGetCellInfo(cellId, ref row, ref prevCell, ref nextCell, ref width, ref border, ref shading, ref rowSpan, ref colSpan, ref cellFlags);
            int height = 0, minHeight = 0, fixWidth = 0, prevRow = 0, nextRow = 0, indent = 0, flags = 0, rowBorder = 0, curWidth = 0;
            TerGetRowInfo(row, ref height, ref minHeight, ref fixWidth, ref prevRow, ref nextRow, ref indent, ref flags, ref rowBorder, ref curWidth);
            return flags;
        }

        /// <summary>
        /// Turns the header-row mark of the caret's table row on or off; false outside a table.
        /// </summary>
        public bool TableSetHeaderRow()
        {
            int cell = txGetCellIdFromPos(-1);
            if (cell <= 0)
            {
                return false;
            }
            return TerSetHdrRow(cell, (rowFlagsOfCell(cell) & TeConstants.ROWFLAG_HDR) == 0 ? 1 : 0, 1);
        }

        /// <summary>
        /// Turns keeping the caret's table row on one page on or off; false outside a table.
        /// </summary>
        public bool TableSetKeepRowTogether()
        {
            int cell = txGetCellIdFromPos(-1);
            if (cell <= 0)
            {
                return false;
            }
            return TerSetRowKeep(cell, (rowFlagsOfCell(cell) & TeConstants.ROWFLAG_KEEP) == 0 ? 1 : 0, 1);
        }

        /// <summary>
        /// Tells where in a table the caret is: table, row, column and nesting level, in a message
        /// box or on the console.
        /// </summary>
        public void ShowTableInfo(bool showMessage)
        {
            TBL position = new TBL();
            string info;
            if (TerGetTablePos(ref position.table, ref position.row, ref position.col))
            {
                info = WBGlobalSettings.GetString("MAIN_Table") + " " + (position.table + 1) + ", " +
                    WBGlobalSettings.GetString("TABLE_row") + " " + (position.row + 1) + ", " +
                    WBGlobalSettings.GetString("TABLE_col") + " " + (position.col + 1) +
                    " (" + TerGetTableLevel(txGetCurrentLineNumber()) + ")";
            }
            else
            {
                info = WBGlobalSettings.GetString("TABLE_leaving_table");
            }
            if (showMessage)
            {
                MessageBox.Show(info);
            }
            else
            {
                Console.WriteLine(info);
            }
        }

        #endregion
    }
}
