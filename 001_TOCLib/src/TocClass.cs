/*
 * Wraps a COM component for managed code. Creating a TocClass with new activates the coclass
 * registered under the class Guid, and each member is an extern virtual stub whose body the
 * runtime supplies by forwarding the call to that COM object under the member's DispId.
 * PreserveSig makes the native return value itself the managed result, so callers read success or
 * data from the returned bool, int, short, string or object rather than from an exception. Strings
 * cross as BSTRs unless marked LPStr, ref parameters pass addresses the component may write
 * through, and ComSourceInterfaces names _DTocEvents as the interface events are raised on. Many
 * members come in families that keep a base parameter list and add or reorder arguments, so
 * changing a DispId, type or parameter position changes which native member runs or how its
 * arguments are laid out.
 */
namespace TOCLib
{

    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport()]
    [ComSourceInterfaces("TOCLib._DTocEvents\0\0")]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("26395C64-7951-4F17-B5A5-4325CC2BE52C")]
    [TypeLibType(((short)(34)))]
    public partial class TocClass : _DToc, Toc, _DTocEvents_Event
    {
        
        /// <summary>
        /// Eight ints pass by value with no conversion. The bool result is the component's own
        /// return value, which COM interop marshals as a VARIANT_BOOL by default, so a refusal
        /// shows up as false rather than as an exception. The left, right, top, bottom order after
        /// sect is the same one TerSetMargin uses.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(36)]
        public virtual extern bool TerSetMarginEx(int sect, int left, int right, int top, int bottom, int HeaderY, int FooterY, int refresh);
        
        /// <summary>
        /// Both counts come back through ref ints. C# requires the caller to assign them before the
        /// call; afterwards they hold whatever the component wrote, or the caller's own values if
        /// it wrote nothing.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(37)]
        public virtual extern bool TerGetPageCount(ref int pTotalPages, ref int pCurPage);
        
        /// <summary>
        /// typeface is a ref BSTR: the marshaler sends a BSTR copy of the caller's string, and if
        /// the component replaces it, the new BSTR is turned back into a managed string and freed.
        /// The two ints come back through their addresses.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(38)]
        public virtual extern bool GetFontInfo(int FontId, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string typeface, ref int pPointSize, ref int style);
        
        /// <summary>
        /// text is copied into a new BSTR for the duration of the call and freed afterwards, so any
        /// pointer the component keeps to it is not valid after return. A null string reaches the
        /// component as a null BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(39)]
        public virtual extern bool InsertTerText([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string text, int refresh);
        
        /// <summary>
        /// Takes the same BSTR text as InsertTerText plus FontId and ParaId ahead of refresh.
        /// Because the three trailing arguments are all int, putting them in the wrong order still
        /// compiles and the component receives the values in the wrong slots.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(40)]
        public virtual extern bool TerInsertText([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string text, int FontId, int ParaId, int refresh);
        
        /// <summary>
        /// The int result and the BufSize written back through its address are the only outputs.
        /// The wrapper does not interpret or release the int; it has the same type that
        /// SetTerBuffer's hData parameter takes.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(41)]
        public virtual extern int GetTerBuffer(ref int BufSize);
        
        /// <summary>
        /// hData and BufSize are plain ints, so any handle value the caller passes is limited to 32
        /// bits by this declaration. WinTitle goes over as a BSTR copy freed after the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(42)]
        public virtual extern bool SetTerBuffer(int hData, int BufSize, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string WinTitle, int release);
        
        /// <summary>
        /// pBuf becomes a BSTR built from the whole managed string, while StringLen travels
        /// separately as an int. Nothing on the managed side checks that the two agree, so the
        /// caller keeps them consistent; InsertRtfBufU has the same layout with the buffer passed
        /// by ref.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(43)]
        public virtual extern bool InsertRtfBuf([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string pBuf, int StringLen, int LineNo, int ColNo, int refresh);
        
        /// <summary>
        /// The typeface string is the only non-int argument; a null string becomes a null BSTR and
        /// the int is passed unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(44)]
        public virtual extern bool SetTerFont([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string typeface, int refresh);
        
        /// <summary>
        /// TextColor is a uint tagged stdole.OLE_COLOR. The alias is only metadata, so the 32 bits
        /// pass unchanged in OLE_COLOR layout: red in the low byte, then green, then blue, so pure
        /// blue is 0x00FF0000; a high byte of 0x80 marks a system color index instead of an RGB
        /// value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(45)]
        public virtual extern bool SetTerDefaultFont([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string typeface, int PointSize, int styles, [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")] uint TextColor, int Repaint);
        
        /// <summary>
        /// Two by-value ints and a bool answer; nothing is written back to the caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(46)]
        public virtual extern bool SetTerPointSize(int PointSize, int Repaint);
        
        /// <summary>
        /// All three ints pass by value, so the component sees exactly the bits given and the
        /// managed side validates none of them. SetTerParaFmt has the same int, int, int shape, so
        /// calling the wrong one of the two is not caught by the compiler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(47)]
        public virtual extern bool SetTerCharStyle(int CharStyles, int OnOff, int Repaint);
        
        /// <summary>
        /// Uses the OLE_COLOR layout described at SetTerDefaultFont, so red text is 0x000000FF and
        /// white 0x00FFFFFF.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(48)]
        public virtual extern bool SetTerColor([System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")] uint TextColor, int Repaint);
        
        /// <summary>
        /// Same uint color passing as SetTerColor. A color held in an int, for example one with the
        /// 0x80 system-color high byte, needs an unchecked cast to uint before it can be passed.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(49)]
        public virtual extern bool SetTerBkColor([System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")] uint TextBkColor, int Repaint);
        
        /// <summary>
        /// The four position ints go by value; the managed side neither orders nor range-checks the
        /// begin and end pairs, so they reach the component exactly as passed. TerGetSelection
        /// writes the same four values back in the same order.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(50)]
        public virtual extern bool SelectTerText(int BegLine, int BegCol, int EndLine, int EndCol, int Repaint);
        
        /// <summary>
        /// Another OLE_COLOR argument as a uint; the marshaling matches SetTerColor exactly, only
        /// the DispId differs.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(51)]
        public virtual extern bool TerSetDefTextColor([System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")] uint ForeColor, int Repaint);
        
        /// <summary>
        /// hData carries the OLE_HANDLE alias but is declared int, so a handle is passed as its
        /// 32-bit value. The int result comes back untouched by the wrapper.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(52)]
        public virtual extern int TerPastePicture(int PictFormat, [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_HANDLE")] int hData, int ParaFID, int align, int insert);
        
        /// <summary>
        /// Unlike most setters here this one returns an int rather than a bool, so C# will not
        /// accept the result directly in an if condition; a caller must compare the number.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(53)]
        public virtual extern int SetTerCursorPos(int LineNo, int ColNo, int Repaint);
        
        /// <summary>
        /// Fills two ref ints in the same LineNo, ColNo order that SetTerCursorPos takes by value.
        /// Both must be assigned before the call because they are ref, not out.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(54)]
        public virtual extern bool GetTerCursorPos(ref int LineNo, ref int ColNo);
        
        /// <summary>
        /// Same int, int, int shape as SetTerCharStyle; only the DispId tells the two apart on the
        /// COM side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(55)]
        public virtual extern bool SetTerParaFmt(int ParaStyle, int OnOff, int Repaint);
        
        /// <summary>
        /// The three values are signed ints, so negative amounts reach the component unchanged;
        /// TerSetParaIndent takes the same left, right, first order.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(56)]
        public virtual extern bool ParaIndentTwips(int DeltaLeft, int DeltaRight, int DeltaFirst, int Repaint);
        
        /// <summary>
        /// One int besides Repaint; ParaRightIndent has the identical signature, so only DispId 57
        /// versus 58 decides which native member runs.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(57)]
        public virtual extern bool ParaLeftIndent(int IndentFlag, int Repaint);
        
        /// <summary>
        /// Identical signature to ParaLeftIndent; its DispId of 58 is what routes the call, so it
        /// must stay distinct from 57.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(58)]
        public virtual extern bool ParaRightIndent(int IndentFlag, int Repaint);
        
        /// <summary>
        /// A single int argument and a bool result; DeselectTerText, ClearAllTabs and several later
        /// members share exactly this shape.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(59)]
        public virtual extern bool ParaNormal(int Repaint);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(60)]
        public virtual extern bool DeselectTerText(int Repaint);
        
        /// <summary>
        /// TabPos is a single int with no unit or range enforced here. TerSetTab takes the same two
        /// values plus TabLeader before Repaint and returns an int instead of a bool.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(61)]
        public virtual extern bool SetTab(int TabType, int TabPos, int Repaint);
        
        /// <summary>
        /// Takes only a position, in the same int form as SetTab's TabPos.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(62)]
        public virtual extern bool ClearTab(int TabPos, int Repaint);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(63)]
        public virtual extern bool ClearAllTabs(int Repaint);
        
        /// <summary>
        /// Same parameter list as TerInsertText under a different DispId. TerAppendTextEx and
        /// TerAppendTextU extend it with CellId and ParaFID before Repaint.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(64)]
        public virtual extern bool TerAppendText([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string text, int FontId, int ParaId, int Repaint);
        
        /// <summary>
        /// Nine arguments with two uint colors next to each other; passing them in the wrong order
        /// compiles and only changes which color the component receives. TerCreateFont2 and
        /// TerCreateFont3 keep this list as a prefix and add arguments at the end, so moving to
        /// them means appending values.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(65)]
        public virtual extern int TerCreateFont(int ReuseId, int shared, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string typeface, int PointSize, int styles, [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")] uint TextColor, [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")] uint BkColor, int FieldId, int AuxId);
        
        /// <summary>
        /// Fourteen ints distinguished only by position, so a misplaced value compiles and reaches
        /// the wrong parameter. TerGetParaInfo writes the twelve values after ReuseId and shared
        /// back in this same order, and TerCreateParaIdEx appends BltId and a uint BkColor.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(66)]
        public virtual extern int TerCreateParaId(int ReuseId, int shared, int LeftIndent, int RightIndent, int FirstIndent, int TabId, int StyleId, int AuxId, int shading, int pflags, int SpaceBefore, int SpaceAfter, int SpaceBetween, int flags);
        
        /// <summary>
        /// Takes no arguments; the int comes straight from the component with no translation.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(67)]
        public virtual extern int TerDataVersion();
        
        /// <summary>
        /// Both strings become separate BSTRs. The wrapper does not split or pair their contents,
        /// so any correspondence between FieldNames and FieldData lies entirely in how the caller
        /// builds the two strings.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(68)]
        public virtual extern bool TerMergeFields([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string FieldNames, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string FieldData, int Repaint);
        
        /// <summary>
        /// A single Repaint int, the same shape as ParaNormal.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(69)]
        public virtual extern bool TerPageBreak(int Repaint);
        
        /// <summary>
        /// The dialog choice is an int, not a bool. C# has no implicit bool-to-int conversion, so a
        /// caller holding a bool must map it to an int explicitly; the same applies to every int
        /// flag in this class.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(70)]
        public virtual extern bool TerPrint(int dialog);
        
        /// <summary>
        /// Another int in place of a bool; see TerPrint for the conversion a bool caller needs.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(71)]
        public virtual extern bool TerPrintPreviewMode(int ShowToolBar);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(72)]
        public virtual extern bool TerSetPrintPreview(int PreviewBegins);
        
        /// <summary>
        /// Same single-int shape as TerPageBreak and TerSectBreak, separated only by DispId.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(73)]
        public virtual extern bool TerColBreak(int Repaint);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(74)]
        public virtual extern bool TerEnableRefresh(int EnableRefresh);
        
        /// <summary>
        /// The three ref ints work in both directions: the caller's values are visible to the
        /// component, and whatever it writes replaces them, so reusing the same variables across
        /// calls carries the last written values forward.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(75)]
        public virtual extern bool TerLocateStyle(int styles, ref int StartLine, ref int StartCol, ref int StringLen);
        
        /// <summary>
        /// StartLine and StartCol are ref, so repeated calls can feed each written-back position
        /// into the next call without copying; present and forward are plain by-value ints.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(76)]
        public virtual extern bool TerLocateStyleChar(int styles, int present, ref int StartLine, ref int StartCol, int forward);
        
        /// <summary>
        /// All by-value ints; TerPosHdrFtrEx has the same four slots with header renamed HdrFtr.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(77)]
        public virtual extern bool TerPosHdrFtr(int sect, int header, int pos, int Repaint);
        
        /// <summary>
        /// TerPosTable3 has the same five int parameters with the first named TableId, so swapping
        /// the two calls compiles without complaint; TerPosTable2 inserts ParentCell before
        /// Repaint.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(78)]
        public virtual extern bool TerPosTable(int TableNo, int RowNo, int ColNo, int pos, int Repaint);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(79)]
        public virtual extern bool TerSectBreak(int Repaint);
        
        /// <summary>
        /// Takes an int while TerIsModified returns a bool, so the two do not round-trip without an
        /// explicit conversion.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(80)]
        public virtual extern bool TerSetModify(int modify);
        
        /// <summary>
        /// A single int code; this class defines no constants for it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(81)]
        public virtual extern bool TerSetOutputFormat(int OutputFormat);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(82)]
        public virtual extern bool TerSetParaShading(int shading, int Repaint);
        
        /// <summary>
        /// Returns an int rather than a bool, so success cannot be read as true or false from this
        /// declaration alone.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(83)]
        public virtual extern int TerSetDefTabWidth(int NewWidth, int Repaint);
        
        /// <summary>
        /// TerSetParaSpacing2 inserts LineSpacing before Repaint; the other arguments keep their
        /// positions.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(84)]
        public virtual extern bool TerSetParaSpacing(int SpaceBefore, int SpaceAfter, int SpaceBetween, int Repaint);
        
        /// <summary>
        /// Takes a single int FontId and, unlike most setters here, no Repaint argument.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(85)]
        public virtual extern bool TerSetFontId(int FontId);
        
        /// <summary>
        /// The path goes over as a BSTR, so it is UTF-16 and not restricted to the ANSI code page,
        /// unlike the LPStr parameters of the Ocx members.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(86)]
        public virtual extern bool SaveTerFile([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string OutFile);
        
        /// <summary>
        /// Same shape as SaveTerFile: one BSTR path in, a bool back.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(87)]
        public virtual extern bool ReadTerFile([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string InFile);
        
        /// <summary>
        /// Both colors come back as ref uints in OLE_COLOR layout: a returned 0x00FF0000 reads as
        /// pure blue, and 0x80 in the high byte names a system color rather than an RGB value. uint
        /// variables are required, since a ref argument must match the parameter type exactly.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(88)]
        public virtual extern bool TerGetTextColor(int FontId, [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")] ref uint TextColor, [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")] ref uint TextBkColor);
        
        /// <summary>
        /// Returns a short, not a bool; TerMenuEnable2 takes the same CommandId and returns a bool,
        /// so the two need different handling of the result.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(89)]
        public virtual extern short TerMenuEnable(int CommandId);
        
        /// <summary>
        /// Same short-returning shape as TerMenuEnable, paired likewise with TerMenuSelect2.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(90)]
        public virtual extern short TerMenuSelect(int CommandId);
        
        /// <summary>
        /// Takes a line and column pair and returns one int; TerAbsToRowCol has the reverse shape,
        /// taking an int and writing LineNo and ColNo back through ref.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(91)]
        public virtual extern int TerRowColToAbs(int LineNo, int ColNo);
        
        /// <summary>
        /// Returns only a bool and delivers its results through the two ref ints, which keep the
        /// caller's values if the component writes nothing, so check the bool before using them.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(92)]
        public virtual extern bool TerAbsToRowCol(int AbsPos, ref int LineNo, ref int ColNo);
        
        /// <summary>
        /// PreviewRect is marshaled as an IUnknown pointer: a COM object wrapper passes its
        /// underlying interface, and a plain managed object is exposed through a COM-callable
        /// wrapper, so the component sees only IUnknown. hPreviewDC is an OLE_HANDLE passed as a
        /// 32-bit int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(93)]
        public virtual extern bool TerPrintPreview([System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_HANDLE")] int hPreviewDC, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object PreviewRect, int PageNo, int scale);
        
        /// <summary>
        /// The order is left, right, top, bottom rather than left, top, right, bottom;
        /// TerSetMarginEx and TerSetParamRect use the same order.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(94)]
        public virtual extern bool TerSetMargin(int LeftMarg, int RightMarg, int TopMarg, int BotMarg, int Repaint);
        
        /// <summary>
        /// Takes an int while TerGetReadOnly returns a bool; see TerPrint for mapping a bool onto
        /// the int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(95)]
        public virtual extern bool TerSetReadOnly(int ReadOnly);
        
        /// <summary>
        /// Both arguments are by-value ints; CommandId has the same name and type as in
        /// TerMenuEnable and TerMenuSelect.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(96)]
        public virtual extern bool TerEnableSpeedKey(int CommandId, int EnableFlag);
        
        /// <summary>
        /// No arguments at all; the bool result is the only information returned.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(97)]
        public virtual extern bool TerRewrap();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(98)]
        public virtual extern int TerScrLineHeight(int LineNo);
        
        /// <summary>
        /// Two BSTRs and two ints go in, while EndPos and BufSize are ref and carry caller values
        /// in and results out. TerSearchReplace2 drops both refs and returns an int, and
        /// TerSearchReplaceU2 keeps this order but passes both strings by ref.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(99)]
        public virtual extern bool TerSearchReplace([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string SearchText, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string ReplaceText, int flags, int StartPos, ref int EndPos, ref int BufSize);
        
        /// <summary>
        /// Three separate BSTR copies are made, one per name, and freed after the call; hGlobal is
        /// an OLE_HANDLE carried as a 32-bit int. TerGetPrinter returns three strings through ref
        /// in name, device, port order.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(100)]
        public virtual extern bool TerSetPrinter([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string PrinterName, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string DriverName, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string PortName, [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_HANDLE")] int hGlobal);
        
        /// <summary>
        /// TerSetPaperEx inserts PaperWidth and PaperLength between PaperSize and PaperOrient, so
        /// moving to it means adding two values in the middle, not at the end.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(101)]
        public virtual extern bool TerSetPaper(int PaperSize, int PaperOrient, int Repaint);
        
        /// <summary>
        /// PictId is a plain int; the wrapper does not check it against any picture the component
        /// holds.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(102)]
        public virtual extern bool TerInsertObjectId(int PictId, int Repaint);
        
        /// <summary>
        /// Both strings are by-value BSTRs here; TerGetHypertextEx and TerGetHypertext2 declare the
        /// same pair as ref.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(103)]
        public virtual extern bool TerGetHypertext([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string HyperText, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string HyperCode);
        
        /// <summary>
        /// TerCreateTable2 keeps rows and cols in front, adds AutoWidth, and ends with the refresh
        /// int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(104)]
        public virtual extern bool TerCreateTable(int TableRows, int TableCols, int Repaint);
        
        /// <summary>
        /// CtlClass is the only string and goes as a BSTR; the other six ints pass by value and the
        /// int result comes back untouched.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(105)]
        public virtual extern int TerInsertControl([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string CtlClass, int CtlStyles, int width, int height, int align, int CtlId, int insert);
        
        /// <summary>
        /// Two BSTRs, marker first and then text; TerInsertFootnote2 adds an IsFootnote int before
        /// Repaint.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(106)]
        public virtual extern int TerInsertFootnote([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string FootnoteMarker, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string FoonoteText, int FootnoteStyle, int Repaint);
        
        /// <summary>
        /// One of four FileName, align, insert members with identical signatures, alongside
        /// TerPictureFromWmf, TerPictureFromJpg and TerPictureFromEmf; only the DispId selects
        /// which one the component runs.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(107)]
        public virtual extern int TerPictureFromFile([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName, int align, int insert);
        
        /// <summary>
        /// Identical signature to TerPictureFromFile, reached through DispId 108.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(108)]
        public virtual extern int TerPictureFromWmf([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName, int align, int insert);
        
        /// <summary>
        /// Five by-value ints and an int result; TerInsertLineObject takes two points instead of a
        /// size.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(109)]
        public virtual extern int TerInsertDrawObject(int ObjType, int x, int y, int width, int height);
        
        /// <summary>
        /// TerCreateParaFrameId takes the same x, y, width, height without the boxed int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(110)]
        public virtual extern int TerInsertParaFrame(int x, int y, int width, int height, int boxed);
        
        /// <summary>
        /// The leading ParaFID is followed by the same x, y, width, height order TerInsertParaFrame
        /// takes; TerGetFrameSize writes these four back in that order.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(111)]
        public virtual extern bool TerMoveParaFrame(int ParaFID, int x, int y, int width, int height);
        
        /// <summary>
        /// style, align and AuxId are ref and come back by address, but rect is a by-value IUnknown
        /// object, so any data returned through it must be written into that object rather than
        /// replacing the caller's reference.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(112)]
        public virtual extern bool TerGetPictInfo(int pict, ref int style, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object rect, ref int align, ref int AuxId);
        
        /// <summary>
        /// Takes style, align and AuxId by value in the order TerGetPictInfo writes them, without
        /// the rect.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(113)]
        public virtual extern bool TerSetPictInfo(int pict, int style, int align, int AuxId);
        
        /// <summary>
        /// Width and height are plain ints with no range check on the managed side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(114)]
        public virtual extern bool TerSetPictSize(int pict, int width, int height);
        
        /// <summary>
        /// TerSetSectEx appends FirstPageNo, TerSetSect2 then FirstBin and NextBin, and TerSetSect3
        /// a trailing SectId, each keeping this three-int prefix so moving between them only
        /// appends values.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(115)]
        public virtual extern bool TerSetSect(int NumCols, int ColSpace, int StartPage);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(116)]
        public virtual extern bool TerRepaint(int ClearBackground);
        
        /// <summary>
        /// Two position ints in, one int out; TerGetEffectiveFont takes no position at all.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(117)]
        public virtual extern int TerGetCurFont(int LineNo, int ColNo);
        
        /// <summary>
        /// Takes no position; TerSetEffectiveFont takes an int FontId in the other direction.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(118)]
        public virtual extern int TerGetEffectiveFont();
        
        /// <summary>
        /// TerSetBulletEx, TerSetBullet2 and TerSetBullet3 add numbering arguments and return int
        /// instead of bool.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(119)]
        public virtual extern bool TerSetBullet(int SetBullet, int Repaint);
        
        /// <summary>
        /// StyleName is an in-only BSTR here; TerEditStyleU takes it by ref, so only that variant
        /// can hand a changed name back to the caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(120)]
        public virtual extern int TerEditStyle(int StartStyle, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string StyleName, int NewStyle, int StyleType, int Repaint);
        
        /// <summary>
        /// Same two-int shape as TerSelectParaStyle; the two differ only in DispId.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(121)]
        public virtual extern bool TerSelectCharStyle(int StyleId, int Repaint);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(122)]
        public virtual extern bool TerSelectParaStyle(int StyleId, int Repaint);
        
        /// <summary>
        /// One FontId in, one int out; TerSetFontStyleId later takes a font number with separate
        /// character and paragraph style ids.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(123)]
        public virtual extern int TerGetFontStyleId(int FontId);
        
        /// <summary>
        /// The percentage is a plain int with no range check on the managed side, and the int
        /// result is passed back as received.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(124)]
        public virtual extern int TerSetZoom(int ZoomPercent);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(125)]
        public virtual extern int TerGetPageFirstLine(int PageNum);
        
        /// <summary>
        /// SetTab's arguments with TabLeader inserted before Repaint, returning an int rather than
        /// a bool.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(126)]
        public virtual extern int TerSetTab(int TabType, int TabPos, int TabLeader, int Repaint);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(127)]
        public virtual extern int TerGetPageSect(int PageNo);
        
        /// <summary>
        /// Takes no section id, only the orientation and Repaint, unlike TerSetPaper and
        /// TerSetPaperEx, which also take a paper size.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(128)]
        public virtual extern bool TerSetSectOrient(int PageOrient, int Repaint);
        
        /// <summary>
        /// TerGetPageOrientEx and TerGetPageOrient2 keep PageNo first and the int result, adding
        /// ref outputs for page size and more.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(129)]
        public virtual extern int TerGetPageOrient(int PageNo);
        
        /// <summary>
        /// TerRowPositionEx inserts an indent int after JustFlag; the others keep their order.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(130)]
        public virtual extern int TerRowPosition(int JustFlag, int AllRows, int Repaint);
        
        /// <summary>
        /// MinHeight is a plain int; AllRows and Repaint follow in the same positions as in
        /// TerRowPosition.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(131)]
        public virtual extern int TerRowHeight(int MinHeight, int AllRows, int Repaint);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(132)]
        public virtual extern bool TerSetFrameYBase(int FrameId, int FrameBase);
        
        /// <summary>
        /// Colors and ints interleave; LineColor and FillColor are uints, so an int variable in
        /// their place needs an explicit cast and the compiler flags it. TerSetObjectAttribEx
        /// appends ZOrder.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(133)]
        public virtual extern bool TerSetObjectAttrib(int ObjectId, int LineType, int LineThickness, [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")] uint LineColor, int FillSolid, [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")] uint FillColor);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(134)]
        public virtual extern bool TerSetBkPictId(int PictId, int PictFlag, int Repaint);
        
        /// <summary>
        /// Adds an embed int in front of the align and insert pair used by TerPictureFromFile;
        /// TerInsertPictureFileXY appends x and y.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(135)]
        public virtual extern int TerInsertPictureFile([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName, int embed, int align, int insert);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(136)]
        public virtual extern bool TerSetTableColWidth(int ColWidth, int Repaint);
        
        /// <summary>
        /// TerInsertTableRow has no AllRows argument, only the row int and Repaint.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(137)]
        public virtual extern bool TerInsertTableCol(int InsertColumn, int AllRows, int Repaint);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(138)]
        public virtual extern bool TerInsertTableRow(int InsertRow, int Repaint);
        
        /// <summary>
        /// Widths run top, bottom, left, right here, while TerGetCellBorderWidth writes them back
        /// as left, right, top, bottom and TerCreateCellId takes them left, right, top, bottom, so
        /// copying between these calls needs reordering.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(139)]
        public virtual extern bool TerCellBorder(int select, int TopWidth, int BotWidth, int LeftWidth, int RightWidth, int Repaint);
        
        /// <summary>
        /// The percentage is a plain int; select leads as in TerCellBorder and TerCellColor.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(140)]
        public virtual extern bool TerCellShading(int select, int ShadingPercent, int Repaint);
        
        /// <summary>
        /// Two by-value ints; nothing is written back.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(141)]
        public virtual extern bool TerPosLineAtTop(int LineNo, int WinTop);
        
        /// <summary>
        /// First of eight members with this same two-int shape, TerSetFlags through TerSetFlags8,
        /// each under its own DispId, so a value meant for one of them is accepted by any other
        /// without complaint.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(142)]
        public virtual extern int TerSetFlags(int SetReset, int FlagValues);
        
        /// <summary>
        /// Four ref outputs in the same x, y, width, height order that TerMoveParaFrame takes by
        /// value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(143)]
        public virtual extern bool TerGetFrameSize(int FrameId, ref int x, ref int y, ref int width, ref int height);
        
        /// <summary>
        /// Returns an int and fills three refs; TerGetTabStop2 adds a leading IdType and names the
        /// line argument line.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(144)]
        public virtual extern int TerGetTabStop(int LineNo, int TabNo, ref int TabPos, ref int TabType, ref int TabFlags);
        
        /// <summary>
        /// Extends TerAppendText's list with CellId and ParaFID before Repaint; TerInsertLine and
        /// TerAppendTextU use this full six-argument order.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(145)]
        public virtual extern bool TerAppendTextEx([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string text, int FontId, int ParaId, int CellId, int ParaFID, int Repaint);
        
        /// <summary>
        /// The return is tagged OLE_HANDLE but typed int, so a handle comes back as its 32-bit
        /// value while BufSize is written through its address. Nothing in the wrapper releases that
        /// value; HandleToStr and HandleToStrU take an int hMem with a length, the same pair of
        /// types this call produces.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(146)]
        [return: System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_HANDLE")]
        public virtual extern int TerGetRtfSel(ref int BufSize);
        
        /// <summary>
        /// Twelve ref ints in exactly the order TerCreateParaId takes its values after ReuseId and
        /// shared, so values read here line up positionally with that call. Every ref must be
        /// assigned before the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(147)]
        public virtual extern bool TerGetParaInfo(int LineNo, ref int LeftIndent, ref int RightIndent, ref int FirstIndent, ref int TabId, ref int StyleId, ref int AuxId, ref int shading, ref int pflags, ref int SpaceBefore, ref int SpaceAfter, ref int SpaceBetween, ref int flags);
        
        /// <summary>
        /// Eight ref outputs; the first three come in the same ParaId, CellId, ParaFID order that
        /// TerAppendTextEx and TerInsertLine accept.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(148)]
        public virtual extern bool TerGetLineInfo(int LineNo, ref int ParaId, ref int CellId, ref int ParaFID, ref int LineX, ref int LineY, ref int LineHeight, ref int lflags, ref int InfoFlags);
        
        /// <summary>
        /// Both strings are ref BSTRs, so each comes back as a new managed string when the
        /// component replaces it; the int result is separate from them. TerResetLastMessage takes
        /// no arguments.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(149)]
        public virtual extern int TerGetLastMessage([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string TerMessage, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string DebugMsg);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(150)]
        public virtual extern bool TerResetLastMessage();
        
        /// <summary>
        /// FileName is ref, so one parameter serves both directions: its incoming value is visible
        /// to the component and any replacement comes back. TerPictAltInfo has the same int, int,
        /// ref string shape.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(151)]
        public virtual extern bool TerPictLinkName(int PictId, int GetName, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string FileName);
        
        /// <summary>
        /// Nine ref ints; RowSpan, ColSpan and CellFlags end the list here just as they end
        /// TerCreateCellId's arguments.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(152)]
        public virtual extern bool TerGetCellInfo(int CellId, ref int TableRow, ref int PrevCell, ref int NextCell, ref int CellWidth, ref int CcellBorder, ref int CellShading, ref int RowSpan, ref int ColSpan, ref int CellFlags);
        
        /// <summary>
        /// One int in, one int out; no conversion happens on the managed side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(153)]
        public virtual extern int TerGetControlId(int PictId);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(154)]
        public virtual extern bool TerRepaginate(int Repaint);
        
        /// <summary>
        /// Returns the bool directly, with no ref outputs.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(155)]
        public virtual extern bool TerGetReadOnly();
        
        /// <summary>
        /// FirstLine and LastLine are passed as given; nothing here checks that FirstLine is not
        /// greater than LastLine.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(156)]
        public virtual extern bool TerSetParaAuxId(int FirstLine, int LastLine, int AuxId);
        
        /// <summary>
        /// FileName goes as a BSTR copy freed after the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(157)]
        public virtual extern bool TerSavePict(int PictId, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName);
        
        /// <summary>
        /// Same line-range prefix as TerSetParaAuxId, with ParaId in the last slot.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(158)]
        public virtual extern bool TerSetParaId(int FirstLine, int LastLine, int ParaId);
        
        /// <summary>
        /// Fourteen ints by position; the four border widths run left, right, top, bottom here,
        /// unlike TerCellBorder's top, bottom, left, right.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(159)]
        public virtual extern int TerCreateCellId(int NewRow, int PrevCell, int RowAlign, int RowPos, int RowMinHeight, int CellWidth, int shading, int LeftWidth, int RightWidth, int TopWidth, int BotWidth, int RowSpan, int ColSpan, int CellFlags);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(160)]
        public virtual extern bool TerSetCharAuxId(int AuxId, int Repaint);
        
        /// <summary>
        /// Same six-argument order as TerAppendTextEx, routed to DispId 161.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(161)]
        public virtual extern bool TerInsertLine([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string text, int FontId, int ParaId, int CellId, int ParaFID, int Repaint);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(162)]
        public virtual extern bool TerDeleteCells(int SelectType, int Repaint);
        
        /// <summary>
        /// No arguments; the bool is the only result.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(163)]
        public virtual extern bool TerShrinkFontTable();
        
        /// <summary>
        /// Keeps TerSetPaper's PaperSize first and PaperOrient, Repaint last, with PaperWidth and
        /// PaperLength inserted between.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(164)]
        public virtual extern bool TerSetPaperEx(int PaperSize, int PaperWidth, int PaperLength, int PaperOrient, int Repaint);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(165)]
        public virtual extern bool TerDeleteBlock(int Repaint);
        
        /// <summary>
        /// LineText is a ref BSTR, but LineFont is a single ref short: only the address of that one
        /// short is passed, and the declaration carries no length for it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(166)]
        public virtual extern int TerGetLine(int LineNo, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string LineText, ref short LineFont);
        
        /// <summary>
        /// LineText goes in by value but LineFont is still a ref short, so the caller must supply
        /// an assigned short variable even for this setter.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(167)]
        public virtual extern bool TerSetLine(int LineNo, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string LineText, ref short LineFont);
        
        /// <summary>
        /// Same handle-plus-size shape as TerGetRtfSel under DispId 168; TerGetTextSelU,
        /// TerGetTextSelNR and TerGetTextSelUNR vary it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(168)]
        [return: System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_HANDLE")]
        public virtual extern int TerGetTextSel(ref int BufSize);
        
        /// <summary>
        /// The reverse shape of TerPixToTextPos: here line and column go in by value and x, y come
        /// back by ref.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(169)]
        public virtual extern bool TerTextPosToPix(int RelativeTo, int LineNo, int Col, ref int x, ref int y);
        
        /// <summary>
        /// FileName is an in-only BSTR; the result is an OLE_HANDLE carried as an int, and FileSize
        /// arrives through its address.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(170)]
        [return: System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_HANDLE")]
        public virtual extern int TerFileToMem([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName, ref int FileSize);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(171)]
        public virtual extern bool TerSelectPrint();
        
        /// <summary>
        /// Three by-value ints; FrameNo is a plain number with no check here.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(172)]
        public virtual extern bool TerPosFrame(int FrameNo, int pos, int Repaint);
        
        /// <summary>
        /// Same sect, pos, Repaint pattern as the end of TerPosHdrFtr, without the header argument.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(173)]
        public virtual extern bool TerPosBodyText(int sect, int pos, int Repaint);
        
        /// <summary>
        /// x and y go in by value and LineNo, ColNo come back by ref, the mirror of
        /// TerTextPosToPix.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(174)]
        public virtual extern bool TerPixToTextPos(int RelativeTo, int x, int y, ref int LineNo, ref int ColNo);
        
        /// <summary>
        /// Takes one int; TerGetFontAux1Id takes a FontId and returns an int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(175)]
        public virtual extern bool TerSetNextFontAux1Id(int Aux1Id);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(176)]
        public virtual extern int TerGetFontAux1Id(int FontId);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(177)]
        public virtual extern bool TerSetPflags(int pflags, int OnOff, int Repaint);
        
        /// <summary>
        /// TerSetStCharSet has the identical one-int signature; only the DispId separates them.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(178)]
        public virtual extern bool TerSetCharSet(int NewCharSet);
        
        /// <summary>
        /// TerCommand2 adds a send int after CmdId; both return bool.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(179)]
        public virtual extern bool TerCommand(int CmdId);
        
        /// <summary>
        /// Shares the LineNo, ColNo arguments with InsertRtfBuf but takes a file name BSTR instead
        /// of a buffer and length.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(180)]
        public virtual extern bool TerInsertRtfFile([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName, int LineNo, int ColNo, int Repaint);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(181)]
        public virtual extern bool TerNormalizeBlock();
        
        /// <summary>
        /// CaseSensitive is an int, not a bool; see TerPrint for mapping a bool onto it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(182)]
        public virtual extern bool TerSetSearchString([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string SearchFor, int CaseSensitive);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(183)]
        public virtual extern bool TerPosPage(int NewPage);
        
        /// <summary>
        /// TerSetPagePos takes the same PageNo, PagePos pair by value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(184)]
        public virtual extern bool TerGetPagePos(ref int PageNo, ref int PagePos);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(185)]
        public virtual extern bool TerSetPagePos(int PageNo, int PagePos);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(186)]
        public virtual extern bool TerSetSectEx(int NumCols, int ColSpace, int StartPage, int FirstPageNo);
        
        /// <summary>
        /// Both strings are ref BSTRs that come back as new managed strings; TerGetHypertext2 and
        /// TerGetHypertextU add LineNo and ColNo in front.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(187)]
        public virtual extern bool TerGetHypertextEx([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string HyperText, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string HyperCode, int SelectText);
        
        /// <summary>
        /// Two ref outputs after PageNo plus an int result; TerGetPageOrient2 adds HiddenX and
        /// HiddenY.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(188)]
        public virtual extern int TerGetPageOrientEx(int PageNo, ref int PageWidth, ref int PageHeight);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(189)]
        public virtual extern bool TerHtmlCellWidthFlag(int selection, int WidthFlag, int Repaint);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(190)]
        public virtual extern bool TerSetNewFrameDim(int x, int y, int width, int height, int PageTop);
        
        /// <summary>
        /// A single OLE_COLOR with no Repaint argument.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(191)]
        public virtual extern bool TerSetBorderColor([System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")] uint BorderColor);
        
        /// <summary>
        /// The same leading select int as TerCellBorder and TerCellShading, with an OLE_COLOR uint
        /// in the middle.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(192)]
        public virtual extern bool TerCellColor(int select, [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")] uint CellColor, int Repaint);
        
        /// <summary>
        /// TerInsertPictureFile's four arguments with x and y appended.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(193)]
        public virtual extern int TerInsertPictureFileXY([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName, int embed, int align, int insert, int x, int y);
        
        /// <summary>
        /// TerSetBullet2 and TerSetBullet3 keep this order through BltNbrType and insert TextBef
        /// and TextAft BSTRs before Repaint, TerSetBullet3 adding flags as well.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(194)]
        public virtual extern int TerSetBulletEx(int SetReset, int bullet, int StartNbr, int level, int BltNbrType, int Repaint);
        
        /// <summary>
        /// Five ref outputs after two by-value ints; TerGetBulletInfo2 inserts a ref ListOr before
        /// flags, and TerGetBulletInfo3 then adds a ref string ListText at the end.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(195)]
        public virtual extern int TerGetBulletInfo(int IsType, int ParamId, ref int IsBullet, ref int NbrStart, ref int BltLevel, ref int BltSym, ref int flags);
        
        /// <summary>
        /// Four ints in, one int out; TerCreateBulletId2 appends two BSTRs and TerCreateBulletId3
        /// those plus flags.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(196)]
        public virtual extern int TerCreateBulletId(int IsBullet, int StartNbr, int level, int BltNbrType);
        
        /// <summary>
        /// Two ints in, an int back rather than a bool.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(197)]
        public virtual extern int TerSetBulletId(int BltId, int ParaId);
        
        /// <summary>
        /// Same FileName, align, insert shape as TerPictureFromFile; the first parameter is named
        /// FielName, which matters only to callers using named arguments.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(198)]
        public virtual extern int TerPictureFromJpg([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string FielName, int align, int insert);
        
        /// <summary>
        /// Both widths are passed; nothing here decides between them.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(199)]
        public virtual extern bool TerSetWrapWidth(int WidthChars, int WidthTwips, int Repaint);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(200)]
        public virtual extern int TerOverrideStyles(int TerStyles);
        
        /// <summary>
        /// Two end points rather than the x, y, width, height that TerInsertDrawObject takes.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(201)]
        public virtual extern int TerInsertLineObject(int x1, int y1, int x2, int y2);
        
        /// <summary>
        /// TerCreateParaId's fourteen ints followed by BltId and a uint BkColor in OLE_COLOR
        /// layout.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(202)]
        public virtual extern int TerCreateParaIdEx(int ReuseId, int shared, int LeftIndent, int RightIndent, int FirstIndent, int TabId, int StyleId, int AuxId, int shading, int pflags, int SpaceBefore, int SpaceAfter, int SpaceBetween, int flags, int BltId, [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")] uint BkColor);
        
        /// <summary>
        /// ShowDialog and Repaint are ints around a uint color, the same layout as
        /// TerSetUlineColor.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(203)]
        public virtual extern bool TerSetParaBkColor(int ShowDialog, [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")] uint BkColor, int Repaint);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(204)]
        public virtual extern bool TerIgnoreCommand();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(205)]
        public virtual extern bool TerFlushUndo();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(206)]
        public virtual extern bool TerSetWinBorder(int border);
        
        /// <summary>
        /// A line number in, a bool out.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(207)]
        public virtual extern bool TerLineSelected(int LineNo);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(208)]
        public virtual extern bool TerCellVertAlign(int select, int AlignType, int Repaint);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(209)]
        public virtual extern bool TerSelectCol(int Repaint);
        
        /// <summary>
        /// A position pair and Repaint, all by value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(210)]
        public virtual extern bool TerDeleteHypertext(int LineNo, int ColNo, int Repaint);
        
        /// <summary>
        /// Writes left, right, top, bottom, a different order from TerCellBorder's arguments; see
        /// there.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(211)]
        public virtual extern bool TerGetCellBorderWidth(int CellId, ref int LeftWidth, ref int RightWidth, ref int TopWidth, ref int BotWidth);
        
        /// <summary>
        /// Another OLE_HANDLE passed as a 32-bit int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(212)]
        public virtual extern bool TerSetAccelHandle([System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_HANDLE")] int hNewAcc);
        
        /// <summary>
        /// Four refs in the same order TerSetSectEx takes by value, so values read here fit that
        /// call positionally.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(213)]
        public virtual extern bool TerGetSectInfo(ref int NumCol, ref int ColSpace, ref int StartPage, ref int FirstPageNo);
        
        /// <summary>
        /// Its first parameter is named SetFlags rather than SetReset, which changes nothing in the
        /// call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(214)]
        public virtual extern int TerSetFlags2(int SetFlags, int FlagValues);
        
        /// <summary>
        /// Same x, y, width, height order as TerInsertParaFrame, without boxed.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(215)]
        public virtual extern int TerCreateParaFrameId(int x, int y, int width, int height);
        
        /// <summary>
        /// TagName and AuxText go in as BSTRs; TerGetTag has the same list with the last four as
        /// refs.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(216)]
        public virtual extern int TerSetTag(int LineNo, int ColNo, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string TagName, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string AuxText, int AuxInt, int flags);
        
        /// <summary>
        /// TerPosTagEx adds a leading TagType int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(217)]
        public virtual extern bool TerPosTag(int TagId, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string TagName, int SearchScope, int Repaint);
        
        /// <summary>
        /// TerPrint2 appends copies and colate; nothing here checks that FirstPage is not after
        /// LastPage.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(218)]
        public virtual extern bool TerPrintEx(int dialog, int FirstPage, int LastPage);
        
        /// <summary>
        /// Mixes ref ints and ref uints; the color refs need uint variables, since a ref argument
        /// must match the parameter type exactly and a cast cannot be applied to it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(219)]
        public virtual extern bool TerGetDrawObjectInfo(int FrameId, ref int width, ref int height, ref int LineWidth, [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")] ref uint LineColor, [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")] ref uint FillColor, ref int flags);
        
        /// <summary>
        /// One page number in, one int out.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(220)]
        public virtual extern int TerGetDispPageNo(int PageNo);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(221)]
        public virtual extern bool TerIsPrinting();
        
        /// <summary>
        /// ProgName is a BSTR, unlike the LPStr ProgId of TerCreateOcxObject2.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(222)]
        public virtual extern int TerInsertOleObject([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string ProgName);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(223)]
        public virtual extern bool TerAdjustHtmlTable();
        
        /// <summary>
        /// One int in, one int out with no managed-side mapping.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(224)]
        public virtual extern int TerXlateControlId(int CtlId);
        
        /// <summary>
        /// Returns an OLE_HANDLE-tagged int and takes nothing.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(225)]
        [return: System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_HANDLE")]
        public virtual extern int TerGetBufferDC();
        
        /// <summary>
        /// TerSetCaretPos takes the same int back.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(226)]
        public virtual extern int TerGetCaretPos();
        
        /// <summary>
        /// Adds LineNo and ColNo before TerGetHypertextEx's ref pair; TerGetHypertextU has an
        /// identical signature under another DispId.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(227)]
        public virtual extern bool TerGetHypertext2(int LineNo, int ColNo, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string HyperText, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string HyperCode, int SelectText);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(228)]
        public virtual extern int TerRowPositionEx(int JustFlag, int indent, int AllRows, int Repaint);
        
        /// <summary>
        /// Six refs in the same left, right, top, bottom, HeaderY, FooterY order that
        /// TerSetMarginEx takes after sect, so a value read here can be changed and passed back in
        /// the same position.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(229)]
        public virtual extern int TerGetMarginEx(int sect, ref int LeftMarg, ref int RightMarg, ref int TopMarg, ref int BotMargin, ref int HeaderY, ref int FooterY);
        
        /// <summary>
        /// The ref form of TerSetTag's trailing four arguments; TerGetTagEx inserts TagType after
        /// ColNo.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(230)]
        public virtual extern int TerGetTag(int LineNo, int ColNo, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string TagName, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string AuxText, ref int AuxInt, ref int flags);
        
        /// <summary>
        /// TerSetObjectAttrib with a ZOrder int appended.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(231)]
        public virtual extern bool TerSetObjectAttribEx(int ObjectId, int LineType, int LineThickness, [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")] uint LineColor, int FillSolid, [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")] uint FillColor, int ZOrder);
        
        /// <summary>
        /// One section id in, one int out.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(232)]
        public virtual extern int TerGetSeqSect(int SectId);
        
        /// <summary>
        /// text is in-only while tail and lead are ref BSTRs that come back as new strings;
        /// TerMakeMbcs uses the reverse arrangement, with text ref and tail, lead in-only.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(233)]
        public virtual extern int TerSplitMbcs([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string text, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string tail, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string lead);
        
        /// <summary>
        /// count is a separate int; the wrapper does not derive it from the strings.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(234)]
        public virtual extern int TerMakeMbcs([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string text, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string tail, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string lead, int count);
        
        /// <summary>
        /// TerGetLine with an extra ref BSTR LineLead; LineFont stays a single ref short.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(235)]
        public virtual extern int TerGetLineEx(int LineNo, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string LineText, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string LineLead, ref short LineFont);
        
        /// <summary>
        /// The strings go in by value but the same ref short LineFont as TerSetLine is required.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(236)]
        public virtual extern bool TerSetLineEx(int LineNo, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string LineText, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string LineLead, ref short LineFont);
        
        /// <summary>
        /// One BSTR in, one int out.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(237)]
        public virtual extern int TerMbcsLen([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string text);
        
        /// <summary>
        /// Returns a short, which is signed in C#, so a 16-bit value above 32767 arrives negative:
        /// 0xFFFF reads as -1 and a cast to ushort recovers 65535.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(238)]
        public virtual extern short TerMbcsChar([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string text, int pos);
        
        /// <summary>
        /// Two position ints and a BSTR name; the int result is passed back untouched.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(239)]
        public virtual extern int TerInsertBookmark(int line, int Col, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string name);
        
        /// <summary>
        /// Takes the bookmark only by its BSTR name.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(240)]
        public virtual extern bool TerDeleteBookmark([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string name);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(241)]
        public virtual extern bool TerPosBookmark([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string name, int Repaint);
        
        /// <summary>
        /// Takes a number and writes a name through a ref BSTR, whereas the neighbouring bookmark
        /// members take the name in.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(242)]
        public virtual extern int TerGetBookmark(int BkmNo, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string name);
        
        /// <summary>
        /// TerDeleteFirstHdrFtr adds a msg int after the same HdrFtr, and TerCreateLeftRightHdrFtr
        /// has this exact one-int shape.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(243)]
        public virtual extern bool TerCreateFirstHdrFtr(int HdrFtr);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(244)]
        public virtual extern bool TerDeleteFirstHdrFtr(int HdrFtr, int msg);
        
        /// <summary>
        /// Same four by-value ints as TerPosHdrFtr.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(245)]
        public virtual extern bool TerPosHdrFtrEx(int sect, int HdrFtr, int pos, int Repaint);
        
        /// <summary>
        /// TerSetRtfDocInfo takes the same InfoType with an in-only string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(246)]
        public virtual extern int TerGetRtfDocInfo(int InfoType, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string InfoString);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(247)]
        public virtual extern bool TerSetRtfDocInfo(int InfoType, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string InfoString);
        
        /// <summary>
        /// Another FileName, align, insert member with TerPictureFromFile's signature.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(248)]
        public virtual extern int TerPictureFromEmf([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName, int align, int insert);
        
        /// <summary>
        /// TerInsertFieldU takes the data string by ref, leaving the name in-only.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(249)]
        public virtual extern bool TerInsertField([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string FldName, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string FldData, int Repaint);
        
        /// <summary>
        /// TerGetFieldU has the identical signature under DispId 493.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(250)]
        public virtual extern int TerGetField(int LineNo, int ColNo, int FldType, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string FldText);
        
        /// <summary>
        /// One BSTR name among three by-value ints.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(251)]
        public virtual extern bool TerLocateField(int loc, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string FldName, int exact, int Repaint);
        
        /// <summary>
        /// TerPrintEx plus copies and colate ints.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(252)]
        public virtual extern bool TerPrint2(int dialog, int FirstPage, int LastPage, int copies, int colate);
        
        /// <summary>
        /// TerChangeFieldU takes both strings by ref.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(253)]
        public virtual extern bool TerChangeField([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string FldName, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string FldData, int Repaint);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(254)]
        public virtual extern bool TerDeleteField(int Repaint);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(255)]
        public virtual extern bool TerSetTextCase(int CaseType, int Repaint);
        
        /// <summary>
        /// TerSetFontSpace takes a FontId in place of dialog, and TerGetFontSpace returns an int
        /// for a FontId.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(256)]
        public virtual extern bool TerSetCharSpace(int dialog, int adjust, int Repaint);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(257)]
        public virtual extern bool TerSetFontSpace(int FontId, int adjust, int Repaint);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(258)]
        public virtual extern int TerGetFontSpace(int FontId);
        
        /// <summary>
        /// The converted amount comes back through the ref TwipsUnit; the method itself returns
        /// only a bool.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(259)]
        public virtual extern bool TerScrToTwipsX(int ScrUnit, ref int TwipsUnit);
        
        /// <summary>
        /// Identical signature to TerScrToTwipsX under DispId 260.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(260)]
        public virtual extern bool TerScrToTwipsY(int ScrUnit, ref int TwipsUnit);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(261)]
        public virtual extern bool TerOverridePageSize(int PgWidth, int PgHeight);
        
        /// <summary>
        /// One flags int in, one int out.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(262)]
        public virtual extern int TerGetWordCount(int flags);
        
        /// <summary>
        /// Takes a line and returns an int; TerGetPageFirstLine pairs the other way round, taking a
        /// page number.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(263)]
        public virtual extern int TerPageFromLine(int LineNo);
        
        /// <summary>
        /// Three by-value ints; nothing is read back.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(264)]
        public virtual extern bool TerSetFontStyleId(int FontNo, int CharStyId, int ParaStyId);
        
        /// <summary>
        /// TerCreateFont's nine arguments followed by CharStyId, ParaStyId and expand.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(265)]
        public virtual extern int TerCreateFont2(int ReuseId, int shared, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string typeface, int PointSize, int styles, [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")] uint TextColor, [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")] uint BkColor, int FieldId, int AuxId, int CharStyId, int ParaStyId, int expand);
        
        /// <summary>
        /// Same three-int shape as TerSetRowKeep; only the DispId differs.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(266)]
        public virtual extern bool TerSetHdrRow(int CurCell, int SetReset, int Repaint);
        
        /// <summary>
        /// One member for both directions: DocName is ref, so it carries the caller's value in and
        /// any replacement out. TerGetDocName and TerSetDocName split the two directions into
        /// separate calls.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(267)]
        public virtual extern bool TerDocName(int GetSet, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string DocName);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(268)]
        public virtual extern bool TerSetRowKeep(int CurCell, int SetReset, int Repaint);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(269)]
        public virtual extern int TerGetFontFieldId(int FontId);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(270)]
        public virtual extern bool TerSetSect2(int NumCols, int ColSpace, int StartPage, int FirstPageNo, int FirstBin, int NextBin);
        
        /// <summary>
        /// CharVal is an int, so a char argument widens implicitly: 'A' becomes 65.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(271)]
        public virtual extern bool TerGetCharDim(int FontId, int CharVal, ref int width, ref int height, int ForScreen);
        
        /// <summary>
        /// Shares the trailing ForScreen int with TerGetCharDim; ResX and ResY come back by ref.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(272)]
        public virtual extern bool TerGetDeviceRes(ref int ResX, ref int ResY, int ForScreen);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(273)]
        public virtual extern bool TerSetTextAreaSize(int AreaWidth, int AreaHeight);
        
        /// <summary>
        /// Same shape as GetFontInfo; its third parameter is named twipsize instead of pPointSize.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(274)]
        public virtual extern bool GetFontInfo2(int FontId, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string typeface, ref int twipsize, ref int styles);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(275)]
        public virtual extern int TerSetFlags3(int SetReset, int FlagValues);
        
        /// <summary>
        /// TerGetTag with a TagType int inserted after ColNo.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(276)]
        public virtual extern int TerGetTagEx(int LineNo, int ColNo, int TagType, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string TagName, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string AuxText, ref int AuxInt, ref int flags);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(277)]
        public virtual extern bool TerPosTagEx(int TagType, int TagId, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string TagName, int SearchScope, int Repaint);
        
        /// <summary>
        /// TerGetTablePos2 adds a by-value ParentCell after the three refs; TerPosTable takes the
        /// same three first by value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(278)]
        public virtual extern bool TerGetTablePos(ref int TableNo, ref int RowNo, ref int ColNo);
        
        /// <summary>
        /// Two ints in, one int out; the computation happens in the component, not in managed code.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(279)]
        public virtual extern int TerAnd(int val1, int val2);
        
        /// <summary>
        /// Same two-int shape as TerAnd under DispId 280.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(280)]
        public virtual extern int TerOr(int val1, int val2);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(281)]
        public virtual extern bool TerCommand2(int CmdId, int send);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(282)]
        public virtual extern bool TerIsModified();
        
        /// <summary>
        /// Two ints in, one int out.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(283)]
        public virtual extern int TerSpellCheck(int StopAfterFirst, int msg);
        
        /// <summary>
        /// Both dimensions come back by ref; the bool is the only direct result.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(284)]
        public virtual extern bool TerGetPageBorderDim(ref int width, ref int height);
        
        /// <summary>
        /// Three BSTRs and a uint color among ten arguments; FldName and FldData sit next to each
        /// other and can be swapped without a compiler error.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(285)]
        public virtual extern int TerInsertTextInputField([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string FldName, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string FldData, int MaxLen, int ShowBorder, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string typeface, int TwipsSize, int style, [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")] uint TextColor, int insert, int Repaint);
        
        /// <summary>
        /// The @ prefix lets the C# keyword checked serve as the parameter name; on the COM side it
        /// is an ordinary int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(286)]
        public virtual extern int TerInsertCheckBoxField([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string FldName, int TwipsSize, int @checked, int insert, int Repaint);
        
        /// <summary>
        /// TerGetParaInfo's twelve refs with Aux1Id and a ref uint BkColor appended;
        /// TerGetParaInfo3 inserts IsStyleItem after LineNo and TerGetParaInfo4 adds LineSpacing at
        /// the end.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(287)]
        public virtual extern bool TerGetParaInfo2(int LineNo, ref int LeftIndent, ref int RightIndent, ref int FirstIndent, ref int TabId, ref int StyleId, ref int AuxId, ref int shading, ref int pflags, ref int SpaceBefore, ref int SpaceAfter, ref int SpaceBetween, ref int flags, ref int Aux1Id, [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")] ref uint BkColor);
        
        /// <summary>
        /// Takes both an id and a name; TerDeleteStyleU passes the name by ref.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(288)]
        public virtual extern bool TerDeleteStyle(int StyleId, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string StyleName);
        
        /// <summary>
        /// One BSTR directory and one int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(289)]
        public virtual extern bool TerSetDefDir([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string DefDir, int DefFileType);
        
        /// <summary>
        /// TerSetDefLang takes the same LangId without Repaint, and TerGetFontLang returns one for
        /// a FontId.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(290)]
        public virtual extern bool TerSetCharLang(int LangId, int Repaint);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(291)]
        public virtual extern int TerGetFontLang(int FontId);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(292)]
        public virtual extern bool TerSetDefLang(int LangId);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(293)]
        public virtual extern bool TerSetFocus();
        
        /// <summary>
        /// TerGetStyleIdU takes the name by ref instead.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(294)]
        public virtual extern int TerGetStyleId([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string StyleName);
        
        /// <summary>
        /// The position refs carry caller values in as well as out, as with TerLocateStyle.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(295)]
        public virtual extern bool TerLocateFontId(int FontId, ref int LineNo, ref int ColNo);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(296)]
        public virtual extern int TerSetBullet2(int SetReset, int IsBullet, int StartNbr, int level, int BltNbrType, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string TextBef, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string TextAft, int Repaint);
        
        /// <summary>
        /// Its last parameter is named TexAft, unlike TextAft in TerCreateBulletId3; this matters
        /// only for named-argument calls.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(297)]
        public virtual extern int TerCreateBulletId2(int IsBullet, int StartNbr, int level, int BltNbrType, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string TextBef, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string TexAft);
        
        /// <summary>
        /// Two ints in, an int back.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(298)]
        public virtual extern int TerLocateInputField(int location, int Repaint);
        
        /// <summary>
        /// TerSetInputFieldInfo takes FldName and HasBorder by value but has no FldType argument.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(299)]
        public virtual extern bool TerGetInputFieldInfo(int ObjId, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string FldName, ref int FldType, ref int HasBorder);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(300)]
        public virtual extern bool TerGetCheckboxInfo(int ObjId, ref int @checked);
        
        /// <summary>
        /// Six refs mixing BSTRs and ints; TerSetTextFieldInfo takes the same six by value in the
        /// same order.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(301)]
        public virtual extern bool TerGetTextFieldInfo(int ObjId, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string TextData, ref int MaxChars, ref int BoxWidth, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string typeface, ref int TwipsSize, ref int style);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(302)]
        public virtual extern bool TerSetCheckboxInfo(int ObjId, int @checked);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(303)]
        public virtual extern bool TerSetInputFieldInfo(int ObjId, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string FldName, int HasBorder);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(304)]
        public virtual extern bool TerSetTextFieldInfo(int ObjId, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string TextData, int MaxChars, int BoxWidth, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string typeface, int TwipsSize, int style);
        
        /// <summary>
        /// The same four positions, in the same order, that SelectTerText takes by value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(305)]
        public virtual extern bool TerGetSelection(ref int BegLine, ref int BegCol, ref int EndLine, ref int EndCol);
        
        /// <summary>
        /// DateFmt goes as a BSTR; no managed date formatting is applied to it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(306)]
        public virtual extern bool TerInsertDateTime([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string DateFmt, int Repaint);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(307)]
        public virtual extern bool TerInsertToc(int Repaint);
        
        /// <summary>
        /// TerGetStyleInfoU has the identical signature under DispId 522.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(308)]
        public virtual extern int TerGetStyleInfo(int StyleId, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string StyleName, ref int StyleType);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(309)]
        public virtual extern bool TerSelectRow(int Repaint);
        
        /// <summary>
        /// One BSTR path and four ints; the int result is passed back untouched.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(310)]
        public virtual extern int TerInsertOleFile([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName, int embed, int IsIcon, int LineNo, int ColNo);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(311)]
        public virtual extern int TerGetVisibleCol(int LineNo, int ColNo);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(312)]
        public virtual extern int TerSetFlags4(int SetReset, int FlagValues);
        
        /// <summary>
        /// TerGetPageOrientEx's two refs plus HiddenX and HiddenY.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(313)]
        public virtual extern int TerGetPageOrient2(int PageNo, ref int PageWidth, ref int PageHeight, ref int HiddenX, ref int HiddenY);
        
        /// <summary>
        /// Same two-int shape as TerDeleteFirstHdrFtr.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(314)]
        public virtual extern bool TerDeleteHdrFtr(int HdrFtr, int msg);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(315)]
        public virtual extern int TerGetTableLevel(int LineNo);
        
        /// <summary>
        /// Nine refs, each needing an assigned variable beforehand; TerGetRowParam reads a single
        /// value by ParamType instead.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(316)]
        public virtual extern int TerGetRowInfo(int RowId, ref int height, ref int MinHeight, ref int FixWidth, ref int PrevRow, ref int NextRow, ref int indent, ref int flags, ref int border, ref int CurWidth);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(317)]
        public virtual extern bool TerSetCaretPos(int CaretPos);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(318)]
        public virtual extern bool TerUpdateToolbar();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(319)]
        public virtual extern bool TerPosAfterTable(int OuterMost, int Repaint);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(320)]
        public virtual extern bool TerGetParaInfo3(int LineNo, int IsStyleItem, ref int LeftIndent, ref int RightIndent, ref int FirstIndent, ref int TabId, ref int StyleId, ref int AuxId, ref int shading, ref int pflags, ref int SpaceBefore, ref int SpaceAfter, ref int SpaceBetween, ref int flags, ref int Aux1Id, [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")] ref uint BkColor);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(321)]
        public virtual extern bool TerSetParaSpacing2(int SpaceBefore, int SpaceAfter, int SpaceBetween, int LineSpacing, int Repaint);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(322)]
        public virtual extern bool TerQueryExit();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(323)]
        public virtual extern int TerInsertFootnote2([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string FootnoteMarker, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string FootnoteText, int FootnoteStyle, int IsFootnote, int Repaint);
        
        /// <summary>
        /// ListName is the only string; TerEditListOr has the same six-slot layout with ints
        /// throughout.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(324)]
        public virtual extern int TerEditList(int NewList, int ListId, int PropDialog, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string ListName, int nested, int flags);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(325)]
        public virtual extern int TerEditListOr(int NewListOr, int ListOrId, int PropDialog, int ListId, int OverrideLevels, int flags);
        
        /// <summary>
        /// TerGetListLevelInfo has the same list with everything after level passed by ref.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(326)]
        public virtual extern bool TerEditListLevel(int IsList, int ListId, int level, int StartAt, int NumType, int CharAft, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string ListText, int FontId, int flags);
        
        /// <summary>
        /// Five by-value ints.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(327)]
        public virtual extern bool TerSetParaList(int dialog, int ParaId, int ListOr, int level, int Repaint);
        
        /// <summary>
        /// Two ints in, one int out.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(328)]
        public virtual extern int TerCreateListBulletId(int ListOr, int level);
        
        /// <summary>
        /// Two adjacent OLE_COLOR uints; swapping them compiles silently.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(329)]
        public virtual extern bool TerSetStatusColor([System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")] uint StatusColor, [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")] uint StatusBkColor);
        
        /// <summary>
        /// Bool-returning counterpart of TerMenuEnable's short result for the same CommandId.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(330)]
        public virtual extern bool TerMenuEnable2(int CommandId);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(331)]
        public virtual extern bool TerMenuSelect2(int CommandId);
        
        /// <summary>
        /// TerGetCellInfo2 reads BackColor and margin back through refs but has no ParentCell.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(332)]
        public virtual extern bool TerSetCellInfo2(int CellId, [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")] uint BackColor, int margin, int ParentCell);
        
        /// <summary>
        /// One int and one BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(333)]
        public virtual extern bool TerEditTooltip(int TlbId, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Tootip);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(334)]
        public virtual extern int TerGetBulletInfo2(int IsType, int ParamId, ref int IsBullet, ref int NbrStart, ref int BltLevel, ref int BltSym, ref int ListOr, ref int flags);
        
        /// <summary>
        /// Same left, right, first order as ParaIndentTwips.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(335)]
        public virtual extern bool TerSetParaIndent(int IndentLeft, int IndentRight, int IndentFirst, int Repaint);
        
        /// <summary>
        /// TerGetListInfo2 appends ref RtfId and ref TmplId.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(336)]
        public virtual extern bool TerGetListInfo(int ListId, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string ListName, ref int LevelCount, ref int flags);
        
        /// <summary>
        /// Three refs after a by-value ListOrId.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(337)]
        public virtual extern bool TerGetListOrInfo(int ListOrId, ref int ListId, ref int LevelCount, ref int flags);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(338)]
        public virtual extern bool TerGetListLevelInfo(int IsList, int ListId, int level, ref int StartAt, ref int NumType, ref int CharAft, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string ListText, ref int FontId, ref int flags);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(339)]
        public virtual extern bool TerDeleteObject(int PictId);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(340)]
        public virtual extern bool TerGetListInfo2(int ListId, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string ListName, ref int LevelCount, ref int flags, ref int RtfId, ref int TmplId);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(341)]
        public virtual extern bool TerSpellCheckerPopped();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(342)]
        public virtual extern bool TerEngageCaret(int AtCursorLoc);
        
        /// <summary>
        /// Colors run top, bottom, left, right, matching TerCellBorder, while TerGetCellBorderColor
        /// writes them left, right, top, bottom.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(343)]
        public virtual extern bool TerCellBorderColor(int select, [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")] uint TopColor, [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")] uint BotColor, [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")] uint LeftColor, [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")] uint RightColor, int Repaint);
        
        /// <summary>
        /// Left, right, top, bottom order; see TerCellBorderColor for the reordering.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(344)]
        public virtual extern bool TerGetCellBorderColor(int CellId, [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")] ref uint LeftColor, [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")] ref uint RightColor, [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")] ref uint TopColor, [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")] ref uint BotColor);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(345)]
        public virtual extern bool TerGetParaInfo4(int LineNo, int IsStyleItem, ref int LeftIndent, ref int RightIndent, ref int FirstIndent, ref int TabId, ref int StyleId, ref int AuxId, ref int shading, ref int pflags, ref int SpaceBefore, ref int SpaceAfter, ref int SpaceBetween, ref int flags, ref int Aux1Id, [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")] ref uint BkColor, ref int LineSpacing);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(346)]
        public virtual extern bool TerRecreateToolbar(int show);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(347)]
        public virtual extern bool TerHideToolbarIcon(int id, int hide);
        
        /// <summary>
        /// TerGetPictOffset returns the int for a PictId.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(348)]
        public virtual extern bool TerSetPictOffset(int PictId, int Offset, int Repaint);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(349)]
        public virtual extern int TerGetPictOffset(int PictId);
        
        /// <summary>
        /// TerUpdateHyperlinkTextU takes NewText by ref.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(350)]
        public virtual extern bool TerUpdateHyperlinkText([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string NewText, int Repaint);
        
        /// <summary>
        /// One BSTR and no Repaint argument.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(351)]
        public virtual extern bool TerUpdateHyperlinkCode([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string NewCode);
        
        /// <summary>
        /// TerInsertHyperlinkU drops PictId and takes LinkText by ref.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(352)]
        public virtual extern int TerInsertHyperlink([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string LinkText, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string LinkCode, int PictId, int Repaint);
        
        /// <summary>
        /// Two BSTRs in and a position pair back through ref.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(353)]
        public virtual extern bool TerFindHlinkField([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string CodeString1, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string CodeString2, ref int pLine, ref int pCol);
        
        /// <summary>
        /// Follows TerLocateStyleChar's present, ref StartLine, ref StartCol, forward layout after
        /// a FieldId and a BSTR FieldCode.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(354)]
        public virtual extern bool TerLocateFieldChar(int FieldId, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string FieldCode, int present, ref int StartLine, ref int StartCol, int forward);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(355)]
        public virtual extern bool TerPosTable2(int TableNo, int RowNo, int ColNo, int pos, int ParentCell, int Repaint);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(356)]
        public virtual extern bool TerGetTablePos2(ref int TableNo, ref int RowNo, ref int ColNo, int ParentCell);
        
        /// <summary>
        /// A uint color between ints; the ints pass unchecked.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(357)]
        public virtual extern bool TerSetSectBorder(int SectId, int BorderType, int width, int space, [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")] uint color, int Repaint);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(358)]
        public virtual extern bool TerSetSectPageSize(int SectId, int PageSize, int PageWidth, int PageHeight, int Repaint);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(359)]
        public virtual extern bool TerCellWidth(int select, int width, int margin, int refresh);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(360)]
        public virtual extern bool TerPosTable3(int TableId, int RowNo, int ColNo, int pos, int Repaint);
        
        /// <summary>
        /// TerSetTableId takes the same RowId with a TableId.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(361)]
        public virtual extern int TerGetTableId(int RowId);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(362)]
        public virtual extern bool TerSetTableId(int RowId, int TableId);
        
        /// <summary>
        /// ProgId is marshaled as LPStr, a null-terminated ANSI string in the system code page,
        /// unlike the BSTRs used elsewhere; characters that code page cannot represent are replaced
        /// during conversion rather than passed through.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(363)]
        public virtual extern int TerCreateOcxObject2([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPStr)] string ProgId, int width, int height);
        
        /// <summary>
        /// PropName is also LPStr; the marshaler allocates the ANSI copy for the call and frees it
        /// afterwards.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(364)]
        public virtual extern int TerSetOcxIntProp(int obj, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPStr)] string PropName, int PropValue);
        
        /// <summary>
        /// Both strings are LPStr, so PropText is limited to what the ANSI code page can encode.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(365)]
        public virtual extern int TerSetOcxTextProp(int obj, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPStr)] string PropName, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPStr)] string PropText);
        
        /// <summary>
        /// The IDispatch pointer comes back wrapped as a managed object, or null for a null
        /// pointer, and can be used late-bound; the wrapper keeps a COM reference until it is
        /// released or collected.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(366)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        public virtual extern object TerGetOcxObject(int ObjId);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(367)]
        public virtual extern int TerRotateFrameText(int dialog, int LineNo, int direction, int refresh);
        
        /// <summary>
        /// pSearch and pReplace are single ref shorts, so only an address is passed with no length;
        /// TerSearchReplaceU2 fills the same roles with ref BSTRs and returns a bool.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(368)]
        public virtual extern int TerSearchReplaceU(ref short pSearch, ref short pReplace, int flags, int StartPos, ref int EndPos, ref int BufSize);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(369)]
        public virtual extern int TerSetPictFrame2(int pict, int FrameType, int x, int y, int Repaint);
        
        /// <summary>
        /// One of several getters keyed by an int code, alongside TerGetFontParam, TerGetLineParam,
        /// TerGetSectParam and TerGetPageParam; the codes are not defined in this class.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(370)]
        public virtual extern int TerGetParam(int ParamType);
        
        /// <summary>
        /// Returns a plain int, so any pointer value is limited to 32 bits by this declaration.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(371)]
        public virtual extern int TerGetOlePtr(int obj, int InfoType);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(372)]
        public virtual extern int TerSetFrameMarginDist(int distance);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(373)]
        public virtual extern int TerSetUndoRef(int UndoRef);
        
        /// <summary>
        /// lParam is a 32-bit int and text is a ref BSTR written back; TerString2Lparam takes the
        /// string in and the int by value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(374)]
        public virtual extern int TerLparam2String(int lParam, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string text);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(375)]
        public virtual extern int TerString2Lparam([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string text, int lParam);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(376)]
        public virtual extern int TerGetTabStop2(int IdType, int line, int TabNo, ref int TabPos, ref int TabType, ref int TabFlags);
        
        /// <summary>
        /// TerSearchReplace without the two refs, returning an int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(377)]
        public virtual extern int TerSearchReplace2([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string SearchText, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string ReplaceText, int flags, int StartPos, int EndPos);
        
        /// <summary>
        /// The four TextFlow setters for Para, Sect, Row and Doc differ only in their leading ints:
        /// TerSetSectTextFlow takes sect where the others take dialog, and TerSetRowTextFlow adds
        /// AllRows before TextFlow.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(378)]
        public virtual extern int TerSetParaTextFlow(int dialog, int TextFlow, int Repaint);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(379)]
        public virtual extern int TerSetSectTextFlow(int sect, int TextFlow, int Repaint);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(380)]
        public virtual extern int TerSetRowTextFlow(int dialog, int AllRows, int TextFlow, int Repaint);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(381)]
        public virtual extern int TerSetDocTextFlow(int dialog, int TextFlow, int Repaint);
        
        /// <summary>
        /// TerSetWaveUnderline2 puts a uint color first and returns a bool.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(382)]
        public virtual extern int TerSetWaveUnderline(int LineNo, int StartCol, int EndCol, int SetReset, int Repaint);
        
        /// <summary>
        /// One BSTR code and Repaint; the int result is passed back untouched.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(383)]
        public virtual extern int TerApplyHyperlink([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string LinkCode, int Repaint);
        
        /// <summary>
        /// Three by-value ints and an int result.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(384)]
        public virtual extern int TerSetPreview(int NumPages, int ZoomPct, int ShowToolBar);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(385)]
        public virtual extern int TerSetBullet3(int SetReset, int bullet, int StartNbr, int level, int BltNbrType, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string TextBef, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string TextAft, int flags, int Repaint);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(386)]
        public virtual extern int TerCreateBulletId3(int IsBullet, int StartNbr, int level, int BltNbrType, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string TextBef, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string TextAft, int flags);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(387)]
        public virtual extern bool TerPictAltInfo(int PictId, int GetInfo, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string AltInfo);
        
        /// <summary>
        /// Returns one value per call, selected by CropType, while TerSetPictCropping takes all
        /// four crop values at once.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(388)]
        public virtual extern int TerGetPictCropping(int PictId, int CropType);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(389)]
        public virtual extern bool TerSetPictCropping(int PictId, int CropLeft, int CropTop, int CropRight, int CropBot, int Repaint);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(390)]
        public virtual extern bool TerSetMaxUndo(int MaxUndo);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(391)]
        public virtual extern bool TerSelectCellText(int Repaint);
        
        /// <summary>
        /// PdfId is the only ref among twelve parameters and comes back through its address;
        /// TerPdfPrintPage and TerPdfEnd take a PdfId by value. Each string, including the two date
        /// strings, is a separate BSTR with no managed date formatting.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(392)]
        public virtual extern int TerPdfStart([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string OutFile, ref int PdfId, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string LicName, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string LicKey, int LicNbr, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string author, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string producer, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string title, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string subject, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string keywords, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string date, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string ModDate);
        
        /// <summary>
        /// Takes hInstance before PdfId, whereas TerPdfPrintPage starts with PdfId.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(393)]
        public virtual extern bool TerPdfEnd(int hInstance, int PdfId);
        
        /// <summary>
        /// TerPdcPrintPage has the same two ints but returns a bool.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(394)]
        public virtual extern int TerPdfPrintPage(int PdfId, int PageNo);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(395)]
        public virtual extern bool TerPdfSetDllName([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string DllName);
        
        /// <summary>
        /// The order is left, right, top, bottom, as in TerSetMargin.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(396)]
        public virtual extern bool TerSetParamRect(int left, int right, int top, int bottom);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(397)]
        public virtual extern int TerSetFlags5(int SetReset, int FlagValues);
        
        /// <summary>
        /// BackColor comes back as a ref uint in OLE_COLOR layout, margin as a ref int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(398)]
        public virtual extern bool TerGetCellInfo2(int CellId, [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")] ref uint BackColor, ref int margin);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(399)]
        public virtual extern bool TerIsTableSelected();
        
        /// <summary>
        /// TerCreateFont2's twelve arguments with CharSet appended.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(400)]
        public virtual extern int TerCreateFont3(int ReuseId, int shared, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string typeface, int PointSize, int styles, [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")] uint TextColor, [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")] uint BkColor, int FieldId, int AuxId, int CharStyId, int ParaStyId, int expand, int CharSet);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(401)]
        public virtual extern bool TerSetCtlColor([System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")] uint BkColor, int Repaint);
        
        /// <summary>
        /// UText is one ref short, so only its address crosses; TerInsertTextU2 takes the text as a
        /// ref BSTR with the same trailing ints.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(402)]
        public virtual extern bool TerInsertTextU(ref short UText, int FontId, int ParaId, int Repaint);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(403)]
        public virtual extern int TerGetFontParam(int FontId, int ParamType);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(404)]
        public virtual extern bool TerSetSect3(int NumCols, int ColSpace, int StartPage, int FirstPageNo, int FirstBin, int NextBin, int SectId);
        
        /// <summary>
        /// text is a ref BSTR written back as a new string; length and hMem follow it, so the
        /// handle is the last argument here but the first in SetTerBuffer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(405)]
        public virtual extern bool HandleToStr([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string text, int length, int hMem);
        
        /// <summary>
        /// TerSetOverrideBin takes the same two values by value after a dialog int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(406)]
        public virtual extern bool TerGetOverrideBin(ref int StartCopy, ref int bin);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(407)]
        public virtual extern bool TerSetOverrideBin(int dialog, int StartCopy, int bin);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(408)]
        public virtual extern int TerGetRowCellCount(int GetRowCount);
        
        /// <summary>
        /// Unlike TerGetTextSel its return carries no OLE_HANDLE alias, though the type is the same
        /// int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(409)]
        public virtual extern int TerGetTextSelU(ref int size);
        
        /// <summary>
        /// WordArray is a single ref short with BufLen passed separately; the declaration does not
        /// tie the two together.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(410)]
        public virtual extern int HandleToIntArray(ref short WordArray, int BufLen, int hMem);
        
        /// <summary>
        /// Three ref BSTRs in name, device, port order; TerSetPrinter takes name, driver, port by
        /// value plus an hGlobal.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(411)]
        public virtual extern int TerGetPrinter([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string PrtName, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string PrtDevice, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string PrtPort);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(412)]
        public virtual extern int TerGetHdrFtrPos(int line);
        
        /// <summary>
        /// Returns an int, not a bool, so C# will not accept the result directly in an if
        /// condition.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(413)]
        public virtual extern int TerHdrFtrExists(int SectId);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(414)]
        public virtual extern bool TerDeleteCellText(int select, int Repaint);
        
        /// <summary>
        /// TerGetPageNumFmt returns the int for the same SectId.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(415)]
        public virtual extern bool TerSetPageNumFmt(int SectId, int fmt);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(416)]
        public virtual extern int TerGetPageNumFmt(int SectId);
        
        /// <summary>
        /// dialog, a uint color and Repaint, the same layout as TerSetParaBkColor.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(417)]
        public virtual extern bool TerSetUlineColor(int dialog, [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")] uint UlineColor, int Repaint);
        
        /// <summary>
        /// Two BSTRs at the end; TlbId has the same name as the first int of TerEditTooltip.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(418)]
        public virtual extern bool TerAddToolbarIcon(int LineNo, int TlbId, int CmdId, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string BmpFile, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string balloon);
        
        /// <summary>
        /// TerSetListBullet2 inserts a ListText BSTR before Repaint.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(419)]
        public virtual extern bool TerSetListBullet(int SetList, int NumType, int level, int start, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string TextBef, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string TextAft, int Repaint);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(420)]
        public virtual extern bool TerSetListLevel(int level, int increment, int Repaint);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(421)]
        public virtual extern bool TerSetListBullet2(int SetList, int NumType, int level, int start, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string TextBef, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string TextAft, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string ListText, int Repaint);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(422)]
        public virtual extern int TerGetBulletInfo3(int IsType, int ParamId, ref int IsBullet, ref int NbrStart, ref int BltLevel, ref int BltSym, ref int ListOr, ref int flags, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string ListText);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(423)]
        public virtual extern bool TerMovePictFrame(int PictId, int FrameX, int FrameY);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(424)]
        public virtual extern int TerGetTextHeight();
        
        /// <summary>
        /// Reads the two bins in the same order TerSetSect2 takes FirstBin and NextBin.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(425)]
        public virtual extern bool TerGetSectBins(int sect, ref int FirstPageBin, ref int NextPageBin);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(426)]
        public virtual extern int TerGetLineWidth(int LineNo);
        
        /// <summary>
        /// A single-value counterpart to TerGetParaInfo3's ref list, with the same LineNo,
        /// IsStyleItem lead.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(427)]
        public virtual extern int TerGetParaParam(int LineNo, int IsStyleItem, int InfoType);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(428)]
        public virtual extern bool TerSetLinkPictDir([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string PictDir);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(429)]
        public virtual extern bool TerSetDefTabType(int DefTab);
        
        /// <summary>
        /// TerCellBorder with an outline int before Repaint.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(430)]
        public virtual extern bool TerCellBorder2(int select, int TopWidth, int BotWidth, int LeftWidth, int RightWidth, int outline, int Repaint);
        
        /// <summary>
        /// Names its second parameter FlagName, but it fills the same int slot as FlagValues in
        /// TerSetFlags.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(431)]
        public virtual extern int TerSetFlags6(int SetReset, int FlagName);
        
        /// <summary>
        /// Carries an int and a string value side by side; TerSetStyleParamU passes TextParam by
        /// ref.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(432)]
        public virtual extern bool TerSetStyleParam(int id, int InfoType, int IntParam, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string TextParam, int Repaint);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(433)]
        public virtual extern bool TerCancelEditStyle();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(434)]
        public virtual extern bool TerSetObjectWrapStyle(int FrameId, int WrapStyle);
        
        /// <summary>
        /// TerGetFrameParam has the same id, ParamType shape.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(435)]
        public virtual extern int TerGetStyleParam(int id, int ParamType);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(436)]
        public virtual extern int TerGetFrameParam(int id, int ParamType);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(437)]
        public virtual extern bool TerSetParaBorderColor([System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")] uint BorderColor, int Repaint);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(438)]
        public virtual extern bool TerSetCustomMessage(int id, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string MessageText);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(439)]
        public virtual extern bool TerSetWatermarkPict(int PictId, int wash, int Repaint);
        
        /// <summary>
        /// bookmark is a BSTR name of the same string kind TerInsertBookmark takes.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(440)]
        public virtual extern bool TerInsertPageRef([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bookmark, int IsHyperlink, int IsAlphabetic, int Repaint);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(441)]
        public virtual extern bool TerCellRotateText(int select, int direction, int Repaint);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(442)]
        public virtual extern bool TerSetLinkDblClick(int DblClick);
        
        /// <summary>
        /// Writes the value through a ref int and returns a bool, whereas TerGetCellParam2 returns
        /// the value directly; both put the type code before the id.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(443)]
        public virtual extern bool TerGetCellParam(int ParamType, int id, ref int ParamValue);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(444)]
        public virtual extern int TerPdfGetId();
        
        /// <summary>
        /// TerPdfStart without the ref PdfId; TerPdfGetId takes no arguments and returns an int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(445)]
        public virtual extern int TerPdfStartIE([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string OutFile, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string LicName, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string LicKey, int LicNbr, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string author, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string producer, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string title, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string subject, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string keywords, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string date, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string ModDate);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(446)]
        public virtual extern bool TerSetStCharSet(int NewCharSet);
        
        /// <summary>
        /// Both text and font arrive through single ref shorts with no lengths declared;
        /// TerGetLineU2 uses ref BSTRs for both.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(447)]
        public virtual extern int TerGetLineU(int LineNo, ref short LineText, ref short LineFont);
        
        /// <summary>
        /// Every string here is a ref BSTR, so each needs an assignable variable rather than a
        /// literal and may come back changed; TerPdcStart2 takes them by value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(448)]
        public virtual extern int TerPdcStart([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string LicKey, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string OutFile, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string author, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string producer, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string title, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string subject, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string keywords, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string CreationDate, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string ModDate, int flags);
        
        /// <summary>
        /// Takes only the PdfId, unlike TerPdfEnd, which also takes hInstance.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(449)]
        public virtual extern bool TerPdcEnd(int PdfId);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(450)]
        public virtual extern bool TerPdcPrintPage(int PdfId, int PageNo);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(451)]
        public virtual extern bool TerSetPageBkColor([System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")] uint PageBkColor);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(452)]
        public virtual extern bool TerSetLicenseKey([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string LicKey);
        
        /// <summary>
        /// TerPdcStart's nine strings passed by value, then flags, PermFlags and two password
        /// BSTRs.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(453)]
        public virtual extern int TerPdcStart2([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string LicKey, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string OutFile, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string author, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string producer, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string title, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string subject, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string keywords, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string CreDate, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string ModDate, int flags, int PermFlags, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string OwnerPassword, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string UserPassword);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(454)]
        public virtual extern bool TerSetFrameTextDist(int ParaFID, int dist);
        
        /// <summary>
        /// TerSetSectLineNbr2 inserts LineStep before Repaint.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(455)]
        public virtual extern bool TerSetSectLineNbr(int sect, int SetReset, int Repaint);
        
        /// <summary>
        /// Two BSTRs and a bool result.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(456)]
        public virtual extern bool TerAddAutoCompWord([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string ACWord, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string ACPhrase);
        
        /// <summary>
        /// InsColor and DelColor are ints here, not the uint OLE_COLOR used elsewhere, so a color
        /// held as uint needs an unchecked cast to int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(457)]
        public virtual extern bool TerEnableTracking(int EnableTracking, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string UserName, int UseDefaultClrStyle, int InsStyle, int InsColor, int DelStyle, int DelColor);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(458)]
        public virtual extern bool TerFindNextChange(int next, int Repaint);
        
        /// <summary>
        /// TerRejectChanges has the identical signature; only the DispId separates them.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(459)]
        public virtual extern int TerAcceptChanges(int all, int DisplayMsg, int Repaint);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(460)]
        public virtual extern int TerGetLineParam(int LineNo, int ParamType);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(461)]
        public virtual extern int TerGetSectParam(int SectId, int ParamType);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(462)]
        public virtual extern bool TerSetSectLineNbr2(int sect, int SetReset, int LineStep, int Repaint);
        
        /// <summary>
        /// TerShowWindow has the identical one-int signature.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(463)]
        public virtual extern bool TerHideWindow(int Repaint);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(464)]
        public virtual extern bool TerShowWindow(int Repaint);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(465)]
        public virtual extern bool TerShowSubMenu(int id, int x, int y);
        
        /// <summary>
        /// One int and one BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(466)]
        public virtual extern bool TerSetMenuItemDesc(int CmdId, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string ItemDesc);
        
        /// <summary>
        /// The returned BSTR is converted to a managed string and freed by the marshaler, so the
        /// caller holds only the string; a null BSTR becomes null. TerGetSysColorNum returns an int
        /// for the same ColorType.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(467)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string TerGetSysColorText(int ColorType);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(468)]
        public virtual extern int TerGetSysColorNum(int ColorType);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(469)]
        public virtual extern int TerSetFlags7(int SetReset, int flags);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(470)]
        public virtual extern bool TerEnableDashes([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string DllName, int lang, int level, int EnableDisable);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(471)]
        public virtual extern bool TerSetToolbarComboWidth(int id, int width, int recreate);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(472)]
        public virtual extern int TerRejectChanges(int all, int DisplayMsg, int Repaint);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(473)]
        public virtual extern bool TerSetCharScaleX(int ShowDialog, int ScalePercentage, int Repaint);
        
        /// <summary>
        /// RevName comes back through a ref BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(474)]
        public virtual extern bool TerGetReviewerInfo(int RevId, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string RevName);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(475)]
        public virtual extern bool TerGetHypertextU(int LineNo, int ColNo, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string HyperText, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string HyperCode, int SelectText);
        
        /// <summary>
        /// Only LinkText is ref; LinkCode stays in-only.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(476)]
        public virtual extern int TerInsertHyperlinkU([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string LinkText, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string LinkCode, int Repaint);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(477)]
        public virtual extern bool TerUpdateHyperlinkTextU([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string NewText, int Repaint);
        
        /// <summary>
        /// One BSTR in, one int out.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(478)]
        public virtual extern int TerGetInputFieldId([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string FieldName);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(479)]
        public virtual extern bool TerSelectFrameText(int Repaint);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(480)]
        public virtual extern bool TerSelectParaText(int Repaint);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(481)]
        public virtual extern bool TerSetEffectiveFont(int FontId);
        
        /// <summary>
        /// Returns the value directly, keeping TerGetCellParam's type-then-id order.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(482)]
        public virtual extern int TerGetCellParam2(int InfoType, int CellId);
        
        /// <summary>
        /// The BSTR result becomes a managed string as with TerGetSysColorText; with TerSetDocName
        /// this splits TerDocName's two directions into separate calls.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(483)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string TerGetDocName();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(484)]
        public virtual extern bool TerSetDocName([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string DocName);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(485)]
        public virtual extern bool TerInsertTextU2([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string UText, int FontId, int ParaId, int Repaint);
        
        /// <summary>
        /// Same parameter order as TerSearchReplace, but both strings are ref, so they need
        /// variables and may come back changed.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(486)]
        public virtual extern bool TerSearchReplaceU2([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string SearchText, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string ReplaceText, int flags, int StartPos, ref int EndPos, ref int BufSize);
        
        /// <summary>
        /// font is a ref BSTR here where TerGetLine has a ref short LineFont.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(487)]
        public virtual extern int TerGetLineU2(int LineNo, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string text, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string font);
        
        /// <summary>
        /// The string goes by ref with its length separately; StrToHandle takes it by value. Both
        /// return an int of the type HandleToStrU and HandleToStr accept as hMem.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(488)]
        public virtual extern int StrToHandleU([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string StringData, int StringLen);
        
        /// <summary>
        /// Same argument order as HandleToStr: string, length, then the int handle.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(489)]
        public virtual extern bool HandleToStrU([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string StringData, int StringLen, int hMem);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(490)]
        public virtual extern bool TerChangeFieldU([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string name, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string Data, int Repaint);
        
        /// <summary>
        /// InsertRtfBuf's layout with the buffer string passed by ref; StringLen is still separate
        /// and unchecked against it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(491)]
        public virtual extern bool InsertRtfBufU([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string RtfString, int StringLen, int LineNo, int ColNo, int refresh);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(492)]
        public virtual extern bool TerInsertFieldU([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string FieldName, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string FieldData, int Repaint);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(493)]
        public virtual extern int TerGetFieldU(int LineNo, int ColNo, int FldType, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string FldText);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(494)]
        public virtual extern int StrToHandle([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string text, int TextLen);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(495)]
        public virtual extern bool TerCreateLeftRightHdrFtr(int HdrFtr);
        
        /// <summary>
        /// Led by a select int rather than a cell id, unlike TerGetCellParam.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(496)]
        public virtual extern bool TerSetCellParam(int select, int ParamType, int ParamValue, int Repaint);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(497)]
        public virtual extern int TerGetPageParam(int PageNo, int ParamType);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(498)]
        public virtual extern bool TerSetCharFlow(int flow, int Repaint);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(499)]
        public virtual extern bool TerInsertUserField(int Repaint);
        
        /// <summary>
        /// TerSetUserFieldU takes the same text by ref.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(500)]
        public virtual extern bool TerSetUserField([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string FieldText);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(501)]
        public virtual extern bool TerAppendTextU([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string text, int FontId, int ParaId, int CellId, int ParaFID, int Repaint);
        
        /// <summary>
        /// Takes no size reference, unlike TerGetTextSel, so no length comes back from this call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(502)]
        public virtual extern int TerGetTextSelNR();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(503)]
        public virtual extern int TerGetTextSelUNR();
        
        /// <summary>
        /// TerGetRefParamStr returns a string for the same ParamNum.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(504)]
        public virtual extern int TerGetRefParam(int ParamNum);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(505)]
        public virtual extern bool TerShrinkPictureToPage(int LineNo, int PictId);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(506)]
        public virtual extern bool TerCreateTable2(int rows, int cols, int AutoWidth, int refresh);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(507)]
        public virtual extern bool TerSetUserFieldU([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string FieldText);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(508)]
        public virtual extern bool TerSetWaveUnderline2([System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")] uint UlineColor, int LineNo, int StartCol, int EndCol, int SetReset, int Repaint);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(509)]
        public virtual extern bool TerMarkCells(int CellSelect);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(510)]
        public virtual extern bool TerEnableScrollBar(int HScrollBar, int EnableBar);
        
        /// <summary>
        /// The BSTR result is converted and freed by the marshaler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(511)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string TerGetRefParamStr(int ParamNum);
        
        /// <summary>
        /// No ref strings, unlike TerGetPrinter, so nothing comes back but the bool.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(512)]
        public virtual extern bool TerGetPrinterNR();
        
        /// <summary>
        /// Setter beside TerGetSectParam, with the same section-then-type lead.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(513)]
        public virtual extern bool TerSetSectParam(int sect, int ParamType, int ParamVal, int Repaint);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(514)]
        public virtual extern bool TerRecreateColSpan(int CellId);
        
        /// <summary>
        /// Same type, id, ref value layout as TerGetCellParam.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(515)]
        public virtual extern bool TerGetRowParam(int ParamType, int RowId, ref int ParamVal);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(516)]
        public virtual extern bool TerHtmlSetBasePictFile([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string BasePictFile);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(517)]
        public virtual extern bool TerReformatTable(int Repaint);
        
        /// <summary>
        /// Its second parameter name TFLAG8_Constants is only a name; the value fills the same int
        /// slot as in TerSetFlags.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(518)]
        public virtual extern int TerSetFlags8(int SetReset, int TFLAG8_Constants);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(519)]
        public virtual extern int TerEditStyleU(int StartStyle, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string StyleName, int NewStyle, int StyleType, int Repaint);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(520)]
        public virtual extern bool TerSetStyleParamU(int id, int ParamType, int IntParam, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string TextParam, int Repaint);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(521)]
        public virtual extern bool TerDeleteStyleU(int StyleId, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string StyleName);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(522)]
        public virtual extern int TerGetStyleInfoU(int StyleId, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string StyleName, ref int StyleType);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(523)]
        public virtual extern int TerGetStyleIdU([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string StyleName);
        
        /// <summary>
        /// Uses DispId -552, the standard OLE dispatch identifier for an About box, and is the only
        /// member here declared void, so nothing comes back from it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(-552)]
        public virtual extern void AboutBox();
    }
}
