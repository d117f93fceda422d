/*
 * Forwards each call on this partial ActiveX host class to the control object held in ocx, once
 * that object is known to exist. Every method has the same shape: if ocx is null it throws
 * InvalidActiveXStateException naming itself, otherwise it passes every argument through
 * unchanged, ref arguments included, and returns the control's result as it is. The methods keep
 * no state of their own, only read ocx, and never call one another. The only order the code needs
 * is that ocx is set before any call. Every method is virtual, so a subclass can override one call
 * to intercept or change it. The alias lets the file name AxHost and its nested ActiveXInvokeKind
 * enum without importing the rest of System.Windows.Forms.
 */
using AxHost = System.Windows.Forms.AxHost;

namespace velbeRia
{
	public partial class AxToc : AxHost
	{

		public virtual bool TerSetCtlColor ( uint bkColor, int repaint )
		{
			// Checking ocx before the call turns a missing control into
			// InvalidActiveXStateException instead of a NullReferenceException. nameof keeps the
			// reported method name in step if the method is renamed. The exception type is reached
			// unqualified because it is nested in AxHost, which this class derives from.
			if ( ocx == null ) { throw new InvalidActiveXStateException ( nameof ( TerSetCtlColor ), AxHost.ActiveXInvokeKind.MethodInvoke ); }
			// The bool comes straight from the control; nothing here checks it, so a false result
			// is the caller's to handle.
			var TerSetCtlColorReturn = ocx.TerSetCtlColor ( bkColor, repaint );
			return TerSetCtlColorReturn;
		}
		/// <summary>
		/// uText is a single short passed by ref, so the control can write a new value back into
		/// the caller's variable. fontId, paraId and repaint go through as given.
		/// </summary>
		public virtual bool TerInsertTextU ( ref short uText, int fontId, int paraId, int repaint )
		{
			if ( ocx == null ) { throw new InvalidActiveXStateException ( nameof ( TerInsertTextU ), AxHost.ActiveXInvokeKind.MethodInvoke ); }
			var TerInsertTextUReturn = ocx.TerInsertTextU ( ref uText, fontId, paraId, repaint );
			return TerInsertTextUReturn;
		}
		/// <summary>
		/// The meaning of paramType is left to the control and is not checked here. Whatever int
		/// the control returns reaches the caller unchanged.
		/// </summary>
		public virtual int TerGetFontParam ( int fontId, int paramType )
		{
			if ( ocx == null ) { throw new InvalidActiveXStateException ( nameof ( TerGetFontParam ), AxHost.ActiveXInvokeKind.MethodInvoke ); }
			int TerGetFontParamReturn = ocx.TerGetFontParam ( fontId, paramType );
			return TerGetFontParamReturn;
		}
		/// <summary>
		/// All seven ints go through in the order given with no range check, so a negative column
		/// count or bin reaches the control as it is.
		/// </summary>
		public virtual bool TerSetSect3 ( int numCols, int colSpace, int startPage, int firstPageNo, int firstBin, int nextBin, int sectId )
		{
			if ( ocx == null ) { throw new InvalidActiveXStateException ( nameof ( TerSetSect3 ), AxHost.ActiveXInvokeKind.MethodInvoke ); }
			var TerSetSect3Return = ocx.TerSetSect3 ( numCols, colSpace, startPage, firstPageNo, firstBin, nextBin, sectId );
			return TerSetSect3Return;
		}
		/// <summary>
		/// text is ref, so after the call the caller's string may hold what the control wrote.
		/// length and hMem pass by value and are not checked against each other.
		/// </summary>
		public virtual bool HandleToStr ( ref string text, int length, int hMem )
		{
			if ( ocx == null ) { throw new InvalidActiveXStateException ( nameof ( HandleToStr ), AxHost.ActiveXInvokeKind.MethodInvoke ); }
			var HandleToStrReturn = ocx.HandleToStr ( ref text, length, hMem );
			return HandleToStrReturn;
		}
		/// <summary>
		/// Both arguments are ref outputs, so the caller reads startCopy and bin after the call
		/// together with the bool. It pairs by name and parameter names with TerSetOverrideBin
		/// below.
		/// </summary>
		public virtual bool TerGetOverrideBin ( ref int startCopy, ref int bin )
		{
			if ( ocx == null ) { throw new InvalidActiveXStateException ( nameof ( TerGetOverrideBin ), AxHost.ActiveXInvokeKind.MethodInvoke ); }
			var TerGetOverrideBinReturn = ocx.TerGetOverrideBin ( ref startCopy, ref bin );
			return TerGetOverrideBinReturn;
		}
		/// <summary>
		/// Takes by value the same startCopy and bin that TerGetOverrideBin hands back through ref,
		/// plus a dialog int. No value is kept between the two calls.
		/// </summary>
		public virtual bool TerSetOverrideBin ( int dialog, int startCopy, int bin )
		{
			if ( ocx == null ) { throw new InvalidActiveXStateException ( nameof ( TerSetOverrideBin ), AxHost.ActiveXInvokeKind.MethodInvoke ); }
			var TerSetOverrideBinReturn = ocx.TerSetOverrideBin ( dialog, startCopy, bin );
			return TerSetOverrideBinReturn;
		}
		/// <summary>
		/// A single int selects what the control counts, and the count comes back unchanged.
		/// </summary>
		public virtual int TerGetRowCellCount ( int getRowCount )
		{
			if ( ocx == null ) { throw new InvalidActiveXStateException ( nameof ( TerGetRowCellCount ), AxHost.ActiveXInvokeKind.MethodInvoke ); }
			int TerGetRowCellCountReturn = ocx.TerGetRowCellCount ( getRowCount );
			return TerGetRowCellCountReturn;
		}
		/// <summary>
		/// size is ref, so the control can report a second value alongside the int result; read
		/// both after the call.
		/// </summary>
		public virtual int TerGetTextSelU ( ref int size )
		{
			if ( ocx == null ) { throw new InvalidActiveXStateException ( nameof ( TerGetTextSelU ), AxHost.ActiveXInvokeKind.MethodInvoke ); }
			int TerGetTextSelUReturn = ocx.TerGetTextSelU ( ref size );
			return TerGetTextSelUReturn;
		}
		/// <summary>
		/// As in TerInsertTextU, a single short goes by ref, here with bufLen beside it. The
		/// wrapper never compares bufLen with anything.
		/// </summary>
		public virtual int HandleToIntArray ( ref short wordArray, int bufLen, int hMem )
		{
			if ( ocx == null ) { throw new InvalidActiveXStateException ( nameof ( HandleToIntArray ), AxHost.ActiveXInvokeKind.MethodInvoke ); }
			int HandleToIntArrayReturn = ocx.HandleToIntArray ( ref wordArray, bufLen, hMem );
			return HandleToIntArrayReturn;
		}
		/// <summary>
		/// The three strings are ref, so their current values go in and the control can replace any
		/// of them for the caller.
		/// </summary>
		public virtual int TerGetPrinter ( ref string prtName, ref string prtDevice, ref string prtPort )
		{
			if ( ocx == null ) { throw new InvalidActiveXStateException ( nameof ( TerGetPrinter ), AxHost.ActiveXInvokeKind.MethodInvoke ); }
			int TerGetPrinterReturn = ocx.TerGetPrinter ( ref prtName, ref prtDevice, ref prtPort );
			return TerGetPrinterReturn;
		}
		/// <summary>
		/// The line number is forwarded as is, and the control's int is returned without
		/// interpretation.
		/// </summary>
		public virtual int TerGetHdrFtrPos ( int line )
		{
			if ( ocx == null ) { throw new InvalidActiveXStateException ( nameof ( TerGetHdrFtrPos ), AxHost.ActiveXInvokeKind.MethodInvoke ); }
			int TerGetHdrFtrPosReturn = ocx.TerGetHdrFtrPos ( line );
			return TerGetHdrFtrPosReturn;
		}
		/// <summary>
		/// Returns an int rather than a bool, so a caller testing for existence must read the
		/// number the control gives.
		/// </summary>
		public virtual int TerHdrFtrExists ( int sectId )
		{
			if ( ocx == null ) { throw new InvalidActiveXStateException ( nameof ( TerHdrFtrExists ), AxHost.ActiveXInvokeKind.MethodInvoke ); }
			int TerHdrFtrExistsReturn = ocx.TerHdrFtrExists ( sectId );
			return TerHdrFtrExistsReturn;
		}
		/// <summary>
		/// select and repaint are plain ints passed straight through; the wrapper gives them no
		/// meaning.
		/// </summary>
		public virtual bool TerDeleteCellText ( int select, int repaint )
		{
			if ( ocx == null ) { throw new InvalidActiveXStateException ( nameof ( TerDeleteCellText ), AxHost.ActiveXInvokeKind.MethodInvoke ); }
			var TerDeleteCellTextReturn = ocx.TerDeleteCellText ( select, repaint );
			return TerDeleteCellTextReturn;
		}
		/// <summary>
		/// With TerGetPageNumFmt below, it forms a set/get pair over the same sectId. Nothing is
		/// cached here, so each get asks the control again.
		/// </summary>
		public virtual bool TerSetPageNumFmt ( int sectId, int fmt )
		{
			if ( ocx == null ) { throw new InvalidActiveXStateException ( nameof ( TerSetPageNumFmt ), AxHost.ActiveXInvokeKind.MethodInvoke ); }
			var TerSetPageNumFmtReturn = ocx.TerSetPageNumFmt ( sectId, fmt );
			return TerSetPageNumFmtReturn;
		}
		/// <summary>
		/// Reads the control's current value for sectId on every call.
		/// </summary>
		public virtual int TerGetPageNumFmt ( int sectId )
		{
			if ( ocx == null ) { throw new InvalidActiveXStateException ( nameof ( TerGetPageNumFmt ), AxHost.ActiveXInvokeKind.MethodInvoke ); }
			int TerGetPageNumFmtReturn = ocx.TerGetPageNumFmt ( sectId );
			return TerGetPageNumFmtReturn;
		}
		/// <summary>
		/// The colour travels as uint, as in the other colour setters here, while dialog and
		/// repaint travel as int.
		/// </summary>
		public virtual bool TerSetUlineColor ( int dialog, uint ulineColor, int repaint )
		{
			if ( ocx == null ) { throw new InvalidActiveXStateException ( nameof ( TerSetUlineColor ), AxHost.ActiveXInvokeKind.MethodInvoke ); }
			var TerSetUlineColorReturn = ocx.TerSetUlineColor ( dialog, ulineColor, repaint );
			return TerSetUlineColorReturn;
		}
		/// <summary>
		/// Both strings go by value, so the control cannot change the caller's bmpFile or balloon.
		/// A null string is passed on without a check.
		/// </summary>
		public virtual bool TerAddToolbarIcon ( int lineNo, int tlbId, int cmdId, string bmpFile, string balloon )
		{
			if ( ocx == null ) { throw new InvalidActiveXStateException ( nameof ( TerAddToolbarIcon ), AxHost.ActiveXInvokeKind.MethodInvoke ); }
			var TerAddToolbarIconReturn = ocx.TerAddToolbarIcon ( lineNo, tlbId, cmdId, bmpFile, balloon );
			return TerAddToolbarIconReturn;
		}

