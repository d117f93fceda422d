/*
 * Passes calls from managed code to a hosted ActiveX control through one public virtual method per
 * control operation on the AxToc AxHost wrapper. Each method follows the same path: it checks the
 * shared ocx field, throws AxHost.InvalidActiveXStateException naming itself if that field is
 * null, and otherwise calls the same-named member on ocx with its arguments in their declared
 * order. The control's return value comes back untouched, and any ref argument lets the control
 * write back into the caller's variable. No method here keeps state of its own, so the only
 * requirement on call order is that ocx be set before any of them runs.
 */
namespace velbeRia {
    using System;
    using System.Windows.Forms;

    public partial class AxToc : AxHost
    {
        // General Methods
        //*****************************************************
        //TerSetRtfDocInfo()
        //*****************************************************
        public virtual System.Boolean TerSetRtfDocInfo(System.Int32 infoType, System.String infoString)
        {
            // This guard stops the call when ocx is null. The caller gets an
            // InvalidActiveXStateException that names this method and the MethodInvoke kind,
            // instead of a NullReferenceException raised inside the call below.
            if ( (ocx == null) )
                throw new AxHost.InvalidActiveXStateException("TerSetRtfDocInfo", AxHost.ActiveXInvokeKind.MethodInvoke);
            // Both arguments go through unchanged: infoType stays a raw Int32 and infoString a
            // managed string, so any meaning of the type code is left to the control.
            System.Boolean	_Ret = ocx.TerSetRtfDocInfo(infoType, infoString);
            // The Boolean comes back exactly as the control gave it, so a false result is not
            // turned into an exception here and callers must check it.
            return _Ret;
        }

        //*****************************************************
        //TerPictureFromEmf()
        //*****************************************************
        public virtual System.Int32 TerPictureFromEmf(System.String fileName, System.Int32 align, System.Int32 insert)
        {
            // Same null guard as every wrapper in this class. The string literal must match the
            // method name so the exception message points at the right call.
            if ( (ocx == null) )
                throw new AxHost.InvalidActiveXStateException("TerPictureFromEmf", AxHost.ActiveXInvokeKind.MethodInvoke);
            // align and insert stay plain Int32 values and are not checked here, so out-of-range
            // numbers reach the control unfiltered.
            System.Int32	_Ret = ocx.TerPictureFromEmf(fileName, align, insert);
            return _Ret;
        }

        //*****************************************************
        //TerInsertField()
        //*****************************************************
        public virtual System.Boolean TerInsertField(System.String fldName, System.String fldData, System.Int32 repaint)
        {
            // The exception is thrown before any argument is touched, so fldName and fldData are
            // never inspected when the control is missing.
            if ( (ocx == null) )
                throw new AxHost.InvalidActiveXStateException("TerInsertField", AxHost.ActiveXInvokeKind.MethodInvoke);
            // repaint is an Int32 rather than a bool, so the wrapper does no conversion; for
            // example, passing 2 reaches the control as 2, not as true.
            System.Boolean	_Ret = ocx.TerInsertField(fldName, fldData, repaint);
            return _Ret;
        }

        //*****************************************************
        //TerGetField()
        //*****************************************************
        public virtual System.Int32 TerGetField(System.Int32 lineNo, System.Int32 colNo, System.Int32 fldType, ref System.String fldText)
        {
            // The guard runs before the ref argument is used, so when ocx is null the caller's
            // fldText variable keeps the string it already had.
            if ( (ocx == null) )
                throw new AxHost.InvalidActiveXStateException("TerGetField", AxHost.ActiveXInvokeKind.MethodInvoke);
            // fldText is passed by ref, so after the call the caller's variable holds whatever
            // string the control stored there. C# requires the variable to be assigned before the
            // call.
            System.Int32	_Ret = ocx.TerGetField(lineNo, colNo, fldType, ref fldText);
            // The Int32 result is passed through without interpretation, so its meaning depends
            // entirely on the control.
            return _Ret;
        }

        //*****************************************************
        //TerLocateField()
        //*****************************************************
        public virtual System.Boolean TerLocateField(System.Int32 loc, System.String fldName, System.Int32 exact, System.Int32 repaint)
        {
            // Throws with the method name when ocx is null, so the search below never runs against
            // a missing control.
            if ( (ocx == null) )
                throw new AxHost.InvalidActiveXStateException("TerLocateField", AxHost.ActiveXInvokeKind.MethodInvoke);
            // loc, exact and repaint are forwarded as raw integers in the same positions as the
            // control's own signature; swapping two of them would still compile.
            System.Boolean	_Ret = ocx.TerLocateField(loc, fldName, exact, repaint);
            return _Ret;
        }

        //*****************************************************
        //TerPrint2()
        //*****************************************************
        public virtual System.Boolean TerPrint2(System.Int32 dialog, System.Int32 firstPage, System.Int32 lastPage, System.Int32 copies, System.Int32 colate)
        {
            // Raises InvalidActiveXStateException when ocx is null, before any printing argument
            // is passed on.
            if ( (ocx == null) )
                throw new AxHost.InvalidActiveXStateException("TerPrint2", AxHost.ActiveXInvokeKind.MethodInvoke);
            // All five Int32 arguments share one type, so the compiler cannot catch a swap of
            // firstPage and lastPage or of copies and colate; order must match this declaration.
            System.Boolean	_Ret = ocx.TerPrint2(dialog, firstPage, lastPage, copies, colate);
            return _Ret;
        }

        //*****************************************************
        //TerChangeField()
        //*****************************************************
        public virtual System.Boolean TerChangeField(System.String fldName, System.String fldData, System.Int32 repaint)
        {
            // When ocx is null this guard ends the call with the named exception rather than a
            // null dereference.
            if ( (ocx == null) )
                throw new AxHost.InvalidActiveXStateException("TerChangeField", AxHost.ActiveXInvokeKind.MethodInvoke);
            // The two strings and the repaint integer are forwarded as given, including null or
            // empty strings, which the wrapper does not check.
            System.Boolean	_Ret = ocx.TerChangeField(fldName, fldData, repaint);
            return _Ret;
        }

        //*****************************************************
        //TerDeleteField()
        //*****************************************************
        public virtual System.Boolean TerDeleteField(System.Int32 repaint)
        {
            // The only argument is repaint, so the null check is the wrapper's sole logic before
            // delegating.
            if ( (ocx == null) )
                throw new AxHost.InvalidActiveXStateException("TerDeleteField", AxHost.ActiveXInvokeKind.MethodInvoke);
            // The control decides which field is affected, since the wrapper passes nothing but
            // the repaint integer.
            System.Boolean	_Ret = ocx.TerDeleteField(repaint);
            return _Ret;
        }

