/*
 * Exposes a set of the hosted ActiveX control's methods as virtual members of the AxHost-derived
 * AxToc, each a thin forwarder to the control interface held in ocx. Every method first checks
 * that ocx is set, and if it is not, throws AxHost.InvalidActiveXStateException carrying its own
 * name and the MethodInvoke kind. Otherwise the arguments go unchanged to the same-named member on
 * ocx, and its result comes straight back. Parameters marked ref carry values both ways, so
 * callers read outputs from their own variables after the call. No state is kept here beyond what
 * ocx holds.
 */
namespace velbeRia
{
    using System.Windows.Forms;
    
    public partial class AxToc : AxHost
    {
        /// <summary>
        /// Reads details of the object identified by objId into fldName, fldType and hasBorder.
        /// Because they are ref, each must be an assignable variable, and whatever the control
        /// writes ends up in the caller's variable. The bool result is the control's own answer,
        /// passed back without interpretation.
        /// </summary>
        public virtual bool TerGetInputFieldInfo(int objId, ref string fldName, ref int fldType, ref int hasBorder)
        {
            // The guard runs before any argument is touched. When ocx is null, no ref argument
            // changes, and the caller gets a descriptive InvalidActiveXStateException instead of a
            // NullReferenceException from the call below.
            if ((this.ocx == null))
            {
                // The first argument is the method's name as a literal, so the exception names the
                // failing call. Renaming the method leaves this text stale unless the literal is
                // changed to match.
                throw new AxHost.InvalidActiveXStateException("TerGetInputFieldInfo", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Arguments go to ocx in the order declared above. Several neighbours are all int, so
            // reordering a signature without reordering its forwarding call would still compile
            // and send values to the wrong slots.
            bool result = this.ocx.TerGetInputFieldInfo(objId, ref fldName, ref fldType, ref hasBorder);
            return result;
        }

        /// <summary>
        /// The @ prefix lets the C# keyword checked serve as a parameter name. The control writes
        /// the box state into the caller's variable for objId.
        /// </summary>
        public virtual bool TerGetCheckboxInfo(int objId, ref int @checked)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("TerGetCheckboxInfo", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool result = this.ocx.TerGetCheckboxInfo(objId, ref @checked);
            return result;
        }

        /// <summary>
        /// Fills six caller variables in one call: textData and typeface are strings, the other
        /// four are ints. Because the strings are ref, the control may replace the caller's string
        /// references, not just read them.
        /// </summary>
        public virtual bool TerGetTextFieldInfo(int objId, ref string textData, ref int maxChars, ref int boxWidth, ref string typeface, ref int twipsSize, ref int style)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("TerGetTextFieldInfo", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool result = this.ocx.TerGetTextFieldInfo(objId, ref textData, ref maxChars, ref boxWidth, ref typeface, ref twipsSize, ref style);
            return result;
        }

        /// <summary>
        /// Every argument here is passed by value, unlike in the getter above, so the caller's
        /// variables are left as they were and only the bool result reports back.
        /// </summary>
        public virtual bool TerSetCheckboxInfo(int objId, int @checked)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("TerSetCheckboxInfo", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool result = this.ocx.TerSetCheckboxInfo(objId, @checked);
            return result;
        }

        /// <summary>
        /// fldName and hasBorder are forwarded as given. No check on the name or on the int's range
        /// happens in this wrapper, so any rejection has to come from the control's result.
        /// </summary>
        public virtual bool TerSetInputFieldInfo(int objId, string fldName, int hasBorder)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("TerSetInputFieldInfo", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool result = this.ocx.TerSetInputFieldInfo(objId, fldName, hasBorder);
            return result;
        }

        /// <summary>
        /// Takes the same fields TerGetTextFieldInfo returns, in the same order, but by value.
        /// twipsSize is forwarded with no unit conversion, so callers must supply it in whatever
        /// unit the control expects.
        /// </summary>
        public virtual bool TerSetTextFieldInfo(int objId, string textData, int maxChars, int boxWidth, string typeface, int twipsSize, int style)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("TerSetTextFieldInfo", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool result = this.ocx.TerSetTextFieldInfo(objId, textData, maxChars, boxWidth, typeface, twipsSize, style);
            return result;
        }

        /// <summary>
        /// The four positions come back through the caller's variables. The wrapper does not reset
        /// them when the control returns false, so callers should check the result before trusting
        /// values that may be left over from before the call.
        /// </summary>
        public virtual bool TerGetSelection(ref int begLine, ref int begCol, ref int endLine, ref int endCol)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("TerGetSelection", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool result = this.ocx.TerGetSelection(ref begLine, ref begCol, ref endLine, ref endCol);
            return result;
        }

        /// <summary>
        /// dateFmt and repaint pass through untouched. repaint is an int here, so callers pass a
        /// number rather than a bool.
        /// </summary>
        public virtual bool TerInsertDateTime(string dateFmt, int repaint)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("TerInsertDateTime", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool result = this.ocx.TerInsertDateTime(dateFmt, repaint);
            return result;
        }

        /// <summary>
        /// Takes only the repaint int and returns the control's bool unchanged.
        /// </summary>
        public virtual bool TerInsertToc(int repaint)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("TerInsertToc", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool result = this.ocx.TerInsertToc(repaint);
            return result;
        }

        /// <summary>
        /// Unlike most getters here, the result is an int, not a bool. It is returned raw, and
        /// styleName and styleType are filled through ref for the given styleId.
        /// </summary>
        public virtual int TerGetStyleInfo(int styleId, ref string styleName, ref int styleType)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("TerGetStyleInfo", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int result = this.ocx.TerGetStyleInfo(styleId, ref styleName, ref styleType);
            return result;
        }

        /// <summary>
        /// A single int argument goes in, and the control's bool comes back directly.
        /// </summary>
        public virtual bool TerSelectRow(int repaint)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("TerSelectRow", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool result = this.ocx.TerSelectRow(repaint);
            return result;
        }

        /// <summary>
        /// Returns the control's int result directly. embed and isIcon are ints forwarded without
        /// mapping, and lineNo and colNo give the insertion position as the control reads it.
        /// </summary>
        public virtual int TerInsertOleFile(string fileName, int embed, int isIcon, int lineNo, int colNo)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("TerInsertOleFile", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int result = this.ocx.TerInsertOleFile(fileName, embed, isIcon, lineNo, colNo);
            return result;
        }

        /// <summary>
        /// Maps a line and column pair to the int the control computes. No caching happens here, so
        /// each call reaches the control.
        /// </summary>
        public virtual int TerGetVisibleCol(int lineNo, int colNo)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("TerGetVisibleCol", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int result = this.ocx.TerGetVisibleCol(lineNo, colNo);
            return result;
        }

        /// <summary>
        /// setReset and flagValues go to the control as given. This wrapper does no bit masking or
        /// merging, so the returned int is exactly what the control reports.
        /// </summary>
        public virtual int TerSetFlags4(int setReset, int flagValues)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("TerSetFlags4", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int result = this.ocx.TerSetFlags4(setReset, flagValues);
            return result;
        }

        /// <summary>
        /// pageNo is the only input, and the four page measurements come back through ref ints. The
        /// int result is returned without being checked.
        /// </summary>
        public virtual int TerGetPageOrient2(int pageNo, ref int pageWidth, ref int pageHeight, ref int hiddenX, ref int hiddenY)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("TerGetPageOrient2", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int result = this.ocx.TerGetPageOrient2(pageNo, ref pageWidth, ref pageHeight, ref hiddenX, ref hiddenY);
            return result;
        }

        /// <summary>
        /// hdrFtr and msg are forwarded as ints. Whatever msg governs happens inside the control,
        /// not in this wrapper.
        /// </summary>
        public virtual bool TerDeleteHdrFtr(int hdrFtr, int msg)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("TerDeleteHdrFtr", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool result = this.ocx.TerDeleteHdrFtr(hdrFtr, msg);
            return result;
        }

        /// <summary>
        /// Returns the control's int for lineNo with no range check on lineNo here.
        /// </summary>
        public virtual int TerGetTableLevel(int lineNo)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("TerGetTableLevel", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int result = this.ocx.TerGetTableLevel(lineNo);
            return result;
        }

        /// <summary>
        /// rowId is the only input, and nine ref ints receive the row data. All of them are int, so
        /// a caller who swaps two arguments gets no compile error; the order is height, minHeight,
        /// fixWidth, prevRow, nextRow, indent, flags, border, curWidth.
        /// </summary>
        public virtual int TerGetRowInfo(int rowId, ref int height, ref int minHeight, ref int fixWidth, ref int prevRow, ref int nextRow, ref int indent, ref int flags, ref int border, ref int curWidth)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("TerGetRowInfo", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int result = this.ocx.TerGetRowInfo(rowId, ref height, ref minHeight, ref fixWidth, ref prevRow, ref nextRow, ref indent, ref flags, ref border, ref curWidth);
            return result;
        }

        /// <summary>
        /// Takes the caret position as a single int. TerGetCaretPos further down returns an int
        /// from the same control.
        /// </summary>
        public virtual bool TerSetCaretPos(int caretPos)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("TerSetCaretPos", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool result = this.ocx.TerSetCaretPos(caretPos);
            return result;
        }

        /// <summary>
        /// Takes no arguments, so the only failure this wrapper can raise is the missing-ocx
        /// exception.
        /// </summary>
        public virtual bool TerUpdateToolbar()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("TerUpdateToolbar", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool result = this.ocx.TerUpdateToolbar();
            return result;
        }

        /// <summary>
        /// outerMost and repaint pass through as ints. The bool result is the control's answer.
        /// </summary>
        public virtual bool TerPosAfterTable(int outerMost, int repaint)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("TerPosAfterTable", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool result = this.ocx.TerPosAfterTable(outerMost, repaint);
            return result;
        }

        /// <summary>
        /// lineNo and isStyleItem go in by value, and fourteen ref outputs follow. Thirteen are int
        /// and the last, bkColor, is uint, so a colour with its top bit set comes back without sign
        /// trouble.
        /// </summary>
        public virtual bool TerGetParaInfo3(int lineNo, int isStyleItem, ref int leftIndent, ref int rightIndent, ref int firstIndent, ref int tabId, ref int styleId, ref int auxId, ref int shading, ref int pflags, ref int spaceBefore, ref int spaceAfter, ref int spaceBetween, ref int flags, ref int aux1Id, ref uint bkColor)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("TerGetParaInfo3", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool result = this.ocx.TerGetParaInfo3(lineNo, isStyleItem, ref leftIndent, ref rightIndent, ref firstIndent, ref tabId, ref styleId, ref auxId, ref shading, ref pflags, ref spaceBefore, ref spaceAfter, ref spaceBetween, ref flags, ref aux1Id, ref bkColor);
            return result;
        }

        /// <summary>
        /// Sets four spacing values plus repaint in one call. All five are plain ints forwarded in
        /// order.
        /// </summary>
        public virtual bool TerSetParaSpacing2(int spaceBefore, int spaceAfter, int spaceBetween, int lineSpacing, int repaint)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("TerSetParaSpacing2", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool result = this.ocx.TerSetParaSpacing2(spaceBefore, spaceAfter, spaceBetween, lineSpacing, repaint);
            return result;
        }

        /// <summary>
        /// Asks the control and returns its bool unchanged. A caller deciding whether to close
        /// should check this result.
        /// </summary>
        public virtual bool TerQueryExit()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("TerQueryExit", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool result = this.ocx.TerQueryExit();
            return result;
        }

        /// <summary>
        /// footnoteMarker and footnoteText go through as strings. The int result from the control
        /// is returned as is.
        /// </summary>
        public virtual int TerInsertFootnote2(string footnoteMarker, string footnoteText, int footnoteStyle, int isFootnote, int repaint)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("TerInsertFootnote2", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int result = this.ocx.TerInsertFootnote2(footnoteMarker, footnoteText, footnoteStyle, isFootnote, repaint);
            return result;
        }

        /// <summary>
        /// Forwards the list arguments unchanged and returns the control's int. newList and
        /// propDialog are ints here, not bools.
        /// </summary>
        public virtual int TerEditList(int newList, int listId, int propDialog, string listName, int nested, int flags)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("TerEditList", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int result = this.ocx.TerEditList(newList, listId, propDialog, listName, nested, flags);
            return result;
        }

        /// <summary>
        /// Has the same shape as TerEditList: six values forwarded and an int returned raw.
        /// </summary>
        public virtual int TerEditListOr(int newListOr, int listOrId, int propDialog, int listId, int overrideLevels, int flags)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("TerEditListOr", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int result = this.ocx.TerEditListOr(newListOr, listOrId, propDialog, listId, overrideLevels, flags);
            return result;
        }

        /// <summary>
        /// Unlike its two neighbours, this returns a bool. listText and fontId are forwarded with
        /// the level settings.
        /// </summary>
        public virtual bool TerEditListLevel(int isList, int listId, int level, int startAt, int numType, int charAft, string listText, int fontId, int flags)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("TerEditListLevel", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool result = this.ocx.TerEditListLevel(isList, listId, level, startAt, numType, charAft, listText, fontId, flags);
            return result;
        }

        /// <summary>
        /// dialog, paraId, listOr, level and repaint are forwarded in that order.
        /// </summary>
        public virtual bool TerSetParaList(int dialog, int paraId, int listOr, int level, int repaint)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("TerSetParaList", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool result = this.ocx.TerSetParaList(dialog, paraId, listOr, level, repaint);
            return result;
        }

        /// <summary>
        /// Returns the int the control creates for the listOr and level pair.
        /// </summary>
        public virtual int TerCreateListBulletId(int listOr, int level)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("TerCreateListBulletId", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int result = this.ocx.TerCreateListBulletId(listOr, level);
            return result;
        }

        /// <summary>
        /// Both colours are uint, matching bkColor and the colour outputs elsewhere in this class,
        /// so packed colour values pass without conversion.
        /// </summary>
        public virtual bool TerSetStatusColor(uint statusColor, uint statusBkColor)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("TerSetStatusColor", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool result = this.ocx.TerSetStatusColor(statusColor, statusBkColor);
            return result;
        }

        /// <summary>
        /// Forwards commandId and returns the control's bool.
        /// </summary>
        public virtual bool TerMenuEnable2(int commandId)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("TerMenuEnable2", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool result = this.ocx.TerMenuEnable2(commandId);
            return result;
        }

        /// <summary>
        /// Has the same shape as TerMenuEnable2: one commandId in, the control's bool out.
        /// </summary>
        public virtual bool TerMenuSelect2(int commandId)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("TerMenuSelect2", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool result = this.ocx.TerMenuSelect2(commandId);
            return result;
        }

        /// <summary>
        /// backColor is uint like the other colours here. margin and parentCell are forwarded as
        /// ints.
        /// </summary>
        public virtual bool TerSetCellInfo2(int cellId, uint backColor, int margin, int parentCell)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("TerSetCellInfo2", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool result = this.ocx.TerSetCellInfo2(cellId, backColor, margin, parentCell);
            return result;
        }

        /// <summary>
        /// tlbId and tootip are forwarded unchanged.
        /// </summary>
        public virtual bool TerEditTooltip(int tlbId, string tootip)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("TerEditTooltip", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool result = this.ocx.TerEditTooltip(tlbId, tootip);
            return result;
        }

        /// <summary>
        /// isType and paramId are inputs, and six ref ints receive the bullet data. The int result
        /// is returned without interpretation.
        /// </summary>
        public virtual int TerGetBulletInfo2(int isType, int paramId, ref int isBullet, ref int nbrStart, ref int bltLevel, ref int bltSym, ref int listOr, ref int flags)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("TerGetBulletInfo2", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int result = this.ocx.TerGetBulletInfo2(isType, paramId, ref isBullet, ref nbrStart, ref bltLevel, ref bltSym, ref listOr, ref flags);
            return result;
        }

        /// <summary>
        /// Sets three indents plus repaint, all forwarded as ints in order.
        /// </summary>
        public virtual bool TerSetParaIndent(int indentLeft, int indentRight, int indentFirst, int repaint)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("TerSetParaIndent", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool result = this.ocx.TerSetParaIndent(indentLeft, indentRight, indentFirst, repaint);
            return result;
        }

        /// <summary>
        /// Fills listName, levelCount and flags for listId. listName is a ref string that the
        /// control may replace.
        /// </summary>
        public virtual bool TerGetListInfo(int listId, ref string listName, ref int levelCount, ref int flags)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("TerGetListInfo", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool result = this.ocx.TerGetListInfo(listId, ref listName, ref levelCount, ref flags);
            return result;
        }

        /// <summary>
        /// Its output names mirror TerGetListInfo's, with listId now an output and listOrId the
        /// input.
        /// </summary>
        public virtual bool TerGetListOrInfo(int listOrId, ref int listId, ref int levelCount, ref int flags)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("TerGetListOrInfo", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool result = this.ocx.TerGetListOrInfo(listOrId, ref listId, ref levelCount, ref flags);
            return result;
        }

        /// <summary>
        /// hNewAcc is forwarded as an int.
        /// </summary>
        public virtual bool TerSetAccelHandle(int hNewAcc)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("TerSetAccelHandle", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool result = this.ocx.TerSetAccelHandle(hNewAcc);
            return result;
        }

        /// <summary>
        /// Takes no input and fills four ref ints.
        /// </summary>
        public virtual bool TerGetSectInfo(ref int numCol, ref int colSpace, ref int startPage, ref int firstPageNo)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("TerGetSectInfo", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool result = this.ocx.TerGetSectInfo(ref numCol, ref colSpace, ref startPage, ref firstPageNo);
            return result;
        }

        /// <summary>
        /// Has the same shape as TerSetFlags4 but its first parameter is named setFlags. Each value
        /// is forwarded as given, and the int result comes back raw.
        /// </summary>
        public virtual int TerSetFlags2(int setFlags, int flagValues)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("TerSetFlags2", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int result = this.ocx.TerSetFlags2(setFlags, flagValues);
            return result;
        }

        /// <summary>
        /// Returns the int the control produces from the four geometry values.
        /// </summary>
        public virtual int TerCreateParaFrameId(int x, int y, int width, int height)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("TerCreateParaFrameId", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int result = this.ocx.TerCreateParaFrameId(x, y, width, height);
            return result;
        }

        /// <summary>
        /// Its parameter list matches TerGetTag's except that here every field is passed by value.
        /// The int result is returned directly.
        /// </summary>
        public virtual int TerSetTag(int lineNo, int colNo, string tagName, string auxText, int auxInt, int flags)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("TerSetTag", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int result = this.ocx.TerSetTag(lineNo, colNo, tagName, auxText, auxInt, flags);
            return result;
        }

        /// <summary>
        /// tagId, tagName, searchScope and repaint go to the control together. The bool result is
        /// returned directly.
        /// </summary>
        public virtual bool TerPosTag(int tagId, string tagName, int searchScope, int repaint)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("TerPosTag", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool result = this.ocx.TerPosTag(tagId, tagName, searchScope, repaint);
            return result;
        }

        /// <summary>
        /// dialog, firstPage and lastPage are forwarded. No check that firstPage is at most
        /// lastPage happens here.
        /// </summary>
        public virtual bool TerPrintEx(int dialog, int firstPage, int lastPage)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("TerPrintEx", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool result = this.ocx.TerPrintEx(dialog, firstPage, lastPage);
            return result;
        }

        /// <summary>
        /// frameId is the input, and six ref values come back. lineColor and fillColor are uint,
        /// the rest int.
        /// </summary>
        public virtual bool TerGetDrawObjectInfo(int frameId, ref int width, ref int height, ref int lineWidth, ref uint lineColor, ref uint fillColor, ref int flags)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("TerGetDrawObjectInfo", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool result = this.ocx.TerGetDrawObjectInfo(frameId, ref width, ref height, ref lineWidth, ref lineColor, ref fillColor, ref flags);
            return result;
        }

        /// <summary>
        /// Returns the control's int for pageNo unchanged.
        /// </summary>
        public virtual int TerGetDispPageNo(int pageNo)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("TerGetDispPageNo", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int result = this.ocx.TerGetDispPageNo(pageNo);
            return result;
        }

        /// <summary>
        /// Takes no arguments and returns the control's bool unchanged.
        /// </summary>
        public virtual bool TerIsPrinting()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("TerIsPrinting", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool result = this.ocx.TerIsPrinting();
            return result;
        }

        /// <summary>
        /// progName is forwarded as a string. The int result comes back unchecked.
        /// </summary>
        public virtual int TerInsertOleObject(string progName)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("TerInsertOleObject", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int result = this.ocx.TerInsertOleObject(progName);
            return result;
        }

        /// <summary>
        /// Takes no arguments and returns the control's bool.
        /// </summary>
        public virtual bool TerAdjustHtmlTable()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("TerAdjustHtmlTable", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool result = this.ocx.TerAdjustHtmlTable();
            return result;
        }

        /// <summary>
        /// Returns the control's int for ctlId.
        /// </summary>
        public virtual int TerXlateControlId(int ctlId)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("TerXlateControlId", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int result = this.ocx.TerXlateControlId(ctlId);
            return result;
        }

        /// <summary>
        /// The value is returned as an int exactly as the control gives it.
        /// </summary>
        public virtual int TerGetBufferDC()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("TerGetBufferDC", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int result = this.ocx.TerGetBufferDC();
            return result;
        }

        /// <summary>
        /// Takes no arguments and returns the control's int position.
        /// </summary>
        public virtual int TerGetCaretPos()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("TerGetCaretPos", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int result = this.ocx.TerGetCaretPos();
            return result;
        }

        /// <summary>
        /// Input and output parameters are interleaved. lineNo, colNo and selectText go in by
        /// value, while hyperText and hyperCode are ref strings the control may fill.
        /// </summary>
        public virtual bool TerGetHypertext2(int lineNo, int colNo, ref string hyperText, ref string hyperCode, int selectText)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("TerGetHypertext2", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool result = this.ocx.TerGetHypertext2(lineNo, colNo, ref hyperText, ref hyperCode, selectText);
            return result;
        }

        /// <summary>
        /// Forwards four ints and returns the control's int.
        /// </summary>
        public virtual int TerRowPositionEx(int justFlag, int indent, int allRows, int repaint)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("TerRowPositionEx", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int result = this.ocx.TerRowPositionEx(justFlag, indent, allRows, repaint);
            return result;
        }

        /// <summary>
        /// sect is the input, and six ref ints receive the margin and header positions.
        /// </summary>
        public virtual int TerGetMarginEx(int sect, ref int leftMarg, ref int rightMarg, ref int topMarg, ref int botMargin, ref int headerY, ref int footerY)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("TerGetMarginEx", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int result = this.ocx.TerGetMarginEx(sect, ref leftMarg, ref rightMarg, ref topMarg, ref botMargin, ref headerY, ref footerY);
            return result;
        }

        /// <summary>
        /// Reads back the tagName, auxText, auxInt and flags fields that TerSetTag takes, for the
        /// given line and column. The int result is returned raw.
        /// </summary>
        public virtual int TerGetTag(int lineNo, int colNo, ref string tagName, ref string auxText, ref int auxInt, ref int flags)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("TerGetTag", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int result = this.ocx.TerGetTag(lineNo, colNo, ref tagName, ref auxText, ref auxInt, ref flags);
            return result;
        }

        /// <summary>
        /// Both colours are uint, and the other five values are int. All seven are forwarded in
        /// declared order.
        /// </summary>
        public virtual bool TerSetObjectAttribEx(int objectId, int lineType, int lineThickness, uint lineColor, int fillSolid, uint fillColor, int zOrder)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("TerSetObjectAttribEx", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool result = this.ocx.TerSetObjectAttribEx(objectId, lineType, lineThickness, lineColor, fillSolid, fillColor, zOrder);
            return result;
        }

        /// <summary>
        /// Returns the control's int for sectId.
        /// </summary>
        public virtual int TerGetSeqSect(int sectId)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("TerGetSeqSect", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int result = this.ocx.TerGetSeqSect(sectId);
            return result;
        }

        /// <summary>
        /// text goes in, and tail and lead come back as ref strings. These are the same pieces
        /// TerMakeMbcs takes as inputs.
        /// </summary>
        public virtual int TerSplitMbcs(string text, ref string tail, ref string lead)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("TerSplitMbcs", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int result = this.ocx.TerSplitMbcs(text, ref tail, ref lead);
            return result;
        }

        /// <summary>
        /// text is ref here, so the control writes the combined string into the caller's variable.
        /// tail, lead and count go in by value.
        /// </summary>
        public virtual int TerMakeMbcs(ref string text, string tail, string lead, int count)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("TerMakeMbcs", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int result = this.ocx.TerMakeMbcs(ref text, tail, lead, count);
            return result;
        }

        /// <summary>
        /// lineText and lineLead are ref strings, and lineFont is a ref short, not an int. A caller
        /// must declare a short variable to pass it.
        /// </summary>
        public virtual int TerGetLineEx(int lineNo, ref string lineText, ref string lineLead, ref short lineFont)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("TerGetLineEx", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int result = this.ocx.TerGetLineEx(lineNo, ref lineText, ref lineLead, ref lineFont);
            return result;
        }

        /// <summary>
        /// lineFont stays ref even in this setter, so the caller's short variable may be changed by
        /// the call and must be assignable.
        /// </summary>
        public virtual bool TerSetLineEx(int lineNo, string lineText, string lineLead, ref short lineFont)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("TerSetLineEx", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool result = this.ocx.TerSetLineEx(lineNo, lineText, lineLead, ref lineFont);
            return result;
        }

        /// <summary>
        /// Returns the control's int for text.
        /// </summary>
        public virtual int TerMbcsLen(string text)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("TerMbcsLen", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int result = this.ocx.TerMbcsLen(text);
            return result;
        }

        /// <summary>
        /// The result is a short, not a char, so callers needing a char must convert it themselves.
        /// </summary>
        public virtual short TerMbcsChar(string text, int pos)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("TerMbcsChar", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            short result = this.ocx.TerMbcsChar(text, pos);
            return result;
        }

        /// <summary>
        /// Takes a position and a name and returns the control's int.
        /// </summary>
        public virtual int TerInsertBookmark(int line, int col, string name)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("TerInsertBookmark", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int result = this.ocx.TerInsertBookmark(line, col, name);
            return result;
        }

        /// <summary>
        /// Bookmarks are addressed by name here, not by number. The bool result is returned
        /// directly.
        /// </summary>
        public virtual bool TerDeleteBookmark(string name)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("TerDeleteBookmark", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool result = this.ocx.TerDeleteBookmark(name);
            return result;
        }

        /// <summary>
        /// name and repaint are forwarded, and the bool result comes back.
        /// </summary>
        public virtual bool TerPosBookmark(string name, int repaint)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("TerPosBookmark", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool result = this.ocx.TerPosBookmark(name, repaint);
            return result;
        }

        /// <summary>
        /// Looks up by the number bkmNo, unlike the name-based methods above. name is a ref string
        /// the control fills, and the int result is returned raw.
        /// </summary>
        public virtual int TerGetBookmark(int bkmNo, ref string name)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("TerGetBookmark", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int result = this.ocx.TerGetBookmark(bkmNo, ref name);
            return result;
        }

        /// <summary>
        /// hdrFtr is forwarded as an int.
        /// </summary>
        public virtual bool TerCreateFirstHdrFtr(int hdrFtr)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("TerCreateFirstHdrFtr", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool result = this.ocx.TerCreateFirstHdrFtr(hdrFtr);
            return result;
        }

        /// <summary>
        /// Has the same parameter shape as TerDeleteHdrFtr.
        /// </summary>
        public virtual bool TerDeleteFirstHdrFtr(int hdrFtr, int msg)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("TerDeleteFirstHdrFtr", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool result = this.ocx.TerDeleteFirstHdrFtr(hdrFtr, msg);
            return result;
        }

        /// <summary>
        /// Forwards sect, hdrFtr, pos and repaint in that order.
        /// </summary>
        public virtual bool TerPosHdrFtrEx(int sect, int hdrFtr, int pos, int repaint)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("TerPosHdrFtrEx", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool result = this.ocx.TerPosHdrFtrEx(sect, hdrFtr, pos, repaint);
            return result;
        }

        /// <summary>
        /// infoType selects the item, and infoString is a ref string the control fills. The int
        /// result is returned without checking.
        /// </summary>
        public virtual int TerGetRtfDocInfo(int infoType, ref string infoString)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("TerGetRtfDocInfo", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int result = this.ocx.TerGetRtfDocInfo(infoType, ref infoString);
            return result;
        }
    }
}