		/// <summary>
		/// textBef and textAft go by value. TerSetListBullet2 takes the same arguments with
		/// listText added.
		/// </summary>
		public virtual bool TerSetListBullet ( int setList, int numType, int level, int start, string textBef, string textAft, int repaint )
		{
			if ( ocx == null ) { throw new InvalidActiveXStateException ( nameof ( TerSetListBullet ), AxHost.ActiveXInvokeKind.MethodInvoke ); }
			var TerSetListBulletReturn = ocx.TerSetListBullet ( setList, numType, level, start, textBef, textAft, repaint );
			return TerSetListBulletReturn;
		}
		/// <summary>
		/// level and increment go through untouched; the wrapper does not combine them.
		/// </summary>
		public virtual bool TerSetListLevel ( int level, int increment, int repaint )
		{
			if ( ocx == null ) { throw new InvalidActiveXStateException ( nameof ( TerSetListLevel ), AxHost.ActiveXInvokeKind.MethodInvoke ); }
			var TerSetListLevelReturn = ocx.TerSetListLevel ( level, increment, repaint );
			return TerSetListLevelReturn;
		}
		/// <summary>
		/// listText sits between textAft and repaint. Swapping two string arguments still compiles
		/// but sends the wrong text to the control.
		/// </summary>
		public virtual bool TerSetListBullet2 ( int setList, int numType, int level, int start, string textBef, string textAft, string listText, int repaint )
		{
			if ( ocx == null ) { throw new InvalidActiveXStateException ( nameof ( TerSetListBullet2 ), AxHost.ActiveXInvokeKind.MethodInvoke ); }
			var TerSetListBullet2Return = ocx.TerSetListBullet2 ( setList, numType, level, start, textBef, textAft, listText, repaint );
			return TerSetListBullet2Return;
		}