        //*****************************************************
        //TerSetTextCase()
        //*****************************************************
        public virtual System.Boolean TerSetTextCase(System.Int32 caseType, System.Int32 repaint)
        {
            // Same guard pattern: a null ocx becomes an InvalidActiveXStateException tagged with
            // this method's name.
            if ( (ocx == null) )
                throw new AxHost.InvalidActiveXStateException("TerSetTextCase", AxHost.ActiveXInvokeKind.MethodInvoke);
            // caseType is an untyped Int32, so no enum limits its values at this layer.
            System.Boolean	_Ret = ocx.TerSetTextCase(caseType, repaint);
            return _Ret;
        }

        //*****************************************************
        //TerSetCharSpace()
        //*****************************************************
        public virtual System.Boolean TerSetCharSpace(System.Int32 dialog, System.Int32 adjust, System.Int32 repaint)
        {
            // Guards against a null ocx before forwarding the three integers.
            if ( (ocx == null) )
                throw new AxHost.InvalidActiveXStateException("TerSetCharSpace", AxHost.ActiveXInvokeKind.MethodInvoke);
            // dialog, adjust and repaint are passed positionally; adjust can be any Int32,
            // negative included, since nothing here checks its range.
            System.Boolean	_Ret = ocx.TerSetCharSpace(dialog, adjust, repaint);
            return _Ret;
        }

        //*****************************************************
        //TerSetFontSpace()
        //*****************************************************
        public virtual System.Boolean TerSetFontSpace(System.Int32 fontId, System.Int32 adjust, System.Int32 repaint)
        {
            // Throws the named exception when ocx is null.
            if ( (ocx == null) )
                throw new AxHost.InvalidActiveXStateException("TerSetFontSpace", AxHost.ActiveXInvokeKind.MethodInvoke);
            // fontId is forwarded untranslated, so it must be an id the control already knows,
            // such as one returned by TerCreateFont2 below.
            System.Boolean	_Ret = ocx.TerSetFontSpace(fontId, adjust, repaint);
            return _Ret;
        }

        //*****************************************************
        //TerGetFontSpace()
        //*****************************************************
        public virtual System.Int32 TerGetFontSpace(System.Int32 fontId)
        {
            // Null check first, so the getter never reaches the control when it is missing.
            if ( (ocx == null) )
                throw new AxHost.InvalidActiveXStateException("TerGetFontSpace", AxHost.ActiveXInvokeKind.MethodInvoke);
            // The spacing value comes back as the control's Int32 without scaling.
            System.Int32	_Ret = ocx.TerGetFontSpace(fontId);
            return _Ret;
        }

        //*****************************************************
        //TerScrToTwipsX()
        //*****************************************************
        public virtual System.Boolean TerScrToTwipsX(System.Int32 scrUnit, ref System.Int32 twipsUnit)
        {
            // The guard prevents a write to twipsUnit when ocx is null; the caller's variable is
            // left untouched in that case.
            if ( (ocx == null) )
                throw new AxHost.InvalidActiveXStateException("TerScrToTwipsX", AxHost.ActiveXInvokeKind.MethodInvoke);
            // twipsUnit is ref, so the converted value reaches the caller's variable. Only the
            // Boolean says whether the conversion succeeded.
            System.Boolean	_Ret = ocx.TerScrToTwipsX(scrUnit, ref twipsUnit);
            return _Ret;
        }

        //*****************************************************
        //TerScrToTwipsY()
        //*****************************************************
        public virtual System.Boolean TerScrToTwipsY(System.Int32 scrUnit, ref System.Int32 twipsUnit)
        {
            // Mirrors TerScrToTwipsX for the vertical axis, with the same null guard and exception
            // naming.
            if ( (ocx == null) )
                throw new AxHost.InvalidActiveXStateException("TerScrToTwipsY", AxHost.ActiveXInvokeKind.MethodInvoke);
            // As in the X version, the result is written through the ref twipsUnit, and the
            // Boolean result reports success.
            System.Boolean	_Ret = ocx.TerScrToTwipsY(scrUnit, ref twipsUnit);
            return _Ret;
        }

        //*****************************************************
        //TerOverridePageSize()
        //*****************************************************
        public virtual System.Boolean TerOverridePageSize(System.Int32 pgWidth, System.Int32 pgHeight)
        {
            // Guard against a null ocx before the size override is sent.
            if ( (ocx == null) )
                throw new AxHost.InvalidActiveXStateException("TerOverridePageSize", AxHost.ActiveXInvokeKind.MethodInvoke);
            // pgWidth and pgHeight are forwarded as raw Int32 values; their units are whatever the
            // control expects, and no conversion happens here.
            System.Boolean	_Ret = ocx.TerOverridePageSize(pgWidth, pgHeight);
            return _Ret;
        }

        //*****************************************************
        //TerGetWordCount()
        //*****************************************************
        public virtual System.Int32 TerGetWordCount(System.Int32 flags)
        {
            // Throws when ocx is null, so a count of zero can never be mistaken for a missing
            // control.
            if ( (ocx == null) )
                throw new AxHost.InvalidActiveXStateException("TerGetWordCount", AxHost.ActiveXInvokeKind.MethodInvoke);
            // flags is a raw Int32 bit set passed straight on, and the count comes back unchanged.
            System.Int32	_Ret = ocx.TerGetWordCount(flags);
            return _Ret;
        }

        //*****************************************************
        //TerPageFromLine()
        //*****************************************************
        public virtual System.Int32 TerPageFromLine(System.Int32 lineNo)
        {
            // Same null guard as the other wrappers.
            if ( (ocx == null) )
                throw new AxHost.InvalidActiveXStateException("TerPageFromLine", AxHost.ActiveXInvokeKind.MethodInvoke);
            // lineNo goes through as given and the Int32 page number comes back unchanged.
            System.Int32	_Ret = ocx.TerPageFromLine(lineNo);
            return _Ret;
        }

        //*****************************************************
        //TerSetFontStyleId()
        //*****************************************************
        public virtual System.Boolean TerSetFontStyleId(System.Int32 fontNo, System.Int32 charStyId, System.Int32 paraStyId)
        {
            // When ocx is null the call fails here with the method name in the exception.
            if ( (ocx == null) )
                throw new AxHost.InvalidActiveXStateException("TerSetFontStyleId", AxHost.ActiveXInvokeKind.MethodInvoke);
            // The three ids are forwarded in declared order; fontNo, charStyId and paraStyId are
            // all Int32, so order errors are not caught at compile time.
            System.Boolean	_Ret = ocx.TerSetFontStyleId(fontNo, charStyId, paraStyId);
            return _Ret;
        }

