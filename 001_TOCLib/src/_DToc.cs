/*
 * Declares the managed view of an existing dispatch-only COM interface, so calls on a _DToc
 * reference go late-bound through IDispatch::Invoke, keyed by each member's DispId rather than by
 * vtable slot. No managed code runs for any member: the InternalCall/Runtime flags make the
 * runtime supply each body as an interop stub. The stub packs arguments into VARIANTs, with
 * strings as BSTRs (three members use LPStr) and ref parameters by reference, and converts the
 * result to the declared type. All state lives in the COM object behind the reference. Binding
 * uses the GUID and the DispIds, so member order does not matter, but changing either breaks the
 * call.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace TOCLib
{
    [Guid("1058FF83-BBC2-42DB-A5BB-CF4E8FCB25DC")]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [ComImport]
    public partial interface _DToc
    {
        /// <summary>
        /// All eight arguments go by value as 32-bit integers, so nothing is written back to the
        /// caller; the bool result is the converted result VARIANT. TerGetMarginEx reads the same
        /// set back in the same order.
        /// </summary>
        [DispId(36)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool TerSetMarginEx(int sect, int left, int right, int top, int bottom, int HeaderY, int FooterY, int refresh);
        /// <summary>
        /// Both arguments are passed by reference. C# requires each to be assigned before the call,
        /// and whatever the object stores in them is copied back into the caller's variables on
        /// return.
        /// </summary>
        [DispId(37)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool TerGetPageCount(ref int pTotalPages, ref int pCurPage);
        /// <summary>
        /// The typeface is a ref BSTR, so a string the object writes back replaces the caller's
        /// reference with a new managed string; pPointSize and style return the same way as
        /// by-reference ints.
        /// </summary>
        [DispId(38)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool GetFontInfo(int FontId, [MarshalAs(UnmanagedType.BStr)] ref string typeface, ref int pPointSize, ref int style);
        /// <summary>
        /// The text is marshaled by value as a BSTR, so the object cannot hand a changed string
        /// back through it.
        /// </summary>
        [DispId(39)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool InsertTerText([MarshalAs(UnmanagedType.BStr)] string text, int refresh);
        /// <summary>
        /// Same string handling as InsertTerText, with two id integers inserted between the text
        /// and refresh; it is a separate member reached through its own DispId.
        /// </summary>
        [DispId(40)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool TerInsertText([MarshalAs(UnmanagedType.BStr)] string text, int FontId, int ParaId, int refresh);
        /// <summary>
        /// The int result is independent of BufSize, which is passed by reference; after the call
        /// it holds whatever value the object left there.
        /// </summary>
        [DispId(41)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        int GetTerBuffer(ref int BufSize);
        /// <summary>
        /// hData is declared as a plain int, so whatever handle value is passed must fit in 32
        /// bits; WinTitle travels as a by-value BSTR.
        /// </summary>
        [DispId(42)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool SetTerBuffer(int hData, int BufSize, [MarshalAs(UnmanagedType.BStr)] string WinTitle, int release);
        /// <summary>
        /// pBuf is a BSTR, which carries its own length; StringLen is a separate int that the stub
        /// passes through as given, independent of the string's actual length.
        /// </summary>
        [DispId(43)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool InsertRtfBuf([MarshalAs(UnmanagedType.BStr)] string pBuf, int StringLen, int LineNo, int ColNo, int refresh);
        /// <summary>
        /// The typeface goes as a by-value BSTR, followed by one int.
        /// </summary>
        [DispId(44)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool SetTerFont([MarshalAs(UnmanagedType.BStr)] string typeface, int refresh);
        /// <summary>
        /// TextColor carries the OLE_COLOR alias; ComAliasName only records the type library name,
        /// so the value is marshaled as an ordinary 32-bit unsigned integer.
        /// </summary>
        [DispId(45)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool SetTerDefaultFont([MarshalAs(UnmanagedType.BStr)] string typeface, int PointSize, int styles, [ComAliasName("stdole.OLE_COLOR")] uint TextColor, int Repaint);
        /// <summary>
        /// Two by-value ints in, a bool out; nothing is written back through the arguments.
        /// </summary>
        [DispId(46)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool SetTerPointSize(int PointSize, int Repaint);
        /// <summary>
        /// Three by-value ints; because dispatch arguments are positional, swapping CharStyles and
        /// OnOff still compiles and is sent without complaint.
        /// </summary>
        [DispId(47)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool SetTerCharStyle(int CharStyles, int OnOff, int Repaint);
        /// <summary>
        /// The single colour is an OLE_COLOR uint; compare SetTerBkColor, which has the same shape
        /// under another DispId.
        /// </summary>
        [DispId(48)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool SetTerColor([ComAliasName("stdole.OLE_COLOR")] uint TextColor, int Repaint);
        /// <summary>
        /// Same shape as SetTerColor, but it is bound to a different DispId and therefore reaches a
        /// different member of the object.
        /// </summary>
        [DispId(49)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool SetTerBkColor([ComAliasName("stdole.OLE_COLOR")] uint TextBkColor, int Repaint);
        /// <summary>
        /// Takes a begin and an end position as four by-value ints; TerGetSelection reads the same
        /// four values back by reference in the same order.
        /// </summary>
        [DispId(50)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool SelectTerText(int BegLine, int BegCol, int EndLine, int EndCol, int Repaint);
        /// <summary>
        /// One OLE_COLOR uint and one int, both passed by value.
        /// </summary>
        [DispId(51)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool TerSetDefTextColor([ComAliasName("stdole.OLE_COLOR")] uint ForeColor, int Repaint);
        /// <summary>
        /// hData is aliased as OLE_HANDLE in the type library but is still a 32-bit int here;
        /// unlike most setters, the result is an int rather than a bool.
        /// </summary>
        [DispId(52)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        int TerPastePicture(int PictFormat, [ComAliasName("stdole.OLE_HANDLE")] int hData, int ParaFID, int align, int insert);
        /// <summary>
        /// Returns an int, whereas the matching reader GetTerCursorPos returns a bool.
        /// </summary>
        [DispId(53)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        int SetTerCursorPos(int LineNo, int ColNo, int Repaint);
        /// <summary>
        /// LineNo and ColNo are by-reference outputs that are copied back into the caller's
        /// variables when the call returns.
        /// </summary>
        [DispId(54)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool GetTerCursorPos(ref int LineNo, ref int ColNo);
        /// <summary>
        /// Three by-value ints with a bool result.
        /// </summary>
        [DispId(55)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool SetTerParaFmt(int ParaStyle, int OnOff, int Repaint);
        /// <summary>
        /// The three deltas are signed ints, so negative values cross the boundary unchanged.
        /// </summary>
        [DispId(56)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool ParaIndentTwips(int DeltaLeft, int DeltaRight, int DeltaFirst, int Repaint);
        /// <summary>
        /// One int before Repaint; ParaRightIndent has the identical shape.
        /// </summary>
        [DispId(57)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool ParaLeftIndent(int IndentFlag, int Repaint);
        /// <summary>
        /// Mirror of ParaLeftIndent in shape, reached through the next DispId.
        /// </summary>
        [DispId(58)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool ParaRightIndent(int IndentFlag, int Repaint);
        /// <summary>
        /// Takes just the Repaint int and returns a bool.
        /// </summary>
        [DispId(59)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool ParaNormal(int Repaint);
        /// <summary>
        /// Takes just the Repaint int; the selection itself is state held by the object.
        /// </summary>
        [DispId(60)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool DeselectTerText(int Repaint);
        /// <summary>
        /// Returns a bool and has no leader argument; TerSetTab adds TabLeader and returns an int
        /// instead.
        /// </summary>
        [DispId(61)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool SetTab(int TabType, int TabPos, int Repaint);
        /// <summary>
        /// TabPos identifies the stop by position; ClearAllTabs takes no position at all.
        /// </summary>
        [DispId(62)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool ClearTab(int TabPos, int Repaint);
        /// <summary>
        /// Takes only Repaint, with no position argument.
        /// </summary>
        [DispId(63)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool ClearAllTabs(int Repaint);
        /// <summary>
        /// Same four-argument layout as TerInsertText; the two members differ only by the DispId
        /// they are bound to.
        /// </summary>
        [DispId(64)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool TerAppendText([MarshalAs(UnmanagedType.BStr)] string text, int FontId, int ParaId, int Repaint);
        /// <summary>
        /// Nine positional arguments, including a BSTR typeface and two OLE_COLOR uints; the int
        /// result is returned directly. TerCreateFont2 and TerCreateFont3 keep these nine in the
        /// same order and append more.
        /// </summary>
        [DispId(65)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        int TerCreateFont(int ReuseId, int shared, [MarshalAs(UnmanagedType.BStr)] string typeface, int PointSize, int styles, [ComAliasName("stdole.OLE_COLOR")] uint TextColor, [ComAliasName("stdole.OLE_COLOR")] uint BkColor, int FieldId, int AuxId);
        /// <summary>
        /// Fourteen by-value ints sent positionally, so argument order alone decides which value
        /// lands where; TerCreateParaIdEx keeps these fourteen in order and appends BltId and
        /// BkColor.
        /// </summary>
        [DispId(66)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        int TerCreateParaId(int ReuseId, int shared, int LeftIndent, int RightIndent, int FirstIndent, int TabId, int StyleId, int AuxId, int shading, int pflags, int SpaceBefore, int SpaceAfter, int SpaceBetween, int flags);
        /// <summary>
        /// Takes no arguments; the int comes straight from the result VARIANT.
        /// </summary>
        [DispId(67)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        int TerDataVersion();
        /// <summary>
        /// Both FieldNames and FieldData are by-value BSTRs, so neither is updated after the call.
        /// </summary>
        [DispId(68)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool TerMergeFields([MarshalAs(UnmanagedType.BStr)] string FieldNames, [MarshalAs(UnmanagedType.BStr)] string FieldData, int Repaint);
        /// <summary>
        /// A single Repaint int with a bool result.
        /// </summary>
        [DispId(69)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool TerPageBreak(int Repaint);
        /// <summary>
        /// One int argument, named dialog; TerPrintEx and TerPrint2 add page range and copy
        /// arguments after it.
        /// </summary>
        [DispId(70)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool TerPrint(int dialog);
        /// <summary>
        /// One by-value int with a bool result.
        /// </summary>
        [DispId(71)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool TerPrintPreviewMode(int ShowToolBar);
        /// <summary>
        /// One by-value int with a bool result.
        /// </summary>
        [DispId(72)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool TerSetPrintPreview(int PreviewBegins);
        /// <summary>
        /// Same single-Repaint shape as TerPageBreak and TerSectBreak, under its own DispId.
        /// </summary>
        [DispId(73)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool TerColBreak(int Repaint);
        /// <summary>
        /// One int in, bool out.
        /// </summary>
        [DispId(74)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool TerEnableRefresh(int EnableRefresh);
        /// <summary>
        /// Three trailing by-reference ints: StartLine and StartCol are both sent to the object and
        /// returned, and StringLen is returned the same way.
        /// </summary>
        [DispId(75)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool TerLocateStyle(int styles, ref int StartLine, ref int StartCol, ref int StringLen);
        /// <summary>
        /// The by-reference StartLine and StartCol sit between by-value ints, so call sites must
        /// keep this exact positional order.
        /// </summary>
        [DispId(76)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool TerLocateStyleChar(int styles, int present, ref int StartLine, ref int StartCol, int forward);
        /// <summary>
        /// Four ints; TerPosHdrFtrEx has the same layout with the second argument named HdrFtr.
        /// </summary>
        [DispId(77)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool TerPosHdrFtr(int sect, int header, int pos, int Repaint);
        /// <summary>
        /// Five by-value ints; TerPosTable2 inserts ParentCell before Repaint, and TerPosTable3
        /// takes a TableId in the first slot.
        /// </summary>
        [DispId(78)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool TerPosTable(int TableNo, int RowNo, int ColNo, int pos, int Repaint);
        /// <summary>
        /// Single Repaint int, bool result.
        /// </summary>
        [DispId(79)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool TerSectBreak(int Repaint);
        /// <summary>
        /// One by-value int; TerIsModified is the argument-less reader.
        /// </summary>
        [DispId(80)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool TerSetModify(int modify);
        /// <summary>
        /// One int in, bool out.
        /// </summary>
        [DispId(81)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool TerSetOutputFormat(int OutputFormat);
        /// <summary>
        /// Two by-value ints.
        /// </summary>
        [DispId(82)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool TerSetParaShading(int shading, int Repaint);
        /// <summary>
        /// Returns an int instead of a bool, and takes the width first and Repaint second.
        /// </summary>
        [DispId(83)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        int TerSetDefTabWidth(int NewWidth, int Repaint);
        /// <summary>
        /// Three spacing ints plus Repaint; TerSetParaSpacing2 inserts LineSpacing before Repaint.
        /// </summary>
        [DispId(84)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool TerSetParaSpacing(int SpaceBefore, int SpaceAfter, int SpaceBetween, int Repaint);
        /// <summary>
        /// Takes a single FontId with no Repaint argument.
        /// </summary>
        [DispId(85)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool TerSetFontId(int FontId);
        /// <summary>
        /// The output path is a by-value BSTR; the bool result is what the caller can check.
        /// </summary>
        [DispId(86)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool SaveTerFile([MarshalAs(UnmanagedType.BStr)] string OutFile);
        /// <summary>
        /// The input path is a by-value BSTR; pairs in shape with SaveTerFile.
        /// </summary>
        [DispId(87)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool ReadTerFile([MarshalAs(UnmanagedType.BStr)] string InFile);
        /// <summary>
        /// Both colours are by-reference OLE_COLOR uints that are copied back as 32-bit unsigned
        /// values; FontId goes by value.
        /// </summary>
        [DispId(88)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool TerGetTextColor(int FontId, [ComAliasName("stdole.OLE_COLOR")] ref uint TextColor, [ComAliasName("stdole.OLE_COLOR")] ref uint TextBkColor);
        /// <summary>
        /// Returns a 16-bit short; TerMenuEnable2 takes the same argument and returns a bool.
        /// </summary>
        [DispId(89)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        short TerMenuEnable(int CommandId);
        /// <summary>
        /// Returns a short, like TerMenuEnable; TerMenuSelect2 is the bool-returning form.
        /// </summary>
        [DispId(90)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        short TerMenuSelect(int CommandId);
        /// <summary>
        /// Turns a line/column pair into one int; TerAbsToRowCol takes an int of that kind and
        /// returns the pair by reference.
        /// </summary>
        [DispId(91)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        int TerRowColToAbs(int LineNo, int ColNo);
        /// <summary>
        /// AbsPos goes by value; LineNo and ColNo come back by reference.
        /// </summary>
        [DispId(92)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool TerAbsToRowCol(int AbsPos, ref int LineNo, ref int ColNo);
        /// <summary>
        /// hPreviewDC is a 32-bit int aliased as OLE_HANDLE; PreviewRect is marshaled as an
        /// IUnknown interface pointer, so the runtime hands the object's COM identity across rather
        /// than a structure's fields.
        /// </summary>
        [DispId(93)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool TerPrintPreview([ComAliasName("stdole.OLE_HANDLE")] int hPreviewDC, [MarshalAs(UnmanagedType.IUnknown)] object PreviewRect, int PageNo, int scale);
        /// <summary>
        /// Four margins plus Repaint, with no section argument; TerSetMarginEx adds sect first and
        /// the header and footer positions.
        /// </summary>
        [DispId(94)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool TerSetMargin(int LeftMarg, int RightMarg, int TopMarg, int BotMarg, int Repaint);
        /// <summary>
        /// One int in; TerGetReadOnly reads back through its bool result.
        /// </summary>
        [DispId(95)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool TerSetReadOnly(int ReadOnly);
        /// <summary>
        /// Two by-value ints, CommandId then EnableFlag.
        /// </summary>
        [DispId(96)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool TerEnableSpeedKey(int CommandId, int EnableFlag);
        /// <summary>
        /// No arguments; the bool result is the only information returned.
        /// </summary>
        [DispId(97)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool TerRewrap();
        /// <summary>
        /// One by-value line number in, int out.
        /// </summary>
        [DispId(98)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        int TerScrLineHeight(int LineNo);
        /// <summary>
        /// The two BSTRs go by value, while EndPos and BufSize are by-reference ints copied back on
        /// return; TerSearchReplace2 passes EndPos by value instead and drops BufSize.
        /// </summary>
        [DispId(99)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool TerSearchReplace([MarshalAs(UnmanagedType.BStr)] string SearchText, [MarshalAs(UnmanagedType.BStr)] string ReplaceText, int flags, int StartPos, ref int EndPos, ref int BufSize);
        /// <summary>
        /// The three names go as by-value BSTRs; hGlobal is an OLE_HANDLE-aliased 32-bit int.
        /// </summary>
        [DispId(100)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool TerSetPrinter([MarshalAs(UnmanagedType.BStr)] string PrinterName, [MarshalAs(UnmanagedType.BStr)] string DriverName, [MarshalAs(UnmanagedType.BStr)] string PortName, [ComAliasName("stdole.OLE_HANDLE")] int hGlobal);
        /// <summary>
        /// Three ints; TerSetPaperEx adds explicit width and length between PaperSize and
        /// PaperOrient.
        /// </summary>
        [DispId(101)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool TerSetPaper(int PaperSize, int PaperOrient, int Repaint);
        /// <summary>
        /// Two by-value ints.
        /// </summary>
        [DispId(102)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool TerInsertObjectId(int PictId, int Repaint);
        /// <summary>
        /// Both strings are by-value BSTRs, so the caller gets back nothing but the bool;
        /// TerGetHypertextEx and TerGetHypertext2 take the same two strings by reference.
        /// </summary>
        [DispId(103)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool TerGetHypertext([MarshalAs(UnmanagedType.BStr)] string HyperText, [MarshalAs(UnmanagedType.BStr)] string HyperCode);
        /// <summary>
        /// Three ints; TerCreateTable2 adds AutoWidth between the column count and the final int.
        /// </summary>
        [DispId(104)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool TerCreateTable(int TableRows, int TableCols, int Repaint);
        /// <summary>
        /// CtlClass is a BSTR followed by six ints; the int result is returned directly.
        /// </summary>
        [DispId(105)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        int TerInsertControl([MarshalAs(UnmanagedType.BStr)] string CtlClass, int CtlStyles, int width, int height, int align, int CtlId, int insert);
        /// <summary>
        /// Two by-value BSTRs, then two ints; TerInsertFootnote2 inserts IsFootnote before Repaint.
        /// </summary>
        [DispId(106)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        int TerInsertFootnote([MarshalAs(UnmanagedType.BStr)] string FootnoteMarker, [MarshalAs(UnmanagedType.BStr)] string FoonoteText, int FootnoteStyle, int Repaint);
        /// <summary>
        /// FileName is a by-value BSTR followed by align and insert; the FromWmf, FromJpg and
        /// FromEmf members share this exact shape.
        /// </summary>
        [DispId(107)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        int TerPictureFromFile([MarshalAs(UnmanagedType.BStr)] string FileName, int align, int insert);
        /// <summary>
        /// Identical signature to TerPictureFromFile under a different DispId.
        /// </summary>
        [DispId(108)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        int TerPictureFromWmf([MarshalAs(UnmanagedType.BStr)] string FileName, int align, int insert);
        /// <summary>
        /// Five by-value ints, object type first and then position and size; returns an int.
        /// </summary>
        [DispId(109)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        int TerInsertDrawObject(int ObjType, int x, int y, int width, int height);
        /// <summary>
        /// Four geometry ints plus boxed; returns an int.
        /// </summary>
        [DispId(110)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        int TerInsertParaFrame(int x, int y, int width, int height, int boxed);
        /// <summary>
        /// Takes the ParaFID first and then the same four geometry ints as TerInsertParaFrame,
        /// returning bool.
        /// </summary>
        [DispId(111)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool TerMoveParaFrame(int ParaFID, int x, int y, int width, int height);
        /// <summary>
        /// rect is a by-value IUnknown pointer, so the caller's reference is not replaced, though
        /// the object may act on what it points to; style, align and AuxId are returned by
        /// reference.
        /// </summary>
        [DispId(112)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool TerGetPictInfo(int pict, ref int style, [MarshalAs(UnmanagedType.IUnknown)] object rect, ref int align, ref int AuxId);
        /// <summary>
        /// The by-value counterpart of TerGetPictInfo, without the rect argument.
        /// </summary>
        [DispId(113)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool TerSetPictInfo(int pict, int style, int align, int AuxId);
        /// <summary>
        /// Three by-value ints: picture id, width, height.
        /// </summary>
        [DispId(114)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool TerSetPictSize(int pict, int width, int height);
        /// <summary>
        /// Three ints; TerSetSectEx appends FirstPageNo, TerSetSect2 further appends FirstBin and
        /// NextBin, and TerSetSect3 appends SectId after those.
        /// </summary>
        [DispId(115)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool TerSetSect(int NumCols, int ColSpace, int StartPage);
        /// <summary>
        /// One int, ClearBackground.
        /// </summary>
        [DispId(116)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool TerRepaint(int ClearBackground);
        /// <summary>
        /// Position goes in by value; the int result is returned.
        /// </summary>
        [DispId(117)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        int TerGetCurFont(int LineNo, int ColNo);
        /// <summary>
        /// No arguments; TerSetEffectiveFont takes a FontId for the opposite direction.
        /// </summary>
        [DispId(118)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        int TerGetEffectiveFont();
        /// <summary>
        /// Two ints; TerSetBulletEx, TerSetBullet2 and TerSetBullet3 are wider variants that return
        /// int.
        /// </summary>
        [DispId(119)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool TerSetBullet(int SetBullet, int Repaint);
        /// <summary>
        /// StyleName is a by-value BSTR in second position; TerEditStyleU has the same layout but
        /// passes StyleName by reference.
        /// </summary>
        [DispId(120)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        int TerEditStyle(int StartStyle, [MarshalAs(UnmanagedType.BStr)] string StyleName, int NewStyle, int StyleType, int Repaint);
        /// <summary>
        /// Two by-value ints; TerSelectParaStyle has the same shape.
        /// </summary>
        [DispId(121)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool TerSelectCharStyle(int StyleId, int Repaint);
        /// <summary>
        /// Same shape as TerSelectCharStyle under its own DispId.
        /// </summary>
        [DispId(122)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool TerSelectParaStyle(int StyleId, int Repaint);
        /// <summary>
        /// One FontId in, int out.
        /// </summary>
        [DispId(123)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        int TerGetFontStyleId(int FontId);
        /// <summary>
        /// Returns an int, unlike most setters here.
        /// </summary>
        [DispId(124)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        int TerSetZoom(int ZoomPercent);
        /// <summary>
        /// One page number in, int out.
        /// </summary>
        [DispId(125)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        int TerGetPageFirstLine(int PageNum);
        /// <summary>
        /// Four ints including TabLeader; returns an int, in contrast to SetTab's bool.
        /// </summary>
        [DispId(126)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        int TerSetTab(int TabType, int TabPos, int TabLeader, int Repaint);
        /// <summary>
        /// One page number in, int out.
        /// </summary>
        [DispId(127)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        int TerGetPageSect(int PageNo);
        /// <summary>
        /// Two by-value ints.
        /// </summary>
        [DispId(128)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool TerSetSectOrient(int PageOrient, int Repaint);
        /// <summary>
        /// Returns an int for a page; TerGetPageOrientEx and TerGetPageOrient2 add by-reference
        /// dimension outputs.
        /// </summary>
        [DispId(129)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        int TerGetPageOrient(int PageNo);
        /// <summary>
        /// Three ints, int result; TerRowPositionEx inserts indent after JustFlag.
        /// </summary>
        [DispId(130)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        int TerRowPosition(int JustFlag, int AllRows, int Repaint);
        /// <summary>
        /// Three ints, int result, with AllRows in the middle as in TerRowPosition.
        /// </summary>
        [DispId(131)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        int TerRowHeight(int MinHeight, int AllRows, int Repaint);
        /// <summary>
        /// Two by-value ints.
        /// </summary>
        [DispId(132)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool TerSetFrameYBase(int FrameId, int FrameBase);
        /// <summary>
        /// Two OLE_COLOR uints sit in fourth and sixth position among ints; TerSetObjectAttribEx
        /// appends ZOrder.
        /// </summary>
        [DispId(133)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool TerSetObjectAttrib(int ObjectId, int LineType, int LineThickness, [ComAliasName("stdole.OLE_COLOR")] uint LineColor, int FillSolid, [ComAliasName("stdole.OLE_COLOR")] uint FillColor);
        /// <summary>
        /// Three by-value ints.
        /// </summary>
        [DispId(134)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool TerSetBkPictId(int PictId, int PictFlag, int Repaint);
        /// <summary>
        /// FileName BSTR, then embed, align and insert; TerInsertPictureFileXY appends x and y.
        /// </summary>
        [DispId(135)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        int TerInsertPictureFile([MarshalAs(UnmanagedType.BStr)] string FileName, int embed, int align, int insert);
        /// <summary>
        /// Two by-value ints.
        /// </summary>
        [DispId(136)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool TerSetTableColWidth(int ColWidth, int Repaint);
        /// <summary>
        /// Three by-value ints.
        /// </summary>
        [DispId(137)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool TerInsertTableCol(int InsertColumn, int AllRows, int Repaint);
        /// <summary>
        /// Two by-value ints.
        /// </summary>
        [DispId(138)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool TerInsertTableRow(int InsertRow, int Repaint);
        /// <summary>
        /// Widths are ordered top, bottom, left, right, while TerGetCellBorderWidth returns them as
        /// left, right, top, bottom; dispatch is positional, so each call must follow its own
        /// member's order.
        /// </summary>
        [DispId(139)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool TerCellBorder(int select, int TopWidth, int BotWidth, int LeftWidth, int RightWidth, int Repaint);
        /// <summary>
        /// Three by-value ints.
        /// </summary>
        [DispId(140)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool TerCellShading(int select, int ShadingPercent, int Repaint);
        /// <summary>
        /// Two ints, a line number and WinTop.
        /// </summary>
        [DispId(141)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool TerPosLineAtTop(int LineNo, int WinTop);
        /// <summary>
        /// SetReset plus an int value, int result; TerSetFlags2 through TerSetFlags8 share this
        /// two-int shape under separate DispIds, so the DispId alone selects the member.
        /// </summary>
        [DispId(142)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        int TerSetFlags(int SetReset, int FlagValues);
        /// <summary>
        /// FrameId in; the four position and size values come back by reference.
        /// </summary>
        [DispId(143)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool TerGetFrameSize(int FrameId, ref int x, ref int y, ref int width, ref int height);
        /// <summary>
        /// Three by-reference ints come back alongside the int result; TerGetTabStop2 adds IdType
        /// in front.
        /// </summary>
        [DispId(144)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        int TerGetTabStop(int LineNo, int TabNo, ref int TabPos, ref int TabType, ref int TabFlags);
        /// <summary>
        /// Six arguments: a BSTR and five ints. TerInsertLine has the identical layout, and
        /// TerAppendTextU passes the text by reference.
        /// </summary>
        [DispId(145)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool TerAppendTextEx([MarshalAs(UnmanagedType.BStr)] string text, int FontId, int ParaId, int CellId, int ParaFID, int Repaint);
        /// <summary>
        /// The result carries the OLE_HANDLE alias but arrives as a plain 32-bit int; BufSize is
        /// updated by reference.
        /// </summary>
        [DispId(146)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: ComAliasName("stdole.OLE_HANDLE")]
        int TerGetRtfSel(ref int BufSize);
        /// <summary>
        /// LineNo by value, then twelve by-reference ints; each must be assigned before the call.
        /// TerGetParaInfo2, 3 and 4 extend this list.
        /// </summary>
        [DispId(147)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool TerGetParaInfo(int LineNo, ref int LeftIndent, ref int RightIndent, ref int FirstIndent, ref int TabId, ref int StyleId, ref int AuxId, ref int shading, ref int pflags, ref int SpaceBefore, ref int SpaceAfter, ref int SpaceBetween, ref int flags);
        /// <summary>
        /// LineNo in, then eight by-reference ints copied back on return.
        /// </summary>
        [DispId(148)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool TerGetLineInfo(int LineNo, ref int ParaId, ref int CellId, ref int ParaFID, ref int LineX, ref int LineY, ref int LineHeight, ref int lflags, ref int InfoFlags);
        /// <summary>
        /// Two ref BSTRs are replaced by whatever strings the object writes; the int result is
        /// separate from them.
        /// </summary>
        [DispId(149)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        int TerGetLastMessage([MarshalAs(UnmanagedType.BStr)] ref string TerMessage, [MarshalAs(UnmanagedType.BStr)] ref string DebugMsg);
        /// <summary>
        /// No arguments; bool result.
        /// </summary>
        [DispId(150)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool TerResetLastMessage();
        /// <summary>
        /// FileName is a ref BSTR, so it is sent to the object and replaced by whatever string the
        /// object writes back.
        /// </summary>
        [DispId(151)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool TerPictLinkName(int PictId, int GetName, [MarshalAs(UnmanagedType.BStr)] ref string FileName);
        /// <summary>
        /// CellId in, then nine by-reference ints written back in the order declared.
        /// </summary>
        [DispId(152)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool TerGetCellInfo(int CellId, ref int TableRow, ref int PrevCell, ref int NextCell, ref int CellWidth, ref int CcellBorder, ref int CellShading, ref int RowSpan, ref int ColSpan, ref int CellFlags);
        /// <summary>
        /// One picture id in, int out; TerXlateControlId is a separate int-to-int member.
        /// </summary>
        [DispId(153)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        int TerGetControlId(int PictId);
        /// <summary>
        /// Single Repaint int.
        /// </summary>
        [DispId(154)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool TerRepaginate(int Repaint);
        /// <summary>
        /// No arguments; the state is reported through the bool.
        /// </summary>
        [DispId(155)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool TerGetReadOnly();
        /// <summary>
        /// Three by-value ints: two line bounds and AuxId.
        /// </summary>
        [DispId(156)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool TerSetParaAuxId(int FirstLine, int LastLine, int AuxId);
        /// <summary>
        /// A by-value id and a BSTR path.
        /// </summary>
        [DispId(157)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool TerSavePict(int PictId, [MarshalAs(UnmanagedType.BStr)] string FileName);
        /// <summary>
        /// Same shape as TerSetParaAuxId, with ParaId last.
        /// </summary>
        [DispId(158)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool TerSetParaId(int FirstLine, int LastLine, int ParaId);
        /// <summary>
        /// Fourteen by-value ints; note the border widths here run left, right, top, bottom, unlike
        /// the top, bottom, left, right order of TerCellBorder.
        /// </summary>
        [DispId(159)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        int TerCreateCellId(int NewRow, int PrevCell, int RowAlign, int RowPos, int RowMinHeight, int CellWidth, int shading, int LeftWidth, int RightWidth, int TopWidth, int BotWidth, int RowSpan, int ColSpan, int CellFlags);
        /// <summary>
        /// Two by-value ints.
        /// </summary>
        [DispId(160)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool TerSetCharAuxId(int AuxId, int Repaint);
        /// <summary>
        /// Same six-argument layout as TerAppendTextEx, bound to a different DispId.
        /// </summary>
        [DispId(161)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool TerInsertLine([MarshalAs(UnmanagedType.BStr)] string text, int FontId, int ParaId, int CellId, int ParaFID, int Repaint);
        /// <summary>
        /// Two by-value ints.
        /// </summary>
        [DispId(162)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool TerDeleteCells(int SelectType, int Repaint);
        /// <summary>
        /// No arguments, bool result.
        /// </summary>
        [DispId(163)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool TerShrinkFontTable();
        /// <summary>
        /// Five ints; PaperWidth and PaperLength sit between size and orientation.
        /// </summary>
        [DispId(164)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool TerSetPaperEx(int PaperSize, int PaperWidth, int PaperLength, int PaperOrient, int Repaint);
        /// <summary>
        /// Single Repaint int.
        /// </summary>
        [DispId(165)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool TerDeleteBlock(int Repaint);
        /// <summary>
        /// LineText is a ref BSTR copied back; LineFont is a single 16-bit short passed by
        /// reference, not an array.
        /// </summary>
        [DispId(166)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        int TerGetLine(int LineNo, [MarshalAs(UnmanagedType.BStr)] ref string LineText, ref short LineFont);
        /// <summary>
        /// LineText goes by value, but LineFont is still a by-reference short.
        /// </summary>
        [DispId(167)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool TerSetLine(int LineNo, [MarshalAs(UnmanagedType.BStr)] string LineText, ref short LineFont);
        /// <summary>
        /// Result aliased as OLE_HANDLE, delivered as an int; BufSize comes back by reference.
        /// </summary>
        [DispId(168)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: ComAliasName("stdole.OLE_HANDLE")]
        int TerGetTextSel(ref int BufSize);
        /// <summary>
        /// Position goes in by value; x and y come back by reference. TerPixToTextPos takes the
        /// opposite path.
        /// </summary>
        [DispId(169)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool TerTextPosToPix(int RelativeTo, int LineNo, int Col, ref int x, ref int y);
        /// <summary>
        /// FileName is a BSTR; FileSize is returned by reference alongside the OLE_HANDLE-aliased
        /// int.
        /// </summary>
        [DispId(170)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: ComAliasName("stdole.OLE_HANDLE")]
        int TerFileToMem([MarshalAs(UnmanagedType.BStr)] string FileName, ref int FileSize);
        /// <summary>
        /// No arguments, bool result.
        /// </summary>
        [DispId(171)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool TerSelectPrint();
        /// <summary>
        /// Three by-value ints.
        /// </summary>
        [DispId(172)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool TerPosFrame(int FrameNo, int pos, int Repaint);
        /// <summary>
        /// Three by-value ints, sect first.
        /// </summary>
        [DispId(173)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool TerPosBodyText(int sect, int pos, int Repaint);
        /// <summary>
        /// The pixel pair goes in by value; LineNo and ColNo come back by reference.
        /// </summary>
        [DispId(174)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool TerPixToTextPos(int RelativeTo, int x, int y, ref int LineNo, ref int ColNo);
        /// <summary>
        /// One int, no Repaint.
        /// </summary>
        [DispId(175)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool TerSetNextFontAux1Id(int Aux1Id);
        /// <summary>
        /// FontId in, int out.
        /// </summary>
        [DispId(176)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        int TerGetFontAux1Id(int FontId);
        /// <summary>
        /// Three by-value ints in the same pflags, OnOff, Repaint order as SetTerParaFmt's.
        /// </summary>
        [DispId(177)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool TerSetPflags(int pflags, int OnOff, int Repaint);
        /// <summary>
        /// One int; TerSetStCharSet has the same shape under another DispId.
        /// </summary>
        [DispId(178)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool TerSetCharSet(int NewCharSet);
        /// <summary>
        /// One command id; TerCommand2 adds a second int.
        /// </summary>
        [DispId(179)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool TerCommand(int CmdId);
        /// <summary>
        /// A BSTR path followed by line, column and Repaint.
        /// </summary>
        [DispId(180)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool TerInsertRtfFile([MarshalAs(UnmanagedType.BStr)] string FileName, int LineNo, int ColNo, int Repaint);
        /// <summary>
        /// No arguments.
        /// </summary>
        [DispId(181)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool TerNormalizeBlock();
        /// <summary>
        /// SearchFor is a by-value BSTR, followed by one int.
        /// </summary>
        [DispId(182)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool TerSetSearchString([MarshalAs(UnmanagedType.BStr)] string SearchFor, int CaseSensitive);
        /// <summary>
        /// One page number.
        /// </summary>
        [DispId(183)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool TerPosPage(int NewPage);
        /// <summary>
        /// Both values are returned by reference; TerSetPagePos takes the same pair by value.
        /// </summary>
        [DispId(184)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool TerGetPagePos(ref int PageNo, ref int PagePos);
        /// <summary>
        /// By-value counterpart of TerGetPagePos.
        /// </summary>
        [DispId(185)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool TerSetPagePos(int PageNo, int PagePos);
        /// <summary>
        /// Four ints in the same order TerGetSectInfo returns by reference.
        /// </summary>
        [DispId(186)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool TerSetSectEx(int NumCols, int ColSpace, int StartPage, int FirstPageNo);
        /// <summary>
        /// Both strings are ref BSTRs copied back, with SelectText by value last.
        /// </summary>
        [DispId(187)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool TerGetHypertextEx([MarshalAs(UnmanagedType.BStr)] ref string HyperText, [MarshalAs(UnmanagedType.BStr)] ref string HyperCode, int SelectText);
        /// <summary>
        /// PageNo in; width and height come back by reference next to the int result.
        /// </summary>
        [DispId(188)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        int TerGetPageOrientEx(int PageNo, ref int PageWidth, ref int PageHeight);
        /// <summary>
        /// Three by-value ints.
        /// </summary>
        [DispId(189)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool TerHtmlCellWidthFlag(int selection, int WidthFlag, int Repaint);
        /// <summary>
        /// Five by-value ints.
        /// </summary>
        [DispId(190)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool TerSetNewFrameDim(int x, int y, int width, int height, int PageTop);
        /// <summary>
        /// One OLE_COLOR uint, no Repaint.
        /// </summary>
        [DispId(191)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool TerSetBorderColor([ComAliasName("stdole.OLE_COLOR")] uint BorderColor);
        /// <summary>
        /// An OLE_COLOR uint between two ints.
        /// </summary>
        [DispId(192)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool TerCellColor(int select, [ComAliasName("stdole.OLE_COLOR")] uint CellColor, int Repaint);
        /// <summary>
        /// Extends TerInsertPictureFile with x and y appended after insert.
        /// </summary>
        [DispId(193)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        int TerInsertPictureFileXY([MarshalAs(UnmanagedType.BStr)] string FileName, int embed, int align, int insert, int x, int y);
        /// <summary>
        /// Six ints, int result; TerSetBullet2 inserts TextBef and TextAft before Repaint.
        /// </summary>
        [DispId(194)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        int TerSetBulletEx(int SetReset, int bullet, int StartNbr, int level, int BltNbrType, int Repaint);
        /// <summary>
        /// Two ints in, five by-reference ints out; TerGetBulletInfo2 adds ListOr before flags.
        /// </summary>
        [DispId(195)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        int TerGetBulletInfo(int IsType, int ParamId, ref int IsBullet, ref int NbrStart, ref int BltLevel, ref int BltSym, ref int flags);
        /// <summary>
        /// Four by-value ints, int result; the 2 and 3 variants append text strings and flags.
        /// </summary>
        [DispId(196)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        int TerCreateBulletId(int IsBullet, int StartNbr, int level, int BltNbrType);
        /// <summary>
        /// Two ints in, int out.
        /// </summary>
        [DispId(197)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        int TerSetBulletId(int BltId, int ParaId);
        /// <summary>
        /// The by-value BSTR parameter is named FielName; since dispatch is positional, the name
        /// has no effect on the call.
        /// </summary>
        [DispId(198)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        int TerPictureFromJpg([MarshalAs(UnmanagedType.BStr)] string FielName, int align, int insert);
        /// <summary>
        /// Three by-value ints.
        /// </summary>
        [DispId(199)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool TerSetWrapWidth(int WidthChars, int WidthTwips, int Repaint);
        /// <summary>
        /// One int in, int out.
        /// </summary>
        [DispId(200)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        int TerOverrideStyles(int TerStyles);
        /// <summary>
        /// Two coordinate pairs as four ints; returns an int.
        /// </summary>
        [DispId(201)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        int TerInsertLineObject(int x1, int y1, int x2, int y2);
        /// <summary>
        /// The first fourteen arguments match TerCreateParaId position for position; BltId and an
        /// OLE_COLOR BkColor follow.
        /// </summary>
        [DispId(202)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        int TerCreateParaIdEx(int ReuseId, int shared, int LeftIndent, int RightIndent, int FirstIndent, int TabId, int StyleId, int AuxId, int shading, int pflags, int SpaceBefore, int SpaceAfter, int SpaceBetween, int flags, int BltId, [ComAliasName("stdole.OLE_COLOR")] uint BkColor);
        /// <summary>
        /// ShowDialog int, OLE_COLOR uint, Repaint int.
        /// </summary>
        [DispId(203)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool TerSetParaBkColor(int ShowDialog, [ComAliasName("stdole.OLE_COLOR")] uint BkColor, int Repaint);
        /// <summary>
        /// No arguments.
        /// </summary>
        [DispId(204)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool TerIgnoreCommand();
        /// <summary>
        /// No arguments.
        /// </summary>
        [DispId(205)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool TerFlushUndo();
        /// <summary>
        /// One int.
        /// </summary>
        [DispId(206)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool TerSetWinBorder(int border);
        /// <summary>
        /// One line number in, bool out.
        /// </summary>
        [DispId(207)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool TerLineSelected(int LineNo);
        /// <summary>
        /// Three by-value ints.
        /// </summary>
        [DispId(208)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool TerCellVertAlign(int select, int AlignType, int Repaint);
        /// <summary>
        /// Single Repaint int.
        /// </summary>
        [DispId(209)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool TerSelectCol(int Repaint);
        /// <summary>
        /// Position plus Repaint, all by value.
        /// </summary>
        [DispId(210)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool TerDeleteHypertext(int LineNo, int ColNo, int Repaint);
        /// <summary>
        /// Widths return by reference in left, right, top, bottom order.
        /// </summary>
        [DispId(211)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool TerGetCellBorderWidth(int CellId, ref int LeftWidth, ref int RightWidth, ref int TopWidth, ref int BotWidth);
        /// <summary>
        /// hNewAcc is an OLE_HANDLE-aliased 32-bit int.
        /// </summary>
        [DispId(212)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool TerSetAccelHandle([ComAliasName("stdole.OLE_HANDLE")] int hNewAcc);
        /// <summary>
        /// The four by-reference ints come back in the order TerSetSectEx takes them.
        /// </summary>
        [DispId(213)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool TerGetSectInfo(ref int NumCol, ref int ColSpace, ref int StartPage, ref int FirstPageNo);
        /// <summary>
        /// Same two-int shape as TerSetFlags; the first parameter is named SetFlags here.
        /// </summary>
        [DispId(214)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        int TerSetFlags2(int SetFlags, int FlagValues);
        /// <summary>
        /// Four geometry ints, int result.
        /// </summary>
        [DispId(215)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        int TerCreateParaFrameId(int x, int y, int width, int height);
        /// <summary>
        /// Two BSTRs sit between the position and the two trailing ints; TerGetTag returns the same
        /// four fields by reference.
        /// </summary>
        [DispId(216)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        int TerSetTag(int LineNo, int ColNo, [MarshalAs(UnmanagedType.BStr)] string TagName, [MarshalAs(UnmanagedType.BStr)] string AuxText, int AuxInt, int flags);
        /// <summary>
        /// TagName is a by-value BSTR; TerPosTagEx prepends TagType.
        /// </summary>
        [DispId(217)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool TerPosTag(int TagId, [MarshalAs(UnmanagedType.BStr)] string TagName, int SearchScope, int Repaint);
        /// <summary>
        /// Extends TerPrint with a first and last page; TerPrint2 adds copies and colate.
        /// </summary>
        [DispId(218)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool TerPrintEx(int dialog, int FirstPage, int LastPage);
        /// <summary>
        /// Six by-reference outputs, two of them OLE_COLOR uints.
        /// </summary>
        [DispId(219)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool TerGetDrawObjectInfo(int FrameId, ref int width, ref int height, ref int LineWidth, [ComAliasName("stdole.OLE_COLOR")] ref uint LineColor, [ComAliasName("stdole.OLE_COLOR")] ref uint FillColor, ref int flags);
        /// <summary>
        /// One int in, int out.
        /// </summary>
        [DispId(220)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        int TerGetDispPageNo(int PageNo);
        /// <summary>
        /// No arguments.
        /// </summary>
        [DispId(221)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool TerIsPrinting();
        /// <summary>
        /// ProgName is a by-value BSTR; returns an int.
        /// </summary>
        [DispId(222)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        int TerInsertOleObject([MarshalAs(UnmanagedType.BStr)] string ProgName);
        /// <summary>
        /// No arguments.
        /// </summary>
        [DispId(223)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool TerAdjustHtmlTable();
        /// <summary>
        /// One int in, int out.
        /// </summary>
        [DispId(224)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        int TerXlateControlId(int CtlId);
        /// <summary>
        /// No arguments; the OLE_HANDLE-aliased result is a 32-bit int.
        /// </summary>
        [DispId(225)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: ComAliasName("stdole.OLE_HANDLE")]
        int TerGetBufferDC();
        /// <summary>
        /// No arguments; TerSetCaretPos takes an int in the opposite direction.
        /// </summary>
        [DispId(226)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        int TerGetCaretPos();
        /// <summary>
        /// Position by value, two ref BSTRs, SelectText last; TerGetHypertextU has the identical
        /// shape.
        /// </summary>
        [DispId(227)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool TerGetHypertext2(int LineNo, int ColNo, [MarshalAs(UnmanagedType.BStr)] ref string HyperText, [MarshalAs(UnmanagedType.BStr)] ref string HyperCode, int SelectText);
        /// <summary>
        /// TerRowPosition with an indent int inserted after JustFlag.
        /// </summary>
        [DispId(228)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        int TerRowPositionEx(int JustFlag, int indent, int AllRows, int Repaint);
        /// <summary>
        /// The six by-reference values come back in the order TerSetMarginEx takes them, after
        /// sect; the result is an int.
        /// </summary>
        [DispId(229)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        int TerGetMarginEx(int sect, ref int LeftMarg, ref int RightMarg, ref int TopMarg, ref int BotMargin, ref int HeaderY, ref int FooterY);
        /// <summary>
        /// Both strings and both ints return by reference.
        /// </summary>
        [DispId(230)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        int TerGetTag(int LineNo, int ColNo, [MarshalAs(UnmanagedType.BStr)] ref string TagName, [MarshalAs(UnmanagedType.BStr)] ref string AuxText, ref int AuxInt, ref int flags);
        /// <summary>
        /// TerSetObjectAttrib plus ZOrder appended.
        /// </summary>
        [DispId(231)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool TerSetObjectAttribEx(int ObjectId, int LineType, int LineThickness, [ComAliasName("stdole.OLE_COLOR")] uint LineColor, int FillSolid, [ComAliasName("stdole.OLE_COLOR")] uint FillColor, int ZOrder);
        /// <summary>
        /// One int in, int out.
        /// </summary>
        [DispId(232)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        int TerGetSeqSect(int SectId);
        /// <summary>
        /// The text goes by value; tail and lead are ref BSTRs replaced on return. TerMakeMbcs
        /// takes the mirror layout.
        /// </summary>
        [DispId(233)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        int TerSplitMbcs([MarshalAs(UnmanagedType.BStr)] string text, [MarshalAs(UnmanagedType.BStr)] ref string tail, [MarshalAs(UnmanagedType.BStr)] ref string lead);
        /// <summary>
        /// Here text is the by-reference string, while tail and lead go by value, followed by
        /// count.
        /// </summary>
        [DispId(234)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        int TerMakeMbcs([MarshalAs(UnmanagedType.BStr)] ref string text, [MarshalAs(UnmanagedType.BStr)] string tail, [MarshalAs(UnmanagedType.BStr)] string lead, int count);
        /// <summary>
        /// Two ref BSTRs and a by-reference short come back; the int result is separate.
        /// </summary>
        [DispId(235)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        int TerGetLineEx(int LineNo, [MarshalAs(UnmanagedType.BStr)] ref string LineText, [MarshalAs(UnmanagedType.BStr)] ref string LineLead, ref short LineFont);
        /// <summary>
        /// Both strings go by value; LineFont remains a by-reference short.
        /// </summary>
        [DispId(236)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool TerSetLineEx(int LineNo, [MarshalAs(UnmanagedType.BStr)] string LineText, [MarshalAs(UnmanagedType.BStr)] string LineLead, ref short LineFont);
        /// <summary>
        /// One BSTR in, int out.
        /// </summary>
        [DispId(237)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        int TerMbcsLen([MarshalAs(UnmanagedType.BStr)] string text);
        /// <summary>
        /// Returns a 16-bit short.
        /// </summary>
        [DispId(238)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        short TerMbcsChar([MarshalAs(UnmanagedType.BStr)] string text, int pos);
        /// <summary>
        /// Position ints, then a BSTR name; returns an int.
        /// </summary>
        [DispId(239)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        int TerInsertBookmark(int line, int Col, [MarshalAs(UnmanagedType.BStr)] string name);
        /// <summary>
        /// Name-based, by-value BSTR.
        /// </summary>
        [DispId(240)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool TerDeleteBookmark([MarshalAs(UnmanagedType.BStr)] string name);
        /// <summary>
        /// By-value name, then Repaint.
        /// </summary>
        [DispId(241)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool TerPosBookmark([MarshalAs(UnmanagedType.BStr)] string name, int Repaint);
        /// <summary>
        /// BkmNo in; name is a ref BSTR replaced on return.
        /// </summary>
        [DispId(242)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        int TerGetBookmark(int BkmNo, [MarshalAs(UnmanagedType.BStr)] ref string name);
        /// <summary>
        /// One int.
        /// </summary>
        [DispId(243)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool TerCreateFirstHdrFtr(int HdrFtr);
        /// <summary>
        /// Two ints; TerDeleteHdrFtr has the same shape under another DispId.
        /// </summary>
        [DispId(244)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool TerDeleteFirstHdrFtr(int HdrFtr, int msg);
        /// <summary>
        /// Same layout as TerPosHdrFtr.
        /// </summary>
        [DispId(245)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool TerPosHdrFtrEx(int sect, int HdrFtr, int pos, int Repaint);
        /// <summary>
        /// InfoString is a ref BSTR copied back; TerSetRtfDocInfo passes it by value.
        /// </summary>
        [DispId(246)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        int TerGetRtfDocInfo(int InfoType, [MarshalAs(UnmanagedType.BStr)] ref string InfoString);
        /// <summary>
        /// By-value counterpart of TerGetRtfDocInfo.
        /// </summary>
        [DispId(247)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool TerSetRtfDocInfo(int InfoType, [MarshalAs(UnmanagedType.BStr)] string InfoString);
        /// <summary>
        /// Same shape as TerPictureFromFile.
        /// </summary>
        [DispId(248)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        int TerPictureFromEmf([MarshalAs(UnmanagedType.BStr)] string FileName, int align, int insert);
        /// <summary>
        /// Both strings go by value; TerInsertFieldU passes the data by reference.
        /// </summary>
        [DispId(249)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool TerInsertField([MarshalAs(UnmanagedType.BStr)] string FldName, [MarshalAs(UnmanagedType.BStr)] string FldData, int Repaint);
        /// <summary>
        /// FldText is a ref BSTR; TerGetFieldU has the identical layout.
        /// </summary>
        [DispId(250)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        int TerGetField(int LineNo, int ColNo, int FldType, [MarshalAs(UnmanagedType.BStr)] ref string FldText);
        /// <summary>
        /// A BSTR name between two ints, then Repaint.
        /// </summary>
        [DispId(251)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool TerLocateField(int loc, [MarshalAs(UnmanagedType.BStr)] string FldName, int exact, int Repaint);
        /// <summary>
        /// TerPrintEx plus copies and colate.
        /// </summary>
        [DispId(252)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool TerPrint2(int dialog, int FirstPage, int LastPage, int copies, int colate);
        /// <summary>
        /// Two by-value BSTRs; TerChangeFieldU passes both by reference.
        /// </summary>
        [DispId(253)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool TerChangeField([MarshalAs(UnmanagedType.BStr)] string FldName, [MarshalAs(UnmanagedType.BStr)] string FldData, int Repaint);
        /// <summary>
        /// Single Repaint int.
        /// </summary>
        [DispId(254)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool TerDeleteField(int Repaint);
        /// <summary>
        /// Two by-value ints.
        /// </summary>
        [DispId(255)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool TerSetTextCase(int CaseType, int Repaint);
        /// <summary>
        /// Three by-value ints.
        /// </summary>
        [DispId(256)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool TerSetCharSpace(int dialog, int adjust, int Repaint);
        /// <summary>
        /// Font-specific counterpart of TerSetCharSpace; TerGetFontSpace reads by FontId.
        /// </summary>
        [DispId(257)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool TerSetFontSpace(int FontId, int adjust, int Repaint);
        /// <summary>
        /// One FontId in, int out.
        /// </summary>
        [DispId(258)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        int TerGetFontSpace(int FontId);
        /// <summary>
        /// ScrUnit goes in by value; TwipsUnit comes back by reference.
        /// </summary>
        [DispId(259)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool TerScrToTwipsX(int ScrUnit, ref int TwipsUnit);
        /// <summary>
        /// Same as TerScrToTwipsX in shape, bound to the next DispId.
        /// </summary>
        [DispId(260)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool TerScrToTwipsY(int ScrUnit, ref int TwipsUnit);
        /// <summary>
        /// Two by-value ints.
        /// </summary>
        [DispId(261)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool TerOverridePageSize(int PgWidth, int PgHeight);
        /// <summary>
        /// One int in, int out.
        /// </summary>
        [DispId(262)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        int TerGetWordCount(int flags);
        /// <summary>
        /// One line number in, int out.
        /// </summary>
        [DispId(263)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        int TerPageFromLine(int LineNo);
        /// <summary>
        /// Three by-value ints.
        /// </summary>
        [DispId(264)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool TerSetFontStyleId(int FontNo, int CharStyId, int ParaStyId);
        /// <summary>
        /// The first nine arguments match TerCreateFont; CharStyId, ParaStyId and expand follow.
        /// </summary>
        [DispId(265)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        int TerCreateFont2(int ReuseId, int shared, [MarshalAs(UnmanagedType.BStr)] string typeface, int PointSize, int styles, [ComAliasName("stdole.OLE_COLOR")] uint TextColor, [ComAliasName("stdole.OLE_COLOR")] uint BkColor, int FieldId, int AuxId, int CharStyId, int ParaStyId, int expand);
        /// <summary>
        /// Three by-value ints; TerSetRowKeep has the same shape.
        /// </summary>
        [DispId(266)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool TerSetHdrRow(int CurCell, int SetReset, int Repaint);
        /// <summary>
        /// DocName is a ref BSTR, so one member handles both directions depending on GetSet;
        /// TerGetDocName and TerSetDocName split them.
        /// </summary>
        [DispId(267)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool TerDocName(int GetSet, [MarshalAs(UnmanagedType.BStr)] ref string DocName);
        /// <summary>
        /// Same shape as TerSetHdrRow.
        /// </summary>
        [DispId(268)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool TerSetRowKeep(int CurCell, int SetReset, int Repaint);
        /// <summary>
        /// One FontId in, int out.
        /// </summary>
        [DispId(269)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        int TerGetFontFieldId(int FontId);
        /// <summary>
        /// TerSetSectEx plus FirstBin and NextBin.
        /// </summary>
        [DispId(270)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool TerSetSect2(int NumCols, int ColSpace, int StartPage, int FirstPageNo, int FirstBin, int NextBin);
        /// <summary>
        /// Two ints in, width and height by reference, ForScreen last by value.
        /// </summary>
        [DispId(271)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool TerGetCharDim(int FontId, int CharVal, ref int width, ref int height, int ForScreen);
        /// <summary>
        /// Resolutions come back by reference; ForScreen goes by value after them.
        /// </summary>
        [DispId(272)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool TerGetDeviceRes(ref int ResX, ref int ResY, int ForScreen);
        /// <summary>
        /// Two by-value ints.
        /// </summary>
        [DispId(273)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool TerSetTextAreaSize(int AreaWidth, int AreaHeight);
        /// <summary>
        /// Same shape as GetFontInfo; the third parameter is named twipsize here, while marshaling
        /// is identical.
        /// </summary>
        [DispId(274)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool GetFontInfo2(int FontId, [MarshalAs(UnmanagedType.BStr)] ref string typeface, ref int twipsize, ref int styles);
        /// <summary>
        /// Same two-int shape as TerSetFlags.
        /// </summary>
        [DispId(275)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        int TerSetFlags3(int SetReset, int FlagValues);
        /// <summary>
        /// TerGetTag with TagType inserted third.
        /// </summary>
        [DispId(276)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        int TerGetTagEx(int LineNo, int ColNo, int TagType, [MarshalAs(UnmanagedType.BStr)] ref string TagName, [MarshalAs(UnmanagedType.BStr)] ref string AuxText, ref int AuxInt, ref int flags);
        /// <summary>
        /// TerPosTag with TagType prepended.
        /// </summary>
        [DispId(277)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool TerPosTagEx(int TagType, int TagId, [MarshalAs(UnmanagedType.BStr)] string TagName, int SearchScope, int Repaint);
        /// <summary>
        /// All three values come back by reference; TerGetTablePos2 appends ParentCell by value.
        /// </summary>
        [DispId(278)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool TerGetTablePos(ref int TableNo, ref int RowNo, ref int ColNo);
        /// <summary>
        /// Both operands cross the COM boundary and the result is computed by the object; nothing
        /// is evaluated in managed code.
        /// </summary>
        [DispId(279)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        int TerAnd(int val1, int val2);
        /// <summary>
        /// Same dispatch as TerAnd, under its own DispId.
        /// </summary>
        [DispId(280)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        int TerOr(int val1, int val2);
        /// <summary>
        /// TerCommand plus a second int named send.
        /// </summary>
        [DispId(281)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool TerCommand2(int CmdId, int send);
        /// <summary>
        /// No arguments; bool result.
        /// </summary>
        [DispId(282)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool TerIsModified();
        /// <summary>
        /// Two ints in, int out.
        /// </summary>
        [DispId(283)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        int TerSpellCheck(int StopAfterFirst, int msg);
        /// <summary>
        /// Two by-reference ints.
        /// </summary>
        [DispId(284)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool TerGetPageBorderDim(ref int width, ref int height);
        /// <summary>
        /// Ten arguments: three by-value BSTRs (FldName, FldData, typeface), one OLE_COLOR uint and
        /// six ints, in the declared order.
        /// </summary>
        [DispId(285)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        int TerInsertTextInputField([MarshalAs(UnmanagedType.BStr)] string FldName, [MarshalAs(UnmanagedType.BStr)] string FldData, int MaxLen, int ShowBorder, [MarshalAs(UnmanagedType.BStr)] string typeface, int TwipsSize, int style, [ComAliasName("stdole.OLE_COLOR")] uint TextColor, int insert, int Repaint);
        /// <summary>
        /// The @ prefix lets the C# keyword checked serve as a parameter name; on the wire only the
        /// position counts.
        /// </summary>
        [DispId(286)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        int TerInsertCheckBoxField([MarshalAs(UnmanagedType.BStr)] string FldName, int TwipsSize, int @checked, int insert, int Repaint);
        /// <summary>
        /// TerGetParaInfo plus Aux1Id and an OLE_COLOR BkColor, all fourteen outputs by reference.
        /// </summary>
        [DispId(287)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool TerGetParaInfo2(int LineNo, ref int LeftIndent, ref int RightIndent, ref int FirstIndent, ref int TabId, ref int StyleId, ref int AuxId, ref int shading, ref int pflags, ref int SpaceBefore, ref int SpaceAfter, ref int SpaceBetween, ref int flags, ref int Aux1Id, [ComAliasName("stdole.OLE_COLOR")] ref uint BkColor);
        /// <summary>
        /// StyleId by value plus a by-value BSTR name; TerDeleteStyleU passes the name by
        /// reference.
        /// </summary>
        [DispId(288)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool TerDeleteStyle(int StyleId, [MarshalAs(UnmanagedType.BStr)] string StyleName);
        /// <summary>
        /// A BSTR directory and an int.
        /// </summary>
        [DispId(289)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool TerSetDefDir([MarshalAs(UnmanagedType.BStr)] string DefDir, int DefFileType);
        /// <summary>
        /// Two by-value ints.
        /// </summary>
        [DispId(290)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool TerSetCharLang(int LangId, int Repaint);
        /// <summary>
        /// One FontId in, int out.
        /// </summary>
        [DispId(291)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        int TerGetFontLang(int FontId);
        /// <summary>
        /// One int.
        /// </summary>
        [DispId(292)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool TerSetDefLang(int LangId);
        /// <summary>
        /// No arguments.
        /// </summary>
        [DispId(293)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool TerSetFocus();
        /// <summary>
        /// Name in as a by-value BSTR, int out; TerGetStyleIdU takes the name by reference.
        /// </summary>
        [DispId(294)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        int TerGetStyleId([MarshalAs(UnmanagedType.BStr)] string StyleName);
        /// <summary>
        /// FontId in; LineNo and ColNo come back by reference.
        /// </summary>
        [DispId(295)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool TerLocateFontId(int FontId, ref int LineNo, ref int ColNo);
        /// <summary>
        /// Eight arguments: five ints, two by-value BSTRs, then Repaint.
        /// </summary>
        [DispId(296)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        int TerSetBullet2(int SetReset, int IsBullet, int StartNbr, int level, int BltNbrType, [MarshalAs(UnmanagedType.BStr)] string TextBef, [MarshalAs(UnmanagedType.BStr)] string TextAft, int Repaint);
        /// <summary>
        /// TerCreateBulletId plus two BSTRs; the last is named TexAft, which does not affect
        /// positional dispatch.
        /// </summary>
        [DispId(297)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        int TerCreateBulletId2(int IsBullet, int StartNbr, int level, int BltNbrType, [MarshalAs(UnmanagedType.BStr)] string TextBef, [MarshalAs(UnmanagedType.BStr)] string TexAft);
        /// <summary>
        /// Two ints in, int out.
        /// </summary>
        [DispId(298)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        int TerLocateInputField(int location, int Repaint);
        /// <summary>
        /// FldName is a ref BSTR and two ints are by reference; TerSetInputFieldInfo sets name and
        /// border but has no FldType argument.
        /// </summary>
        [DispId(299)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool TerGetInputFieldInfo(int ObjId, [MarshalAs(UnmanagedType.BStr)] ref string FldName, ref int FldType, ref int HasBorder);
        [DispId(300)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool TerGetCheckboxInfo(int ObjId, ref int @checked);
        /// <summary>
        /// Two ref BSTRs and four ref ints return in declared order; TerSetTextFieldInfo takes them
        /// by value in the same order.
        /// </summary>
        [DispId(301)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool TerGetTextFieldInfo(int ObjId, [MarshalAs(UnmanagedType.BStr)] ref string TextData, ref int MaxChars, ref int BoxWidth, [MarshalAs(UnmanagedType.BStr)] ref string typeface, ref int TwipsSize, ref int style);
        /// <summary>
        /// By-value counterpart of TerGetCheckboxInfo.
        /// </summary>
        [DispId(302)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool TerSetCheckboxInfo(int ObjId, int @checked);
        /// <summary>
        /// FldName and HasBorder by value; no FldType argument.
        /// </summary>
        [DispId(303)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool TerSetInputFieldInfo(int ObjId, [MarshalAs(UnmanagedType.BStr)] string FldName, int HasBorder);
        /// <summary>
        /// By-value mirror of TerGetTextFieldInfo.
        /// </summary>
        [DispId(304)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool TerSetTextFieldInfo(int ObjId, [MarshalAs(UnmanagedType.BStr)] string TextData, int MaxChars, int BoxWidth, [MarshalAs(UnmanagedType.BStr)] string typeface, int TwipsSize, int style);
        /// <summary>
        /// Four by-reference ints in the same order SelectTerText takes them.
        /// </summary>
        [DispId(305)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool TerGetSelection(ref int BegLine, ref int BegCol, ref int EndLine, ref int EndCol);
        /// <summary>
        /// DateFmt is a by-value BSTR.
        /// </summary>
        [DispId(306)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool TerInsertDateTime([MarshalAs(UnmanagedType.BStr)] string DateFmt, int Repaint);
        /// <summary>
        /// Single Repaint int.
        /// </summary>
        [DispId(307)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool TerInsertToc(int Repaint);
        /// <summary>
        /// StyleName is a ref BSTR, StyleType a by-reference int; TerGetStyleInfoU has the
        /// identical shape.
        /// </summary>
        [DispId(308)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        int TerGetStyleInfo(int StyleId, [MarshalAs(UnmanagedType.BStr)] ref string StyleName, ref int StyleType);
        /// <summary>
        /// Single Repaint int.
        /// </summary>
        [DispId(309)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool TerSelectRow(int Repaint);
        /// <summary>
        /// A BSTR path and four ints; returns an int.
        /// </summary>
        [DispId(310)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        int TerInsertOleFile([MarshalAs(UnmanagedType.BStr)] string FileName, int embed, int IsIcon, int LineNo, int ColNo);
        /// <summary>
        /// Position in, int out.
        /// </summary>
        [DispId(311)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        int TerGetVisibleCol(int LineNo, int ColNo);
        /// <summary>
        /// Same two-int shape as TerSetFlags.
        /// </summary>
        [DispId(312)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        int TerSetFlags4(int SetReset, int FlagValues);
        /// <summary>
        /// TerGetPageOrientEx plus HiddenX and HiddenY by reference.
        /// </summary>
        [DispId(313)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        int TerGetPageOrient2(int PageNo, ref int PageWidth, ref int PageHeight, ref int HiddenX, ref int HiddenY);
        /// <summary>
        /// Same shape as TerDeleteFirstHdrFtr.
        /// </summary>
        [DispId(314)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool TerDeleteHdrFtr(int HdrFtr, int msg);
        /// <summary>
        /// One line number in, int out.
        /// </summary>
        [DispId(315)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        int TerGetTableLevel(int LineNo);
        /// <summary>
        /// RowId in, nine by-reference ints out, plus an int result.
        /// </summary>
        [DispId(316)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        int TerGetRowInfo(int RowId, ref int height, ref int MinHeight, ref int FixWidth, ref int PrevRow, ref int NextRow, ref int indent, ref int flags, ref int border, ref int CurWidth);
        /// <summary>
        /// One int.
        /// </summary>
        [DispId(317)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool TerSetCaretPos(int CaretPos);
        /// <summary>
        /// No arguments.
        /// </summary>
        [DispId(318)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool TerUpdateToolbar();
        /// <summary>
        /// Two by-value ints.
        /// </summary>
        [DispId(319)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool TerPosAfterTable(int OuterMost, int Repaint);
        /// <summary>
        /// TerGetParaInfo2 with IsStyleItem inserted by value after LineNo.
        /// </summary>
        [DispId(320)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool TerGetParaInfo3(int LineNo, int IsStyleItem, ref int LeftIndent, ref int RightIndent, ref int FirstIndent, ref int TabId, ref int StyleId, ref int AuxId, ref int shading, ref int pflags, ref int SpaceBefore, ref int SpaceAfter, ref int SpaceBetween, ref int flags, ref int Aux1Id, [ComAliasName("stdole.OLE_COLOR")] ref uint BkColor);
        /// <summary>
        /// TerSetParaSpacing plus LineSpacing before Repaint.
        /// </summary>
        [DispId(321)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool TerSetParaSpacing2(int SpaceBefore, int SpaceAfter, int SpaceBetween, int LineSpacing, int Repaint);
        /// <summary>
        /// No arguments.
        /// </summary>
        [DispId(322)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool TerQueryExit();
        /// <summary>
        /// TerInsertFootnote plus IsFootnote before Repaint.
        /// </summary>
        [DispId(323)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        int TerInsertFootnote2([MarshalAs(UnmanagedType.BStr)] string FootnoteMarker, [MarshalAs(UnmanagedType.BStr)] string FootnoteText, int FootnoteStyle, int IsFootnote, int Repaint);
        /// <summary>
        /// ListName is the single BSTR, fourth of six arguments; returns an int.
        /// </summary>
        [DispId(324)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        int TerEditList(int NewList, int ListId, int PropDialog, [MarshalAs(UnmanagedType.BStr)] string ListName, int nested, int flags);
        /// <summary>
        /// Six by-value ints, int result.
        /// </summary>
        [DispId(325)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        int TerEditListOr(int NewListOr, int ListOrId, int PropDialog, int ListId, int OverrideLevels, int flags);
        /// <summary>
        /// ListText is a by-value BSTR seventh of nine; TerGetListLevelInfo returns the same fields
        /// by reference in this order.
        /// </summary>
        [DispId(326)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool TerEditListLevel(int IsList, int ListId, int level, int StartAt, int NumType, int CharAft, [MarshalAs(UnmanagedType.BStr)] string ListText, int FontId, int flags);
        /// <summary>
        /// Five by-value ints.
        /// </summary>
        [DispId(327)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool TerSetParaList(int dialog, int ParaId, int ListOr, int level, int Repaint);
        /// <summary>
        /// Two ints in, int out.
        /// </summary>
        [DispId(328)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        int TerCreateListBulletId(int ListOr, int level);
        /// <summary>
        /// Two OLE_COLOR uints.
        /// </summary>
        [DispId(329)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool TerSetStatusColor([ComAliasName("stdole.OLE_COLOR")] uint StatusColor, [ComAliasName("stdole.OLE_COLOR")] uint StatusBkColor);
        /// <summary>
        /// Bool-returning counterpart of TerMenuEnable's short result.
        /// </summary>
        [DispId(330)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool TerMenuEnable2(int CommandId);
        /// <summary>
        /// Bool-returning counterpart of TerMenuSelect.
        /// </summary>
        [DispId(331)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool TerMenuSelect2(int CommandId);
        /// <summary>
        /// BackColor is an OLE_COLOR uint; TerGetCellInfo2 reads colour and margin back but has no
        /// ParentCell.
        /// </summary>
        [DispId(332)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool TerSetCellInfo2(int CellId, [ComAliasName("stdole.OLE_COLOR")] uint BackColor, int margin, int ParentCell);
        /// <summary>
        /// The BSTR parameter is named Tootip; positional dispatch ignores the name.
        /// </summary>
        [DispId(333)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool TerEditTooltip(int TlbId, [MarshalAs(UnmanagedType.BStr)] string Tootip);
        /// <summary>
        /// TerGetBulletInfo plus a by-reference ListOr before flags.
        /// </summary>
        [DispId(334)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        int TerGetBulletInfo2(int IsType, int ParamId, ref int IsBullet, ref int NbrStart, ref int BltLevel, ref int BltSym, ref int ListOr, ref int flags);
        /// <summary>
        /// Three indents plus Repaint, by value.
        /// </summary>
        [DispId(335)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool TerSetParaIndent(int IndentLeft, int IndentRight, int IndentFirst, int Repaint);
        /// <summary>
        /// ListName is a ref BSTR with two by-reference ints; TerGetListInfo2 appends RtfId and
        /// TmplId.
        /// </summary>
        [DispId(336)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool TerGetListInfo(int ListId, [MarshalAs(UnmanagedType.BStr)] ref string ListName, ref int LevelCount, ref int flags);
        /// <summary>
        /// ListOrId in, three by-reference ints out.
        /// </summary>
        [DispId(337)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool TerGetListOrInfo(int ListOrId, ref int ListId, ref int LevelCount, ref int flags);
        /// <summary>
        /// ListText is a ref BSTR among seven by-reference outputs.
        /// </summary>
        [DispId(338)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool TerGetListLevelInfo(int IsList, int ListId, int level, ref int StartAt, ref int NumType, ref int CharAft, [MarshalAs(UnmanagedType.BStr)] ref string ListText, ref int FontId, ref int flags);
        /// <summary>
        /// One picture id.
        /// </summary>
        [DispId(339)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool TerDeleteObject(int PictId);
        /// <summary>
        /// TerGetListInfo plus two by-reference ints.
        /// </summary>
        [DispId(340)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool TerGetListInfo2(int ListId, [MarshalAs(UnmanagedType.BStr)] ref string ListName, ref int LevelCount, ref int flags, ref int RtfId, ref int TmplId);
        /// <summary>
        /// No arguments.
        /// </summary>
        [DispId(341)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool TerSpellCheckerPopped();
        /// <summary>
        /// One int.
        /// </summary>
        [DispId(342)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool TerEngageCaret(int AtCursorLoc);
        /// <summary>
        /// Colours are ordered top, bottom, left, right; TerGetCellBorderColor returns them as
        /// left, right, top, bottom.
        /// </summary>
        [DispId(343)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool TerCellBorderColor(int select, [ComAliasName("stdole.OLE_COLOR")] uint TopColor, [ComAliasName("stdole.OLE_COLOR")] uint BotColor, [ComAliasName("stdole.OLE_COLOR")] uint LeftColor, [ComAliasName("stdole.OLE_COLOR")] uint RightColor, int Repaint);
        /// <summary>
        /// Four by-reference OLE_COLOR uints in left, right, top, bottom order.
        /// </summary>
        [DispId(344)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool TerGetCellBorderColor(int CellId, [ComAliasName("stdole.OLE_COLOR")] ref uint LeftColor, [ComAliasName("stdole.OLE_COLOR")] ref uint RightColor, [ComAliasName("stdole.OLE_COLOR")] ref uint TopColor, [ComAliasName("stdole.OLE_COLOR")] ref uint BotColor);
        /// <summary>
        /// TerGetParaInfo3 plus LineSpacing by reference at the end.
        /// </summary>
        [DispId(345)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool TerGetParaInfo4(int LineNo, int IsStyleItem, ref int LeftIndent, ref int RightIndent, ref int FirstIndent, ref int TabId, ref int StyleId, ref int AuxId, ref int shading, ref int pflags, ref int SpaceBefore, ref int SpaceAfter, ref int SpaceBetween, ref int flags, ref int Aux1Id, [ComAliasName("stdole.OLE_COLOR")] ref uint BkColor, ref int LineSpacing);
        /// <summary>
        /// One int.
        /// </summary>
        [DispId(346)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool TerRecreateToolbar(int show);
        /// <summary>
        /// Two by-value ints.
        /// </summary>
        [DispId(347)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool TerHideToolbarIcon(int id, int hide);
        /// <summary>
        /// Three ints; TerGetPictOffset reads the offset by id.
        /// </summary>
        [DispId(348)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool TerSetPictOffset(int PictId, int Offset, int Repaint);
        /// <summary>
        /// One picture id in, int out.
        /// </summary>
        [DispId(349)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        int TerGetPictOffset(int PictId);
        /// <summary>
        /// NewText is a by-value BSTR; the U variant passes it by reference.
        /// </summary>
        [DispId(350)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool TerUpdateHyperlinkText([MarshalAs(UnmanagedType.BStr)] string NewText, int Repaint);
        /// <summary>
        /// One by-value BSTR.
        /// </summary>
        [DispId(351)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool TerUpdateHyperlinkCode([MarshalAs(UnmanagedType.BStr)] string NewCode);
        /// <summary>
        /// Two BSTRs, PictId, Repaint; TerInsertHyperlinkU drops PictId.
        /// </summary>
        [DispId(352)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        int TerInsertHyperlink([MarshalAs(UnmanagedType.BStr)] string LinkText, [MarshalAs(UnmanagedType.BStr)] string LinkCode, int PictId, int Repaint);
        /// <summary>
        /// Two by-value BSTRs; pLine and pCol come back by reference.
        /// </summary>
        [DispId(353)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool TerFindHlinkField([MarshalAs(UnmanagedType.BStr)] string CodeString1, [MarshalAs(UnmanagedType.BStr)] string CodeString2, ref int pLine, ref int pCol);
        /// <summary>
        /// The TerLocateStyleChar layout with a FieldCode BSTR added after the id.
        /// </summary>
        [DispId(354)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool TerLocateFieldChar(int FieldId, [MarshalAs(UnmanagedType.BStr)] string FieldCode, int present, ref int StartLine, ref int StartCol, int forward);
        /// <summary>
        /// TerPosTable plus ParentCell before Repaint.
        /// </summary>
        [DispId(355)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool TerPosTable2(int TableNo, int RowNo, int ColNo, int pos, int ParentCell, int Repaint);
        /// <summary>
        /// TerGetTablePos plus ParentCell by value.
        /// </summary>
        [DispId(356)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool TerGetTablePos2(ref int TableNo, ref int RowNo, ref int ColNo, int ParentCell);
        /// <summary>
        /// Colour is an OLE_COLOR uint fifth of six.
        /// </summary>
        [DispId(357)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool TerSetSectBorder(int SectId, int BorderType, int width, int space, [ComAliasName("stdole.OLE_COLOR")] uint color, int Repaint);
        /// <summary>
        /// Five by-value ints.
        /// </summary>
        [DispId(358)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool TerSetSectPageSize(int SectId, int PageSize, int PageWidth, int PageHeight, int Repaint);
        /// <summary>
        /// Four by-value ints.
        /// </summary>
        [DispId(359)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool TerCellWidth(int select, int width, int margin, int refresh);
        /// <summary>
        /// TerPosTable's layout with the first argument named TableId, as used by TerGetTableId and
        /// TerSetTableId.
        /// </summary>
        [DispId(360)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool TerPosTable3(int TableId, int RowNo, int ColNo, int pos, int Repaint);
        /// <summary>
        /// RowId in, int out.
        /// </summary>
        [DispId(361)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        int TerGetTableId(int RowId);
        /// <summary>
        /// Two by-value ints.
        /// </summary>
        [DispId(362)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool TerSetTableId(int RowId, int TableId);
        /// <summary>
        /// ProgId is marshaled as an ANSI LPStr rather than a BSTR, so characters outside the
        /// current ANSI code page do not survive the conversion.
        /// </summary>
        [DispId(363)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        int TerCreateOcxObject2([MarshalAs(UnmanagedType.LPStr)] string ProgId, int width, int height);
        /// <summary>
        /// PropName is an LPStr, unlike the BSTR strings elsewhere.
        /// </summary>
        [DispId(364)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        int TerSetOcxIntProp(int obj, [MarshalAs(UnmanagedType.LPStr)] string PropName, int PropValue);
        /// <summary>
        /// Both strings are marshaled as LPStr.
        /// </summary>
        [DispId(365)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        int TerSetOcxTextProp(int obj, [MarshalAs(UnmanagedType.LPStr)] string PropName, [MarshalAs(UnmanagedType.LPStr)] string PropText);
        /// <summary>
        /// The result is marshaled as an IDispatch pointer and wrapped by the runtime in a managed
        /// object; members are then reached by late binding.
        /// </summary>
        [DispId(366)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object TerGetOcxObject(int ObjId);
        /// <summary>
        /// Four ints in, int out.
        /// </summary>
        [DispId(367)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        int TerRotateFrameText(int dialog, int LineNo, int direction, int refresh);
        /// <summary>
        /// pSearch and pReplace are each one 16-bit value passed by reference; EndPos and BufSize
        /// come back by reference.
        /// </summary>
        [DispId(368)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        int TerSearchReplaceU(ref short pSearch, ref short pReplace, int flags, int StartPos, ref int EndPos, ref int BufSize);
        /// <summary>
        /// Five by-value ints.
        /// </summary>
        [DispId(369)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        int TerSetPictFrame2(int pict, int FrameType, int x, int y, int Repaint);
        /// <summary>
        /// One int in, int out.
        /// </summary>
        [DispId(370)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        int TerGetParam(int ParamType);
        /// <summary>
        /// Two ints in, int out.
        /// </summary>
        [DispId(371)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        int TerGetOlePtr(int obj, int InfoType);
        /// <summary>
        /// One int in, int out.
        /// </summary>
        [DispId(372)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        int TerSetFrameMarginDist(int distance);
        /// <summary>
        /// One int in, int out.
        /// </summary>
        [DispId(373)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        int TerSetUndoRef(int UndoRef);
        /// <summary>
        /// text is a ref BSTR replaced on return; TerString2Lparam goes the other way with text by
        /// value.
        /// </summary>
        [DispId(374)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        int TerLparam2String(int lParam, [MarshalAs(UnmanagedType.BStr)] ref string text);
        /// <summary>
        /// text by value, then an int.
        /// </summary>
        [DispId(375)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        int TerString2Lparam([MarshalAs(UnmanagedType.BStr)] string text, int lParam);
        /// <summary>
        /// TerGetTabStop with IdType prepended.
        /// </summary>
        [DispId(376)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        int TerGetTabStop2(int IdType, int line, int TabNo, ref int TabPos, ref int TabType, ref int TabFlags);
        /// <summary>
        /// EndPos is by value here, there is no BufSize argument, and the result is an int.
        /// </summary>
        [DispId(377)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        int TerSearchReplace2([MarshalAs(UnmanagedType.BStr)] string SearchText, [MarshalAs(UnmanagedType.BStr)] string ReplaceText, int flags, int StartPos, int EndPos);
        /// <summary>
        /// Three by-value ints; the Sect, Row and Doc variants follow.
        /// </summary>
        [DispId(378)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        int TerSetParaTextFlow(int dialog, int TextFlow, int Repaint);
        /// <summary>
        /// sect replaces dialog in the first slot.
        /// </summary>
        [DispId(379)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        int TerSetSectTextFlow(int sect, int TextFlow, int Repaint);
        /// <summary>
        /// TextFlow is third here, after AllRows.
        /// </summary>
        [DispId(380)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        int TerSetRowTextFlow(int dialog, int AllRows, int TextFlow, int Repaint);
        /// <summary>
        /// Same shape as TerSetParaTextFlow.
        /// </summary>
        [DispId(381)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        int TerSetDocTextFlow(int dialog, int TextFlow, int Repaint);
        /// <summary>
        /// Five ints, int result; TerSetWaveUnderline2 prepends a colour and returns bool.
        /// </summary>
        [DispId(382)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        int TerSetWaveUnderline(int LineNo, int StartCol, int EndCol, int SetReset, int Repaint);
        /// <summary>
        /// LinkCode is a by-value BSTR.
        /// </summary>
        [DispId(383)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        int TerApplyHyperlink([MarshalAs(UnmanagedType.BStr)] string LinkCode, int Repaint);
        /// <summary>
        /// Three ints in, int out.
        /// </summary>
        [DispId(384)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        int TerSetPreview(int NumPages, int ZoomPct, int ShowToolBar);
        /// <summary>
        /// TerSetBullet2 layout with bullet second and flags before Repaint.
        /// </summary>
        [DispId(385)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        int TerSetBullet3(int SetReset, int bullet, int StartNbr, int level, int BltNbrType, [MarshalAs(UnmanagedType.BStr)] string TextBef, [MarshalAs(UnmanagedType.BStr)] string TextAft, int flags, int Repaint);
        /// <summary>
        /// TerCreateBulletId2 plus flags.
        /// </summary>
        [DispId(386)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        int TerCreateBulletId3(int IsBullet, int StartNbr, int level, int BltNbrType, [MarshalAs(UnmanagedType.BStr)] string TextBef, [MarshalAs(UnmanagedType.BStr)] string TextAft, int flags);
        /// <summary>
        /// AltInfo is a ref BSTR, so it is sent to the object and replaced by what the object
        /// writes back.
        /// </summary>
        [DispId(387)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool TerPictAltInfo(int PictId, int GetInfo, [MarshalAs(UnmanagedType.BStr)] ref string AltInfo);
        /// <summary>
        /// Two ints in, int out; TerSetPictCropping takes left, top, right, bottom.
        /// </summary>
        [DispId(388)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        int TerGetPictCropping(int PictId, int CropType);
        /// <summary>
        /// Crop values in left, top, right, bottom order, then Repaint.
        /// </summary>
        [DispId(389)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool TerSetPictCropping(int PictId, int CropLeft, int CropTop, int CropRight, int CropBot, int Repaint);
        /// <summary>
        /// One int.
        /// </summary>
        [DispId(390)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool TerSetMaxUndo(int MaxUndo);
        /// <summary>
        /// Single Repaint int.
        /// </summary>
        [DispId(391)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool TerSelectCellText(int Repaint);
        /// <summary>
        /// Twelve arguments: ten by-value BSTRs, a by-reference PdfId copied back, and LicNbr by
        /// value.
        /// </summary>
        [DispId(392)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        int TerPdfStart([MarshalAs(UnmanagedType.BStr)] string OutFile, ref int PdfId, [MarshalAs(UnmanagedType.BStr)] string LicName, [MarshalAs(UnmanagedType.BStr)] string LicKey, int LicNbr, [MarshalAs(UnmanagedType.BStr)] string author, [MarshalAs(UnmanagedType.BStr)] string producer, [MarshalAs(UnmanagedType.BStr)] string title, [MarshalAs(UnmanagedType.BStr)] string subject, [MarshalAs(UnmanagedType.BStr)] string keywords, [MarshalAs(UnmanagedType.BStr)] string date, [MarshalAs(UnmanagedType.BStr)] string ModDate);
        /// <summary>
        /// hInstance is a plain 32-bit int.
        /// </summary>
        [DispId(393)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool TerPdfEnd(int hInstance, int PdfId);
        /// <summary>
        /// Two ints in, int out; TerPdcPrintPage returns bool.
        /// </summary>
        [DispId(394)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        int TerPdfPrintPage(int PdfId, int PageNo);
        /// <summary>
        /// One by-value BSTR.
        /// </summary>
        [DispId(395)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool TerPdfSetDllName([MarshalAs(UnmanagedType.BStr)] string DllName);
        /// <summary>
        /// Order is left, right, top, bottom.
        /// </summary>
        [DispId(396)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool TerSetParamRect(int left, int right, int top, int bottom);
        /// <summary>
        /// Same two-int shape as TerSetFlags.
        /// </summary>
        [DispId(397)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        int TerSetFlags5(int SetReset, int FlagValues);
        /// <summary>
        /// BackColor is a by-reference OLE_COLOR uint; margin is a by-reference int.
        /// </summary>
        [DispId(398)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool TerGetCellInfo2(int CellId, [ComAliasName("stdole.OLE_COLOR")] ref uint BackColor, ref int margin);
        /// <summary>
        /// No arguments.
        /// </summary>
        [DispId(399)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool TerIsTableSelected();
        /// <summary>
        /// The first twelve arguments match TerCreateFont2; CharSet is appended.
        /// </summary>
        [DispId(400)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        int TerCreateFont3(int ReuseId, int shared, [MarshalAs(UnmanagedType.BStr)] string typeface, int PointSize, int styles, [ComAliasName("stdole.OLE_COLOR")] uint TextColor, [ComAliasName("stdole.OLE_COLOR")] uint BkColor, int FieldId, int AuxId, int CharStyId, int ParaStyId, int expand, int CharSet);
        /// <summary>
        /// OLE_COLOR uint then Repaint.
        /// </summary>
        [DispId(401)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool TerSetCtlColor([ComAliasName("stdole.OLE_COLOR")] uint BkColor, int Repaint);
        /// <summary>
        /// UText is one 16-bit short by reference; TerInsertTextU2 passes the text as a ref BSTR.
        /// </summary>
        [DispId(402)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool TerInsertTextU(ref short UText, int FontId, int ParaId, int Repaint);
        /// <summary>
        /// Two ints in, int out.
        /// </summary>
        [DispId(403)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        int TerGetFontParam(int FontId, int ParamType);
        /// <summary>
        /// TerSetSect2 plus SectId.
        /// </summary>
        [DispId(404)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool TerSetSect3(int NumCols, int ColSpace, int StartPage, int FirstPageNo, int FirstBin, int NextBin, int SectId);
        /// <summary>
        /// text is a ref BSTR replaced on return; hMem is a plain int.
        /// </summary>
        [DispId(405)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool HandleToStr([MarshalAs(UnmanagedType.BStr)] ref string text, int length, int hMem);
        /// <summary>
        /// Both ints come back by reference; TerSetOverrideBin takes them by value after a dialog
        /// int.
        /// </summary>
        [DispId(406)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool TerGetOverrideBin(ref int StartCopy, ref int bin);
        /// <summary>
        /// Three by-value ints.
        /// </summary>
        [DispId(407)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool TerSetOverrideBin(int dialog, int StartCopy, int bin);
        /// <summary>
        /// One int in, int out.
        /// </summary>
        [DispId(408)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        int TerGetRowCellCount(int GetRowCount);
        /// <summary>
        /// size is by reference; unlike TerGetTextSel, the result has no OLE_HANDLE alias.
        /// </summary>
        [DispId(409)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        int TerGetTextSelU(ref int size);
        /// <summary>
        /// WordArray is a single short passed by reference; BufLen and hMem go by value.
        /// </summary>
        [DispId(410)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        int HandleToIntArray(ref short WordArray, int BufLen, int hMem);
        /// <summary>
        /// Three ref BSTRs are copied back; TerSetPrinter passes three names by value.
        /// </summary>
        [DispId(411)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        int TerGetPrinter([MarshalAs(UnmanagedType.BStr)] ref string PrtName, [MarshalAs(UnmanagedType.BStr)] ref string PrtDevice, [MarshalAs(UnmanagedType.BStr)] ref string PrtPort);
        /// <summary>
        /// One int in, int out.
        /// </summary>
        [DispId(412)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        int TerGetHdrFtrPos(int line);
        /// <summary>
        /// Returns an int rather than a bool.
        /// </summary>
        [DispId(413)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        int TerHdrFtrExists(int SectId);
        /// <summary>
        /// Two by-value ints.
        /// </summary>
        [DispId(414)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool TerDeleteCellText(int select, int Repaint);
        /// <summary>
        /// Two ints; TerGetPageNumFmt reads by SectId.
        /// </summary>
        [DispId(415)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool TerSetPageNumFmt(int SectId, int fmt);
        /// <summary>
        /// One int in, int out.
        /// </summary>
        [DispId(416)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        int TerGetPageNumFmt(int SectId);
        /// <summary>
        /// OLE_COLOR uint between two ints.
        /// </summary>
        [DispId(417)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool TerSetUlineColor(int dialog, [ComAliasName("stdole.OLE_COLOR")] uint UlineColor, int Repaint);
        /// <summary>
        /// Three ints and two by-value BSTRs.
        /// </summary>
        [DispId(418)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool TerAddToolbarIcon(int LineNo, int TlbId, int CmdId, [MarshalAs(UnmanagedType.BStr)] string BmpFile, [MarshalAs(UnmanagedType.BStr)] string balloon);
        /// <summary>
        /// Four ints, two BSTRs, Repaint; TerSetListBullet2 adds ListText before Repaint.
        /// </summary>
        [DispId(419)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool TerSetListBullet(int SetList, int NumType, int level, int start, [MarshalAs(UnmanagedType.BStr)] string TextBef, [MarshalAs(UnmanagedType.BStr)] string TextAft, int Repaint);
        /// <summary>
        /// Three by-value ints.
        /// </summary>
        [DispId(420)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool TerSetListLevel(int level, int increment, int Repaint);
        /// <summary>
        /// TerSetListBullet plus a third BSTR.
        /// </summary>
        [DispId(421)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool TerSetListBullet2(int SetList, int NumType, int level, int start, [MarshalAs(UnmanagedType.BStr)] string TextBef, [MarshalAs(UnmanagedType.BStr)] string TextAft, [MarshalAs(UnmanagedType.BStr)] string ListText, int Repaint);
        /// <summary>
        /// TerGetBulletInfo2 plus ListText as a ref BSTR.
        /// </summary>
        [DispId(422)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        int TerGetBulletInfo3(int IsType, int ParamId, ref int IsBullet, ref int NbrStart, ref int BltLevel, ref int BltSym, ref int ListOr, ref int flags, [MarshalAs(UnmanagedType.BStr)] ref string ListText);
        /// <summary>
        /// Three by-value ints.
        /// </summary>
        [DispId(423)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool TerMovePictFrame(int PictId, int FrameX, int FrameY);
        /// <summary>
        /// No arguments.
        /// </summary>
        [DispId(424)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        int TerGetTextHeight();
        /// <summary>
        /// sect in; two bins by reference.
        /// </summary>
        [DispId(425)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool TerGetSectBins(int sect, ref int FirstPageBin, ref int NextPageBin);
        /// <summary>
        /// One int in, int out.
        /// </summary>
        [DispId(426)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        int TerGetLineWidth(int LineNo);
        /// <summary>
        /// Three ints in, int out.
        /// </summary>
        [DispId(427)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        int TerGetParaParam(int LineNo, int IsStyleItem, int InfoType);
        /// <summary>
        /// One by-value BSTR.
        /// </summary>
        [DispId(428)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool TerSetLinkPictDir([MarshalAs(UnmanagedType.BStr)] string PictDir);
        /// <summary>
        /// One int.
        /// </summary>
        [DispId(429)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool TerSetDefTabType(int DefTab);
        /// <summary>
        /// TerCellBorder plus outline before Repaint, keeping the top, bottom, left, right order.
        /// </summary>
        [DispId(430)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool TerCellBorder2(int select, int TopWidth, int BotWidth, int LeftWidth, int RightWidth, int outline, int Repaint);
        /// <summary>
        /// Two ints; the second is named FlagName.
        /// </summary>
        [DispId(431)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        int TerSetFlags6(int SetReset, int FlagName);
        /// <summary>
        /// TextParam is a by-value BSTR fourth of five; TerSetStyleParamU passes it by reference.
        /// </summary>
        [DispId(432)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool TerSetStyleParam(int id, int InfoType, int IntParam, [MarshalAs(UnmanagedType.BStr)] string TextParam, int Repaint);
        /// <summary>
        /// No arguments.
        /// </summary>
        [DispId(433)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool TerCancelEditStyle();
        /// <summary>
        /// Two by-value ints.
        /// </summary>
        [DispId(434)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool TerSetObjectWrapStyle(int FrameId, int WrapStyle);
        /// <summary>
        /// Two ints in, int out.
        /// </summary>
        [DispId(435)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        int TerGetStyleParam(int id, int ParamType);
        /// <summary>
        /// Two ints in, int out.
        /// </summary>
        [DispId(436)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        int TerGetFrameParam(int id, int ParamType);
        /// <summary>
        /// OLE_COLOR uint then Repaint.
        /// </summary>
        [DispId(437)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool TerSetParaBorderColor([ComAliasName("stdole.OLE_COLOR")] uint BorderColor, int Repaint);
        /// <summary>
        /// An int id and a by-value BSTR.
        /// </summary>
        [DispId(438)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool TerSetCustomMessage(int id, [MarshalAs(UnmanagedType.BStr)] string MessageText);
        /// <summary>
        /// Three by-value ints.
        /// </summary>
        [DispId(439)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool TerSetWatermarkPict(int PictId, int wash, int Repaint);
        /// <summary>
        /// A BSTR bookmark then three ints.
        /// </summary>
        [DispId(440)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool TerInsertPageRef([MarshalAs(UnmanagedType.BStr)] string bookmark, int IsHyperlink, int IsAlphabetic, int Repaint);
        /// <summary>
        /// Three by-value ints.
        /// </summary>
        [DispId(441)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool TerCellRotateText(int select, int direction, int Repaint);
        /// <summary>
        /// One int.
        /// </summary>
        [DispId(442)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool TerSetLinkDblClick(int DblClick);
        /// <summary>
        /// ParamType comes before id; ParamValue is by reference. TerGetCellParam2 returns the
        /// value as its int result instead.
        /// </summary>
        [DispId(443)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool TerGetCellParam(int ParamType, int id, ref int ParamValue);
        /// <summary>
        /// No arguments.
        /// </summary>
        [DispId(444)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        int TerPdfGetId();
        /// <summary>
        /// Same as TerPdfStart without the by-reference PdfId, so eleven by-value arguments.
        /// </summary>
        [DispId(445)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        int TerPdfStartIE([MarshalAs(UnmanagedType.BStr)] string OutFile, [MarshalAs(UnmanagedType.BStr)] string LicName, [MarshalAs(UnmanagedType.BStr)] string LicKey, int LicNbr, [MarshalAs(UnmanagedType.BStr)] string author, [MarshalAs(UnmanagedType.BStr)] string producer, [MarshalAs(UnmanagedType.BStr)] string title, [MarshalAs(UnmanagedType.BStr)] string subject, [MarshalAs(UnmanagedType.BStr)] string keywords, [MarshalAs(UnmanagedType.BStr)] string date, [MarshalAs(UnmanagedType.BStr)] string ModDate);
        /// <summary>
        /// Same shape as TerSetCharSet.
        /// </summary>
        [DispId(446)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool TerSetStCharSet(int NewCharSet);
        /// <summary>
        /// LineText and LineFont are each one short by reference.
        /// </summary>
        [DispId(447)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        int TerGetLineU(int LineNo, ref short LineText, ref short LineFont);
        /// <summary>
        /// Nine ref BSTRs, starting with LicKey, then flags by value.
        /// </summary>
        [DispId(448)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        int TerPdcStart([MarshalAs(UnmanagedType.BStr)] ref string LicKey, [MarshalAs(UnmanagedType.BStr)] ref string OutFile, [MarshalAs(UnmanagedType.BStr)] ref string author, [MarshalAs(UnmanagedType.BStr)] ref string producer, [MarshalAs(UnmanagedType.BStr)] ref string title, [MarshalAs(UnmanagedType.BStr)] ref string subject, [MarshalAs(UnmanagedType.BStr)] ref string keywords, [MarshalAs(UnmanagedType.BStr)] ref string CreationDate, [MarshalAs(UnmanagedType.BStr)] ref string ModDate, int flags);
        /// <summary>
        /// Takes PdfId alone, unlike TerPdfEnd.
        /// </summary>
        [DispId(449)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool TerPdcEnd(int PdfId);
        /// <summary>
        /// Returns a bool, unlike TerPdfPrintPage's int.
        /// </summary>
        [DispId(450)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool TerPdcPrintPage(int PdfId, int PageNo);
        /// <summary>
        /// One OLE_COLOR uint.
        /// </summary>
        [DispId(451)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool TerSetPageBkColor([ComAliasName("stdole.OLE_COLOR")] uint PageBkColor);
        /// <summary>
        /// One by-value BSTR.
        /// </summary>
        [DispId(452)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool TerSetLicenseKey([MarshalAs(UnmanagedType.BStr)] string LicKey);
        /// <summary>
        /// Thirteen by-value arguments: nine BSTRs, two ints, then two more BSTRs.
        /// </summary>
        [DispId(453)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        int TerPdcStart2([MarshalAs(UnmanagedType.BStr)] string LicKey, [MarshalAs(UnmanagedType.BStr)] string OutFile, [MarshalAs(UnmanagedType.BStr)] string author, [MarshalAs(UnmanagedType.BStr)] string producer, [MarshalAs(UnmanagedType.BStr)] string title, [MarshalAs(UnmanagedType.BStr)] string subject, [MarshalAs(UnmanagedType.BStr)] string keywords, [MarshalAs(UnmanagedType.BStr)] string CreDate, [MarshalAs(UnmanagedType.BStr)] string ModDate, int flags, int PermFlags, [MarshalAs(UnmanagedType.BStr)] string OwnerPassword, [MarshalAs(UnmanagedType.BStr)] string UserPassword);
        /// <summary>
        /// Two by-value ints.
        /// </summary>
        [DispId(454)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool TerSetFrameTextDist(int ParaFID, int dist);
        /// <summary>
        /// Three ints; TerSetSectLineNbr2 inserts LineStep before Repaint.
        /// </summary>
        [DispId(455)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool TerSetSectLineNbr(int sect, int SetReset, int Repaint);
        /// <summary>
        /// Two by-value BSTRs.
        /// </summary>
        [DispId(456)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool TerAddAutoCompWord([MarshalAs(UnmanagedType.BStr)] string ACWord, [MarshalAs(UnmanagedType.BStr)] string ACPhrase);
        /// <summary>
        /// The colours here are plain ints, not OLE_COLOR uints.
        /// </summary>
        [DispId(457)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool TerEnableTracking(int EnableTracking, [MarshalAs(UnmanagedType.BStr)] string UserName, int UseDefaultClrStyle, int InsStyle, int InsColor, int DelStyle, int DelColor);
        /// <summary>
        /// Two by-value ints.
        /// </summary>
        [DispId(458)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool TerFindNextChange(int next, int Repaint);
        /// <summary>
        /// Three ints in, int out; TerRejectChanges has the same shape.
        /// </summary>
        [DispId(459)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        int TerAcceptChanges(int all, int DisplayMsg, int Repaint);
        /// <summary>
        /// Two ints in, int out.
        /// </summary>
        [DispId(460)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        int TerGetLineParam(int LineNo, int ParamType);
        /// <summary>
        /// Two ints in; TerSetSectParam writes a value back.
        /// </summary>
        [DispId(461)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        int TerGetSectParam(int SectId, int ParamType);
        /// <summary>
        /// TerSetSectLineNbr plus LineStep.
        /// </summary>
        [DispId(462)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool TerSetSectLineNbr2(int sect, int SetReset, int LineStep, int Repaint);
        /// <summary>
        /// Single Repaint int; TerShowWindow mirrors it.
        /// </summary>
        [DispId(463)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool TerHideWindow(int Repaint);
        /// <summary>
        /// Mirror of TerHideWindow.
        /// </summary>
        [DispId(464)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool TerShowWindow(int Repaint);
        /// <summary>
        /// Three by-value ints.
        /// </summary>
        [DispId(465)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool TerShowSubMenu(int id, int x, int y);
        /// <summary>
        /// An int and a by-value BSTR.
        /// </summary>
        [DispId(466)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool TerSetMenuItemDesc(int CmdId, [MarshalAs(UnmanagedType.BStr)] string ItemDesc);
        /// <summary>
        /// The BSTR result is converted to a managed string; TerGetSysColorNum takes the same
        /// argument and returns an int.
        /// </summary>
        [DispId(467)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string TerGetSysColorText(int ColorType);
        /// <summary>
        /// Int-returning counterpart of TerGetSysColorText.
        /// </summary>
        [DispId(468)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        int TerGetSysColorNum(int ColorType);
        /// <summary>
        /// Two-int flags shape; the second is named flags.
        /// </summary>
        [DispId(469)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        int TerSetFlags7(int SetReset, int flags);
        /// <summary>
        /// A BSTR then three ints.
        /// </summary>
        [DispId(470)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool TerEnableDashes([MarshalAs(UnmanagedType.BStr)] string DllName, int lang, int level, int EnableDisable);
        /// <summary>
        /// Three by-value ints.
        /// </summary>
        [DispId(471)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool TerSetToolbarComboWidth(int id, int width, int recreate);
        /// <summary>
        /// Same shape as TerAcceptChanges.
        /// </summary>
        [DispId(472)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        int TerRejectChanges(int all, int DisplayMsg, int Repaint);
        /// <summary>
        /// Three by-value ints.
        /// </summary>
        [DispId(473)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool TerSetCharScaleX(int ShowDialog, int ScalePercentage, int Repaint);
        /// <summary>
        /// RevName is a ref BSTR replaced on return.
        /// </summary>
        [DispId(474)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool TerGetReviewerInfo(int RevId, [MarshalAs(UnmanagedType.BStr)] ref string RevName);
        /// <summary>
        /// Same layout as TerGetHypertext2.
        /// </summary>
        [DispId(475)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool TerGetHypertextU(int LineNo, int ColNo, [MarshalAs(UnmanagedType.BStr)] ref string HyperText, [MarshalAs(UnmanagedType.BStr)] ref string HyperCode, int SelectText);
        /// <summary>
        /// LinkText is by reference, LinkCode by value; there is no PictId.
        /// </summary>
        [DispId(476)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        int TerInsertHyperlinkU([MarshalAs(UnmanagedType.BStr)] ref string LinkText, [MarshalAs(UnmanagedType.BStr)] string LinkCode, int Repaint);
        /// <summary>
        /// NewText is a ref BSTR.
        /// </summary>
        [DispId(477)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool TerUpdateHyperlinkTextU([MarshalAs(UnmanagedType.BStr)] ref string NewText, int Repaint);
        /// <summary>
        /// One BSTR in, int out.
        /// </summary>
        [DispId(478)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        int TerGetInputFieldId([MarshalAs(UnmanagedType.BStr)] string FieldName);
        /// <summary>
        /// Single Repaint int.
        /// </summary>
        [DispId(479)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool TerSelectFrameText(int Repaint);
        /// <summary>
        /// Single Repaint int.
        /// </summary>
        [DispId(480)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool TerSelectParaText(int Repaint);
        /// <summary>
        /// One FontId; counterpart of TerGetEffectiveFont.
        /// </summary>
        [DispId(481)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool TerSetEffectiveFont(int FontId);
        /// <summary>
        /// InfoType first, then CellId; int result.
        /// </summary>
        [DispId(482)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        int TerGetCellParam2(int InfoType, int CellId);
        /// <summary>
        /// The BSTR result becomes a managed string.
        /// </summary>
        [DispId(483)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string TerGetDocName();
        /// <summary>
        /// One by-value BSTR.
        /// </summary>
        [DispId(484)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool TerSetDocName([MarshalAs(UnmanagedType.BStr)] string DocName);
        /// <summary>
        /// UText is a ref BSTR.
        /// </summary>
        [DispId(485)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool TerInsertTextU2([MarshalAs(UnmanagedType.BStr)] ref string UText, int FontId, int ParaId, int Repaint);
        /// <summary>
        /// Like TerSearchReplace, but both strings are by reference.
        /// </summary>
        [DispId(486)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool TerSearchReplaceU2([MarshalAs(UnmanagedType.BStr)] ref string SearchText, [MarshalAs(UnmanagedType.BStr)] ref string ReplaceText, int flags, int StartPos, ref int EndPos, ref int BufSize);
        /// <summary>
        /// Both outputs are ref BSTRs; font is a string here, not a short.
        /// </summary>
        [DispId(487)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        int TerGetLineU2(int LineNo, [MarshalAs(UnmanagedType.BStr)] ref string text, [MarshalAs(UnmanagedType.BStr)] ref string font);
        /// <summary>
        /// StringData is a ref BSTR; HandleToStrU is the counterpart.
        /// </summary>
        [DispId(488)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        int StrToHandleU([MarshalAs(UnmanagedType.BStr)] ref string StringData, int StringLen);
        /// <summary>
        /// A ref BSTR, a length, and hMem as a plain int.
        /// </summary>
        [DispId(489)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool HandleToStrU([MarshalAs(UnmanagedType.BStr)] ref string StringData, int StringLen, int hMem);
        /// <summary>
        /// Both strings are by reference.
        /// </summary>
        [DispId(490)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool TerChangeFieldU([MarshalAs(UnmanagedType.BStr)] ref string name, [MarshalAs(UnmanagedType.BStr)] ref string Data, int Repaint);
        /// <summary>
        /// Same as InsertRtfBuf, with the RTF string by reference.
        /// </summary>
        [DispId(491)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool InsertRtfBufU([MarshalAs(UnmanagedType.BStr)] ref string RtfString, int StringLen, int LineNo, int ColNo, int refresh);
        /// <summary>
        /// FieldName by value, FieldData by reference.
        /// </summary>
        [DispId(492)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool TerInsertFieldU([MarshalAs(UnmanagedType.BStr)] string FieldName, [MarshalAs(UnmanagedType.BStr)] ref string FieldData, int Repaint);
        /// <summary>
        /// Same shape as TerGetField.
        /// </summary>
        [DispId(493)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        int TerGetFieldU(int LineNo, int ColNo, int FldType, [MarshalAs(UnmanagedType.BStr)] ref string FldText);
        /// <summary>
        /// Unlike StrToHandleU, text goes by value.
        /// </summary>
        [DispId(494)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        int StrToHandle([MarshalAs(UnmanagedType.BStr)] string text, int TextLen);
        /// <summary>
        /// One int.
        /// </summary>
        [DispId(495)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool TerCreateLeftRightHdrFtr(int HdrFtr);
        /// <summary>
        /// Four by-value ints.
        /// </summary>
        [DispId(496)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool TerSetCellParam(int select, int ParamType, int ParamValue, int Repaint);
        /// <summary>
        /// Two ints in, int out.
        /// </summary>
        [DispId(497)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        int TerGetPageParam(int PageNo, int ParamType);
        /// <summary>
        /// Two by-value ints.
        /// </summary>
        [DispId(498)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool TerSetCharFlow(int flow, int Repaint);
        /// <summary>
        /// Single Repaint int.
        /// </summary>
        [DispId(499)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool TerInsertUserField(int Repaint);
        /// <summary>
        /// One by-value BSTR; the U variant passes it by reference.
        /// </summary>
        [DispId(500)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool TerSetUserField([MarshalAs(UnmanagedType.BStr)] string FieldText);
        /// <summary>
        /// TerAppendTextEx layout with the text by reference.
        /// </summary>
        [DispId(501)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool TerAppendTextU([MarshalAs(UnmanagedType.BStr)] ref string text, int FontId, int ParaId, int CellId, int ParaFID, int Repaint);
        /// <summary>
        /// No arguments, int result; compare TerGetTextSel's ref BufSize.
        /// </summary>
        [DispId(502)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        int TerGetTextSelNR();
        /// <summary>
        /// No arguments, int result.
        /// </summary>
        [DispId(503)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        int TerGetTextSelUNR();
        /// <summary>
        /// One int in, int out; TerGetRefParamStr returns a string.
        /// </summary>
        [DispId(504)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        int TerGetRefParam(int ParamNum);
        /// <summary>
        /// Two by-value ints.
        /// </summary>
        [DispId(505)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool TerShrinkPictureToPage(int LineNo, int PictId);
        /// <summary>
        /// Four by-value ints.
        /// </summary>
        [DispId(506)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool TerCreateTable2(int rows, int cols, int AutoWidth, int refresh);
        /// <summary>
        /// A ref BSTR.
        /// </summary>
        [DispId(507)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool TerSetUserFieldU([MarshalAs(UnmanagedType.BStr)] ref string FieldText);
        /// <summary>
        /// An OLE_COLOR uint first, then TerSetWaveUnderline's arguments; returns bool.
        /// </summary>
        [DispId(508)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool TerSetWaveUnderline2([ComAliasName("stdole.OLE_COLOR")] uint UlineColor, int LineNo, int StartCol, int EndCol, int SetReset, int Repaint);
        /// <summary>
        /// One int.
        /// </summary>
        [DispId(509)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool TerMarkCells(int CellSelect);
        /// <summary>
        /// Two by-value ints.
        /// </summary>
        [DispId(510)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool TerEnableScrollBar(int HScrollBar, int EnableBar);
        /// <summary>
        /// The BSTR result becomes a managed string.
        /// </summary>
        [DispId(511)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string TerGetRefParamStr(int ParamNum);
        /// <summary>
        /// No arguments, unlike TerGetPrinter.
        /// </summary>
        [DispId(512)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool TerGetPrinterNR();
        /// <summary>
        /// Four by-value ints.
        /// </summary>
        [DispId(513)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool TerSetSectParam(int sect, int ParamType, int ParamVal, int Repaint);
        /// <summary>
        /// One int.
        /// </summary>
        [DispId(514)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool TerRecreateColSpan(int CellId);
        /// <summary>
        /// Same layout as TerGetCellParam, with RowId.
        /// </summary>
        [DispId(515)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool TerGetRowParam(int ParamType, int RowId, ref int ParamVal);
        /// <summary>
        /// One by-value BSTR.
        /// </summary>
        [DispId(516)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool TerHtmlSetBasePictFile([MarshalAs(UnmanagedType.BStr)] string BasePictFile);
        /// <summary>
        /// Single Repaint int.
        /// </summary>
        [DispId(517)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool TerReformatTable(int Repaint);
        /// <summary>
        /// Two ints; the second is named TFLAG8_Constants.
        /// </summary>
        [DispId(518)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        int TerSetFlags8(int SetReset, int TFLAG8_Constants);
        /// <summary>
        /// Same as TerEditStyle, with StyleName by reference.
        /// </summary>
        [DispId(519)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        int TerEditStyleU(int StartStyle, [MarshalAs(UnmanagedType.BStr)] ref string StyleName, int NewStyle, int StyleType, int Repaint);
        /// <summary>
        /// TextParam is a ref BSTR.
        /// </summary>
        [DispId(520)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool TerSetStyleParamU(int id, int ParamType, int IntParam, [MarshalAs(UnmanagedType.BStr)] ref string TextParam, int Repaint);
        /// <summary>
        /// StyleName is a ref BSTR.
        /// </summary>
        [DispId(521)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool TerDeleteStyleU(int StyleId, [MarshalAs(UnmanagedType.BStr)] ref string StyleName);
        /// <summary>
        /// Same layout as TerGetStyleInfo.
        /// </summary>
        [DispId(522)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        int TerGetStyleInfoU(int StyleId, [MarshalAs(UnmanagedType.BStr)] ref string StyleName, ref int StyleType);
        /// <summary>
        /// StyleName is a ref BSTR.
        /// </summary>
        [DispId(523)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        int TerGetStyleIdU([MarshalAs(UnmanagedType.BStr)] ref string StyleName);
        /// <summary>
        /// DispId -552 is the reserved standard DISPID_ABOUTBOX that ActiveX controls use for their
        /// About box; the method returns nothing.
        /// </summary>
        [DispId(-552)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void AboutBox();
    }
}