		/// <summary>
		/// isType and paramId go in by value. Six ints and the listText string are ref outputs the
		/// control may fill. The int result comes back apart from them.
		/// </summary>
		public virtual int TerGetBulletInfo3 ( int isType, int paramId, ref int isBullet, ref int nbrStart, ref int bltLevel, ref int bltSym, ref int listOr, ref int flags, ref string listText )
		{
			if ( ocx == null ) { throw new InvalidActiveXStateException ( nameof ( TerGetBulletInfo3 ), AxHost.ActiveXInvokeKind.MethodInvoke ); }
			int TerGetBulletInfo3Return = ocx.TerGetBulletInfo3 ( isType, paramId, ref isBullet, ref nbrStart, ref bltLevel, ref bltSym, ref listOr, ref flags, ref listText );
			return TerGetBulletInfo3Return;
		}
		/// <summary>
		/// frameX and frameY reach the control unchanged; no unit conversion happens here.
		/// </summary>
		public virtual bool TerMovePictFrame ( int pictId, int frameX, int frameY )
		{
			if ( ocx == null ) { throw new InvalidActiveXStateException ( nameof ( TerMovePictFrame ), AxHost.ActiveXInvokeKind.MethodInvoke ); }
			var TerMovePictFrameReturn = ocx.TerMovePictFrame ( pictId, frameX, frameY );
			return TerMovePictFrameReturn;
		}
		/// <summary>
		/// Takes no arguments and asks the control on each call.
		/// </summary>
		public virtual int TerGetTextHeight ( )
		{
			if ( ocx == null ) { throw new InvalidActiveXStateException ( nameof ( TerGetTextHeight ), AxHost.ActiveXInvokeKind.MethodInvoke ); }
			int TerGetTextHeightReturn = ocx.TerGetTextHeight ( );
			return TerGetTextHeightReturn;
		}
		/// <summary>
		/// firstPageBin and nextPageBin are ref outputs for the given sect, the read side of the
		/// values TerSetSect3 takes by value as firstBin and nextBin.
		/// </summary>
		public virtual bool TerGetSectBins ( int sect, ref int firstPageBin, ref int nextPageBin )
		{
			if ( ocx == null ) { throw new InvalidActiveXStateException ( nameof ( TerGetSectBins ), AxHost.ActiveXInvokeKind.MethodInvoke ); }
			var TerGetSectBinsReturn = ocx.TerGetSectBins ( sect, ref firstPageBin, ref nextPageBin );
			return TerGetSectBinsReturn;
		}
		/// <summary>
		/// lineNo is forwarded unchanged and the int result is returned as is.
		/// </summary>
		public virtual int TerGetLineWidth ( int lineNo )
		{
			if ( ocx == null ) { throw new InvalidActiveXStateException ( nameof ( TerGetLineWidth ), AxHost.ActiveXInvokeKind.MethodInvoke ); }
			int TerGetLineWidthReturn = ocx.TerGetLineWidth ( lineNo );
			return TerGetLineWidthReturn;
		}
		/// <summary>
		/// It takes lineNo and isStyleItem like TerGetParaInfo4, but returns one int selected by
		/// infoType instead of filling many ref outputs.
		/// </summary>
		public virtual int TerGetParaParam ( int lineNo, int isStyleItem, int infoType )
		{
			if ( ocx == null ) { throw new InvalidActiveXStateException ( nameof ( TerGetParaParam ), AxHost.ActiveXInvokeKind.MethodInvoke ); }
			int TerGetParaParamReturn = ocx.TerGetParaParam ( lineNo, isStyleItem, infoType );
			return TerGetParaParamReturn;
		}
		/// <summary>
		/// pictDir goes by value and is neither checked for null nor stored here.
		/// </summary>
		public virtual bool TerSetLinkPictDir ( string pictDir )
		{
			if ( ocx == null ) { throw new InvalidActiveXStateException ( nameof ( TerSetLinkPictDir ), AxHost.ActiveXInvokeKind.MethodInvoke ); }
			var TerSetLinkPictDirReturn = ocx.TerSetLinkPictDir ( pictDir );
			return TerSetLinkPictDirReturn;
		}
		/// <summary>
		/// defTab is passed through with no check against a set of allowed values.
		/// </summary>
		public virtual bool TerSetDefTabType ( int defTab )
		{
			if ( ocx == null ) { throw new InvalidActiveXStateException ( nameof ( TerSetDefTabType ), AxHost.ActiveXInvokeKind.MethodInvoke ); }
			var TerSetDefTabTypeReturn = ocx.TerSetDefTabType ( defTab );
			return TerSetDefTabTypeReturn;
		}
		/// <summary>
		/// The four widths are sent in top, bottom, left, right order, followed by outline and
		/// repaint.
		/// </summary>
		public virtual bool TerCellBorder2 ( int select, int topWidth, int botWidth, int leftWidth, int rightWidth, int outline, int repaint )
		{
			if ( ocx == null ) { throw new InvalidActiveXStateException ( nameof ( TerCellBorder2 ), AxHost.ActiveXInvokeKind.MethodInvoke ); }
			var TerCellBorder2Return = ocx.TerCellBorder2 ( select, topWidth, botWidth, leftWidth, rightWidth, outline, repaint );
			return TerCellBorder2Return;
		}
		/// <summary>
		/// Unlike most setters here it returns an int, not a bool. setReset and flagName pass as
		/// given.
		/// </summary>
		public virtual int TerSetFlags6 ( int setReset, int flagName )
		{
			if ( ocx == null ) { throw new InvalidActiveXStateException ( nameof ( TerSetFlags6 ), AxHost.ActiveXInvokeKind.MethodInvoke ); }
			int TerSetFlags6Return = ocx.TerSetFlags6 ( setReset, flagName );
			return TerSetFlags6Return;
		}
		/// <summary>
		/// One call carries both an int and a string value. TerGetStyleParam below reads back ints
		/// only.
		/// </summary>
		public virtual bool TerSetStyleParam ( int id, int infoType, int intParam, string textParam, int repaint )
		{
			if ( ocx == null ) { throw new InvalidActiveXStateException ( nameof ( TerSetStyleParam ), AxHost.ActiveXInvokeKind.MethodInvoke ); }
			var TerSetStyleParamReturn = ocx.TerSetStyleParam ( id, infoType, intParam, textParam, repaint );
			return TerSetStyleParamReturn;
		}
		/// <summary>
		/// Takes no arguments; the control's bool is returned unchanged.
		/// </summary>
		public virtual bool TerCancelEditStyle ( )
		{
			if ( ocx == null ) { throw new InvalidActiveXStateException ( nameof ( TerCancelEditStyle ), AxHost.ActiveXInvokeKind.MethodInvoke ); }
			var TerCancelEditStyleReturn = ocx.TerCancelEditStyle ( );
			return TerCancelEditStyleReturn;
		}
		/// <summary>
		/// frameId and wrapStyle are forwarded unchanged.
		/// </summary>
		public virtual bool TerSetObjectWrapStyle ( int frameId, int wrapStyle )
		{
			if ( ocx == null ) { throw new InvalidActiveXStateException ( nameof ( TerSetObjectWrapStyle ), AxHost.ActiveXInvokeKind.MethodInvoke ); }
			var TerSetObjectWrapStyleReturn = ocx.TerSetObjectWrapStyle ( frameId, wrapStyle );
			return TerSetObjectWrapStyleReturn;
		}
		/// <summary>
		/// Forwards id and paramType and returns the control's int as is.
		/// </summary>
		public virtual int TerGetStyleParam ( int id, int paramType )
		{
			if ( ocx == null ) { throw new InvalidActiveXStateException ( nameof ( TerGetStyleParam ), AxHost.ActiveXInvokeKind.MethodInvoke ); }
			int TerGetStyleParamReturn = ocx.TerGetStyleParam ( id, paramType );
			return TerGetStyleParamReturn;
		}
		/// <summary>
		/// Same shape as TerGetStyleParam, but addressed by frame id.
		/// </summary>
		public virtual int TerGetFrameParam ( int id, int paramType )
		{
			if ( ocx == null ) { throw new InvalidActiveXStateException ( nameof ( TerGetFrameParam ), AxHost.ActiveXInvokeKind.MethodInvoke ); }
			int TerGetFrameParamReturn = ocx.TerGetFrameParam ( id, paramType );
			return TerGetFrameParamReturn;
		}
		/// <summary>
		/// Unlike the cell border calls, only one uint colour is passed.
		/// </summary>
		public virtual bool TerSetParaBorderColor ( uint borderColor, int repaint )
		{
			if ( ocx == null ) { throw new InvalidActiveXStateException ( nameof ( TerSetParaBorderColor ), AxHost.ActiveXInvokeKind.MethodInvoke ); }
			var TerSetParaBorderColorReturn = ocx.TerSetParaBorderColor ( borderColor, repaint );
			return TerSetParaBorderColorReturn;
		}
		/// <summary>
		/// messageText goes by value, so the caller's string is never changed.
		/// </summary>
		public virtual bool TerSetCustomMessage ( int id, string messageText )
		{
			if ( ocx == null ) { throw new InvalidActiveXStateException ( nameof ( TerSetCustomMessage ), AxHost.ActiveXInvokeKind.MethodInvoke ); }
			var TerSetCustomMessageReturn = ocx.TerSetCustomMessage ( id, messageText );
			return TerSetCustomMessageReturn;
		}