        //*****************************************************
        //TerCreateFont2()
        //*****************************************************
        public virtual System.Int32 TerCreateFont2(System.Int32 reuseId, System.Int32 shared, System.String typeface, System.Int32 pointSize, System.Int32 styles, System.UInt32 textColor, System.UInt32 bkColor, System.Int32 fieldId, System.Int32 auxId, System.Int32 charStyId, System.Int32 paraStyId, System.Int32 expand)
        {
            // Guards the widest font call in this file; no argument is evaluated by the wrapper
            // before this check.
            if ( (ocx == null) )
                throw new AxHost.InvalidActiveXStateException("TerCreateFont2", AxHost.ActiveXInvokeKind.MethodInvoke);
            // Twelve arguments are forwarded by position. The two colours are UInt32 so values
            // above Int32.MaxValue, e.g. 4294967295, pass without sign problems. The returned
            // Int32 is the value other calls here take as fontId.
            System.Int32	_Ret = ocx.TerCreateFont2(reuseId, shared, typeface, pointSize, styles, textColor, bkColor, fieldId, auxId, charStyId, paraStyId, expand);
            // The id is returned as is; callers that need a valid font should check it with the
            // control's own conventions.
            return _Ret;
        }

        //*****************************************************
        //TerSetHdrRow()
        //*****************************************************
        public virtual System.Boolean TerSetHdrRow(System.Int32 curCell, System.Int32 setReset, System.Int32 repaint)
        {
            // Throws the named exception if ocx is null.
            if ( (ocx == null) )
                throw new AxHost.InvalidActiveXStateException("TerSetHdrRow", AxHost.ActiveXInvokeKind.MethodInvoke);
            // curCell, setReset and repaint are forwarded unchanged; setReset is an Int32, so
            // values other than 0 and 1 are not filtered.
            System.Boolean	_Ret = ocx.TerSetHdrRow(curCell, setReset, repaint);
            return _Ret;
        }

        //*****************************************************
        //TerDocName()
        //*****************************************************
        public virtual System.Boolean TerDocName(System.Int32 getSet, ref System.String docName)
        {
            // Null guard; when it throws, the caller's docName is left as it was.
            if ( (ocx == null) )
                throw new AxHost.InvalidActiveXStateException("TerDocName", AxHost.ActiveXInvokeKind.MethodInvoke);
            // getSet selects direction and docName is ref, so one call can either read into or
            // supply from the caller's variable, depending on what the control does with getSet.
            System.Boolean	_Ret = ocx.TerDocName(getSet, ref docName);
            return _Ret;
        }

        //*****************************************************
        //TerSetRowKeep()
        //*****************************************************
        public virtual System.Boolean TerSetRowKeep(System.Int32 curCell, System.Int32 setReset, System.Int32 repaint)
        {
            // Same guard as TerSetHdrRow, which has the identical parameter shape.
            if ( (ocx == null) )
                throw new AxHost.InvalidActiveXStateException("TerSetRowKeep", AxHost.ActiveXInvokeKind.MethodInvoke);
            // Forwards curCell, setReset and repaint in order; this and TerSetHdrRow differ only
            // in the control member they call.
            System.Boolean	_Ret = ocx.TerSetRowKeep(curCell, setReset, repaint);
            return _Ret;
        }

        //*****************************************************
        //TerGetFontFieldId()
        //*****************************************************
        public virtual System.Int32 TerGetFontFieldId(System.Int32 fontId)
        {
            // Guard before querying the control.
            if ( (ocx == null) )
                throw new AxHost.InvalidActiveXStateException("TerGetFontFieldId", AxHost.ActiveXInvokeKind.MethodInvoke);
            // fontId is passed as is and the field id comes back unchanged as an Int32.
            System.Int32	_Ret = ocx.TerGetFontFieldId(fontId);
            return _Ret;
        }

        //*****************************************************
        //TerSetSect2()
        //*****************************************************
        public virtual System.Boolean TerSetSect2(System.Int32 numCols, System.Int32 colSpace, System.Int32 startPage, System.Int32 firstPageNo, System.Int32 firstBin, System.Int32 nextBin)
        {
            // Throws when ocx is null, before any section setting is applied.
            if ( (ocx == null) )
                throw new AxHost.InvalidActiveXStateException("TerSetSect2", AxHost.ActiveXInvokeKind.MethodInvoke);
            // Six Int32 arguments go through positionally. TerSetSectEx further down takes the
            // first four of these, so the two calls share that prefix in order.
            System.Boolean	_Ret = ocx.TerSetSect2(numCols, colSpace, startPage, firstPageNo, firstBin, nextBin);
            return _Ret;
        }

        //*****************************************************
        //TerGetCharDim()
        //*****************************************************
        public virtual System.Boolean TerGetCharDim(System.Int32 fontId, System.Int32 charVal, ref System.Int32 width, ref System.Int32 height, System.Int32 forScreen)
        {
            // The guard protects width and height from being touched when ocx is null.
            if ( (ocx == null) )
                throw new AxHost.InvalidActiveXStateException("TerGetCharDim", AxHost.ActiveXInvokeKind.MethodInvoke);
            // width and height are both ref and come back filled by the control. forScreen is a
            // plain Int32 chosen by the caller.
            System.Boolean	_Ret = ocx.TerGetCharDim(fontId, charVal, ref width, ref height, forScreen);
            return _Ret;
        }

        //*****************************************************
        //TerGetDeviceRes()
        //*****************************************************
        public virtual System.Boolean TerGetDeviceRes(ref System.Int32 resX, ref System.Int32 resY, System.Int32 forScreen)
        {
            // Null check before the resolution query.
            if ( (ocx == null) )
                throw new AxHost.InvalidActiveXStateException("TerGetDeviceRes", AxHost.ActiveXInvokeKind.MethodInvoke);
            // resX and resY receive the control's values through ref, so callers must pass
            // assigned variables; the Boolean reports whether they are valid.
            System.Boolean	_Ret = ocx.TerGetDeviceRes(ref resX, ref resY, forScreen);
            return _Ret;
        }

        //*****************************************************
        //TerSetTextAreaSize()
        //*****************************************************
        public virtual System.Boolean TerSetTextAreaSize(System.Int32 areaWidth, System.Int32 areaHeight)
        {
            // Same guard pattern.
            if ( (ocx == null) )
                throw new AxHost.InvalidActiveXStateException("TerSetTextAreaSize", AxHost.ActiveXInvokeKind.MethodInvoke);
            // areaWidth and areaHeight are sent in that order without range checks, so zero or
            // negative sizes reach the control.
            System.Boolean	_Ret = ocx.TerSetTextAreaSize(areaWidth, areaHeight);
            return _Ret;
        }

