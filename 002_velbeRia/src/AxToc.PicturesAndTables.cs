namespace velbeRia
{
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.Versioning;
    using System.Windows.Forms;
    using AxHost = System.Windows.Forms.AxHost;

    public partial class AxToc : System.Windows.Forms.AxHost
    {
        /// <summary>
        /// <para>Executes the TerPictureFromJpg method on the underlying ActiveX control.</para>
        /// <para>Refer to the ActiveX control's documentation for more information on the method.</para>
        /// </summary>
        public virtual int TerPictureFromJpg(string fielName, int align, int insert)
        {
            // This guard has to run before the call. With no component attached, touching the
            // field would throw NullReferenceException. This throws
            // AxHost.InvalidActiveXStateException instead, carrying the method name and
            // MethodInvoke, so a component that was never created can be told apart from a failure
            // inside the component.
            if (this.ocx == null)
            {
                // The method name here is only a string in the exception. If the method is renamed
                // and this literal is left alone, the code still compiles but the exception
                // reports the old name. The same holds for every guard in this class.
                throw new AxHost.InvalidActiveXStateException("TerPictureFromJpg", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // The file name and the two ints are forwarded unchanged. No null, empty or existence
            // check happens before the call.
            int retVal = this.ocx.TerPictureFromJpg(fielName, align, insert);
            // Results pass through untouched. This wrapper never turns a false or error value into
            // an exception; only a missing component throws, so callers must test the return
            // themselves.
            return retVal;
        }
        /// <summary>
        /// <para>Executes the TerSetWrapWidth method on the underlying ActiveX control.</para>
        /// <para>Refer to the ActiveX control's documentation for more information on the method.</para>
        /// </summary>
        public virtual bool TerSetWrapWidth(int widthChars, int widthTwips, int repaint)
        {
            // Every wrapper is virtual. An override in a derived class replaces the guard along
            // with the call, so an override that reaches the component on its own must repeat the
            // null check to keep the same exception.
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("TerSetWrapWidth", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = this.ocx.TerSetWrapWidth(widthChars, widthTwips, repaint);
            return retVal;
        }
        /// <summary>
        /// <para>Executes the TerOverrideStyles method on the underlying ActiveX control.</para>
        /// <para>Refer to the ActiveX control's documentation for more information on the method.</para>
        /// </summary>
        public virtual int TerOverrideStyles(int terStyles)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("TerOverrideStyles", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.TerOverrideStyles(terStyles);
            return retVal;
        }
        /// <summary>
        /// <para>Executes the TerInsertLineObject method on the underlying ActiveX control.</para>
        /// <para>Refer to the ActiveX control's documentation for more information on the method.</para>
        /// </summary>
        public virtual int TerInsertLineObject(int x1, int y1, int x2, int y2)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("TerInsertLineObject", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.TerInsertLineObject(x1, y1, x2, y2);
            return retVal;
        }
        /// <summary>
        /// <para>Executes the TerCreateParaIdEx method on the underlying ActiveX control.</para>
        /// <para>Refer to the ActiveX control's documentation for more information on the method.</para>
        /// </summary>
        public virtual int TerCreateParaIdEx(int reuseId, int shared, int leftIndent, int rightIndent, int firstIndent, int tabId, int styleId, int auxId, int shading, int pflags, int spaceBefore, int spaceAfter, int spaceBetween, int flags, int bltId, uint bkColor)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("TerCreateParaIdEx", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Sixteen positional arguments, fifteen of them int, so the compiler will not catch
            // two that are swapped. Keep this order identical to the parameter list above; bkColor
            // stays the last, unsigned one.
            int retVal = this.ocx.TerCreateParaIdEx(reuseId, shared, leftIndent, rightIndent, firstIndent, tabId, styleId, auxId, shading, pflags, spaceBefore, spaceAfter, spaceBetween, flags, bltId, bkColor);
            return retVal;
        }
        /// <summary>
        /// <para>Executes the TerSetParaBkColor method on the underlying ActiveX control.</para>
        /// <para>Refer to the ActiveX control's documentation for more information on the method.</para>
        /// </summary>
        public virtual bool TerSetParaBkColor(int showDialog, uint bkColor, int repaint)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("TerSetParaBkColor", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // bkColor is unsigned, as in the paragraph creator. The other two arguments are ints
            // and are forwarded without any range check.
            bool retVal = this.ocx.TerSetParaBkColor(showDialog, bkColor, repaint);
            return retVal;
        }
        /// <summary>
        /// <para>Executes the TerIgnoreCommand method on the underlying ActiveX control.</para>
        /// <para>Refer to the ActiveX control's documentation for more information on the method.</para>
        /// </summary>
        public virtual bool TerIgnoreCommand()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("TerIgnoreCommand", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = this.ocx.TerIgnoreCommand();
            return retVal;
        }
        /// <summary>
        /// <para>Executes the TerFlushUndo method on the underlying ActiveX control.</para>
        /// <para>Refer to the ActiveX control's documentation for more information on the method.</para>
        /// </summary>
        public virtual bool TerFlushUndo()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("TerFlushUndo", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = this.ocx.TerFlushUndo();
            return retVal;
        }
        /// <summary>
        /// <para>Executes the TerSetWinBorder method on the underlying ActiveX control.</para>
        /// <para>Refer to the ActiveX control's documentation for more information on the method.</para>
        /// </summary>
        public virtual bool TerSetWinBorder(int border)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("TerSetWinBorder", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = this.ocx.TerSetWinBorder(border);
            return retVal;
        }
        /// <summary>
        /// <para>Executes the TerLineSelected method on the underlying ActiveX control.</para>
        /// <para>Refer to the ActiveX control's documentation for more information on the method.</para>
        /// </summary>
        public virtual bool TerLineSelected(int lineNo)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("TerLineSelected", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = this.ocx.TerLineSelected(lineNo);
            return retVal;
        }
        /// <summary>
        /// <para>Executes the TerCellVertAlign method on the underlying ActiveX control.</para>
        /// <para>Refer to the ActiveX control's documentation for more information on the method.</para>
        /// </summary>
        public virtual bool TerCellVertAlign(int select, int alignType, int repaint)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("TerCellVertAlign", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = this.ocx.TerCellVertAlign(select, alignType, repaint);
            return retVal;
        }
        /// <summary>
        /// <para>Executes the TerSelectCol method on the underlying ActiveX control.</para>
        /// <para>Refer to the ActiveX control's documentation for more information on the method.</para>
        /// </summary>
        public virtual bool TerSelectCol(int repaint)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("TerSelectCol", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = this.ocx.TerSelectCol(repaint);
            return retVal;
        }
        /// <summary>
        /// <para>Executes the TerDeleteHypertext method on the underlying ActiveX control.</para>
        /// <para>Refer to the ActiveX control's documentation for more information on the method.</para>
        /// </summary>
        public virtual bool TerDeleteHypertext(int lineNo, int colNo, int repaint)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("TerDeleteHypertext", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = this.ocx.TerDeleteHypertext(lineNo, colNo, repaint);
            return retVal;
        }
        /// <summary>
        /// <para>Executes the TerGetCellBorderWidth method on the underlying ActiveX control.</para>
        /// <para>Refer to the ActiveX control's documentation for more information on the method.</para>
        /// </summary>
        public virtual bool TerGetCellBorderWidth(int cellId, ref int leftWidth, ref int rightWidth, ref int topWidth, ref int botWidth)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("TerGetCellBorderWidth", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // All four widths are ref parameters, so the caller must assign them before the call.
            // The component then receives the caller's own variables, not copies. Any width it
            // does not write keeps the value the caller put in.
            bool retVal = this.ocx.TerGetCellBorderWidth(cellId, ref leftWidth, ref rightWidth, ref topWidth, ref botWidth);
            // Test this result before using the four widths. The wrapper does not reset them when
            // the call reports false.
            return retVal;
        }
        /// <summary>
        /// <para>Executes the SaveTerFile method on the underlying ActiveX control.</para>
        /// <para>Refer to the ActiveX control's documentation for more information on the method.</para>
        /// </summary>
        public virtual bool SaveTerFile(string outFile)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SaveTerFile", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // outFile is forwarded with no null, empty or path check. A failure comes back as
            // false unless the component throws, and this wrapper never throws for it.
            bool retVal = this.ocx.SaveTerFile(outFile);
            return retVal;
        }
        /// <summary>
        /// <para>Executes the ReadTerFile method on the underlying ActiveX control.</para>
        /// <para>Refer to the ActiveX control's documentation for more information on the method.</para>
        /// </summary>
        public virtual bool ReadTerFile(string inFile)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("ReadTerFile", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // inFile gets the same treatment as the save path: nothing is validated here, and the
            // bool result is returned unchanged.
            bool retVal = this.ocx.ReadTerFile(inFile);
            return retVal;
        }
        /// <summary>
        /// <para>Executes the TerGetTextColor method on the underlying ActiveX control.</para>
        /// <para>Refer to the ActiveX control's documentation for more information on the method.</para>
        /// </summary>
        public virtual bool TerGetTextColor(int fontId, ref uint textColor, ref uint textBkColor)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("TerGetTextColor", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Both colors come back as uint. A value above int.MaxValue stays positive here, but
            // an unchecked cast to int on the caller's side turns it negative. Keep colors in
            // uint, or cast with care.
            bool retVal = this.ocx.TerGetTextColor(fontId, ref textColor, ref textBkColor);
            return retVal;
        }
        /// <summary>
        /// <para>Executes the TerMenuEnable method on the underlying ActiveX control.</para>
        /// <para>Refer to the ActiveX control's documentation for more information on the method.</para>
        /// </summary>
        public virtual short TerMenuEnable(int commandId)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("TerMenuEnable", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // This result is a short, unlike the int and bool results elsewhere in the class.
            // Widening it to int keeps its sign.
            short retVal = this.ocx.TerMenuEnable(commandId);
            return retVal;
        }
        /// <summary>
        /// <para>Executes the TerMenuSelect method on the underlying ActiveX control.</para>
        /// <para>Refer to the ActiveX control's documentation for more information on the method.</para>
        /// </summary>
        public virtual short TerMenuSelect(int commandId)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("TerMenuSelect", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // As with the enable query, the short result is returned without interpretation.
            short retVal = this.ocx.TerMenuSelect(commandId);
            return retVal;
        }
        /// <summary>
        /// <para>Executes the TerRowColToAbs method on the underlying ActiveX control.</para>
        /// <para>Refer to the ActiveX control's documentation for more information on the method.</para>
        /// </summary>
        public virtual int TerRowColToAbs(int lineNo, int colNo)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("TerRowColToAbs", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.TerRowColToAbs(lineNo, colNo);
            return retVal;
        }
        /// <summary>
        /// <para>Executes the TerAbsToRowCol method on the underlying ActiveX control.</para>
        /// <para>Refer to the ActiveX control's documentation for more information on the method.</para>
        /// </summary>
        public virtual bool TerAbsToRowCol(int absPos, ref int lineNo, ref int colNo)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("TerAbsToRowCol", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // lineNo and colNo are the caller's own variables, passed by reference. Do not pass
            // fields that other code reads during the call, because their contents are replaced by
            // whatever the component writes.
            bool retVal = this.ocx.TerAbsToRowCol(absPos, ref lineNo, ref colNo);
            return retVal;
        }
        /// <summary>
        /// <para>Executes the TerPrintPreview method on the underlying ActiveX control.</para>
        /// <para>Refer to the ActiveX control's documentation for more information on the method.</para>
        /// </summary>
        public virtual bool TerPrintPreview(int hPreviewDC, object previewRect, int pageNo, int scale)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("TerPrintPreview", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // previewRect is typed object, so the compiler checks nothing about what is passed. A
            // wrong type or shape can only show up at run time, from inside the interop call. The
            // device context arrives as a plain int and is forwarded unchanged.
            bool retVal = this.ocx.TerPrintPreview(hPreviewDC, previewRect, pageNo, scale);
            return retVal;
        }
        /// <summary>
        /// <para>Executes the TerSetMargin method on the underlying ActiveX control.</para>
        /// <para>Refer to the ActiveX control's documentation for more information on the method.</para>
        /// </summary>
        public virtual bool TerSetMargin(int leftMarg, int rightMarg, int topMarg, int botMarg, int repaint)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("TerSetMargin", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = this.ocx.TerSetMargin(leftMarg, rightMarg, topMarg, botMarg, repaint);
            return retVal;
        }
        /// <summary>
        /// <para>Executes the TerSetReadOnly method on the underlying ActiveX control.</para>
        /// <para>Refer to the ActiveX control's documentation for more information on the method.</para>
        /// </summary>
        public virtual bool TerSetReadOnly(int readOnly)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("TerSetReadOnly", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = this.ocx.TerSetReadOnly(readOnly);
            return retVal;
        }
        /// <summary>
        /// <para>Executes the TerEnableSpeedKey method on the underlying ActiveX control.</para>
        /// <para>Refer to the ActiveX control's documentation for more information on the method.</para>
        /// </summary>
        public virtual bool TerEnableSpeedKey(int commandId, int enableFlag)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("TerEnableSpeedKey", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = this.ocx.TerEnableSpeedKey(commandId, enableFlag);
            return retVal;
        }
        /// <summary>
        /// <para>Executes the TerRewrap method on the underlying ActiveX control.</para>
        /// <para>Refer to the ActiveX control's documentation for more information on the method.</para>
        /// </summary>
        public virtual bool TerRewrap()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("TerRewrap", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = this.ocx.TerRewrap();
            return retVal;
        }
        /// <summary>
        /// <para>Executes the TerScrLineHeight method on the underlying ActiveX control.</para>
        /// <para>Refer to the ActiveX control's documentation for more information on the method.</para>
        /// </summary>
        public virtual int TerScrLineHeight(int lineNo)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("TerScrLineHeight", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.TerScrLineHeight(lineNo);
            return retVal;
        }
        /// <summary>
        /// <para>Executes the TerSearchReplace method on the underlying ActiveX control.</para>
        /// <para>Refer to the ActiveX control's documentation for more information on the method.</para>
        /// </summary>
        public virtual bool TerSearchReplace(string searchText, string replaceText, int flags, int startPos, ref int endPos, ref int bufSize)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("TerSearchReplace", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // endPos and bufSize are in-out: the same variables carry the caller's values in and
            // the component's values back. A caller that reuses them across repeated searches
            // feeds the previous call's results into the next call unless it resets them first.
            bool retVal = this.ocx.TerSearchReplace(searchText, replaceText, flags, startPos, ref endPos, ref bufSize);
            return retVal;
        }
        /// <summary>
        /// <para>Executes the TerSetPrinter method on the underlying ActiveX control.</para>
        /// <para>Refer to the ActiveX control's documentation for more information on the method.</para>
        /// </summary>
        public virtual bool TerSetPrinter(string printerName, string driverName, string portName, int hGlobal)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("TerSetPrinter", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // The three strings and the int are passed unchanged. This wrapper makes no check for
            // null or empty names.
            bool retVal = this.ocx.TerSetPrinter(printerName, driverName, portName, hGlobal);
            return retVal;
        }
        /// <summary>
        /// <para>Executes the TerSetPaper method on the underlying ActiveX control.</para>
        /// <para>Refer to the ActiveX control's documentation for more information on the method.</para>
        /// </summary>
        public virtual bool TerSetPaper(int paperSize, int paperOrient, int repaint)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("TerSetPaper", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Size and orientation codes are forwarded as plain ints with no range check.
            bool retVal = this.ocx.TerSetPaper(paperSize, paperOrient, repaint);
            return retVal;
        }
        /// <summary>
        /// <para>Executes the TerInsertObjectId method on the underlying ActiveX control.</para>
        /// <para>Refer to the ActiveX control's documentation for more information on the method.</para>
        /// </summary>
        public virtual bool TerInsertObjectId(int pictId, int repaint)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("TerInsertObjectId", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = this.ocx.TerInsertObjectId(pictId, repaint);
            return retVal;
        }
        /// <summary>
        /// <para>Executes the TerGetHypertext method on the underlying ActiveX control.</para>
        /// <para>Refer to the ActiveX control's documentation for more information on the method.</para>
        /// </summary>
        public virtual bool TerGetHypertext(string hyperText, string hyperCode)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("TerGetHypertext", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Both arguments are ordinary strings passed by value, and .NET strings are immutable.
            // Whatever this method's name suggests, this call cannot change the caller's hyperText
            // or hyperCode variables. Only the bool result comes back.
            bool retVal = this.ocx.TerGetHypertext(hyperText, hyperCode);
            return retVal;
        }
        /// <summary>
        /// <para>Executes the TerCreateTable method on the underlying ActiveX control.</para>
        /// <para>Refer to the ActiveX control's documentation for more information on the method.</para>
        /// </summary>
        public virtual bool TerCreateTable(int tableRows, int tableCols, int repaint)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("TerCreateTable", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Row and column counts are forwarded without a positive-value check. Zero or negative
            // counts are left for the component to handle.
            bool retVal = this.ocx.TerCreateTable(tableRows, tableCols, repaint);
            return retVal;
        }
        /// <summary>
        /// <para>Executes the TerInsertControl method on the underlying ActiveX control.</para>
        /// <para>Refer to the ActiveX control's documentation for more information on the method.</para>
        /// </summary>
        public virtual int TerInsertControl(string ctlClass, int ctlStyles, int width, int height, int align, int ctlId, int insert)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("TerInsertControl", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // ctlClass and the six ints go to the component as given. This wrapper does not check
            // that the class name is non-null or that the sizes are positive.
            int retVal = this.ocx.TerInsertControl(ctlClass, ctlStyles, width, height, align, ctlId, insert);
            return retVal;
        }
        /// <summary>
        /// <para>Executes the TerInsertFootnote method on the underlying ActiveX control.</para>
        /// <para>Refer to the ActiveX control's documentation for more information on the method.</para>
        /// </summary>
        public virtual int TerInsertFootnote(string footnoteMarker, string foonoteText, int footnoteStyle, int repaint)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("TerInsertFootnote", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Both strings and both ints are forwarded unchanged. The int result is returned
            // without interpretation.
            int retVal = this.ocx.TerInsertFootnote(footnoteMarker, foonoteText, footnoteStyle, repaint);
            return retVal;
        }
        /// <summary>
        /// <para>Executes the TerPictureFromFile method on the underlying ActiveX control.</para>
        /// <para>Refer to the ActiveX control's documentation for more information on the method.</para>
        /// </summary>
        public virtual int TerPictureFromFile(string fileName, int align, int insert)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("TerPictureFromFile", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.TerPictureFromFile(fileName, align, insert);
            return retVal;
        }
        /// <summary>
        /// <para>Executes the TerPictureFromWmf method on the underlying ActiveX control.</para>
        /// <para>Refer to the ActiveX control's documentation for more information on the method.</para>
        /// </summary>
        public virtual int TerPictureFromWmf(string fileName, int align, int insert)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("TerPictureFromWmf", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.TerPictureFromWmf(fileName, align, insert);
            return retVal;
        }
        /// <summary>
        /// <para>Executes the TerInsertDrawObject method on the underlying ActiveX control.</para>
        /// <para>Refer to the ActiveX control's documentation for more information on the method.</para>
        /// </summary>
        public virtual int TerInsertDrawObject(int objType, int x, int y, int width, int height)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("TerInsertDrawObject", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // objType and the geometry are forwarded as given. The int result is passed back
            // without any check.
            int retVal = this.ocx.TerInsertDrawObject(objType, x, y, width, height);
            return retVal;
        }
        /// <summary>
        /// <para>Executes the TerInsertParaFrame method on the underlying ActiveX control.</para>
        /// <para>Refer to the ActiveX control's documentation for more information on the method.</para>
        /// </summary>
        public virtual int TerInsertParaFrame(int x, int y, int width, int height, int boxed)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("TerInsertParaFrame", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // The five ints are passed in order; the int result comes straight back.
            int retVal = this.ocx.TerInsertParaFrame(x, y, width, height, boxed);
            return retVal;
        }
        /// <summary>
        /// <para>Executes the TerMoveParaFrame method on the underlying ActiveX control.</para>
        /// <para>Refer to the ActiveX control's documentation for more information on the method.</para>
        /// </summary>
        public virtual bool TerMoveParaFrame(int paraFID, int x, int y, int width, int height)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("TerMoveParaFrame", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // paraFID and the new geometry are forwarded without validation; the bool result is
            // unchanged.
            bool retVal = this.ocx.TerMoveParaFrame(paraFID, x, y, width, height);
            return retVal;
        }
        /// <summary>
        /// <para>Executes the TerGetPictInfo method on the underlying ActiveX control.</para>
        /// <para>Refer to the ActiveX control's documentation for more information on the method.</para>
        /// </summary>
        public virtual bool TerGetPictInfo(int pict, ref int style, object rect, ref int align, ref int auxId)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("TerGetPictInfo", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // rect is typed object and gets no compile-time check. style, align and auxId are ref,
            // so C# requires the caller to assign them before the call. Read them only after
            // checking the bool result.
            bool retVal = this.ocx.TerGetPictInfo(pict, ref style, rect, ref align, ref auxId);
            return retVal;
        }
        /// <summary>
        /// <para>Executes the TerSetPictInfo method on the underlying ActiveX control.</para>
        /// <para>Refer to the ActiveX control's documentation for more information on the method.</para>
        /// </summary>
        public virtual bool TerSetPictInfo(int pict, int style, int align, int auxId)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("TerSetPictInfo", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // pict is an id that only the component understands. Nothing here checks that it
            // refers to an existing picture, and the bool result is the caller's signal.
            bool retVal = this.ocx.TerSetPictInfo(pict, style, align, auxId);
            return retVal;
        }
        /// <summary>
        /// <para>Executes the TerSetPictSize method on the underlying ActiveX control.</para>
        /// <para>Refer to the ActiveX control's documentation for more information on the method.</para>
        /// </summary>
        public virtual bool TerSetPictSize(int pict, int width, int height)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("TerSetPictSize", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Width and height go through unchanged. Zero or negative sizes are not caught by this
            // wrapper.
            bool retVal = this.ocx.TerSetPictSize(pict, width, height);
            return retVal;
        }
        /// <summary>
        /// <para>Executes the TerSetSect method on the underlying ActiveX control.</para>
        /// <para>Refer to the ActiveX control's documentation for more information on the method.</para>
        /// </summary>
        public virtual bool TerSetSect(int numCols, int colSpace, int startPage)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("TerSetSect", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = this.ocx.TerSetSect(numCols, colSpace, startPage);
            return retVal;
        }
        /// <summary>
        /// <para>Executes the TerRepaint method on the underlying ActiveX control.</para>
        /// <para>Refer to the ActiveX control's documentation for more information on the method.</para>
        /// </summary>
        public virtual bool TerRepaint(int clearBackground)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("TerRepaint", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = this.ocx.TerRepaint(clearBackground);
            return retVal;
        }
        /// <summary>
        /// <para>Executes the TerGetCurFont method on the underlying ActiveX control.</para>
        /// <para>Refer to the ActiveX control's documentation for more information on the method.</para>
        /// </summary>
        public virtual int TerGetCurFont(int lineNo, int colNo)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("TerGetCurFont", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.TerGetCurFont(lineNo, colNo);
            return retVal;
        }
        /// <summary>
        /// <para>Executes the TerGetEffectiveFont method on the underlying ActiveX control.</para>
        /// <para>Refer to the ActiveX control's documentation for more information on the method.</para>
        /// </summary>
        public virtual int TerGetEffectiveFont()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("TerGetEffectiveFont", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.TerGetEffectiveFont();
            return retVal;
        }
        /// <summary>
        /// <para>Executes the TerSetBullet method on the underlying ActiveX control.</para>
        /// <para>Refer to the ActiveX control's documentation for more information on the method.</para>
        /// </summary>
        public virtual bool TerSetBullet(int setBullet, int repaint)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("TerSetBullet", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = this.ocx.TerSetBullet(setBullet, repaint);
            return retVal;
        }
        /// <summary>
        /// <para>Executes the TerEditStyle method on the underlying ActiveX control.</para>
        /// <para>Refer to the ActiveX control's documentation for more information on the method.</para>
        /// </summary>
        public virtual int TerEditStyle(int startStyle, string styleName, int newStyle, int styleType, int repaint)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("TerEditStyle", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.TerEditStyle(startStyle, styleName, newStyle, styleType, repaint);
            return retVal;
        }
        /// <summary>
        /// <para>Executes the TerSelectCharStyle method on the underlying ActiveX control.</para>
        /// <para>Refer to the ActiveX control's documentation for more information on the method.</para>
        /// </summary>
        public virtual bool TerSelectCharStyle(int styleId, int repaint)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("TerSelectCharStyle", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = this.ocx.TerSelectCharStyle(styleId, repaint);
            return retVal;
        }
        /// <summary>
        /// <para>Executes the TerSelectParaStyle method on the underlying ActiveX control.</para>
        /// <para>Refer to the ActiveX control's documentation for more information on the method.</para>
        /// </summary>
        public virtual bool TerSelectParaStyle(int styleId, int repaint)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("TerSelectParaStyle", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = this.ocx.TerSelectParaStyle(styleId, repaint);
            return retVal;
        }
        /// <summary>
        /// <para>Executes the TerGetFontStyleId method on the underlying ActiveX control.</para>
        /// <para>Refer to the ActiveX control's documentation for more information on the method.</para>
        /// </summary>
        public virtual int TerGetFontStyleId(int fontId)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("TerGetFontStyleId", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.TerGetFontStyleId(fontId);
            return retVal;
        }
        /// <summary>
        /// <para>Executes the TerSetZoom method on the underlying ActiveX control.</para>
        /// <para>Refer to the ActiveX control's documentation for more information on the method.</para>
        /// </summary>
        public virtual int TerSetZoom(int zoomPercent)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("TerSetZoom", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // zoomPercent reaches the component unchanged. Zero, negative or very large values are
            // not filtered here.
            int retVal = this.ocx.TerSetZoom(zoomPercent);
            return retVal;
        }
        /// <summary>
        /// <para>Executes the TerGetPageFirstLine method on the underlying ActiveX control.</para>
        /// <para>Refer to the ActiveX control's documentation for more information on the method.</para>
        /// </summary>
        public virtual int TerGetPageFirstLine(int pageNum)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("TerGetPageFirstLine", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.TerGetPageFirstLine(pageNum);
            return retVal;
        }
        /// <summary>
        /// <para>Executes the TerSetTab method on the underlying ActiveX control.</para>
        /// <para>Refer to the ActiveX control's documentation for more information on the method.</para>
        /// </summary>
        public virtual int TerSetTab(int tabType, int tabPos, int tabLeader, int repaint)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("TerSetTab", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.TerSetTab(tabType, tabPos, tabLeader, repaint);
            return retVal;
        }
        /// <summary>
        /// <para>Executes the TerGetPageSect method on the underlying ActiveX control.</para>
        /// <para>Refer to the ActiveX control's documentation for more information on the method.</para>
        /// </summary>
        public virtual int TerGetPageSect(int pageNo)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("TerGetPageSect", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.TerGetPageSect(pageNo);
            return retVal;
        }
        /// <summary>
        /// <para>Executes the TerSetSectOrient method on the underlying ActiveX control.</para>
        /// <para>Refer to the ActiveX control's documentation for more information on the method.</para>
        /// </summary>
        public virtual bool TerSetSectOrient(int pageOrient, int repaint)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("TerSetSectOrient", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = this.ocx.TerSetSectOrient(pageOrient, repaint);
            return retVal;
        }
        /// <summary>
        /// <para>Executes the TerGetPageOrient method on the underlying ActiveX control.</para>
        /// <para>Refer to the ActiveX control's documentation for more information on the method.</para>
        /// </summary>
        public virtual int TerGetPageOrient(int pageNo)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("TerGetPageOrient", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.TerGetPageOrient(pageNo);
            return retVal;
        }
        /// <summary>
        /// <para>Executes the TerRowPosition method on the underlying ActiveX control.</para>
        /// <para>Refer to the ActiveX control's documentation for more information on the method.</para>
        /// </summary>
        public virtual int TerRowPosition(int justFlag, int allRows, int repaint)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("TerRowPosition", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.TerRowPosition(justFlag, allRows, repaint);
            return retVal;
        }
        /// <summary>
        /// <para>Executes the TerRowHeight method on the underlying ActiveX control.</para>
        /// <para>Refer to the ActiveX control's documentation for more information on the method.</para>
        /// </summary>
        public virtual int TerRowHeight(int minHeight, int allRows, int repaint)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("TerRowHeight", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.TerRowHeight(minHeight, allRows, repaint);
            return retVal;
        }
        /// <summary>
        /// <para>Executes the TerSetFrameYBase method on the underlying ActiveX control.</para>
        /// <para>Refer to the ActiveX control's documentation for more information on the method.</para>
        /// </summary>
        public virtual bool TerSetFrameYBase(int frameId, int frameBase)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("TerSetFrameYBase", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = this.ocx.TerSetFrameYBase(frameId, frameBase);
            return retVal;
        }
        /// <summary>
        /// <para>Executes the TerSetObjectAttrib method on the underlying ActiveX control.</para>
        /// <para>Refer to the ActiveX control's documentation for more information on the method.</para>
        /// </summary>
        public virtual bool TerSetObjectAttrib(int objectId, int lineType, int lineThickness, uint lineColor, int fillSolid, uint fillColor)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("TerSetObjectAttrib", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // lineColor and fillColor are uint while the other four arguments are int. Passing a
            // color held in an int needs an explicit cast, and an unchecked cast of a negative int
            // wraps to a large unsigned value.
            bool retVal = this.ocx.TerSetObjectAttrib(objectId, lineType, lineThickness, lineColor, fillSolid, fillColor);
            return retVal;
        }
        /// <summary>
        /// <para>Executes the TerSetBkPictId method on the underlying ActiveX control.</para>
        /// <para>Refer to the ActiveX control's documentation for more information on the method.</para>
        /// </summary>
        public virtual bool TerSetBkPictId(int pictId, int pictFlag, int repaint)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("TerSetBkPictId", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = this.ocx.TerSetBkPictId(pictId, pictFlag, repaint);
            return retVal;
        }
        /// <summary>
        /// <para>Executes the TerInsertPictureFile method on the underlying ActiveX control.</para>
        /// <para>Refer to the ActiveX control's documentation for more information on the method.</para>
        /// </summary>
        public virtual int TerInsertPictureFile(string fileName, int embed, int align, int insert)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("TerInsertPictureFile", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // All four arguments go to the component as given, and its int result is returned
            // without interpretation.
            int retVal = this.ocx.TerInsertPictureFile(fileName, embed, align, insert);
            return retVal;
        }
        /// <summary>
        /// <para>Executes the TerSetTableColWidth method on the underlying ActiveX control.</para>
        /// <para>Refer to the ActiveX control's documentation for more information on the method.</para>
        /// </summary>
        public virtual bool TerSetTableColWidth(int colWidth, int repaint)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("TerSetTableColWidth", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = this.ocx.TerSetTableColWidth(colWidth, repaint);
            return retVal;
        }
        /// <summary>
        /// <para>Executes the TerInsertTableCol method on the underlying ActiveX control.</para>
        /// <para>Refer to the ActiveX control's documentation for more information on the method.</para>
        /// </summary>
        public virtual bool TerInsertTableCol(int insertColumn, int allRows, int repaint)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("TerInsertTableCol", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = this.ocx.TerInsertTableCol(insertColumn, allRows, repaint);
            return retVal;
        }
        /// <summary>
        /// <para>Executes the TerInsertTableRow method on the underlying ActiveX control.</para>
        /// <para>Refer to the ActiveX control's documentation for more information on the method.</para>
        /// </summary>
        public virtual bool TerInsertTableRow(int insertRow, int repaint)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("TerInsertTableRow", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = this.ocx.TerInsertTableRow(insertRow, repaint);
            return retVal;
        }
        /// <summary>
        /// <para>Executes the TerCellBorder method on the underlying ActiveX control.</para>
        /// <para>Refer to the ActiveX control's documentation for more information on the method.</para>
        /// </summary>
        public virtual bool TerCellBorder(int select, int topWidth, int botWidth, int leftWidth, int rightWidth, int repaint)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("TerCellBorder", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = this.ocx.TerCellBorder(select, topWidth, botWidth, leftWidth, rightWidth, repaint);
            return retVal;
        }
        /// <summary>
        /// <para>Executes the TerCellShading method on the underlying ActiveX control.</para>
        /// <para>Refer to the ActiveX control's documentation for more information on the method.</para>
        /// </summary>
        public virtual bool TerCellShading(int select, int shadingPercent, int repaint)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("TerCellShading", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = this.ocx.TerCellShading(select, shadingPercent, repaint);
            return retVal;
        }
        /// <summary>
        /// <para>Executes the TerPosLineAtTop method on the underlying ActiveX control.</para>
        /// <para>Refer to the ActiveX control's documentation for more information on the method.</para>
        /// </summary>
        public virtual bool TerPosLineAtTop(int lineNo, int winTop)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("TerPosLineAtTop", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = this.ocx.TerPosLineAtTop(lineNo, winTop);
            return retVal;
        }
        /// <summary>
        /// <para>Executes the TerSetFlags method on the underlying ActiveX control.</para>
        /// <para>Refer to the ActiveX control's documentation for more information on the method.</para>
        /// </summary>
        public virtual int TerSetFlags(int setReset, int flagValues)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("TerSetFlags", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // setReset and flagValues pass straight through. The int result is returned as the
            // component gives it, with no masking here.
            int retVal = this.ocx.TerSetFlags(setReset, flagValues);
            return retVal;
        }
        /// <summary>
        /// <para>Executes the TerGetFrameSize method on the underlying ActiveX control.</para>
        /// <para>Refer to the ActiveX control's documentation for more information on the method.</para>
        /// </summary>
        public virtual bool TerGetFrameSize(int frameId, ref int x, ref int y, ref int width, ref int height)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("TerGetFrameSize", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // The four geometry values come back through ref. frameId is not checked here, so an
            // unknown id reaches the component as given, and the bool result is the caller's
            // signal of success.
            bool retVal = this.ocx.TerGetFrameSize(frameId, ref x, ref y, ref width, ref height);
            return retVal;
        }
        /// <summary>
        /// <para>Executes the TerGetTabStop method on the underlying ActiveX control.</para>
        /// <para>Refer to the ActiveX control's documentation for more information on the method.</para>
        /// </summary>
        public virtual int TerGetTabStop(int lineNo, int tabNo, ref int tabPos, ref int tabType, ref int tabFlags)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("TerGetTabStop", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Both the int result and three ref values come back. Neither lineNo nor tabNo is
            // bounds-checked in this wrapper, so out-of-range numbers go straight to the
            // component.
            int retVal = this.ocx.TerGetTabStop(lineNo, tabNo, ref tabPos, ref tabType, ref tabFlags);
            return retVal;
        }
        /// <summary>
        /// <para>Executes the TerAppendTextEx method on the underlying ActiveX control.</para>
        /// <para>Refer to the ActiveX control's documentation for more information on the method.</para>
        /// </summary>
        public virtual bool TerAppendTextEx(string text, int fontId, int paraId, int cellId, int paraFID, int repaint)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("TerAppendTextEx", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // text and the five ints are forwarded unchanged. This wrapper does not check for null
            // or empty text.
            bool retVal = this.ocx.TerAppendTextEx(text, fontId, paraId, cellId, paraFID, repaint);
            return retVal;
        }
        /// <summary>
        /// <para>Executes the TerGetRtfSel method on the underlying ActiveX control.</para>
        /// <para>Refer to the ActiveX control's documentation for more information on the method.</para>
        /// </summary>
        public virtual int TerGetRtfSel(ref int bufSize)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("TerGetRtfSel", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // bufSize is in-out and must be assigned before the call. The int result is returned
            // exactly as the component gives it; this wrapper does not interpret it.
            int retVal = this.ocx.TerGetRtfSel(ref bufSize);
            return retVal;
        }
        /// <summary>
        /// <para>Executes the TerGetParaInfo method on the underlying ActiveX control.</para>
        /// <para>Refer to the ActiveX control's documentation for more information on the method.</para>
        /// </summary>
        public virtual bool TerGetParaInfo(int lineNo, ref int leftIndent, ref int rightIndent, ref int firstIndent, ref int tabId, ref int styleId, ref int auxId, ref int shading, ref int pflags, ref int spaceBefore, ref int spaceAfter, ref int spaceBetween, ref int flags)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("TerGetParaInfo", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Twelve ref outputs, all int and in a fixed order. A caller who lists two in the
            // wrong order gets no compile error, only the values swapped. Each variable must be
            // assigned before the call, as C# requires for ref.
            bool retVal = this.ocx.TerGetParaInfo(lineNo, ref leftIndent, ref rightIndent, ref firstIndent, ref tabId, ref styleId, ref auxId, ref shading, ref pflags, ref spaceBefore, ref spaceAfter, ref spaceBetween, ref flags);
            return retVal;
        }
        /// <summary>
        /// <para>Executes the TerGetLineInfo method on the underlying ActiveX control.</para>
        /// <para>Refer to the ActiveX control's documentation for more information on the method.</para>
        /// </summary>
        public virtual bool TerGetLineInfo(int lineNo, ref int paraId, ref int cellId, ref int paraFID, ref int lineX, ref int lineY, ref int lineHeight, ref int lflags, ref int infoFlags)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("TerGetLineInfo", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Eight ref outputs, all int, follow lineNo. As in the paragraph query, their order is
            // the only thing that ties each variable to its meaning, so keep it matched to the
            // parameter list.
            bool retVal = this.ocx.TerGetLineInfo(lineNo, ref paraId, ref cellId, ref paraFID, ref lineX, ref lineY, ref lineHeight, ref lflags, ref infoFlags);
            return retVal;
        }
    }
}