		/// <summary>
		/// pictId, wash and repaint are ints forwarded as given.
		/// </summary>
		public virtual bool TerSetWatermarkPict ( int pictId, int wash, int repaint )
		{
			if ( ocx == null ) { throw new InvalidActiveXStateException ( nameof ( TerSetWatermarkPict ), AxHost.ActiveXInvokeKind.MethodInvoke ); }
			var TerSetWatermarkPictReturn = ocx.TerSetWatermarkPict ( pictId, wash, repaint );
			return TerSetWatermarkPictReturn;
		}
		/// <summary>
		/// bookmark goes by value and is not checked for null or empty before reaching the control.
		/// </summary>
		public virtual bool TerInsertPageRef ( string bookmark, int isHyperlink, int isAlphabetic, int repaint )
		{
			if ( ocx == null ) { throw new InvalidActiveXStateException ( nameof ( TerInsertPageRef ), AxHost.ActiveXInvokeKind.MethodInvoke ); }
			var TerInsertPageRefReturn = ocx.TerInsertPageRef ( bookmark, isHyperlink, isAlphabetic, repaint );
			return TerInsertPageRefReturn;
		}
		/// <summary>
		/// direction is passed unchanged, with no range check.
		/// </summary>
		public virtual bool TerCellRotateText ( int select, int direction, int repaint )
		{
			if ( ocx == null ) { throw new InvalidActiveXStateException ( nameof ( TerCellRotateText ), AxHost.ActiveXInvokeKind.MethodInvoke ); }
			var TerCellRotateTextReturn = ocx.TerCellRotateText ( select, direction, repaint );
			return TerCellRotateTextReturn;
		}
		/// <summary>
		/// dblClick is a plain int, not a bool, and is forwarded as is.
		/// </summary>
		public virtual bool TerSetLinkDblClick ( int dblClick )
		{
			if ( ocx == null ) { throw new InvalidActiveXStateException ( nameof ( TerSetLinkDblClick ), AxHost.ActiveXInvokeKind.MethodInvoke ); }
			var TerSetLinkDblClickReturn = ocx.TerSetLinkDblClick ( dblClick );
			return TerSetLinkDblClickReturn;
		}
		/// <summary>
		/// paramValue is a ref output, so a caller reads it only after a true result; the wrapper
		/// does not reset it on failure.
		/// </summary>
		public virtual bool TerGetCellParam ( int paramType, int id, ref int paramValue )
		{
			if ( ocx == null ) { throw new InvalidActiveXStateException ( nameof ( TerGetCellParam ), AxHost.ActiveXInvokeKind.MethodInvoke ); }
			var TerGetCellParamReturn = ocx.TerGetCellParam ( paramType, id, ref paramValue );
			return TerGetCellParamReturn;
		}
		/// <summary>
		/// Takes no arguments and returns the control's int unchanged.
		/// </summary>
		public virtual int TerPdfGetId ( )
		{
			if ( ocx == null ) { throw new InvalidActiveXStateException ( nameof ( TerPdfGetId ), AxHost.ActiveXInvokeKind.MethodInvoke ); }
			int TerPdfGetIdReturn = ocx.TerPdfGetId ( );
			return TerPdfGetIdReturn;
		}