        //*****************************************************
        //GetFontInfo2()
        //*****************************************************
        public virtual System.Boolean GetFontInfo2(System.Int32 fontId, ref System.String typeface, ref System.Int32 twipsize, ref System.Int32 styles)
        {
            // Throws with the name GetFontInfo2, matching this wrapper's name, when ocx is null.
            if ( (ocx == null) )
                throw new AxHost.InvalidActiveXStateException("GetFontInfo2", AxHost.ActiveXInvokeKind.MethodInvoke);
            // typeface, twipsize and styles are all ref, so one call returns three values through
            // the caller's variables; fontId picks the font.
            System.Boolean	_Ret = ocx.GetFontInfo2(fontId, ref typeface, ref twipsize, ref styles);
            return _Ret;
        }

        //*****************************************************
        //TerGetLastMessage()
        //*****************************************************
        public virtual System.Int32 TerGetLastMessage(ref System.String terMessage, ref System.String debugMsg)
        {
            // Guards the message query.
            if ( (ocx == null) )
                throw new AxHost.InvalidActiveXStateException("TerGetLastMessage", AxHost.ActiveXInvokeKind.MethodInvoke);
            // terMessage and debugMsg come back through ref, next to an Int32 return value, so one
            // call gives three results.
            System.Int32	_Ret = ocx.TerGetLastMessage(ref terMessage, ref debugMsg);
            return _Ret;
        }

        //*****************************************************
        //TerResetLastMessage()
        //*****************************************************
        public virtual System.Boolean TerResetLastMessage()
        {
            // Null guard; this method has no arguments, so the guard is its only check.
            if ( (ocx == null) )
                throw new AxHost.InvalidActiveXStateException("TerResetLastMessage", AxHost.ActiveXInvokeKind.MethodInvoke);
            // Takes no arguments and returns the control's Boolean unchanged.
            System.Boolean	_Ret = ocx.TerResetLastMessage();
            return _Ret;
        }

        //*****************************************************
        //TerPictLinkName()
        //*****************************************************
        public virtual System.Boolean TerPictLinkName(System.Int32 pictId, System.Int32 getName, ref System.String fileName)
        {
            // Throws when ocx is null, leaving fileName untouched.
            if ( (ocx == null) )
                throw new AxHost.InvalidActiveXStateException("TerPictLinkName", AxHost.ActiveXInvokeKind.MethodInvoke);
            // getName decides whether fileName is read or supplied. Because fileName is ref, the
            // same variable serves both directions.
            System.Boolean	_Ret = ocx.TerPictLinkName(pictId, getName, ref fileName);
            return _Ret;
        }

        //*****************************************************
        //TerGetCellInfo()
        //*****************************************************
        public virtual System.Boolean TerGetCellInfo(System.Int32 cellId, ref System.Int32 tableRow, ref System.Int32 prevCell, ref System.Int32 nextCell, ref System.Int32 cellWidth, ref System.Int32 ccellBorder, ref System.Int32 cellShading, ref System.Int32 rowSpan, ref System.Int32 colSpan, ref System.Int32 cellFlags)
        {
            // Guards a call whose nine ref arguments would otherwise all be passed to a null
            // reference.
            if ( (ocx == null) )
                throw new AxHost.InvalidActiveXStateException("TerGetCellInfo", AxHost.ActiveXInvokeKind.MethodInvoke);
            // Nine ref arguments come back filled for one cellId. ccellBorder keeps its spelling
            // as declared. Since all are Int32, a swapped pair compiles but yields mislabelled
            // values.
            System.Boolean	_Ret = ocx.TerGetCellInfo(cellId, ref tableRow, ref prevCell, ref nextCell, ref cellWidth, ref ccellBorder, ref cellShading, ref rowSpan, ref colSpan, ref cellFlags);
            return _Ret;
        }

        //*****************************************************
        //TerGetControlId()
        //*****************************************************
        public virtual System.Int32 TerGetControlId(System.Int32 pictId)
        {
            // Same guard as the rest.
            if ( (ocx == null) )
                throw new AxHost.InvalidActiveXStateException("TerGetControlId", AxHost.ActiveXInvokeKind.MethodInvoke);
            // pictId goes in and the control id comes back as an Int32 with no mapping.
            System.Int32	_Ret = ocx.TerGetControlId(pictId);
            return _Ret;
        }

        //*****************************************************
        //TerRepaginate()
        //*****************************************************
        public virtual System.Boolean TerRepaginate(System.Int32 repaint)
        {
            // Null guard before asking the control to repaginate.
            if ( (ocx == null) )
                throw new AxHost.InvalidActiveXStateException("TerRepaginate", AxHost.ActiveXInvokeKind.MethodInvoke);
            // repaint is the only argument and is forwarded as an integer.
            System.Boolean	_Ret = ocx.TerRepaginate(repaint);
            return _Ret;
        }

        //*****************************************************
        //TerGetReadOnly()
        //*****************************************************
        public virtual System.Boolean TerGetReadOnly()
        {
            // Throws when ocx is null, so a false result always comes from the control and never
            // means the control is missing.
            if ( (ocx == null) )
                throw new AxHost.InvalidActiveXStateException("TerGetReadOnly", AxHost.ActiveXInvokeKind.MethodInvoke);
            // Returns the control's read-only flag directly.
            System.Boolean	_Ret = ocx.TerGetReadOnly();
            return _Ret;
        }

        //*****************************************************
        //TerSetParaAuxId()
        //*****************************************************
        public virtual System.Boolean TerSetParaAuxId(System.Int32 firstLine, System.Int32 lastLine, System.Int32 auxId)
        {
            // Guard pattern.
            if ( (ocx == null) )
                throw new AxHost.InvalidActiveXStateException("TerSetParaAuxId", AxHost.ActiveXInvokeKind.MethodInvoke);
            // firstLine and lastLine are passed as given; the wrapper does not check that
            // firstLine is not greater than lastLine.
            System.Boolean	_Ret = ocx.TerSetParaAuxId(firstLine, lastLine, auxId);
            return _Ret;
        }

        //*****************************************************
        //TerSavePict()
        //*****************************************************
        public virtual System.Boolean TerSavePict(System.Int32 pictId, System.String fileName)
        {
            // Throws before the file name is used if ocx is null.
            if ( (ocx == null) )
                throw new AxHost.InvalidActiveXStateException("TerSavePict", AxHost.ActiveXInvokeKind.MethodInvoke);
            // pictId and fileName are forwarded unchanged, and the Boolean result is the only sign
            // of whether saving worked.
            System.Boolean	_Ret = ocx.TerSavePict(pictId, fileName);
            return _Ret;
        }

