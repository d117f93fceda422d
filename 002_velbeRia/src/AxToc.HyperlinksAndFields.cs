/*
 * Exposes editor operations on the AxToc ActiveX host as public virtual C# methods, each
 * forwarding to the method of the same name on the ocx field. Every method follows one pattern. If
 * ocx is null it throws AxHost.InvalidActiveXStateException carrying the method name and
 * ActiveXInvokeKind.MethodInvoke. Otherwise it passes its arguments in declared order and returns
 * the control's result unchanged, and any exception raised by the call reaches the caller. The
 * methods share no state besides ocx and never call one another, so any required order between
 * calls is left to the control and the caller.
 */
namespace velbeRia
{
	using System.Windows.Forms;
	public partial class AxToc : System.Windows.Forms.AxHost
	{
		// AxToc methods		
		/// <summary>
		/// Calls the ocx method TerUpdateHyperlinkText
		/// </summary>	
		public virtual bool TerUpdateHyperlinkText( string newText, int repaint ) 		
		{
			// The guard runs before any argument is used, so a call made while ocx is null fails
			// the same way whatever newText and repaint hold, and it fails with a descriptive
			// exception rather than a NullReferenceException.
			if( ocx == null )
			{
				// The first constructor argument names the failing member in the exception, so it
				// must stay equal to the method name if the method is renamed; MethodInvoke marks
				// this as a method call rather than a property get or set.
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException
					("TerUpdateHyperlinkText", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke );
			}
			// Both arguments go through untouched; the wrapper does not check newText, so a null
			// or empty string reaches the control exactly as the caller gave it.
			bool res = this.ocx.TerUpdateHyperlinkText( newText, repaint );
			return res;		
		}
		/// <summary>
		/// Calls the ocx method TerUpdateHyperlinkCode
		/// </summary>	
		public virtual bool TerUpdateHyperlinkCode( string newCode ) 		
		{
			if( ocx == null )
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException
					("TerUpdateHyperlinkCode", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke );
			}
			// The bool result is the only report of success here: a false return raises no
			// exception, so the caller must test it.
			bool res = this.ocx.TerUpdateHyperlinkCode( newCode );
			return res;		
		}
		/// <summary>
		/// Calls the ocx method TerInsertHyperlink
		/// </summary>	
		public virtual int TerInsertHyperlink( string linkText, string linkCode, int pictId, int repaint ) 		
		{
			if( ocx == null )
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException
					("TerInsertHyperlink", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke );
			}
			// The int result is returned without inspection, so any value the control uses to
			// signal failure has to be recognised by the caller, not by this wrapper.
			int res = this.ocx.TerInsertHyperlink( linkText, linkCode, pictId, repaint );
			return res;		
		}
		/// <summary>
		/// Calls the ocx method TerFindHlinkField
		/// </summary>	
		public virtual bool TerFindHlinkField( string codeString1, string codeString2, ref int pLine, ref int pCol ) 		
		{
			// Because the method is virtual, a subclass can override it to add checks or logging
			// and still reach the control through base.TerFindHlinkField.
			if( ocx == null )
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException
					("TerFindHlinkField", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke );
			}
			// pLine and pCol are passed by reference: the caller's values go in, and whatever the
			// control writes to them is visible afterwards; the wrapper neither resets nor
			// restores them, even on a false result.
			bool res = this.ocx.TerFindHlinkField( codeString1, codeString2, ref pLine, ref pCol );
			return res;		
		}
		/// <summary>
		/// Calls the ocx method TerLocateFieldChar
		/// </summary>	
		public virtual bool TerLocateFieldChar( int fieldId, string fieldCode, int present, ref int startLine, ref int startCol, int forward ) 		
		{
			if( ocx == null )
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException
					("TerLocateFieldChar", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke );
			}
			// startLine and startCol are by reference while fieldId, fieldCode, present and
			// forward are by value; since most arguments are plain ints, a swapped pair still
			// compiles, so keep the declared order.
			bool res = this.ocx.TerLocateFieldChar( fieldId, fieldCode, present, ref startLine, ref startCol, forward );
			return res;		
		}
		/// <summary>
		/// Calls the ocx method TerPosTable2
		/// </summary>	
		public virtual bool TerPosTable2( int tableNo, int rowNo, int colNo, int pos, int parentCell, int repaint ) 		
		{
			if( ocx == null )
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException
					("TerPosTable2", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke );
			}
			// Six int arguments are forwarded positionally; swapping rowNo and colNo, or pos and
			// parentCell, compiles without warning because they share a type, so the order here
			// must match the declaration.
			bool res = this.ocx.TerPosTable2( tableNo, rowNo, colNo, pos, parentCell, repaint );
			return res;		
		}
		/// <summary>
		/// Calls the ocx method TerGetTablePos2
		/// </summary>	
		public virtual bool TerGetTablePos2( ref int tableNo, ref int rowNo, ref int colNo, int parentCell ) 		
		{
			if( ocx == null )
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException
					("TerGetTablePos2", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke );
			}
			// tableNo, rowNo and colNo are written back through their references, while parentCell
			// is passed by value and never changes in the caller.
			bool res = this.ocx.TerGetTablePos2( ref tableNo, ref rowNo, ref colNo, parentCell );
			return res;		
		}
		/// <summary>
		/// Calls the ocx method TerSetSectBorder
		/// </summary>	
		public virtual bool TerSetSectBorder( int sectId, int borderType, int width, int space, uint color, int repaint ) 		
		{
			if( ocx == null )
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException
					("TerSetSectBorder", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke );
			}
			// color is a uint, so the full 32-bit pattern reaches the control without sign
			// conversion: for example 0xFFFFFFFF stays 4294967295 instead of becoming -1 as an int
			// would.
			bool res = this.ocx.TerSetSectBorder( sectId, borderType, width, space, color, repaint );
			return res;		
		}
		/// <summary>
		/// Calls the ocx method TerSetSectPageSize
		/// </summary>	
		public virtual bool TerSetSectPageSize( int sectId, int pageSize, int pageWidth, int pageHeight, int repaint ) 		
		{
			if( ocx == null )
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException
					("TerSetSectPageSize", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke );
			}
			// All five arguments are ints passed by value; nothing the control does to them is
			// visible to the caller, and only the bool comes back.
			bool res = this.ocx.TerSetSectPageSize( sectId, pageSize, pageWidth, pageHeight, repaint );
			return res;		
		}
		/// <summary>
		/// Calls the ocx method TerCellWidth
		/// </summary>	
		public virtual bool TerCellWidth( int select, int width, int margin, int refresh ) 		
		{
			if( ocx == null )
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException
					("TerCellWidth", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke );
			}
			// select, width, margin and refresh are forwarded in that order with no range checks,
			// so negative or zero values reach the control unchanged.
			bool res = this.ocx.TerCellWidth( select, width, margin, refresh );
			return res;		
		}
		/// <summary>
		/// Calls the ocx method TerPosTable3
		/// </summary>	
		public virtual bool TerPosTable3( int tableId, int rowNo, int colNo, int pos, int repaint ) 		
		{
			if( ocx == null )
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException
					("TerPosTable3", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke );
			}
			// Unlike TerPosTable2 this takes tableId and has no parentCell argument; the two
			// methods call separate members of the control and do not share any code here.
			bool res = this.ocx.TerPosTable3( tableId, rowNo, colNo, pos, repaint );
			return res;		
		}
		/// <summary>
		/// Calls the ocx method TerGetTableId
		/// </summary>	
		public virtual int TerGetTableId( int rowId ) 		
		{
			if( ocx == null )
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException
					("TerGetTableId", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke );
			}
			// The int from the control is returned as is; the wrapper keeps no cache, so each call
			// asks the control again.
			int res = this.ocx.TerGetTableId( rowId );
			return res;		
		}
		/// <summary>
		/// Calls the ocx method TerSetTableId
		/// </summary>	
		public virtual bool TerSetTableId( int rowId, int tableId ) 		
		{
			if( ocx == null )
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException
					("TerSetTableId", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke );
			}
			// rowId and tableId are forwarded in that order; reversing them still compiles since
			// both are ints.
			bool res = this.ocx.TerSetTableId( rowId, tableId );
			return res;		
		}
		/// <summary>
		/// Calls the ocx method TerCreateOcxObject2
		/// </summary>	
		public virtual int TerCreateOcxObject2( string progId, int width, int height ) 		
		{
			if( ocx == null )
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException
					("TerCreateOcxObject2", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke );
			}
			// progId is passed as a plain string without checks, and the int result is handed back
			// unchanged for the caller to keep.
			int res = this.ocx.TerCreateOcxObject2( progId, width, height );
			return res;		
		}
		/// <summary>
		/// Calls the ocx method TerSetOcxIntProp
		/// </summary>	
		public virtual int TerSetOcxIntProp( int obj, string propName, int propValue ) 		
		{
			if( ocx == null )
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException
					("TerSetOcxIntProp", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke );
			}
			// This and TerSetOcxTextProp share the same obj and propName arguments and differ only
			// in the type of the third, which selects which control method runs.
			int res = this.ocx.TerSetOcxIntProp( obj, propName, propValue );
			return res;		
		}
		/// <summary>
		/// Calls the ocx method TerSetOcxTextProp
		/// </summary>	
		public virtual int TerSetOcxTextProp( int obj, string propName, string propText ) 		
		{
			if( ocx == null )
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException
					("TerSetOcxTextProp", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke );
			}
			// propText is a string passed by value, so the caller's variable is never replaced by
			// this call.
			int res = this.ocx.TerSetOcxTextProp( obj, propName, propText );
			return res;		
		}
		/// <summary>
		/// Calls the ocx method TerGetOcxObject
		/// </summary>	
		public virtual object TerGetOcxObject( int objId ) 		
		{
			if( ocx == null )
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException
					("TerGetOcxObject", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke );
			}
			// The result is typed object and returned without a cast, so callers must cast it to
			// the type they expect, and a null from the control comes back as null.
			object res = this.ocx.TerGetOcxObject( objId );
			return res;		
		}
		/// <summary>
		/// Calls the ocx method TerRotateFrameText
		/// </summary>	
		public virtual int TerRotateFrameText( int dialog, int lineNo, int direction, int refresh ) 		
		{
			if( ocx == null )
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException
					("TerRotateFrameText", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke );
			}
			// Four ints are forwarded in declared order and the int result is returned unchanged.
			int res = this.ocx.TerRotateFrameText( dialog, lineNo, direction, refresh );
			return res;		
		}
		/// <summary>
		/// Calls the ocx method TerSearchReplaceU
		/// </summary>	
		public virtual int TerSearchReplaceU( ref short pSearch, ref short pReplace, int flags, int startPos, ref int endPos, ref int bufSize ) 		
		{
			if( ocx == null )
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException
					("TerSearchReplaceU", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke );
			}
			// pSearch and pReplace are single short variables passed by reference, not strings or
			// arrays; the wrapper hands those references straight to the control and does no
			// buffer handling itself, and endPos and bufSize also come back by reference.
			int res = this.ocx.TerSearchReplaceU( ref pSearch, ref pReplace, flags, startPos, ref endPos, ref bufSize );
			return res;		
		}
		/// <summary>
		/// Calls the ocx method TerSetPictFrame2
		/// </summary>	
		public virtual int TerSetPictFrame2( int pict, int frameType, int x, int y, int repaint ) 		
		{
			if( ocx == null )
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException
					("TerSetPictFrame2", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke );
			}
			// pict, frameType, x, y and repaint pass by value; the wrapper performs no coordinate
			// checks.
			int res = this.ocx.TerSetPictFrame2( pict, frameType, x, y, repaint );
			return res;		
		}
		/// <summary>
		/// Calls the ocx method TerGetParam
		/// </summary>	
		public virtual int TerGetParam( int paramType ) 		
		{
			if( ocx == null )
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException
					("TerGetParam", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke );
			}
			// paramType goes through unchanged and the int reply is returned as received.
			int res = this.ocx.TerGetParam( paramType );
			return res;		
		}
		/// <summary>
		/// Calls the ocx method TerGetOlePtr
		/// </summary>	
		public virtual int TerGetOlePtr( int obj, int infoType ) 		
		{
			if( ocx == null )
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException
					("TerGetOlePtr", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke );
			}
			// The int result is returned without reinterpretation; the wrapper does nothing with
			// it beyond passing it back.
			int res = this.ocx.TerGetOlePtr( obj, infoType );
			return res;		
		}
		/// <summary>
		/// Calls the ocx method TerSetFrameMarginDist
		/// </summary>	
		public virtual int TerSetFrameMarginDist( int distance ) 		
		{
			if( ocx == null )
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException
					("TerSetFrameMarginDist", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke );
			}
			// distance is forwarded without range checks, so zero or negative values are left for
			// the control to accept or reject.
			int res = this.ocx.TerSetFrameMarginDist( distance );
			return res;		
		}
		/// <summary>
		/// Calls the ocx method TerSetUndoRef
		/// </summary>	
		public virtual int TerSetUndoRef( int undoRef ) 		
		{
			if( ocx == null )
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException
					("TerSetUndoRef", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke );
			}
			// undoRef passes by value and the int result comes back unchanged.
			int res = this.ocx.TerSetUndoRef( undoRef );
			return res;		
		}
		/// <summary>
		/// Calls the ocx method TerLparam2String
		/// </summary>	
		public virtual int TerLparam2String( int lParam, ref string text ) 		
		{
			if( ocx == null )
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException
					("TerLparam2String", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke );
			}
			// text is a ref string: its current value goes to the control and, after the call, the
			// caller's variable holds whatever string the control left in it.
			int res = this.ocx.TerLparam2String( lParam, ref text );
			return res;		
		}
		/// <summary>
		/// Calls the ocx method TerString2Lparam
		/// </summary>	
		public virtual int TerString2Lparam( string text, int lParam ) 		
		{
			if( ocx == null )
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException
					("TerString2Lparam", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke );
			}
			// Here text is passed by value, so unlike TerLparam2String nothing is written back
			// into the caller's string variable.
			int res = this.ocx.TerString2Lparam( text, lParam );
			return res;		
		}
		/// <summary>
		/// Calls the ocx method TerGetTabStop2
		/// </summary>	
		public virtual int TerGetTabStop2( int idType, int line, int tabNo, ref int tabPos, ref int tabType, ref int tabFlags ) 		
		{
			if( ocx == null )
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException
					("TerGetTabStop2", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke );
			}
			// tabPos, tabType and tabFlags come back by reference, while idType, line and tabNo
			// only go in.
			int res = this.ocx.TerGetTabStop2( idType, line, tabNo, ref tabPos, ref tabType, ref tabFlags );
			return res;		
		}
		/// <summary>
		/// Calls the ocx method TerSearchReplace2
		/// </summary>	
		public virtual int TerSearchReplace2( string searchText, string replaceText, int flags, int startPos, int endPos ) 		
		{
			if( ocx == null )
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException
					("TerSearchReplace2", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke );
			}
			// Compared with TerSearchReplaceU this takes ordinary strings and passes endPos by
			// value, so no end position is returned to the caller.
			int res = this.ocx.TerSearchReplace2( searchText, replaceText, flags, startPos, endPos );
			return res;		
		}
		/// <summary>
		/// Calls the ocx method TerSetParaTextFlow
		/// </summary>	
		public virtual int TerSetParaTextFlow( int dialog, int textFlow, int repaint ) 		
		{
			if( ocx == null )
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException
					("TerSetParaTextFlow", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke );
			}
			// dialog, textFlow and repaint are forwarded in that order; the section, row and
			// document variants below follow the same pattern with their own first argument.
			int res = this.ocx.TerSetParaTextFlow( dialog, textFlow, repaint );
			return res;		
		}
		/// <summary>
		/// Calls the ocx method TerSetSectTextFlow
		/// </summary>	
		public virtual int TerSetSectTextFlow( int sect, int textFlow, int repaint ) 		
		{
			if( ocx == null )
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException
					("TerSetSectTextFlow", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke );
			}
			// The int result is returned unchanged; a value signalling failure is not turned into
			// an exception.
			int res = this.ocx.TerSetSectTextFlow( sect, textFlow, repaint );
			return res;		
		}
		/// <summary>
		/// Calls the ocx method TerSetRowTextFlow
		/// </summary>	
		public virtual int TerSetRowTextFlow( int dialog, int allRows, int textFlow, int repaint ) 		
		{
			if( ocx == null )
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException
					("TerSetRowTextFlow", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke );
			}
			// allRows sits between dialog and textFlow; since all four are ints, a misplaced
			// argument still compiles.
			int res = this.ocx.TerSetRowTextFlow( dialog, allRows, textFlow, repaint );
			return res;		
		}
		/// <summary>
		/// Calls the ocx method TerSetDocTextFlow
		/// </summary>	
		public virtual int TerSetDocTextFlow( int dialog, int textFlow, int repaint ) 		
		{
			if( ocx == null )
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException
					("TerSetDocTextFlow", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke );
			}
			// Three ints forwarded by value; the caller sees only the returned int.
			int res = this.ocx.TerSetDocTextFlow( dialog, textFlow, repaint );
			return res;		
		}
		/// <summary>
		/// Calls the ocx method TerSetWaveUnderline
		/// </summary>	
		public virtual int TerSetWaveUnderline( int lineNo, int startCol, int endCol, int setReset, int repaint ) 		
		{
			if( ocx == null )
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException
					("TerSetWaveUnderline", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke );
			}
			// lineNo, startCol and endCol pass by value with no check that startCol does not
			// exceed endCol.
			int res = this.ocx.TerSetWaveUnderline( lineNo, startCol, endCol, setReset, repaint );
			return res;		
		}
		/// <summary>
		/// Calls the ocx method TerApplyHyperlink
		/// </summary>	
		public virtual int TerApplyHyperlink( string linkCode, int repaint ) 		
		{
			if( ocx == null )
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException
					("TerApplyHyperlink", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke );
			}
			// linkCode goes through as given, including null or empty strings.
			int res = this.ocx.TerApplyHyperlink( linkCode, repaint );
			return res;		
		}
		/// <summary>
		/// Calls the ocx method TerSetPreview
		/// </summary>	
		public virtual int TerSetPreview( int numPages, int zoomPct, int showToolBar ) 		
		{
			if( ocx == null )
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException
					("TerSetPreview", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke );
			}
			// numPages, zoomPct and showToolBar are forwarded unchanged; no range is enforced
			// here.
			int res = this.ocx.TerSetPreview( numPages, zoomPct, showToolBar );
			return res;		
		}
		/// <summary>
		/// Calls the ocx method TerSetBullet3
		/// </summary>	
		public virtual int TerSetBullet3( int setReset, int bullet, int startNbr, int level, int bltNbrType, string textBef, string textAft, int flags, int repaint ) 		
		{
			if( ocx == null )
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException
					("TerSetBullet3", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke );
			}
			// Nine arguments are forwarded positionally, with the two strings textBef and textAft
			// in the middle; none are checked for null.
			int res = this.ocx.TerSetBullet3( setReset, bullet, startNbr, level, bltNbrType, textBef, textAft, flags, repaint );
			return res;		
		}
		/// <summary>
		/// Calls the ocx method TerCreateBulletId3
		/// </summary>	
		public virtual int TerCreateBulletId3( int isBullet, int startNbr, int level, int bltNbrType, string textBef, string textAft, int flags ) 		
		{
			if( ocx == null )
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException
					("TerCreateBulletId3", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke );
			}
			// Same argument shape as TerSetBullet3 minus setReset and repaint, with isBullet
			// first; the int result is returned as is.
			int res = this.ocx.TerCreateBulletId3( isBullet, startNbr, level, bltNbrType, textBef, textAft, flags );
			return res;		
		}
		/// <summary>
		/// Calls the ocx method TerPictAltInfo
		/// </summary>	
		public virtual bool TerPictAltInfo( int pictId, int getInfo, ref string altInfo ) 		
		{
			if( ocx == null )
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException
					("TerPictAltInfo", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke );
			}
			// altInfo is a ref string, so it carries a value in and holds whatever the control
			// stores after the call.
			bool res = this.ocx.TerPictAltInfo( pictId, getInfo, ref altInfo );
			return res;		
		}
		/// <summary>
		/// Calls the ocx method TerGetPictCropping
		/// </summary>	
		public virtual int TerGetPictCropping( int pictId, int cropType ) 		
		{
			if( ocx == null )
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException
					("TerGetPictCropping", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke );
			}
			// pictId and cropType go in by value and the single int result comes back unchanged.
			int res = this.ocx.TerGetPictCropping( pictId, cropType );
			return res;		
		}
		/// <summary>
		/// Calls the ocx method TerSetPictCropping
		/// </summary>	
		public virtual bool TerSetPictCropping( int pictId, int cropLeft, int cropTop, int cropRight, int cropBot, int repaint ) 		
		{
			if( ocx == null )
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException
					("TerSetPictCropping", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke );
			}
			// The four crop values are forwarded in left, top, right, bottom order as declared;
			// swapping any of them still compiles.
			bool res = this.ocx.TerSetPictCropping( pictId, cropLeft, cropTop, cropRight, cropBot, repaint );
			return res;		
		}
		/// <summary>
		/// Calls the ocx method TerSetMaxUndo
		/// </summary>	
		public virtual bool TerSetMaxUndo( int maxUndo ) 		
		{
			if( ocx == null )
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException
					("TerSetMaxUndo", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke );
			}
			// maxUndo is passed without bounds checks, so zero or negative values reach the
			// control as given.
			bool res = this.ocx.TerSetMaxUndo( maxUndo );
			return res;		
		}
		/// <summary>
		/// Calls the ocx method TerSelectCellText
		/// </summary>	
		public virtual bool TerSelectCellText( int repaint ) 		
		{
			if( ocx == null )
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException
					("TerSelectCellText", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke );
			}
			// Only repaint is passed; the bool result is returned untouched.
			bool res = this.ocx.TerSelectCellText( repaint );
			return res;		
		}
		/// <summary>
		/// Calls the ocx method TerPdfStart
		/// </summary>	
		public virtual int TerPdfStart( string outFile, ref int pdfId, string licName, string licKey, int licNbr, string author, string producer, string title, string subject, string keywords, string date, string modDate ) 		
		{
			if( ocx == null )
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException
					("TerPdfStart", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke );
			}
			// Twelve arguments are forwarded in declared order; pdfId is the only one passed by
			// reference, so any value the control writes to it is visible to the caller
			// afterwards.
			int res = this.ocx.TerPdfStart( outFile, ref pdfId, licName, licKey, licNbr, author, producer, title, subject, keywords, date, modDate );
			return res;		
		}
		/// <summary>
		/// Calls the ocx method TerPdfEnd
		/// </summary>	
		public virtual bool TerPdfEnd( int hInstance, int pdfId ) 		
		{
			if( ocx == null )
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException
					("TerPdfEnd", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke );
			}
			// hInstance and pdfId pass by value; the bool result is the only report of success.
			bool res = this.ocx.TerPdfEnd( hInstance, pdfId );
			return res;		
		}
		/// <summary>
		/// Calls the ocx method TerPdfPrintPage
		/// </summary>	
		public virtual int TerPdfPrintPage( int pdfId, int pageNo ) 		
		{
			if( ocx == null )
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException
					("TerPdfPrintPage", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke );
			}
			// pdfId and pageNo are forwarded unchanged and the int result returned as received.
			int res = this.ocx.TerPdfPrintPage( pdfId, pageNo );
			return res;		
		}
		/// <summary>
		/// Calls the ocx method TerPdfSetDllName
		/// </summary>	
		public virtual bool TerPdfSetDllName( string dllName ) 		
		{
			if( ocx == null )
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException
					("TerPdfSetDllName", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke );
			}
			// dllName goes to the control as given; no path or existence checks are done here.
			bool res = this.ocx.TerPdfSetDllName( dllName );
			return res;		
		}
		/// <summary>
		/// Calls the ocx method TerSetParamRect
		/// </summary>	
		public virtual bool TerSetParamRect( int left, int right, int top, int bottom ) 		
		{
			if( ocx == null )
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException
					("TerSetParamRect", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke );
			}
			// The declared order is left, right, top, bottom, and arguments are forwarded in
			// exactly that order, so callers must not assume a left, top, right, bottom sequence.
			bool res = this.ocx.TerSetParamRect( left, right, top, bottom );
			return res;		
		}
		/// <summary>
		/// Calls the ocx method TerSetFlags5
		/// </summary>	
		public virtual int TerSetFlags5( int setReset, int flagValues ) 		
		{
			if( ocx == null )
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException
					("TerSetFlags5", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke );
			}
			// setReset and flagValues are forwarded by value; the result is returned without
			// interpretation.
			int res = this.ocx.TerSetFlags5( setReset, flagValues );
			return res;		
		}
		/// <summary>
		/// Calls the ocx method TerGetCellInfo2
		/// </summary>	
		public virtual bool TerGetCellInfo2( int cellId, ref uint backColor, ref int margin ) 		
		{
			if( ocx == null )
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException
					("TerGetCellInfo2", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke );
			}
			// backColor is a uint passed by reference, so the full 32-bit colour value comes back
			// without sign conversion, alongside margin.
			bool res = this.ocx.TerGetCellInfo2( cellId, ref backColor, ref margin );
			return res;		
		}
		/// <summary>
		/// Calls the ocx method TerIsTableSelected
		/// </summary>	
		public virtual bool TerIsTableSelected() 		
		{
			if( ocx == null )
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException
					("TerIsTableSelected", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke );
			}
			// Takes no arguments; the bool comes straight from the control.
			bool res = this.ocx.TerIsTableSelected();
			return res;		
		}
		/// <summary>
		/// Calls the ocx method TerCreateFont3
		/// </summary>	
		public virtual int TerCreateFont3( int reuseId, int shared, string typeface, int pointSize, int styles, uint textColor, uint bkColor, int fieldId, int auxId, int charStyId, int paraStyId, int expand, int charSet ) 		
		{
			if( ocx == null )
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException
					("TerCreateFont3", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke );
			}
			// Thirteen arguments pass in declared order, with textColor and bkColor as uint; only
			// typeface is a string and it is not checked for null.
			int res = this.ocx.TerCreateFont3( reuseId, shared, typeface, pointSize, styles, textColor, bkColor, fieldId, auxId, charStyId, paraStyId, expand, charSet );
			return res;		
		}
		/// <summary>
		/// Calls the ocx method TerSetFlags3
		/// </summary>	
		public virtual int TerSetFlags3( int setReset, int flagValues ) 		
		{
			if( ocx == null )
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException
					("TerSetFlags3", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke );
			}
			// Same shape as TerSetFlags5 but calls a separate control method; the two are not
			// interchangeable in this code.
			int res = this.ocx.TerSetFlags3( setReset, flagValues );
			return res;		
		}
		/// <summary>
		/// Calls the ocx method TerGetTagEx
		/// </summary>	
		public virtual int TerGetTagEx( int lineNo, int colNo, int tagType, ref string tagName, ref string auxText, ref int auxInt, ref int flags ) 		
		{
			if( ocx == null )
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException
					("TerGetTagEx", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke );
			}
			// tagName, auxText, auxInt and flags return through references; lineNo, colNo and
			// tagType are inputs only.
			int res = this.ocx.TerGetTagEx( lineNo, colNo, tagType, ref tagName, ref auxText, ref auxInt, ref flags );
			return res;		
		}
		/// <summary>
		/// Calls the ocx method TerPosTagEx
		/// </summary>	
		public virtual bool TerPosTagEx( int tagType, int tagId, string tagName, int searchScope, int repaint ) 		
		{
			if( ocx == null )
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException
					("TerPosTagEx", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke );
			}
			// tagName passes by value, so the caller's string is never changed; the bool reports
			// the outcome.
			bool res = this.ocx.TerPosTagEx( tagType, tagId, tagName, searchScope, repaint );
			return res;		
		}
		/// <summary>
		/// Calls the ocx method TerGetTablePos
		/// </summary>	
		public virtual bool TerGetTablePos( ref int tableNo, ref int rowNo, ref int colNo ) 		
		{
			if( ocx == null )
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException
					("TerGetTablePos", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke );
			}
			// Like TerGetTablePos2 but without parentCell; the three positions come back by
			// reference.
			bool res = this.ocx.TerGetTablePos( ref tableNo, ref rowNo, ref colNo );
			return res;		
		}
		/// <summary>
		/// Calls the ocx method TerAnd
		/// </summary>	
		public virtual int TerAnd( int val1, int val2 ) 		
		{
			if( ocx == null )
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException
					("TerAnd", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke );
			}
			// The wrapper computes nothing itself: the result is whatever the control returns for
			// val1 and val2.
			int res = this.ocx.TerAnd( val1, val2 );
			return res;		
		}
		/// <summary>
		/// Calls the ocx method TerOr
		/// </summary>	
		public virtual int TerOr( int val1, int val2 ) 		
		{
			if( ocx == null )
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException
					("TerOr", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke );
			}
			// As with TerAnd, both values go to the control and its int reply is returned
			// unchanged.
			int res = this.ocx.TerOr( val1, val2 );
			return res;		
		}
		/// <summary>
		/// Calls the ocx method TerCommand2
		/// </summary>	
		public virtual bool TerCommand2( int cmdId, int send ) 		
		{
			if( ocx == null )
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException
					("TerCommand2", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke );
			}
			// cmdId and send are forwarded by value; a false result raises no exception here.
			bool res = this.ocx.TerCommand2( cmdId, send );
			return res;		
		}
		/// <summary>
		/// Calls the ocx method TerIsModified
		/// </summary>	
		public virtual bool TerIsModified() 		
		{
			if( ocx == null )
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException
					("TerIsModified", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke );
			}
			// No arguments; the bool reflects only what the control reports at call time, nothing
			// stored in this class.
			bool res = this.ocx.TerIsModified();
			return res;		
		}
		/// <summary>
		/// Calls the ocx method TerSpellCheck
		/// </summary>	
		public virtual int TerSpellCheck( int stopAfterFirst, int msg ) 		
		{
			if( ocx == null )
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException
					("TerSpellCheck", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke );
			}
			// stopAfterFirst and msg pass by value and the int result is returned as received.
			int res = this.ocx.TerSpellCheck( stopAfterFirst, msg );
			return res;		
		}
		/// <summary>
		/// Calls the ocx method TerGetPageBorderDim
		/// </summary>	
		public virtual bool TerGetPageBorderDim( ref int width, ref int height ) 		
		{
			if( ocx == null )
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException
					("TerGetPageBorderDim", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke );
			}
			// width and height are by reference; their values after the call are whatever the
			// control left in them.
			bool res = this.ocx.TerGetPageBorderDim( ref width, ref height );
			return res;		
		}
		/// <summary>
		/// Calls the ocx method TerInsertTextInputField
		/// </summary>	
		public virtual int TerInsertTextInputField( string fldName, string fldData, int maxLen, int showBorder, string typeface, int twipsSize, int style, uint textColor, int insert, int repaint ) 		
		{
			if( ocx == null )
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException
					("TerInsertTextInputField", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke );
			}
			// Ten arguments go through in declared order, mixing strings, ints and the uint
			// textColor; none are validated.
			int res = this.ocx.TerInsertTextInputField( fldName, fldData, maxLen, showBorder, typeface, twipsSize, style, textColor, insert, repaint );
			return res;		
		}
		/// <summary>
		/// Calls the ocx method TerInsertCheckBoxField
		/// </summary>	
		public virtual int TerInsertCheckBoxField( string fldName, int twipsSize, int @checked, int insert, int repaint ) 		
		{
			if( ocx == null )
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException
					("TerInsertCheckBoxField", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke );
			}
			// @checked is a verbatim identifier, needed because checked is a C# keyword; the @ is
			// not part of the parameter's name.
			int res = this.ocx.TerInsertCheckBoxField( fldName, twipsSize, @checked, insert, repaint );
			return res;		
		}
		/// <summary>
		/// Calls the ocx method TerGetParaInfo2
		/// </summary>	
		public virtual bool TerGetParaInfo2( int lineNo, ref int leftIndent, ref int rightIndent, ref int firstIndent, ref int tabId, ref int styleId, ref int auxId, ref int shading, ref int pflags, ref int spaceBefore, ref int spaceAfter, ref int spaceBetween, ref int flags, ref int aux1Id, ref uint bkColor ) 		
		{
			if( ocx == null )
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException
					("TerGetParaInfo2", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke );
			}
			// lineNo is the only input; all fourteen following arguments are by reference and
			// carry the control's values back, ending with bkColor as a uint.
			bool res = this.ocx.TerGetParaInfo2( lineNo, ref leftIndent, ref rightIndent, ref firstIndent, ref tabId, ref styleId, ref auxId, ref shading, ref pflags, ref spaceBefore, ref spaceAfter, ref spaceBetween, ref flags, ref aux1Id, ref bkColor );
			return res;		
		}
		/// <summary>
		/// Calls the ocx method TerDeleteStyle
		/// </summary>	
		public virtual bool TerDeleteStyle( int styleId, string styleName ) 		
		{
			if( ocx == null )
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException
					("TerDeleteStyle", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke );
			}
			// styleId and styleName are both forwarded; the wrapper does not choose between them.
			bool res = this.ocx.TerDeleteStyle( styleId, styleName );
			return res;		
		}
		/// <summary>
		/// Calls the ocx method TerSetDefDir
		/// </summary>	
		public virtual bool TerSetDefDir( string defDir, int defFileType ) 		
		{
			if( ocx == null )
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException
					("TerSetDefDir", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke );
			}
			// defDir passes as given, with no path validation, alongside defFileType.
			bool res = this.ocx.TerSetDefDir( defDir, defFileType );
			return res;		
		}
		/// <summary>
		/// Calls the ocx method TerSetCharLang
		/// </summary>	
		public virtual bool TerSetCharLang( int langId, int repaint ) 		
		{
			if( ocx == null )
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException
					("TerSetCharLang", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke );
			}
			// langId and repaint go through by value; the bool is returned unchanged.
			bool res = this.ocx.TerSetCharLang( langId, repaint );
			return res;		
		}
		/// <summary>
		/// Calls the ocx method TerGetFontLang
		/// </summary>	
		public virtual int TerGetFontLang( int fontId ) 		
		{
			if( ocx == null )
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException
					("TerGetFontLang", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke );
			}
			// fontId is forwarded and the int reply returned as is.
			int res = this.ocx.TerGetFontLang( fontId );
			return res;		
		}
		/// <summary>
		/// Calls the ocx method TerSetDefLang
		/// </summary>	
		public virtual bool TerSetDefLang( int langId ) 		
		{
			if( ocx == null )
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException
					("TerSetDefLang", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke );
			}
			// langId is passed without checks, so any int reaches the control.
			bool res = this.ocx.TerSetDefLang( langId );
			return res;		
		}
		/// <summary>
		/// Calls the ocx method TerSetFocus
		/// </summary>	
		public virtual bool TerSetFocus() 		
		{
			if( ocx == null )
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException
					("TerSetFocus", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke );
			}
			// This calls the control's own method rather than the Focus method the host inherits
			// from Control.
			bool res = this.ocx.TerSetFocus();
			return res;		
		}
		/// <summary>
		/// Calls the ocx method TerGetStyleId
		/// </summary>	
		public virtual int TerGetStyleId( string styleName ) 		
		{
			if( ocx == null )
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException
					("TerGetStyleId", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke );
			}
			// styleName passes by value; the int result is returned without interpretation, so a
			// not-found reply must be recognised by the caller.
			int res = this.ocx.TerGetStyleId( styleName );
			return res;		
		}
		/// <summary>
		/// Calls the ocx method TerLocateFontId
		/// </summary>	
		public virtual bool TerLocateFontId( int fontId, ref int lineNo, ref int colNo ) 		
		{
			if( ocx == null )
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException
					("TerLocateFontId", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke );
			}
			// lineNo and colNo come back by reference; after a false result they hold whatever the
			// control left there.
			bool res = this.ocx.TerLocateFontId( fontId, ref lineNo, ref colNo );
			return res;		
		}
		/// <summary>
		/// Calls the ocx method TerSetBullet2
		/// </summary>	
		public virtual int TerSetBullet2( int setReset, int isBullet, int startNbr, int level, int bltNbrType, string textBef, string textAft, int repaint ) 		
		{
			if( ocx == null )
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException
					("TerSetBullet2", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke );
			}
			// Eight arguments forwarded in declared order; textBef and textAft are not checked for
			// null.
			int res = this.ocx.TerSetBullet2( setReset, isBullet, startNbr, level, bltNbrType, textBef, textAft, repaint );
			return res;		
		}
		/// <summary>
		/// Calls the ocx method TerCreateBulletId2
		/// </summary>	
		public virtual int TerCreateBulletId2( int isBullet, int startNbr, int level, int bltNbrType, string textBef, string texAft ) 		
		{
			if( ocx == null )
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException
					("TerCreateBulletId2", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke );
			}
			// The last parameter is named texAft and is forwarded as is; the int result is
			// returned unchanged.
			int res = this.ocx.TerCreateBulletId2( isBullet, startNbr, level, bltNbrType, textBef, texAft );
			return res;		
		}
		/// <summary>
		/// Calls the ocx method TerLocateInputField
		/// </summary>	
		public virtual int TerLocateInputField( int location, int repaint ) 		
		{
			if( ocx == null )
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException
					("TerLocateInputField", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke );
			}
			// location and repaint pass by value and the int from the control is returned
			// directly.
			int res = this.ocx.TerLocateInputField( location, repaint );
			return res;		
		}
	}
}