		/// <summary>
		/// The eleven arguments go by value in declared order. The call is split over two lines,
		/// but the argument order must still match the parameter list.
		/// </summary>
		public virtual int TerPdfStartIE ( string outFile, string licName, string licKey, int licNbr, string author, string producer, string title, string subject, string keywords, string date, string modDate )
		{
			if ( ocx == null ) { throw new InvalidActiveXStateException ( nameof ( TerPdfStartIE ), AxHost.ActiveXInvokeKind.MethodInvoke ); }
			int TerPdfStartIEReturn = ocx.TerPdfStartIE ( outFile, licName, licKey, licNbr, author, producer, title, subject,
				keywords, date, modDate );
			return TerPdfStartIEReturn;
		}
		/// <summary>
		/// newCharSet is forwarded without validation.
		/// </summary>
		public virtual bool TerSetStCharSet ( int newCharSet )
		{
			if ( ocx == null ) { throw new InvalidActiveXStateException ( nameof ( TerSetStCharSet ), AxHost.ActiveXInvokeKind.MethodInvoke ); }
			var TerSetStCharSetReturn = ocx.TerSetStCharSet ( newCharSet );
			return TerSetStCharSetReturn;
		}
		/// <summary>
		/// lineText and lineFont are single shorts by ref, so the control can write back into both
		/// caller variables.
		/// </summary>
		public virtual int TerGetLineU ( int lineNo, ref short lineText, ref short lineFont )
		{
			if ( ocx == null ) { throw new InvalidActiveXStateException ( nameof ( TerGetLineU ), AxHost.ActiveXInvokeKind.MethodInvoke ); }
			int TerGetLineUReturn = ocx.TerGetLineU ( lineNo, ref lineText, ref lineFont );
			return TerGetLineUReturn;
		}
		/// <summary>
		/// All nine strings go by ref and only flags by value, so the control may overwrite any of
		/// the caller's strings. TerPdcStart2 takes its strings by value instead.
		/// </summary>
		public virtual int TerPdcStart ( ref string licKey, ref string outFile, ref string author, ref string producer, ref string title, ref string subject, ref string keywords, ref string creationDate, ref string modDate, int flags )
		{
			if ( ocx == null ) { throw new InvalidActiveXStateException ( nameof ( TerPdcStart ), AxHost.ActiveXInvokeKind.MethodInvoke ); }
			int TerPdcStartReturn = ocx.TerPdcStart ( ref licKey, ref outFile, ref author, ref producer, ref title, ref subject, ref keywords,
				ref creationDate, ref modDate, flags );
			return TerPdcStartReturn;
		}
		/// <summary>
		/// pdfId is not tracked here. Nothing links it to the int a start call returned, so the
		/// caller must supply it.
		/// </summary>
		public virtual bool TerPdcEnd ( int pdfId )
		{
			if ( ocx == null ) { throw new InvalidActiveXStateException ( nameof ( TerPdcEnd ), AxHost.ActiveXInvokeKind.MethodInvoke ); }
			var TerPdcEndReturn = ocx.TerPdcEnd ( pdfId );
			return TerPdcEndReturn;
		}
		/// <summary>
		/// pdfId and pageNo are forwarded unchanged; no page range is checked here.
		/// </summary>
		public virtual bool TerPdcPrintPage ( int pdfId, int pageNo )
		{
			if ( ocx == null ) { throw new InvalidActiveXStateException ( nameof ( TerPdcPrintPage ), AxHost.ActiveXInvokeKind.MethodInvoke ); }
			var TerPdcPrintPageReturn = ocx.TerPdcPrintPage ( pdfId, pageNo );
			return TerPdcPrintPageReturn;
		}
		/// <summary>
		/// A single uint colour with no repaint argument, unlike most setters here.
		/// </summary>
		public virtual bool TerSetPageBkColor ( uint pageBkColor )
		{
			if ( ocx == null ) { throw new InvalidActiveXStateException ( nameof ( TerSetPageBkColor ), AxHost.ActiveXInvokeKind.MethodInvoke ); }
			var TerSetPageBkColorReturn = ocx.TerSetPageBkColor ( pageBkColor );
			return TerSetPageBkColorReturn;
		}
		/// <summary>
		/// licKey goes by value and is not stored by the wrapper.
		/// </summary>
		public virtual bool TerSetLicenseKey ( string licKey )
		{
			if ( ocx == null ) { throw new InvalidActiveXStateException ( nameof ( TerSetLicenseKey ), AxHost.ActiveXInvokeKind.MethodInvoke ); }
			var TerSetLicenseKeyReturn = ocx.TerSetLicenseKey ( licKey );
			return TerSetLicenseKeyReturn;
		}
		/// <summary>
		/// Its strings go by value, unlike TerPdcStart, and permFlags and two password strings are
		/// added. The parameter list spans two lines, but every argument is forwarded in order.
		/// </summary>
		public virtual int TerPdcStart2 ( string licKey, string outFile, string author, string producer, string title, string subject, string keywords, string creDate, string modDate, int flags, int permFlags, string ownerPassword,
			string userPassword )
		{
			if ( ocx == null ) { throw new InvalidActiveXStateException ( nameof ( TerPdcStart2 ), AxHost.ActiveXInvokeKind.MethodInvoke ); }
			int TerPdcStart2Return = ocx.TerPdcStart2 ( licKey, outFile, author, producer, title, subject, keywords, creDate, modDate, flags, permFlags, ownerPassword, userPassword );
			return TerPdcStart2Return;
		}
		/// <summary>
		/// paraFID and dist reach the control unchanged.
		/// </summary>
		public virtual bool TerSetFrameTextDist ( int paraFID, int dist )
		{
			if ( ocx == null ) { throw new InvalidActiveXStateException ( nameof ( TerSetFrameTextDist ), AxHost.ActiveXInvokeKind.MethodInvoke ); }
			var TerSetFrameTextDistReturn = ocx.TerSetFrameTextDist ( paraFID, dist );
			return TerSetFrameTextDistReturn;
		}
		/// <summary>
		/// TerSetSectLineNbr2 below takes the same arguments with lineStep added before repaint.
		/// </summary>
		public virtual bool TerSetSectLineNbr ( int sect, int setReset, int repaint )
		{
			if ( ocx == null ) { throw new InvalidActiveXStateException ( nameof ( TerSetSectLineNbr ), AxHost.ActiveXInvokeKind.MethodInvoke ); }
			var TerSetSectLineNbrReturn = ocx.TerSetSectLineNbr ( sect, setReset, repaint );
			return TerSetSectLineNbrReturn;
		}
		/// <summary>
		/// Both strings go by value and neither is checked for null.
		/// </summary>
		public virtual bool TerAddAutoCompWord ( string aCWord, string aCPhrase )
		{
			if ( ocx == null ) { throw new InvalidActiveXStateException ( nameof ( TerAddAutoCompWord ), AxHost.ActiveXInvokeKind.MethodInvoke ); }
			var TerAddAutoCompWordReturn = ocx.TerAddAutoCompWord ( aCWord, aCPhrase );
			return TerAddAutoCompWordReturn;
		}
		/// <summary>
		/// Here the colours travel as int, while the other colour setters in this class use uint.
		/// </summary>
		public virtual bool TerEnableTracking ( int enableTracking, string userName, int useDefaultClrStyle, int insStyle, int insColor, int delStyle, int delColor )
		{
			if ( ocx == null ) { throw new InvalidActiveXStateException ( nameof ( TerEnableTracking ), AxHost.ActiveXInvokeKind.MethodInvoke ); }
			var TerEnableTrackingReturn = ocx.TerEnableTracking ( enableTracking, userName, useDefaultClrStyle, insStyle, insColor, delStyle, delColor );
			return TerEnableTrackingReturn;
		}
		/// <summary>
		/// next and repaint are ints forwarded as given.
		/// </summary>
		public virtual bool TerFindNextChange ( int next, int repaint )
		{
			if ( ocx == null ) { throw new InvalidActiveXStateException ( nameof ( TerFindNextChange ), AxHost.ActiveXInvokeKind.MethodInvoke ); }
			var TerFindNextChangeReturn = ocx.TerFindNextChange ( next, repaint );
			return TerFindNextChangeReturn;
		}
		/// <summary>
		/// Returns an int, not a bool, from the control unchanged.
		/// </summary>
		public virtual int TerAcceptChanges ( int all, int displayMsg, int repaint )
		{
			if ( ocx == null ) { throw new InvalidActiveXStateException ( nameof ( TerAcceptChanges ), AxHost.ActiveXInvokeKind.MethodInvoke ); }
			int TerAcceptChangesReturn = ocx.TerAcceptChanges ( all, displayMsg, repaint );
			return TerAcceptChangesReturn;
		}
		/// <summary>
		/// Forwards lineNo and paramType and returns the control's int.
		/// </summary>
		public virtual int TerGetLineParam ( int lineNo, int paramType )
		{
			if ( ocx == null ) { throw new InvalidActiveXStateException ( nameof ( TerGetLineParam ), AxHost.ActiveXInvokeKind.MethodInvoke ); }
			int TerGetLineParamReturn = ocx.TerGetLineParam ( lineNo, paramType );
			return TerGetLineParamReturn;
		}
		/// <summary>
		/// Same shape as TerGetLineParam, but addressed by section id.
		/// </summary>
		public virtual int TerGetSectParam ( int sectId, int paramType )
		{
			if ( ocx == null ) { throw new InvalidActiveXStateException ( nameof ( TerGetSectParam ), AxHost.ActiveXInvokeKind.MethodInvoke ); }
			int TerGetSectParamReturn = ocx.TerGetSectParam ( sectId, paramType );
			return TerGetSectParamReturn;
		}
		/// <summary>
		/// lineStep is the only difference from TerSetSectLineNbr, and it is forwarded unchanged.
		/// </summary>
		public virtual bool TerSetSectLineNbr2 ( int sect, int setReset, int lineStep, int repaint )
		{
			if ( ocx == null ) { throw new InvalidActiveXStateException ( nameof ( TerSetSectLineNbr2 ), AxHost.ActiveXInvokeKind.MethodInvoke ); }
			var TerSetSectLineNbr2Return = ocx.TerSetSectLineNbr2 ( sect, setReset, lineStep, repaint );
			return TerSetSectLineNbr2Return;
		}
		/// <summary>
		/// repaint is the only argument.
		/// </summary>
		public virtual bool TerHideWindow ( int repaint )
		{
			if ( ocx == null ) { throw new InvalidActiveXStateException ( nameof ( TerHideWindow ), AxHost.ActiveXInvokeKind.MethodInvoke ); }
			var TerHideWindowReturn = ocx.TerHideWindow ( repaint );
			return TerHideWindowReturn;
		}
		/// <summary>
		/// isList, listId and level select the entry. Six values, including the listText string,
		/// are ref outputs the control may fill.
		/// </summary>
		public virtual bool TerGetListLevelInfo ( int isList, int listId, int level, ref int startAt, ref int numType, ref int charAft, ref string listText, ref int fontId, ref int flags )
		{
			if ( ocx == null ) { throw new InvalidActiveXStateException ( nameof ( TerGetListLevelInfo ), AxHost.ActiveXInvokeKind.MethodInvoke ); }
			var TerGetListLevelInfoReturn = ocx.TerGetListLevelInfo ( isList, listId, level, ref startAt, ref numType, ref charAft, ref listText, ref fontId, ref flags );
			return TerGetListLevelInfoReturn;
		}
		/// <summary>
		/// pictId goes straight to the control; the wrapper keeps no record of deleted ids.
		/// </summary>
		public virtual bool TerDeleteObject ( int pictId )
		{
			if ( ocx == null ) { throw new InvalidActiveXStateException ( nameof ( TerDeleteObject ), AxHost.ActiveXInvokeKind.MethodInvoke ); }
			var TerDeleteObjectReturn = ocx.TerDeleteObject ( pictId );
			return TerDeleteObjectReturn;
		}
		/// <summary>
		/// listId goes in by value. listName and four ints are ref outputs.
		/// </summary>
		public virtual bool TerGetListInfo2 ( int listId, ref string listName, ref int levelCount, ref int flags, ref int rtfId, ref int tmplId )
		{
			if ( ocx == null ) { throw new InvalidActiveXStateException ( nameof ( TerGetListInfo2 ), AxHost.ActiveXInvokeKind.MethodInvoke ); }
			var TerGetListInfo2Return = ocx.TerGetListInfo2 ( listId, ref listName, ref levelCount, ref flags, ref rtfId, ref tmplId );
			return TerGetListInfo2Return;
		}
		/// <summary>
		/// Takes no arguments and returns the control's bool.
		/// </summary>
		public virtual bool TerSpellCheckerPopped ( )
		{
			if ( ocx == null ) { throw new InvalidActiveXStateException ( nameof ( TerSpellCheckerPopped ), AxHost.ActiveXInvokeKind.MethodInvoke ); }
			var TerSpellCheckerPoppedReturn = ocx.TerSpellCheckerPopped ( );
			return TerSpellCheckerPoppedReturn;
		}
		/// <summary>
		/// atCursorLoc is a plain int forwarded as is.
		/// </summary>
		public virtual bool TerEngageCaret ( int atCursorLoc )
		{
			if ( ocx == null ) { throw new InvalidActiveXStateException ( nameof ( TerEngageCaret ), AxHost.ActiveXInvokeKind.MethodInvoke ); }
			var TerEngageCaretReturn = ocx.TerEngageCaret ( atCursorLoc );
			return TerEngageCaretReturn;
		}
		/// <summary>
		/// Colours are sent in top, bottom, left, right order. TerGetCellBorderColor returns them
		/// as left, right, top, bottom, so code that copies one into the other must reorder them.
		/// </summary>
		public virtual bool TerCellBorderColor ( int select, uint topColor, uint botColor, uint leftColor, uint rightColor, int repaint )
		{
			if ( ocx == null ) { throw new InvalidActiveXStateException ( nameof ( TerCellBorderColor ), AxHost.ActiveXInvokeKind.MethodInvoke ); }
			var TerCellBorderColorReturn = ocx.TerCellBorderColor ( select, topColor, botColor, leftColor, rightColor, repaint );
			return TerCellBorderColorReturn;
		}
		/// <summary>
		/// The ref outputs come in left, right, top, bottom order, not the top-first order the
		/// setter uses.
		/// </summary>
		public virtual bool TerGetCellBorderColor ( int cellId, ref uint leftColor, ref uint rightColor, ref uint topColor, ref uint botColor )
		{
			if ( ocx == null ) { throw new InvalidActiveXStateException ( nameof ( TerGetCellBorderColor ), AxHost.ActiveXInvokeKind.MethodInvoke ); }
			var TerGetCellBorderColorReturn = ocx.TerGetCellBorderColor ( cellId, ref leftColor, ref rightColor, ref topColor, ref botColor );
			return TerGetCellBorderColorReturn;
		}