        //*****************************************************
        //TerSetParaId()
        //*****************************************************
        public virtual System.Boolean TerSetParaId(System.Int32 firstLine, System.Int32 lastLine, System.Int32 paraId)
        {
            // Same guard as TerSetParaAuxId, which has the same parameter shape.
            if ( (ocx == null) )
                throw new AxHost.InvalidActiveXStateException("TerSetParaId", AxHost.ActiveXInvokeKind.MethodInvoke);
            // The line range and paraId go through in order; paraId is the same kind of value
            // TerInsertLine accepts.
            System.Boolean	_Ret = ocx.TerSetParaId(firstLine, lastLine, paraId);
            return _Ret;
        }

        //*****************************************************
        //TerCreateCellId()
        //*****************************************************
        public virtual System.Int32 TerCreateCellId(System.Int32 newRow, System.Int32 prevCell, System.Int32 rowAlign, System.Int32 rowPos, System.Int32 rowMinHeight, System.Int32 cellWidth, System.Int32 shading, System.Int32 leftWidth, System.Int32 rightWidth, System.Int32 topWidth, System.Int32 botWidth, System.Int32 rowSpan, System.Int32 colSpan, System.Int32 cellFlags)
        {
            // Guards the call with the most parameters in this file.
            if ( (ocx == null) )
                throw new AxHost.InvalidActiveXStateException("TerCreateCellId", AxHost.ActiveXInvokeKind.MethodInvoke);
            // Fourteen Int32 arguments are forwarded by position, so every caller must follow this
            // declaration exactly. The returned Int32 is a cell id of the kind TerInsertLine takes
            // as cellId.
            System.Int32	_Ret = ocx.TerCreateCellId(newRow, prevCell, rowAlign, rowPos, rowMinHeight, cellWidth, shading, leftWidth, rightWidth, topWidth, botWidth, rowSpan, colSpan, cellFlags);
            // Returned untouched; no check is made here that the id is valid.
            return _Ret;
        }

        //*****************************************************
        //TerSetCharAuxId()
        //*****************************************************
        public virtual System.Boolean TerSetCharAuxId(System.Int32 auxId, System.Int32 repaint)
        {
            // Null guard.
            if ( (ocx == null) )
                throw new AxHost.InvalidActiveXStateException("TerSetCharAuxId", AxHost.ActiveXInvokeKind.MethodInvoke);
            // auxId and repaint are forwarded as integers.
            System.Boolean	_Ret = ocx.TerSetCharAuxId(auxId, repaint);
            return _Ret;
        }

        //*****************************************************
        //TerInsertLine()
        //*****************************************************
        public virtual System.Boolean TerInsertLine(System.String text, System.Int32 fontId, System.Int32 paraId, System.Int32 cellId, System.Int32 paraFID, System.Int32 repaint)
        {
            // Throws when ocx is null before any text is passed on.
            if ( (ocx == null) )
                throw new AxHost.InvalidActiveXStateException("TerInsertLine", AxHost.ActiveXInvokeKind.MethodInvoke);
            // text plus four ids and repaint are forwarded in order. fontId and cellId can come
            // from TerCreateFont2 and TerCreateCellId, so those calls must run first when new ids
            // are needed.
            System.Boolean	_Ret = ocx.TerInsertLine(text, fontId, paraId, cellId, paraFID, repaint);
            return _Ret;
        }

        //*****************************************************
        //TerDeleteCells()
        //*****************************************************
        public virtual System.Boolean TerDeleteCells(System.Int32 selectType, System.Int32 repaint)
        {
            // Guard pattern.
            if ( (ocx == null) )
                throw new AxHost.InvalidActiveXStateException("TerDeleteCells", AxHost.ActiveXInvokeKind.MethodInvoke);
            // selectType is a raw Int32 whose allowed values are defined by the control.
            System.Boolean	_Ret = ocx.TerDeleteCells(selectType, repaint);
            return _Ret;
        }

        //*****************************************************
        //TerShrinkFontTable()
        //*****************************************************
        public virtual System.Boolean TerShrinkFontTable()
        {
            // Null check; the method has no parameters.
            if ( (ocx == null) )
                throw new AxHost.InvalidActiveXStateException("TerShrinkFontTable", AxHost.ActiveXInvokeKind.MethodInvoke);
            // Delegates with no arguments and returns the Boolean result.
            System.Boolean	_Ret = ocx.TerShrinkFontTable();
            return _Ret;
        }

        //*****************************************************
        //TerSetPaperEx()
        //*****************************************************
        public virtual System.Boolean TerSetPaperEx(System.Int32 paperSize, System.Int32 paperWidth, System.Int32 paperLength, System.Int32 paperOrient, System.Int32 repaint)
        {
            // Throws the named exception when ocx is null.
            if ( (ocx == null) )
                throw new AxHost.InvalidActiveXStateException("TerSetPaperEx", AxHost.ActiveXInvokeKind.MethodInvoke);
            // paperSize, paperWidth, paperLength and paperOrient are forwarded as integers in this
            // order, followed by repaint.
            System.Boolean	_Ret = ocx.TerSetPaperEx(paperSize, paperWidth, paperLength, paperOrient, repaint);
            return _Ret;
        }

        //*****************************************************
        //TerDeleteBlock()
        //*****************************************************
        public virtual System.Boolean TerDeleteBlock(System.Int32 repaint)
        {
            // Same guard as TerDeleteField, which also takes only repaint.
            if ( (ocx == null) )
                throw new AxHost.InvalidActiveXStateException("TerDeleteBlock", AxHost.ActiveXInvokeKind.MethodInvoke);
            // Only repaint is sent, so the block affected is whatever the control currently holds.
            System.Boolean	_Ret = ocx.TerDeleteBlock(repaint);
            return _Ret;
        }

        //*****************************************************
        //TerGetLine()
        //*****************************************************
        public virtual System.Int32 TerGetLine(System.Int32 lineNo, ref System.String lineText, ref System.Int16 lineFont)
        {
            // The guard keeps lineText and lineFont unchanged when ocx is null.
            if ( (ocx == null) )
                throw new AxHost.InvalidActiveXStateException("TerGetLine", AxHost.ActiveXInvokeKind.MethodInvoke);
            // lineFont is a ref Int16, not Int32, so callers must declare a short; lineText comes
            // back through ref as well.
            System.Int32	_Ret = ocx.TerGetLine(lineNo, ref lineText, ref lineFont);
            return _Ret;
        }

