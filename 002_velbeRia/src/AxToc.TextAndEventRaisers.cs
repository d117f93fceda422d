/*
 * Wraps an ActiveX control for Windows Forms: AxToc's methods forward calls to the COM object held
 * in the ocx field, and AxTocEventMulticaster carries that object's events back out as .NET events
 * on AxToc. Every wrapper checks ocx first and throws AxHost.InvalidActiveXStateException when it
 * is null; otherwise it passes its arguments through unchanged and returns the control's result.
 * AxHost drives the setup through overrides: AttachInterfaces stores GetOcx() cast to TOCLib._DToc
 * in ocx, CreateSink connects a new multicaster to ocx's _DTocEvents connection point, and
 * DetachSink disconnects it. When the control fires an event, the multicaster packs the arguments
 * into an args object and calls the matching internal Raise method. For by-reference arguments, it
 * then copies any handler edits back to the control.
 */
namespace velbeRia
{
    public partial class AxToc
        : System.Windows.Forms.AxHost
    {
        /// <summary>
        /// Shows the guard-and-forward pattern every wrapper in AxToc repeats. If ocx is null the
        /// call throws; otherwise the eight ints reach the control in this order and the control's
        /// bool is returned as is. Since all eight are int, swapping two arguments still compiles,
        /// so argument order must be checked by hand.
        /// </summary>
        public virtual bool TerSetMarginEx(int sect, int left, int right, int top, int bottom, int headerY, int footerY, int refresh)
        {
            // ocx is null until AttachInterfaces has stored the control. It also stays null if
            // that cast threw, so a call made before the control exists ends here rather than with
            // a NullReferenceException.
            if ((ocx == null))
            {
                // The exception carries this method's name and the MethodInvoke kind, so the
                // message shows which call reached a missing control.
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerSetMarginEx", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = ocx.TerSetMarginEx(sect, left, right, top, bottom, headerY, footerY, refresh);
            return retVal;
        }

        /// <summary>
        /// Both counts go by ref, so the caller's variables receive whatever the control writes. On
        /// the null-ocx path they keep their old values, because the throw happens before the call.
        /// </summary>
        public virtual bool TerGetPageCount(ref int pTotalPages, ref int pCurPage)
        {
            if ((ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerGetPageCount", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = ocx.TerGetPageCount(ref pTotalPages, ref pCurPage);
            return retVal;
        }

        /// <summary>
        /// typeface, pPointSize and style go in by ref. Their starting values reach the control,
        /// and the caller sees the values it leaves there. fontId goes by value, so it is never
        /// changed.
        /// </summary>
        public virtual bool GetFontInfo(int fontId, ref string typeface, ref int pPointSize, ref int style)
        {
            if ((ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetFontInfo", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = ocx.GetFontInfo(fontId, ref typeface, ref pPointSize, ref style);
            return retVal;
        }

        /// <summary>
        /// text is forwarded exactly as given, including null or an empty string. No trimming or
        /// checking is done on this side.
        /// </summary>
        public virtual bool InsertTerText(string text, int refresh)
        {
            if ((ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("InsertTerText", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = ocx.InsertTerText(text, refresh);
            return retVal;
        }

        /// <summary>
        /// Same forwarding as InsertTerText, but with an explicit fontId and paraId. All four
        /// values go to the control unchanged.
        /// </summary>
        public virtual bool TerInsertText(string text, int fontId, int paraId, int refresh)
        {
            if ((ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerInsertText", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = ocx.TerInsertText(text, fontId, paraId, refresh);
            return retVal;
        }

        /// <summary>
        /// Returns the control's int rather than a bool. bufSize is passed by ref, so it can carry
        /// a second value back to the caller alongside the result.
        /// </summary>
        public virtual int GetTerBuffer(ref int bufSize)
        {
            if ((ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetTerBuffer", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = ocx.GetTerBuffer(ref bufSize);
            return retVal;
        }

        /// <summary>
        /// hData is a 32-bit int on this side. Whatever value the caller holds is passed on without
        /// any conversion or size check.
        /// </summary>
        public virtual bool SetTerBuffer(int hData, int bufSize, string winTitle, int release)
        {
            if ((ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetTerBuffer", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = ocx.SetTerBuffer(hData, bufSize, winTitle, release);
            return retVal;
        }

        /// <summary>
        /// pBuf and stringLen are forwarded separately. Nothing here compares stringLen with
        /// pBuf.Length, so the caller must keep the two consistent.
        /// </summary>
        public virtual bool InsertRtfBuf(string pBuf, int stringLen, int lineNo, int colNo, int refresh)
        {
            if ((ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("InsertRtfBuf", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = ocx.InsertRtfBuf(pBuf, stringLen, lineNo, colNo, refresh);
            return retVal;
        }

        /// <summary>
        /// Only the typeface name and the refresh flag cross to the control. The flag is an int,
        /// not a bool, and is passed as given.
        /// </summary>
        public virtual bool SetTerFont(string typeface, int refresh)
        {
            if ((ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetTerFont", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = ocx.SetTerFont(typeface, refresh);
            return retVal;
        }

        /// <summary>
        /// textColor is a raw uint passed straight through. No System.Drawing.Color conversion
        /// happens in this wrapper, so the caller must supply the number in the form the control
        /// expects.
        /// </summary>
        public virtual bool SetTerDefaultFont(string typeface, int pointSize, int styles, uint textColor, int repaint)
        {
            if ((ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetTerDefaultFont", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = ocx.SetTerDefaultFont(typeface, pointSize, styles, textColor, repaint);
            return retVal;
        }

        /// <summary>
        /// pointSize is forwarded without any range check. Zero or negative values reach the
        /// control unchanged.
        /// </summary>
        public virtual bool SetTerPointSize(int pointSize, int repaint)
        {
            if ((ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetTerPointSize", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = ocx.SetTerPointSize(pointSize, repaint);
            return retVal;
        }

        /// <summary>
        /// charStyles and onOff are plain ints passed through, so combining style bits is left to
        /// the caller.
        /// </summary>
        public virtual bool SetTerCharStyle(int charStyles, int onOff, int repaint)
        {
            if ((ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetTerCharStyle", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = ocx.SetTerCharStyle(charStyles, onOff, repaint);
            return retVal;
        }

        /// <summary>
        /// Like SetTerDefaultFont, the colour travels as a raw uint with no conversion here.
        /// </summary>
        public virtual bool SetTerColor(uint textColor, int repaint)
        {
            if ((ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetTerColor", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = ocx.SetTerColor(textColor, repaint);
            return retVal;
        }

        /// <summary>
        /// The background colour is a raw uint, passed through the same way as the text colour in
        /// SetTerColor.
        /// </summary>
        public virtual bool SetTerBkColor(uint textBkColor, int repaint)
        {
            if ((ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetTerBkColor", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = ocx.SetTerBkColor(textBkColor, repaint);
            return retVal;
        }

        /// <summary>
        /// The four positions are forwarded as given. Nothing here checks that the begin position
        /// comes before the end position.
        /// </summary>
        public virtual bool SelectTerText(int begLine, int begCol, int endLine, int endCol, int repaint)
        {
            if ((ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SelectTerText", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = ocx.SelectTerText(begLine, begCol, endLine, endCol, repaint);
            return retVal;
        }

        /// <summary>
        /// foreColor is a uint forwarded without conversion, the same way as the other colour
        /// setters.
        /// </summary>
        public virtual bool TerSetDefTextColor(uint foreColor, int repaint)
        {
            if ((ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerSetDefTextColor", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = ocx.TerSetDefTextColor(foreColor, repaint);
            return retVal;
        }

        /// <summary>
        /// Returns the control's int, not a bool. hData is a 32-bit int handed over without any
        /// conversion.
        /// </summary>
        public virtual int TerPastePicture(int pictFormat, int hData, int paraFID, int align, int insert)
        {
            if ((ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerPastePicture", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = ocx.TerPastePicture(pictFormat, hData, paraFID, align, insert);
            return retVal;
        }

        /// <summary>
        /// This setter returns an int, while GetTerCursorPos returns a bool. Code that checks both
        /// results must treat them differently.
        /// </summary>
        public virtual int SetTerCursorPos(int lineNo, int colNo, int repaint)
        {
            if ((ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetTerCursorPos", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = ocx.SetTerCursorPos(lineNo, colNo, repaint);
            return retVal;
        }

        /// <summary>
        /// lineNo and colNo go by ref, so the position the control writes comes back in the
        /// caller's variables.
        /// </summary>
        public virtual bool GetTerCursorPos(ref int lineNo, ref int colNo)
        {
            if ((ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetTerCursorPos", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = ocx.GetTerCursorPos(ref lineNo, ref colNo);
            return retVal;
        }

        /// <summary>
        /// paraStyle and onOff are ints passed unchanged. The wrapper adds no interpretation of the
        /// style value.
        /// </summary>
        public virtual bool SetTerParaFmt(int paraStyle, int onOff, int repaint)
        {
            if ((ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetTerParaFmt", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = ocx.SetTerParaFmt(paraStyle, onOff, repaint);
            return retVal;
        }

        /// <summary>
        /// The three int arguments are forwarded in the order left, right, first. A swapped
        /// argument still compiles, so the order must be checked by hand.
        /// </summary>
        public virtual bool ParaIndentTwips(int deltaLeft, int deltaRight, int deltaFirst, int repaint)
        {
            if ((ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ParaIndentTwips", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = ocx.ParaIndentTwips(deltaLeft, deltaRight, deltaFirst, repaint);
            return retVal;
        }

        /// <summary>
        /// indentFlag and repaint are both ints, so their order matters and nothing here tells them
        /// apart.
        /// </summary>
        public virtual bool ParaLeftIndent(int indentFlag, int repaint)
        {
            if ((ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ParaLeftIndent", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = ocx.ParaLeftIndent(indentFlag, repaint);
            return retVal;
        }

        /// <summary>
        /// Forwards indentFlag and repaint in the same order as ParaLeftIndent.
        /// </summary>
        public virtual bool ParaRightIndent(int indentFlag, int repaint)
        {
            if ((ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ParaRightIndent", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = ocx.ParaRightIndent(indentFlag, repaint);
            return retVal;
        }

        /// <summary>
        /// Takes only the repaint flag and returns the control's bool.
        /// </summary>
        public virtual bool ParaNormal(int repaint)
        {
            if ((ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ParaNormal", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = ocx.ParaNormal(repaint);
            return retVal;
        }

        /// <summary>
        /// Forwards the repaint flag alone. No selection state is kept on this side.
        /// </summary>
        public virtual bool DeselectTerText(int repaint)
        {
            if ((ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DeselectTerText", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = ocx.DeselectTerText(repaint);
            return retVal;
        }

        /// <summary>
        /// tabType comes before tabPos in the call. Both are ints, so swapping them compiles
        /// without warning.
        /// </summary>
        public virtual bool SetTab(int tabType, int tabPos, int repaint)
        {
            if ((ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetTab", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = ocx.SetTab(tabType, tabPos, repaint);
            return retVal;
        }

        /// <summary>
        /// Passes the tab position and repaint flag through unchanged.
        /// </summary>
        public virtual bool ClearTab(int tabPos, int repaint)
        {
            if ((ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ClearTab", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = ocx.ClearTab(tabPos, repaint);
            return retVal;
        }

        /// <summary>
        /// Forwards only the repaint flag; no tab state is kept here.
        /// </summary>
        public virtual bool ClearAllTabs(int repaint)
        {
            if ((ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ClearAllTabs", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = ocx.ClearAllTabs(repaint);
            return retVal;
        }

        /// <summary>
        /// Same argument shape as TerInsertText. text, fontId and paraId are forwarded as given.
        /// </summary>
        public virtual bool TerAppendText(string text, int fontId, int paraId, int repaint)
        {
            if ((ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerAppendText", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = ocx.TerAppendText(text, fontId, paraId, repaint);
            return retVal;
        }

        /// <summary>
        /// The nine arguments are forwarded in order and the control's int is returned. No reuse or
        /// sharing logic runs on this side; reuseId and shared go through as plain ints.
        /// </summary>
        public virtual int TerCreateFont(int reuseId, int shared, string typeface, int pointSize, int styles, uint textColor, uint bkColor, int fieldId, int auxId)
        {
            if ((ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerCreateFont", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = ocx.TerCreateFont(reuseId, shared, typeface, pointSize, styles, textColor, bkColor, fieldId, auxId);
            return retVal;
        }

        /// <summary>
        /// Fourteen ints go through in this exact order. Because every one is int, any mix-up among
        /// indents, spacing and flags compiles silently, so call sites must match this order.
        /// </summary>
        public virtual int TerCreateParaId(int reuseId, int shared, int leftIndent, int rightIndent, int firstIndent, int tabId, int styleId, int auxId, int shading, int pflags, int spaceBefore, int spaceAfter, int spaceBetween, int flags)
        {
            if ((ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerCreateParaId", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = ocx.TerCreateParaId(reuseId, shared, leftIndent, rightIndent, firstIndent, tabId, styleId, auxId, shading, pflags, spaceBefore, spaceAfter, spaceBetween, flags);
            return retVal;
        }

        /// <summary>
        /// Takes no arguments and returns the control's int after the usual ocx check.
        /// </summary>
        public virtual int TerDataVersion()
        {
            if ((ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerDataVersion", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = ocx.TerDataVersion();
            return retVal;
        }

        /// <summary>
        /// fieldNames and fieldData are forwarded as two whole strings. Any splitting or matching
        /// between them is left to the control.
        /// </summary>
        public virtual bool TerMergeFields(string fieldNames, string fieldData, int repaint)
        {
            if ((ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerMergeFields", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = ocx.TerMergeFields(fieldNames, fieldData, repaint);
            return retVal;
        }

        /// <summary>
        /// Forwards only the repaint flag.
        /// </summary>
        public virtual bool TerPageBreak(int repaint)
        {
            if ((ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerPageBreak", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = ocx.TerPageBreak(repaint);
            return retVal;
        }

        /// <summary>
        /// dialog is an int flag passed unchanged. The bool result comes straight from the control.
        /// </summary>
        public virtual bool TerPrint(int dialog)
        {
            if ((ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerPrint", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = ocx.TerPrint(dialog);
            return retVal;
        }

        /// <summary>
        /// showToolBar is forwarded as an int, not a bool.
        /// </summary>
        public virtual bool TerPrintPreviewMode(int showToolBar)
        {
            if ((ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerPrintPreviewMode", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = ocx.TerPrintPreviewMode(showToolBar);
            return retVal;
        }

        /// <summary>
        /// Passes previewBegins through as given.
        /// </summary>
        public virtual bool TerSetPrintPreview(int previewBegins)
        {
            if ((ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerSetPrintPreview", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = ocx.TerSetPrintPreview(previewBegins);
            return retVal;
        }

        /// <summary>
        /// Forwards the repaint flag, the same way as TerPageBreak.
        /// </summary>
        public virtual bool TerColBreak(int repaint)
        {
            if ((ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerColBreak", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = ocx.TerColBreak(repaint);
            return retVal;
        }

        /// <summary>
        /// The flag is forwarded as given; this wrapper keeps no record of whether refresh is on.
        /// </summary>
        public virtual bool TerEnableRefresh(int enableRefresh)
        {
            if ((ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerEnableRefresh", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = ocx.TerEnableRefresh(enableRefresh);
            return retVal;
        }

        /// <summary>
        /// startLine, startCol and stringLen all go by ref. Their starting values reach the
        /// control, and the caller sees what the control leaves in them.
        /// </summary>
        public virtual bool TerLocateStyle(int styles, ref int startLine, ref int startCol, ref int stringLen)
        {
            if ((ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerLocateStyle", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = ocx.TerLocateStyle(styles, ref startLine, ref startCol, ref stringLen);
            return retVal;
        }

        /// <summary>
        /// Mixes by-value and by-ref arguments: only startLine and startCol can come back changed.
        /// styles, present and forward are passed as values.
        /// </summary>
        public virtual bool TerLocateStyleChar(int styles, int present, ref int startLine, ref int startCol, int forward)
        {
            if ((ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerLocateStyleChar", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = ocx.TerLocateStyleChar(styles, present, ref startLine, ref startCol, forward);
            return retVal;
        }

        /// <summary>
        /// Forwards section, header, pos and repaint in that order, all as ints.
        /// </summary>
        public virtual bool TerPosHdrFtr(int sect, int header, int pos, int repaint)
        {
            if ((ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerPosHdrFtr", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = ocx.TerPosHdrFtr(sect, header, pos, repaint);
            return retVal;
        }

        /// <summary>
        /// The table, row and column numbers go through without any range check.
        /// </summary>
        public virtual bool TerPosTable(int tableNo, int rowNo, int colNo, int pos, int repaint)
        {
            if ((ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerPosTable", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = ocx.TerPosTable(tableNo, rowNo, colNo, pos, repaint);
            return retVal;
        }

        /// <summary>
        /// Forwards the repaint flag, like the other break wrappers.
        /// </summary>
        public virtual bool TerSectBreak(int repaint)
        {
            if ((ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerSectBreak", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = ocx.TerSectBreak(repaint);
            return retVal;
        }

        /// <summary>
        /// modify is an int passed through; no modified state is kept on this side.
        /// </summary>
        public virtual bool TerSetModify(int modify)
        {
            if ((ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerSetModify", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = ocx.TerSetModify(modify);
            return retVal;
        }

        /// <summary>
        /// outputFormat is forwarded as a raw int.
        /// </summary>
        public virtual bool TerSetOutputFormat(int outputFormat)
        {
            if ((ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerSetOutputFormat", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = ocx.TerSetOutputFormat(outputFormat);
            return retVal;
        }

        /// <summary>
        /// shading is passed unchanged along with the repaint flag.
        /// </summary>
        public virtual bool TerSetParaShading(int shading, int repaint)
        {
            if ((ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerSetParaShading", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = ocx.TerSetParaShading(shading, repaint);
            return retVal;
        }

        /// <summary>
        /// Returns the control's int rather than a bool.
        /// </summary>
        public virtual int TerSetDefTabWidth(int newWidth, int repaint)
        {
            if ((ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerSetDefTabWidth", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = ocx.TerSetDefTabWidth(newWidth, repaint);
            return retVal;
        }

        /// <summary>
        /// The three spacing values are forwarded in before, after, between order.
        /// </summary>
        public virtual bool TerSetParaSpacing(int spaceBefore, int spaceAfter, int spaceBetween, int repaint)
        {
            if ((ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerSetParaSpacing", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = ocx.TerSetParaSpacing(spaceBefore, spaceAfter, spaceBetween, repaint);
            return retVal;
        }

        /// <summary>
        /// fontId is forwarded as given, with the bool result returned.
        /// </summary>
        public virtual bool TerSetFontId(int fontId)
        {
            if ((ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerSetFontId", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = ocx.TerSetFontId(fontId);
            return retVal;
        }

        /// <summary>
        /// AxHost calls this override to hook up events. It uses this.ocx, so it depends on
        /// AttachInterfaces having stored the control first.
        /// </summary>
        protected override void CreateSink()
        {
            try
            {
                // The multicaster keeps a reference to this AxToc, so events arriving from COM can
                // be turned into calls on the Raise methods below.
                this.eventMulticaster = new AxTocEventMulticaster(this);
                // Finds the connection point for TOCLib._DTocEvents on ocx and advises the
                // multicaster as its sink. The cookie is kept so DetachSink can undo the
                // connection later.
                this.cookie = new System.Windows.Forms.AxHost.ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(TOCLib._DTocEvents));
            }
            catch (System.Exception)
            {
            }
        }

        /// <summary>
        /// Undoes the connection made in CreateSink. If CreateSink failed and cookie was never set,
        /// the resulting exception is caught and discarded like any other.
        /// </summary>
        protected override void DetachSink()
        {
            try
            {
                // After Disconnect, the control no longer calls into the multicaster.
                this.cookie.Disconnect();
            }
            catch (System.Exception)
            {
            }
        }

        /// <summary>
        /// AxHost calls this once the underlying control exists. Every wrapper above depends on the
        /// ocx it sets.
        /// </summary>
        protected override void AttachInterfaces()
        {
            try
            {
                // If GetOcx returns an object that does not implement TOCLib._DToc, the cast
                // throws. The exception is caught below, and ocx keeps its previous value.
                this.ocx = ((TOCLib._DToc)(this.GetOcx()));
            }
            catch (System.Exception)
            {
            }
        }

        /// <summary>
        /// Called by the multicaster with the AxToc as sender. With no subscriber the call does
        /// nothing. Every Raise method below follows the same null-check-then-invoke shape.
        /// </summary>
        internal void RaiseOnClickEvent(object sender, System.EventArgs e)
        {
            if ((this.ClickHandler != null))
            {
                this.ClickHandler(sender, e);
            }
        }

        /// <summary>
        /// Raises DblClickEvent with the sender and args passed in by the multicaster.
        /// </summary>
        internal void RaiseOnDblClick(object sender, System.EventArgs e)
        {
            if ((this.DblClickEvent != null))
            {
                this.DblClickEvent(sender, e);
            }
        }

        /// <summary>
        /// The handler gets the same KeyDown args object that the multicaster later reads keyCode
        /// back from.
        /// </summary>
        internal void RaiseOnKeyDownEvent(object sender, _DTocEvents_KeyDownEvent e)
        {
            if ((this.KeyDownEvent != null))
            {
                this.KeyDownEvent(sender, e);
            }
        }

        /// <summary>
        /// Handlers may change e.keyAscii; the multicaster copies it back to the control
        /// afterwards.
        /// </summary>
        internal void RaiseOnKeyPressEvent(object sender, _DTocEvents_KeyPressEvent e)
        {
            if ((this.KeyPressEvent != null))
            {
                this.KeyPressEvent(sender, e);
            }
        }

        /// <summary>
        /// As with KeyDown, edits to e.keyCode made here flow back to the control.
        /// </summary>
        internal void RaiseOnKeyUpEvent(object sender, _DTocEvents_KeyUpEvent e)
        {
            if ((this.KeyUpEvent != null))
            {
                this.KeyUpEvent(sender, e);
            }
        }

        /// <summary>
        /// Handlers may rewrite e.hText and e.hCode; the multicaster copies both back.
        /// </summary>
        internal void RaiseOnHyperText(object sender, _DTocEvents_HyperTextEvent e)
        {
            if ((this.HyperTextEvent != null))
            {
                this.HyperTextEvent(sender, e);
            }
        }

        /// <summary>
        /// The Html args are only read by handlers; nothing is copied back afterwards.
        /// </summary>
        internal void RaiseOnHtml(object sender, _DTocEvents_HtmlEvent e)
        {
            if ((this.HTMLEvent != null))
            {
                this.HTMLEvent(sender, e);
            }
        }

        /// <summary>
        /// Plain EventArgs; the event carries no data.
        /// </summary>
        internal void RaiseOnModified(object sender, System.EventArgs e)
        {
            if ((this.ModifiedEvent != null))
            {
                this.ModifiedEvent(sender, e);
            }
        }

        /// <summary>
        /// Raises UpdateToolbarEvent with empty EventArgs.
        /// </summary>
        internal void RaiseOnUpdateToolbar(object sender, System.EventArgs e)
        {
            if ((this.UpdateToolbarEvent != null))
            {
                this.UpdateToolbarEvent(sender, e);
            }
        }

        /// <summary>
        /// Raises UpdateStatusbarEvent with empty EventArgs.
        /// </summary>
        internal void RaiseOnUpdateStatusbar(object sender, System.EventArgs e)
        {
            if ((this.UpdateStatusbarEvent != null))
            {
                this.UpdateStatusbarEvent(sender, e);
            }
        }

        /// <summary>
        /// Mouse args are passed to handlers; none of their values return to the control.
        /// </summary>
        internal void RaiseOnMouseUpEvent(object sender, _DTocEvents_MouseUpEvent e)
        {
            if ((this.MouseUpEvent != null))
            {
                this.MouseUpEvent(sender, e);
            }
        }

        /// <summary>
        /// Same as MouseUp: a one-way notification.
        /// </summary>
        internal void RaiseOnMouseDownEvent(object sender, _DTocEvents_MouseDownEvent e)
        {
            if ((this.MouseDownEvent != null))
            {
                this.MouseDownEvent(sender, e);
            }
        }

        /// <summary>
        /// Raises ActionEvent with the actionType and actionId packed by the multicaster.
        /// </summary>
        internal void RaiseOnAction(object sender, _DTocEvents_ActionEvent e)
        {
            if ((this.ActionEvent != null))
            {
                this.ActionEvent(sender, e);
            }
        }

        /// <summary>
        /// One-way mouse notification, like MouseUp and MouseDown.
        /// </summary>
        internal void RaiseOnMouseMoveEvent(object sender, _DTocEvents_MouseMoveEvent e)
        {
            if ((this.MouseMoveEvent != null))
            {
                this.MouseMoveEvent(sender, e);
            }
        }

        /// <summary>
        /// Carries the same two ints as Action, raised through its own event.
        /// </summary>
        internal void RaiseOnPreprocess(object sender, _DTocEvents_PreprocessEvent e)
        {
            if ((this.PreprocessEvent != null))
            {
                this.PreprocessEvent(sender, e);
            }
        }

        /// <summary>
        /// Raises TextDropEvent with empty EventArgs.
        /// </summary>
        internal void RaiseOnTextDrop(object sender, System.EventArgs e)
        {
            if ((this.TextDropEvent != null))
            {
                this.TextDropEvent(sender, e);
            }
        }

        /// <summary>
        /// Raises TextDragEvent with empty EventArgs.
        /// </summary>
        internal void RaiseOnTextDrag(object sender, System.EventArgs e)
        {
            if ((this.TextDragEvent != null))
            {
                this.TextDragEvent(sender, e);
            }
        }

        /// <summary>
        /// Raises TextBeforeDropEvent with empty EventArgs.
        /// </summary>
        internal void RaiseOnTextBeforeDrop(object sender, System.EventArgs e)
        {
            if ((this.TextBeforeDropEvent != null))
            {
                this.TextBeforeDropEvent(sender, e);
            }
        }

        /// <summary>
        /// Handlers may change e.newPageSize; the multicaster writes it back to the control's
        /// by-ref argument.
        /// </summary>
        internal void RaiseOnPageSizeChanging(object sender, _DTocEvents_PageSizeChangingEvent e)
        {
            if ((this.PageSizeChangingEvent != null))
            {
                this.PageSizeChangingEvent(sender, e);
            }
        }

        /// <summary>
        /// Raises ControlCreatedEvent with empty EventArgs.
        /// </summary>
        internal void RaiseOnControlCreated(object sender, System.EventArgs e)
        {
            if ((this.ControlCreatedEvent != null))
            {
                this.ControlCreatedEvent(sender, e);
            }
        }

        /// <summary>
        /// pageNo and textPos reach handlers read-only; nothing is copied back.
        /// </summary>
        internal void RaiseOnSetUserField(object sender, _DTocEvents_SetUserFieldEvent e)
        {
            if ((this.SetUserFieldEvent != null))
            {
                this.SetUserFieldEvent(sender, e);
            }
        }
    }

    /// <summary>
    /// ClassInterfaceType.None means COM sees no generated class interface, only the _DTocEvents
    /// interface implemented below. That is the interface CreateSink registers with the connection
    /// point.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class AxTocEventMulticaster
        : TOCLib._DTocEvents
    {
        /// <summary>
        /// The AxToc that created this sink. Every event is routed to it, and it is also passed as
        /// the sender.
        /// </summary>
        private AxToc parent;

        public AxTocEventMulticaster(AxToc parent)
        {
            this.parent = parent;
        }

        /// <summary>
        /// Each parameterless event gets a fresh EventArgs. The sender is the AxToc, not the COM
        /// object.
        /// </summary>
        public virtual void Click()
        {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnClickEvent(parent, e);
        }

        public virtual void DblClick()
        {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnDblClick(parent, e);
        }

        /// <summary>
        /// keyCode is by ref: handlers can edit e.keyCode, and the edited value is written back so
        /// the control sees it.
        /// </summary>
        public virtual void KeyDown(ref short keyCode, short shift)
        {
            _DTocEvents_KeyDownEvent e = new _DTocEvents_KeyDownEvent(keyCode, shift);
            parent.RaiseOnKeyDownEvent(parent, e);
            // Only keyCode is copied back; shift is a by-value argument and cannot return. For
            // example, a handler that sets e.keyCode to 0 makes the control receive 0.
            keyCode = e.keyCode;
        }

        public virtual void KeyPress(ref short keyAscii)
        {
            _DTocEvents_KeyPressEvent e = new _DTocEvents_KeyPressEvent(keyAscii);
            parent.RaiseOnKeyPressEvent(parent, e);
            // Copies the handler's keyAscii back to the control. If a handler sets e.keyAscii to
            // 0, the control receives 0 after the event returns.
            keyAscii = e.keyAscii;
        }

        public virtual void KeyUp(ref short keyCode, short shift)
        {
            _DTocEvents_KeyUpEvent e = new _DTocEvents_KeyUpEvent(keyCode, shift);
            parent.RaiseOnKeyUpEvent(parent, e);
            // Same write-back as KeyDown: only keyCode returns, shift does not.
            keyCode = e.keyCode;
        }

        public virtual void HyperText(ref string hText, ref string hCode)
        {
            _DTocEvents_HyperTextEvent e = new _DTocEvents_HyperTextEvent(hText, hCode);
            parent.RaiseOnHyperText(parent, e);
            // Both strings are copied back after the handlers run. A handler can replace either
            // the text or the code the control continues with.
            hText = e.hText;
            hCode = e.hCode;
        }

        /// <summary>
        /// All three arguments are by value, so nothing flows back to the control.
        /// </summary>
        public virtual void Html(int message, int wParam, int lParam)
        {
            _DTocEvents_HtmlEvent e = new _DTocEvents_HtmlEvent(message, wParam, lParam);
            parent.RaiseOnHtml(parent, e);
        }

        public virtual void Modified()
        {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnModified(parent, e);
        }

        public virtual void UpdateToolbar()
        {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnUpdateToolbar(parent, e);
        }

        public virtual void UpdateStatusbar()
        {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnUpdateStatusbar(parent, e);
        }

        /// <summary>
        /// The four mouse arguments are packed into args for handlers; none return to the control.
        /// </summary>
        public virtual void MouseUp(short button, short shift, int x, int y)
        {
            _DTocEvents_MouseUpEvent e = new _DTocEvents_MouseUpEvent(button, shift, x, y);
            parent.RaiseOnMouseUpEvent(parent, e);
        }

        public virtual void MouseDown(short button, short shift, int x, int y)
        {
            _DTocEvents_MouseDownEvent e = new _DTocEvents_MouseDownEvent(button, shift, x, y);
            parent.RaiseOnMouseDownEvent(parent, e);
        }

        /// <summary>
        /// actionType and actionId are passed to handlers only; no write-back.
        /// </summary>
        public virtual void Action(int actionType, int actionId)
        {
            _DTocEvents_ActionEvent e = new _DTocEvents_ActionEvent(actionType, actionId);
            parent.RaiseOnAction(parent, e);
        }

        public virtual void MouseMove(short button, short shift, int x, int y)
        {
            _DTocEvents_MouseMoveEvent e = new _DTocEvents_MouseMoveEvent(button, shift, x, y);
            parent.RaiseOnMouseMoveEvent(parent, e);
        }

        /// <summary>
        /// Same shape as Action, but routed to the Preprocess event.
        /// </summary>
        public virtual void Preprocess(int actionType, int actionId)
        {
            _DTocEvents_PreprocessEvent e = new _DTocEvents_PreprocessEvent(actionType, actionId);
            parent.RaiseOnPreprocess(parent, e);
        }

        public virtual void TextDrop()
        {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnTextDrop(parent, e);
        }

        public virtual void TextDrag()
        {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnTextDrag(parent, e);
        }

        public virtual void TextBeforeDrop()
        {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnTextBeforeDrop(parent, e);
        }

        public virtual void PageSizeChanging(ref int newPageSize)
        {
            // The control's proposed page size goes into the args before the handlers run.
            _DTocEvents_PageSizeChangingEvent e = new _DTocEvents_PageSizeChangingEvent(newPageSize);
            parent.RaiseOnPageSizeChanging(parent, e);
            // Writes the handler's value back. If a handler changes e.newPageSize from 100 to 80,
            // the control's by-ref argument becomes 80.
            newPageSize = e.newPageSize;
        }

        public virtual void ControlCreated()
        {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnControlCreated(parent, e);
        }

        /// <summary>
        /// pageNo and textPos are by value, so handlers cannot send anything back through this
        /// event.
        /// </summary>
        public virtual void SetUserField(int pageNo, int textPos)
        {
            _DTocEvents_SetUserFieldEvent e = new _DTocEvents_SetUserFieldEvent(pageNo, textPos);
            parent.RaiseOnSetUserField(parent, e);
        }
    }
}