		/// <summary>
		/// lineNo and isStyleItem go in by value. Fifteen ref outputs follow, with bkColor the only
		/// uint among them.
		/// </summary>
		public virtual bool TerGetParaInfo4 ( int lineNo, int isStyleItem, ref int leftIndent, ref int rightIndent, ref int firstIndent, ref int tabId, ref int styleId, ref int auxId, ref int shading, ref int pflags, ref int spaceBefore,
			ref int spaceAfter, ref int spaceBetween, ref int flags, ref int aux1Id, ref uint bkColor, ref int lineSpacing )
		{
			if ( ocx == null ) { throw new InvalidActiveXStateException ( nameof ( TerGetParaInfo4 ), AxHost.ActiveXInvokeKind.MethodInvoke ); }
			// The call continues on the next line; its ref arguments must keep exactly the
			// declared order, or values land in the wrong caller variables.
			var TerGetParaInfo4Return = ocx.TerGetParaInfo4 ( lineNo, isStyleItem, ref leftIndent, ref rightIndent, ref firstIndent, ref tabId, ref styleId, ref auxId, ref shading, ref pflags, ref spaceBefore, ref spaceAfter,
				ref spaceBetween, ref flags, ref aux1Id, ref bkColor, ref lineSpacing );
			return TerGetParaInfo4Return;
		}
		/// <summary>
		/// show is forwarded as an int, not a bool.
		/// </summary>
		public virtual bool TerRecreateToolbar ( int show )
		{
			if ( ocx == null ) { throw new InvalidActiveXStateException ( nameof ( TerRecreateToolbar ), AxHost.ActiveXInvokeKind.MethodInvoke ); }
			var TerRecreateToolbarReturn = ocx.TerRecreateToolbar ( show );
			return TerRecreateToolbarReturn;
		}
		/// <summary>
		/// id and hide are forwarded unchanged.
		/// </summary>
		public virtual bool TerHideToolbarIcon ( int id, int hide )
		{
			if ( ocx == null ) { throw new InvalidActiveXStateException ( nameof ( TerHideToolbarIcon ), AxHost.ActiveXInvokeKind.MethodInvoke ); }
			var TerHideToolbarIconReturn = ocx.TerHideToolbarIcon ( id, hide );
			return TerHideToolbarIconReturn;
		}
		/// <summary>
		/// Pairs with TerGetPictOffset below over the same pictId; nothing is cached between them.
		/// </summary>
		public virtual bool TerSetPictOffset ( int pictId, int offset, int repaint )
		{
			if ( ocx == null ) { throw new InvalidActiveXStateException ( nameof ( TerSetPictOffset ), AxHost.ActiveXInvokeKind.MethodInvoke ); }
			var TerSetPictOffsetReturn = ocx.TerSetPictOffset ( pictId, offset, repaint );
			return TerSetPictOffsetReturn;
		}
		/// <summary>
		/// Reads the offset from the control on every call and returns it unchanged.
		/// </summary>
		public virtual int TerGetPictOffset ( int pictId )
		{
			if ( ocx == null ) { throw new InvalidActiveXStateException ( nameof ( TerGetPictOffset ), AxHost.ActiveXInvokeKind.MethodInvoke ); }
			int TerGetPictOffsetReturn = ocx.TerGetPictOffset ( pictId );
			return TerGetPictOffsetReturn;
		}

	}
}