        //*****************************************************
        //TerSetLine()
        //*****************************************************
        public virtual System.Boolean TerSetLine(System.Int32 lineNo, System.String lineText, ref System.Int16 lineFont)
        {
            // Guard before writing the line.
            if ( (ocx == null) )
                throw new AxHost.InvalidActiveXStateException("TerSetLine", AxHost.ActiveXInvokeKind.MethodInvoke);
            // lineText is passed by value but lineFont is still ref Int16, so a short variable is
            // needed even when setting a line.
            System.Boolean	_Ret = ocx.TerSetLine(lineNo, lineText, ref lineFont);
            return _Ret;
        }

        //*****************************************************
        //TerGetTextSel()
        //*****************************************************
        public virtual System.Int32 TerGetTextSel(ref System.Int32 bufSize)
        {
            // Null guard.
            if ( (ocx == null) )
                throw new AxHost.InvalidActiveXStateException("TerGetTextSel", AxHost.ActiveXInvokeKind.MethodInvoke);
            // bufSize is ref, so the caller gets it back next to the Int32 result; the wrapper
            // does not interpret either one.
            System.Int32	_Ret = ocx.TerGetTextSel(ref bufSize);
            return _Ret;
        }

        //*****************************************************
        //TerTextPosToPix()
        //*****************************************************
        public virtual System.Boolean TerTextPosToPix(System.Int32 relativeTo, System.Int32 lineNo, System.Int32 col, ref System.Int32 x, ref System.Int32 y)
        {
            // Throws when ocx is null, before x and y can be written.
            if ( (ocx == null) )
                throw new AxHost.InvalidActiveXStateException("TerTextPosToPix", AxHost.ActiveXInvokeKind.MethodInvoke);
            // relativeTo, lineNo and col go in; x and y come back through ref. TerPixToTextPos
            // below does the reverse mapping with the same relativeTo parameter.
            System.Boolean	_Ret = ocx.TerTextPosToPix(relativeTo, lineNo, col, ref x, ref y);
            return _Ret;
        }

        //*****************************************************
        //TerFileToMem()
        //*****************************************************
        public virtual System.Int32 TerFileToMem(System.String fileName, ref System.Int32 fileSize)
        {
            // Guard before the file name is passed.
            if ( (ocx == null) )
                throw new AxHost.InvalidActiveXStateException("TerFileToMem", AxHost.ActiveXInvokeKind.MethodInvoke);
            // fileSize is filled through ref and the Int32 result is returned as is; the wrapper
            // does not free or manage anything that result may refer to.
            System.Int32	_Ret = ocx.TerFileToMem(fileName, ref fileSize);
            return _Ret;
        }

        //*****************************************************
        //TerSelectPrint()
        //*****************************************************
        public virtual System.Boolean TerSelectPrint()
        {
            // Null guard; no arguments follow.
            if ( (ocx == null) )
                throw new AxHost.InvalidActiveXStateException("TerSelectPrint", AxHost.ActiveXInvokeKind.MethodInvoke);
            // Delegates with no arguments and returns the control's Boolean.
            System.Boolean	_Ret = ocx.TerSelectPrint();
            return _Ret;
        }

        //*****************************************************
        //TerPosFrame()
        //*****************************************************
        public virtual System.Boolean TerPosFrame(System.Int32 frameNo, System.Int32 pos, System.Int32 repaint)
        {
            // Same guard pattern.
            if ( (ocx == null) )
                throw new AxHost.InvalidActiveXStateException("TerPosFrame", AxHost.ActiveXInvokeKind.MethodInvoke);
            // frameNo, pos and repaint are forwarded positionally without validation.
            System.Boolean	_Ret = ocx.TerPosFrame(frameNo, pos, repaint);
            return _Ret;
        }

        //*****************************************************
        //TerPosBodyText()
        //*****************************************************
        public virtual System.Boolean TerPosBodyText(System.Int32 sect, System.Int32 pos, System.Int32 repaint)
        {
            // Throws when ocx is null.
            if ( (ocx == null) )
                throw new AxHost.InvalidActiveXStateException("TerPosBodyText", AxHost.ActiveXInvokeKind.MethodInvoke);
            // sect, pos and repaint go through in order; the parameter shape matches TerPosFrame,
            // with sect taking the place of frameNo.
            System.Boolean	_Ret = ocx.TerPosBodyText(sect, pos, repaint);
            return _Ret;
        }

        //*****************************************************
        //TerPixToTextPos()
        //*****************************************************
        public virtual System.Boolean TerPixToTextPos(System.Int32 relativeTo, System.Int32 x, System.Int32 y, ref System.Int32 lineNo, ref System.Int32 colNo)
        {
            // Guard that keeps lineNo and colNo unchanged when ocx is null.
            if ( (ocx == null) )
                throw new AxHost.InvalidActiveXStateException("TerPixToTextPos", AxHost.ActiveXInvokeKind.MethodInvoke);
            // The reverse of TerTextPosToPix: x and y go in, and lineNo and colNo come back
            // through ref. relativeTo should match the value used when the pixels were obtained.
            System.Boolean	_Ret = ocx.TerPixToTextPos(relativeTo, x, y, ref lineNo, ref colNo);
            return _Ret;
        }

        //*****************************************************
        //TerSetNextFontAux1Id()
        //*****************************************************
        public virtual System.Boolean TerSetNextFontAux1Id(System.Int32 aux1Id)
        {
            // Null guard.
            if ( (ocx == null) )
                throw new AxHost.InvalidActiveXStateException("TerSetNextFontAux1Id", AxHost.ActiveXInvokeKind.MethodInvoke);
            // aux1Id is forwarded by itself. The Get counterpart two methods below reads the value
            // per fontId.
            System.Boolean	_Ret = ocx.TerSetNextFontAux1Id(aux1Id);
            return _Ret;
        }

        //*****************************************************
        //TerGetFontAux1Id()
        //*****************************************************
        public virtual System.Int32 TerGetFontAux1Id(System.Int32 fontId)
        {
            // Same guard pattern.
            if ( (ocx == null) )
                throw new AxHost.InvalidActiveXStateException("TerGetFontAux1Id", AxHost.ActiveXInvokeKind.MethodInvoke);
            // Returns the Int32 id for fontId unchanged.
            System.Int32	_Ret = ocx.TerGetFontAux1Id(fontId);
            return _Ret;
        }

        //*****************************************************
        //TerSetPflags()
        //*****************************************************
        public virtual System.Boolean TerSetPflags(System.Int32 pflags, System.Int32 onOff, System.Int32 repaint)
        {
            // Throws the named exception when ocx is null.
            if ( (ocx == null) )
                throw new AxHost.InvalidActiveXStateException("TerSetPflags", AxHost.ActiveXInvokeKind.MethodInvoke);
            // pflags, onOff and repaint are forwarded as raw integers; onOff is not limited to 0
            // or 1 here.
            System.Boolean	_Ret = ocx.TerSetPflags(pflags, onOff, repaint);
            return _Ret;
        }

        //*****************************************************
        //TerSetCharSet()
        //*****************************************************
        public virtual System.Boolean TerSetCharSet(System.Int32 newCharSet)
        {
            // Guard pattern.
            if ( (ocx == null) )
                throw new AxHost.InvalidActiveXStateException("TerSetCharSet", AxHost.ActiveXInvokeKind.MethodInvoke);
            // newCharSet is forwarded as a plain Int32.
            System.Boolean	_Ret = ocx.TerSetCharSet(newCharSet);
            return _Ret;
        }

        //*****************************************************
        //TerCommand()
        //*****************************************************
        public virtual System.Boolean TerCommand(System.Int32 cmdId)
        {
            // Null guard before dispatching the command id.
            if ( (ocx == null) )
                throw new AxHost.InvalidActiveXStateException("TerCommand", AxHost.ActiveXInvokeKind.MethodInvoke);
            // cmdId is passed without lookup, so the command set is defined by the control alone
            // and an unknown id shows only as the Boolean result.
            System.Boolean	_Ret = ocx.TerCommand(cmdId);
            return _Ret;
        }

        //*****************************************************
        //TerInsertRtfFile()
        //*****************************************************
        public virtual System.Boolean TerInsertRtfFile(System.String fileName, System.Int32 lineNo, System.Int32 colNo, System.Int32 repaint)
        {
            // Throws when ocx is null before the file name is used.
            if ( (ocx == null) )
                throw new AxHost.InvalidActiveXStateException("TerInsertRtfFile", AxHost.ActiveXInvokeKind.MethodInvoke);
            // fileName, lineNo, colNo and repaint are forwarded in order; the insertion position
            // is not checked against the document here.
            System.Boolean	_Ret = ocx.TerInsertRtfFile(fileName, lineNo, colNo, repaint);
            return _Ret;
        }

        //*****************************************************
        //TerNormalizeBlock()
        //*****************************************************
        public virtual System.Boolean TerNormalizeBlock()
        {
            // Guard; the method takes no arguments.
            if ( (ocx == null) )
                throw new AxHost.InvalidActiveXStateException("TerNormalizeBlock", AxHost.ActiveXInvokeKind.MethodInvoke);
            // Delegates with no arguments and returns the Boolean result.
            System.Boolean	_Ret = ocx.TerNormalizeBlock();
            return _Ret;
        }

        //*****************************************************
        //TerSetSearchString()
        //*****************************************************
        public virtual System.Boolean TerSetSearchString(System.String searchFor, System.Int32 caseSensitive)
        {
            // Same guard pattern.
            if ( (ocx == null) )
                throw new AxHost.InvalidActiveXStateException("TerSetSearchString", AxHost.ActiveXInvokeKind.MethodInvoke);
            // caseSensitive is an Int32, so any non-zero or zero integer reaches the control as
            // is.
            System.Boolean	_Ret = ocx.TerSetSearchString(searchFor, caseSensitive);
            return _Ret;
        }

        //*****************************************************
        //TerPosPage()
        //*****************************************************
        public virtual System.Boolean TerPosPage(System.Int32 newPage)
        {
            // Null guard.
            if ( (ocx == null) )
                throw new AxHost.InvalidActiveXStateException("TerPosPage", AxHost.ActiveXInvokeKind.MethodInvoke);
            // newPage is forwarded unchanged, and the Boolean reports whether the control accepted
            // it.
            System.Boolean	_Ret = ocx.TerPosPage(newPage);
            return _Ret;
        }

        //*****************************************************
        //TerGetPagePos()
        //*****************************************************
        public virtual System.Boolean TerGetPagePos(ref System.Int32 pageNo, ref System.Int32 pagePos)
        {
            // The guard leaves pageNo and pagePos untouched when ocx is null.
            if ( (ocx == null) )
                throw new AxHost.InvalidActiveXStateException("TerGetPagePos", AxHost.ActiveXInvokeKind.MethodInvoke);
            // Both values come back through ref. They can be passed to TerSetPagePos next, whose
            // parameters take the same pair by value.
            System.Boolean	_Ret = ocx.TerGetPagePos(ref pageNo, ref pagePos);
            return _Ret;
        }

        //*****************************************************
        //TerSetPagePos()
        //*****************************************************
        public virtual System.Boolean TerSetPagePos(System.Int32 pageNo, System.Int32 pagePos)
        {
            // Guard pattern.
            if ( (ocx == null) )
                throw new AxHost.InvalidActiveXStateException("TerSetPagePos", AxHost.ActiveXInvokeKind.MethodInvoke);
            // pageNo and pagePos are forwarded by value; this is the setting side of the pair read
            // by TerGetPagePos.
            System.Boolean	_Ret = ocx.TerSetPagePos(pageNo, pagePos);
            return _Ret;
        }

        //*****************************************************
        //TerSetSectEx()
        //*****************************************************
        public virtual System.Boolean TerSetSectEx(System.Int32 numCols, System.Int32 colSpace, System.Int32 startPage, System.Int32 firstPageNo)
        {
            // Throws when ocx is null.
            if ( (ocx == null) )
                throw new AxHost.InvalidActiveXStateException("TerSetSectEx", AxHost.ActiveXInvokeKind.MethodInvoke);
            // The same first four section arguments as TerSetSect2, without firstBin and nextBin.
            System.Boolean	_Ret = ocx.TerSetSectEx(numCols, colSpace, startPage, firstPageNo);
            return _Ret;
        }

        //*****************************************************
        //TerGetHypertextEx()
        //*****************************************************
        public virtual System.Boolean TerGetHypertextEx(ref System.String hyperText, ref System.String hyperCode, System.Int32 selectText)
        {
            // Guard that leaves hyperText and hyperCode unchanged when ocx is null.
            if ( (ocx == null) )
                throw new AxHost.InvalidActiveXStateException("TerGetHypertextEx", AxHost.ActiveXInvokeKind.MethodInvoke);
            // hyperText and hyperCode come back through ref, and selectText is a plain Int32
            // passed alongside them.
            System.Boolean	_Ret = ocx.TerGetHypertextEx(ref hyperText, ref hyperCode, selectText);
            return _Ret;
        }

        //*****************************************************
        //TerGetPageOrientEx()
        //*****************************************************
        public virtual System.Int32 TerGetPageOrientEx(System.Int32 pageNo, ref System.Int32 pageWidth, ref System.Int32 pageHeight)
        {
            // Null guard.
            if ( (ocx == null) )
                throw new AxHost.InvalidActiveXStateException("TerGetPageOrientEx", AxHost.ActiveXInvokeKind.MethodInvoke);
            // pageWidth and pageHeight are filled through ref, and the Int32 result is returned
            // separately without interpretation.
            System.Int32	_Ret = ocx.TerGetPageOrientEx(pageNo, ref pageWidth, ref pageHeight);
            return _Ret;
        }

        //*****************************************************
        //TerHtmlCellWidthFlag()
        //*****************************************************
        public virtual System.Boolean TerHtmlCellWidthFlag(System.Int32 selection, System.Int32 widthFlag, System.Int32 repaint)
        {
            // Same guard pattern.
            if ( (ocx == null) )
                throw new AxHost.InvalidActiveXStateException("TerHtmlCellWidthFlag", AxHost.ActiveXInvokeKind.MethodInvoke);
            // selection, widthFlag and repaint are forwarded positionally as integers.
            System.Boolean	_Ret = ocx.TerHtmlCellWidthFlag(selection, widthFlag, repaint);
            return _Ret;
        }

        //*****************************************************
        //TerSetNewFrameDim()
        //*****************************************************
        public virtual System.Boolean TerSetNewFrameDim(System.Int32 x, System.Int32 y, System.Int32 width, System.Int32 height, System.Int32 pageTop)
        {
            // Throws when ocx is null.
            if ( (ocx == null) )
                throw new AxHost.InvalidActiveXStateException("TerSetNewFrameDim", AxHost.ActiveXInvokeKind.MethodInvoke);
            // x, y, width and height are forwarded in that order, then pageTop; no size or
            // position is checked here.
            System.Boolean	_Ret = ocx.TerSetNewFrameDim(x, y, width, height, pageTop);
            return _Ret;
        }

        //*****************************************************
        //TerSetBorderColor()
        //*****************************************************
        public virtual System.Boolean TerSetBorderColor(System.UInt32 borderColor)
        {
            // Guard pattern.
            if ( (ocx == null) )
                throw new AxHost.InvalidActiveXStateException("TerSetBorderColor", AxHost.ActiveXInvokeKind.MethodInvoke);
            // borderColor is UInt32, so the full 32-bit range passes without sign conversion.
            System.Boolean	_Ret = ocx.TerSetBorderColor(borderColor);
            return _Ret;
        }

        //*****************************************************
        //TerCellColor()
        //*****************************************************
        public virtual System.Boolean TerCellColor(System.Int32 select, System.UInt32 cellColor, System.Int32 repaint)
        {
            // Null guard before the colour call.
            if ( (ocx == null) )
                throw new AxHost.InvalidActiveXStateException("TerCellColor", AxHost.ActiveXInvokeKind.MethodInvoke);
            // cellColor is UInt32 like the other colour arguments here, with select and repaint as
            // plain Int32.
            System.Boolean	_Ret = ocx.TerCellColor(select, cellColor, repaint);
            return _Ret;
        }

        //*****************************************************
        //TerInsertPictureFileXY()
        //*****************************************************
        public virtual System.Int32 TerInsertPictureFileXY(System.String fileName, System.Int32 embed, System.Int32 align, System.Int32 insert, System.Int32 x, System.Int32 y)
        {
            // Throws with the method name when ocx is null.
            if ( (ocx == null) )
                throw new AxHost.InvalidActiveXStateException("TerInsertPictureFileXY", AxHost.ActiveXInvokeKind.MethodInvoke);
            // fileName, embed, align, insert, x and y are forwarded in order. Unlike the Boolean
            // wrappers, this returns an Int32 straight from the control.
            System.Int32	_Ret = ocx.TerInsertPictureFileXY(fileName, embed, align, insert, x, y);
            return _Ret;
        }

        //*****************************************************
        //TerSetBulletEx()
        //*****************************************************
        public virtual System.Int32 TerSetBulletEx(System.Int32 setReset, System.Int32 bullet, System.Int32 startNbr, System.Int32 level, System.Int32 bltNbrType, System.Int32 repaint)
        {
            // Guard pattern.
            if ( (ocx == null) )
                throw new AxHost.InvalidActiveXStateException("TerSetBulletEx", AxHost.ActiveXInvokeKind.MethodInvoke);
            // Six Int32 arguments are forwarded by position, and the Int32 result comes back
            // unchanged.
            System.Int32	_Ret = ocx.TerSetBulletEx(setReset, bullet, startNbr, level, bltNbrType, repaint);
            return _Ret;
        }

        //*****************************************************
        //TerGetBulletInfo()
        //*****************************************************
        public virtual System.Int32 TerGetBulletInfo(System.Int32 isType, System.Int32 paramId, ref System.Int32 isBullet, ref System.Int32 nbrStart, ref System.Int32 bltLevel, ref System.Int32 bltSym, ref System.Int32 flags)
        {
            // Null guard that keeps all five ref outputs untouched when ocx is null.
            if ( (ocx == null) )
                throw new AxHost.InvalidActiveXStateException("TerGetBulletInfo", AxHost.ActiveXInvokeKind.MethodInvoke);
            // isType and paramId choose what is queried. isBullet, nbrStart, bltLevel, bltSym and
            // flags come back through ref, and the caller must assign each one before the call.
            System.Int32	_Ret = ocx.TerGetBulletInfo(isType, paramId, ref isBullet, ref nbrStart, ref bltLevel, ref bltSym, ref flags);
            return _Ret;
        }

        //*****************************************************
        //TerCreateBulletId()
        //*****************************************************
        public virtual System.Int32 TerCreateBulletId(System.Int32 isBullet, System.Int32 startNbr, System.Int32 level, System.Int32 bltNbrType)
        {
            // Guard pattern.
            if ( (ocx == null) )
                throw new AxHost.InvalidActiveXStateException("TerCreateBulletId", AxHost.ActiveXInvokeKind.MethodInvoke);
            // Creates an id from the four integers; the returned Int32 is the kind of value
            // TerSetBulletId below takes as bltId.
            System.Int32	_Ret = ocx.TerCreateBulletId(isBullet, startNbr, level, bltNbrType);
            return _Ret;
        }

        //*****************************************************
        //TerSetBulletId()
        //*****************************************************
        public virtual System.Int32 TerSetBulletId(System.Int32 bltId, System.Int32 paraId)
        {
            // Throws when ocx is null.
            if ( (ocx == null) )
                throw new AxHost.InvalidActiveXStateException("TerSetBulletId", AxHost.ActiveXInvokeKind.MethodInvoke);
            // bltId, typically from TerCreateBulletId, and paraId are forwarded in that order.
            System.Int32	_Ret = ocx.TerSetBulletId(bltId, paraId);
            // The Int32 result is returned untouched, so callers interpret it by the control's
            // conventions.
            return _Ret;
        }
    }
}
