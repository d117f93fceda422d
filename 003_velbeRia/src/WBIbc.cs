/*
 * Wraps the native braille translation library in ibc32.dll: it holds rule, parameter and
 * exception file paths, loads them into one native context, and converts text between print (black
 * text) and braille. Callers set paths with setRules or load(...); setRules reads the codepage,
 * attribute bits and 8-dot flag from the rule file header, and load() rebuilds the native context
 * only when a path differs from the values recorded at the last load. The translate overloads
 * convert zero-terminated UTF-8 text segment by segment, splitting at tab characters and holding
 * back a trailing control character. Results come back through ref strings or the braille and
 * blacktext properties. Native buffers are allocated with IbcMalloc or IbcRealloc and released
 * with IbcFree, and the context and byteArray are also released in the finalizer.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Text;
using System.Diagnostics;

namespace velbeRia
{
	/// <summary>
	/// Holds at most one native context at a time; the theOld* fields record the paths used when it
	/// was last built, and load() compares them with the current paths to decide whether to
	/// rebuild.
	/// </summary>
	public class WBIbc
	{
		/// <summary>
		/// Flag passed to IbcLoad when loading the rule file itself.
		/// </summary>
		private const uint CONVERSIONFLAG_NORMAL    = 0xE0000000;
		/// <summary>
		/// Flag passed to IbcLoad when layering the exception list onto the context already built
		/// from the rules.
		/// </summary>
		private const uint CONVERSIONFLAG_EXCEPTION = 0x20000000;

		/// <summary>
		/// Bit values naming the 3-bit attribute that set_Codepage_Attribute_8Dot extracts from the
		/// rule header flags.
		/// </summary>
		public const uint IBC_ATTRIBUTE_NONE = 0x00; // No style attributes in braile file
		public const uint IBC_ATTRIBUTE_BOLD = 0x01;
		public const uint IBC_ATTRIBUTE_ITALIC = 0x02;
		public const uint IBC_ATTRIBUTE_UNDERLINE = 0x04;

		/// <summary>
		/// Two-character marker strings, each made of an ESC character and one letter, paired as
		/// on/off markers.
		/// </summary>
		public const string IBC_BRAILLE_ON = "\x1b@";
		public const string IBC_BRAILLE_OFF = "\x1bA";
		public const string IBC_ITALIC_ON = "\x1bB";
		public const string IBC_ITALIC_OFF = "\x1bC";
		public const string IBC_UNDERLINE_ON = "\x1bD";
		public const string IBC_UNDERLINE_OFF = "\x1bE";
		public const string IBC_ATTRIBUTE_ON = "\x1bF";
		public const string IBC_ATTRIBUTE_OFF = "\x1bG";


		/// <summary>
		/// Evaluated once per instance. When the system ANSI codepage is 1250 or 1256, translate
		/// asks the native side only for braille and derives the black text by back-translating
		/// that braille.
		/// </summary>
		private bool bTranslate_To_Braille_Always = (Encoding.Default.CodePage.Equals(1250) ||
																			 Encoding.Default.CodePage.Equals(1256));
		/// <summary>
		/// Null until load() builds a context, and reset to null when the context is closed; every
		/// translation method returns empty output while it is null.
		/// </summary>
		unsafe private WBContext* theContext = (WBContext*)IntPtr.Zero;
		/// <summary>
		/// Window handle passed to the native dialogs in RuleSettings(), EditExceptions and the
		/// exception-list create and delete calls.
		/// </summary>
		private IntPtr theHWndParent;

		/// <summary>
		/// Currently configured paths and parameters; these are what the next load() will use.
		/// </summary>
		private string theRules;
		private string theParameters;
		private string theExceptions;

		/// <summary>
		/// Values recorded at the last load(); isChanged compares the current fields with these.
		/// </summary>
		private string theOldRules;
		private string theOldParameters;
		private string theOldExceptions;

		/// <summary>
		/// theSource is the input to translate(); theBraille and theBlackText receive its outputs.
		/// </summary>
		private string theSource;
		private string theBraille;
		private string theBlackText;

		private int theCodepage;
		private int theAttribute;
		private bool theDot8;


		/// <summary>
		/// byteArray starts null and is passed to IbcRealloc on every translate(string) call, so
		/// one native buffer is reused across calls.
		/// </summary>
		public int byteArraySize = 0;
		public unsafe byte* byteArray = null;
	 
		#region Dll Imports

		[DllImport("ibc32.dll", CallingConvention=CallingConvention.StdCall)]
		unsafe public static extern void* IbcMalloc(int i);

		[DllImport("ibc32.dll", CallingConvention=CallingConvention.StdCall)]
		unsafe public static extern void* IbcRealloc(void* b, int i);

		[DllImport("ibc32.dll", CallingConvention=CallingConvention.StdCall)]
		unsafe public static extern void IbcFree(void* b);

		[DllImport("ibc32.dll", CallingConvention=CallingConvention.StdCall)]
		unsafe private static extern int IbcStrlen(byte* c);

		/// <summary>
		/// Receives the existing context pointer and returns the context to use; load() replaces
		/// theContext with whatever comes back.
		/// </summary>
		[DllImport("ibc32.dll", CallingConvention=CallingConvention.StdCall)]
		private static extern IntPtr IbcLoad(IntPtr context, [MarshalAs(UnmanagedType.LPArray)]         byte[] szBinaryFile, [MarshalAs(UnmanagedType.LPArray)] byte[] szParam, uint conversionFlag);

		[DllImport("ibc32.dll", CallingConvention=CallingConvention.StdCall)]
		private static extern void IbcClose(IntPtr context);

		[DllImport("ibc32.dll", CallingConvention=CallingConvention.StdCall)]
		unsafe private static extern void IbcConvertLineUnicodeEx(IntPtr context, char* szBuffer, char* szBlackText, byte* szBrailleStr, byte* lpConv, int bRemoveFF, int bBeginningOfLine);

		/// <summary>
		/// Outputs come back as native UTF-8 strings through pointer-to-pointer parameters; this
		/// class releases them with IbcFreeUtf8String.
		/// </summary>
		[DllImport("ibc32.dll", CallingConvention=CallingConvention.StdCall)]
		unsafe private static extern void IbcConvertLineUtf8Ex(IntPtr context, 
			byte* szInBuffer, byte** pszBlackText, byte** pszBrailleStr, int coding, int bRemoveFF, int bBeginningOfLine);

		[DllImport("ibc32.dll", CallingConvention=CallingConvention.StdCall)]
		unsafe private static extern void IbcFreeUtf8String(byte* szUtf8String);

		[DllImport("ibc32.dll", CallingConvention=CallingConvention.StdCall)]
		unsafe private static extern bool IbcRuleSettings(void* hWnd, byte* szInParams, byte* szOutParams, int iLenOutParams);

		[DllImport("ibc32.dll", CallingConvention=CallingConvention.StdCall)]
		unsafe private static extern int IbcManageExceptionList(void* hWnd, byte* szExceptionList, byte* szHighLight, byte* szRule, int bBraille);

		[DllImport("ibc32.dll", CallingConvention=CallingConvention.StdCall)]
		unsafe private static extern int IbcCreateExceptionList(void* hWnd, byte* szPathToExceptionLists);

		[DllImport("ibc32.dll", CallingConvention=CallingConvention.StdCall)]
		unsafe private static extern int IbcDeleteExceptionList(void* hWnd, byte* szPathToExceptionLists);

		[DllImport("ibc32.dll", CallingConvention=CallingConvention.StdCall)]
		unsafe private static extern int IbcBr2BTEx(IntPtr pContext, byte* lpDest, byte cSrc, byte cBraille8);

		[DllImport("ibc32.dll", CallingConvention=CallingConvention.StdCall)]
		unsafe private static extern int IbcCodepage(byte* file);

		/// <summary>
		/// Fills lNum header values of the named rule file; this class reads index 9 (charset) and
		/// index 17 (flags).
		/// </summary>
		[DllImport("ibc32.dll", CallingConvention=CallingConvention.StdCall)]
		unsafe private static extern int IbcHeader(byte* szBinaryFile, uint* lpHeader, uint lNum);

		[DllImport("ibc32.dll", CallingConvention=CallingConvention.StdCall)]
		unsafe private static extern int IbcHeaderEx(IntPtr pContext, long* lpHeader, long lNum);

		[DllImport("ibc32.dll", CallingConvention=CallingConvention.StdCall)]
		unsafe private static extern int IbcBT2BrW(IntPtr pContext, char* pDst, int dstNumShorts, char* pSrc, int srcNumShorts, int keepSpaces);

		[DllImport("ibc32.dll", CallingConvention=CallingConvention.StdCall)]
		unsafe private static extern int IbcAttribute(byte* file);

		[DllImport("ibc32.dll", CallingConvention=CallingConvention.StdCall)]
		unsafe private static extern bool IbcReference(byte* szRuleFile, int iIndex, byte* szBuffer, int iBufferSize, bool bRuleFileLoaded);

		[DllImport("kernel32", CharSet=CharSet.Auto)] 
		private static extern int GetShortPathName(
			[MarshalAs(UnmanagedType.LPTStr)] string path, 
			[MarshalAs(UnmanagedType.LPTStr)] StringBuilder shortPath, 
			int shortPathLength);

		#endregion


		/// <summary>
		/// With no parent window, the native dialogs receive a zero handle.
		/// </summary>
		unsafe public WBIbc()
		{
			theHWndParent = IntPtr.Zero;
			theContext = (WBContext*)IntPtr.Zero;
		}

		unsafe public WBIbc(IntPtr hWndParent)
		{
			theHWndParent = hWndParent;
			theContext = (WBContext*)IntPtr.Zero;
		}

		/// <summary>
		/// Releases the native context and the reused byteArray buffer when the object is
		/// collected.
		/// </summary>
		unsafe ~WBIbc()
		{
			if ((IntPtr)theContext != IntPtr.Zero)
				IbcClose((IntPtr)theContext);
			if ((IntPtr)byteArray != IntPtr.Zero)
				IbcFree(byteArray);
		}

		public string ruleFile
		{
			get {return(theRules);}
			// The comparison is against theOldRules (the path at the last load), not against the
			// previous value of theRules. Parameters are cleared whenever the new path differs
			// from it or either value is null. Example: loaded with "a.ibc", then set to "b.ibc",
			// so parameters become null.
			set
			{
				theRules = value;
				if ((theOldRules == null) || (theRules == null) || !theOldRules.Equals(theRules) )
				{ // Reset parameters
					theParameters = null; // as part of cleaning
				}
			}
		}

		public string exceptionFile
		{
			get {return(theExceptions);}
			set {theExceptions = value;}
		}
		public string parameters
		{
			get {return(theParameters);}
			set {theParameters = value;}
		}

		public string source
		{
			get{return(theSource);}
			set{theSource = value;}
		}
		public string braille
		{
			get{return(theBraille);}
		}
		public string blacktext
		{
			get{return(theBlackText);}
		}
		public int attribute
		{
			get{return (theAttribute);}
		}
		/// <summary>
		/// Always the negation of dot8.
		/// </summary>
		public bool dot6
		{
			get{return(!theDot8);}
		}
		public bool dot8
		{
			get{return(theDot8);}
		}

		/// <summary>
		/// Works without a loaded context. The path is copied as default-codepage bytes into a
		/// zero-terminated native buffer, 18 header values are read, and bit 0x08 of value 17
		/// decides the result, the same test used by set_Codepage_Attribute_8Dot.
		/// </summary>
		unsafe public static bool isRuleFile8Dot(string aRuleFile)
		{
			byte[] b = Encoding.Default.GetBytes(aRuleFile);
			byte* s = (byte*)IbcMalloc(b.Length + 1);
			int n;

			for (n=0; n < b.Length; n++)
			{
				s[n] = b[n];
			}
			s[b.Length] = 0;

			uint* p = (uint*)IbcMalloc(18*4);
			IbcHeader(s, p, 18);
			// Value 17 sits at byte offset 17*4 = 68 in the header buffer.
			uint attr = *(uint*)((IntPtr)p+17*4);
			bool bSet8Dot = ((attr & 0x08) != 0);
			IbcFree(p);
			IbcFree(s);
			return( bSet8Dot );
		}

		/// <summary>
		/// Public wrappers so callers can allocate and release memory through the same native
		/// allocator used by the library.
		/// </summary>
		unsafe public void* ibcMalloc(int i)
		{
			return(IbcMalloc(i));
		}

		unsafe public void* ibcRealloc(void* b, int i)
		{
			return (IbcRealloc(b, i));
		}

		unsafe public void ibcFree(void* b)
		{
			IbcFree(b);
		}

		/// <summary>
		/// A null/non-null mismatch or unequal text in any of the three pairs counts as a change.
		/// Before the first load all old values are null, so any non-null path reports a change; if
		/// all three current values are also null it reports none.
		/// </summary>
		public bool isChanged()
		{
			bool bChanged = false;
			
			if( (theRules == null) && (theOldRules != null) )
				bChanged = true;
			else if( (theRules != null) && (theOldRules == null) )
				bChanged = true;
			else if( (theRules != null) && (theOldRules != null) && !theRules.Equals(theOldRules))
				bChanged = true;
				
			if( (theParameters == null) && (theOldParameters != null) )
				bChanged = true;
			else if( (theParameters != null) && (theOldParameters == null) )
				bChanged = true;
			else if( (theParameters != null) && (theOldParameters != null) && !theParameters.Equals(theOldParameters))
				bChanged = true;
				
			if( (theExceptions == null) && (theOldExceptions != null) )
				bChanged = true;
			else if( (theExceptions != null) && (theOldExceptions == null) )
				bChanged = true;
			else if( (theExceptions != null) && (theOldExceptions != null) && !theExceptions.Equals(theOldExceptions))
				bChanged = true;
				
			return(bChanged);
		}

		/// <summary>
		/// The update is skipped only when all three new values are non-null and equal to the
		/// current ones. Any null argument forces an update, and therefore a header read through
		/// set_Codepage_Attribute_8Dot.
		/// </summary>
		public void setRules(string newRules, string newParameters, string newExceptions)
		{
			bool bChanged;
			
			if( (ruleFile != null) && (newRules != null) && ruleFile.Equals(newRules) &&
				(parameters != null) && (newParameters != null) && parameters.Equals(newParameters) &&
				(exceptionFile != null) && (newExceptions != null) && (exceptionFile.Equals(newExceptions)))
				bChanged = false;
			else
				bChanged = true;
			
			if (bChanged)
			{
				// Assigning ruleFile may clear parameters, but the next line sets them again, so
				// the new parameters are kept.
				ruleFile = newRules;
				parameters = newParameters;
				exceptionFile = newExceptions;
				set_Codepage_Attribute_8Dot();
			}
		}

		/// <summary>
		/// Stores the paths, then rebuilds the context only if they differ from those last loaded.
		/// </summary>
		public void load(string newRules, string newParameters, string newExceptions)
		{
			setRules(newRules, newParameters, newExceptions);
			load();
		}

		public void load(string newRules, string newParameters)
		{
			load(newRules, newParameters, null);
		}

		/// <summary>
		/// Order matters: the old context is closed, the rules are loaded, their codepage is
		/// captured, the exceptions are layered on, and the paths are recorded as loaded.
		/// </summary>
		unsafe public void load()
		{
			if (isChanged())
			{
				// The old context must be closed before a new one is built, because theContext is
				// passed into IbcLoad below.
				if (theContext != (void*)IntPtr.Zero)
				{
					IbcClose((IntPtr)theContext);
					theContext = (WBContext*)IntPtr.Zero;
				}

				if ((theRules != null) && (theRules.Length > 0))
				{
					byte[] byte3 = Encoding.Default.GetBytes(theRules);

					// Fetch codepage from applied rules, set before exceptions are applied
					int iCodepage = 0;
					byte[] params_bytes = (theParameters == null) ? null : Encoding.Default.GetBytes(theParameters);
					// theContext is null here, so the rule file starts a fresh context.
					theContext = (WBContext*)IbcLoad((IntPtr)theContext, byte3, params_bytes, CONVERSIONFLAG_NORMAL);
					// The rule context's charset code goes through charSet2codePage, e.g. 238
					// becomes 1250.
					if ((IntPtr)theContext != IntPtr.Zero)
						iCodepage = charSet2codePage(theContext->iCodeset);
					
					if ((theExceptions != null) && (theExceptions.Length > 0))
					{
						byte[] byte4 = Encoding.Default.GetBytes(theExceptions);
						// The exception list is loaded onto the same context; iCodeset is then set
						// to the value computed from the rule context before the exceptions were
						// added.
						theContext = (WBContext*)IbcLoad((IntPtr)theContext, byte4, null, CONVERSIONFLAG_EXCEPTION);
						if ((IntPtr)theContext != IntPtr.Zero)
							theContext->iCodeset = iCodepage;
					}
				} // if ((theRules != null) && (theRules.Length > 0))
				else
					Console.WriteLine("ERROR: Trying to load a rule file, but the path to the file is empty.");

				// Recorded even when loading failed or the rule path was empty, so isChanged stays
				// false until a path or the parameters change again.
				theOldRules = theRules;
				theOldParameters = theParameters;
				theOldExceptions = theExceptions;
			} // if (isChanged())
		}

		/// <summary>
		/// Both helpers run a full translation and return one of its two outputs.
		/// </summary>
		public string ToBraille(string stringToTranslate)
		{
			string blackText = "";
			string braille = "";
			translate(stringToTranslate, ref blackText, ref braille);
			return( braille );
		}

		public string ToBlackText(string stringToTranslate)
		{
			string blackText = "";
			string braille = "";
			translate(stringToTranslate, ref blackText, ref braille);
			return( blackText);
		}

		/// <summary>
		/// Copies the UTF-8 bytes into the reused native buffer with a zero terminator and hands it
		/// to the byte* overload, which may modify it in place. The buffer holds 4*(byteCount+2)
		/// bytes, e.g. 16 bytes for "ab".
		/// </summary>
		unsafe public void translate(string stringToTranslate, ref string blacktext, ref string braille)
		{
			// Convert the string to utf8 string
			byte[] b = Encoding.UTF8.GetBytes(stringToTranslate);
			byteArray = (byte*)ibcRealloc(byteArray, 4 * (Encoding.UTF8.GetByteCount(stringToTranslate) + 2));
			int i;
			for (i=0; i<b.Length; i++)
				byteArray[i] = b[i];
			byteArray[i] = 0;	// string is zero-terminated

			// Translate utf8 string
			translate(byteArray, ref blacktext, ref braille);
		}

		/// <summary>
		/// Modifies source in place: tab positions are zeroed temporarily and restored, but a
		/// trailing control character is overwritten with zero and not written back to the buffer.
		/// </summary>
		unsafe public void translate(byte* source, ref string blacktext, ref string braille)
		{
			byte* utf8Blacktext = null;
			byte cFmtChar;
			int braille_needed = 0, actual_conv = 0;
			char* braille_string = null;
			int lettersConverted;
			byte tFmtChar = 0;
			byte* next;
			// This branch requests only braille from the native converter and rebuilds the black
			// text from that braille.
			if (bTranslate_To_Braille_Always)
			{
				// Check if translation is possible
				if ((theContext == (void*)IntPtr.Zero) || (source == null) || (source[0] == 0))
				{
					blacktext = "";
					braille = "";
					return;
				}

				// The length is at least 1 here because source[0] was checked above.
				int nLen = IbcStrlen(source);

				// Handle "\n" without creating a new paragraph
				if (source[nLen - 1] < 32)
				{	// don't translate formatting characters (preserve for trailing format info)
					// A final byte below 32 (e.g. '\n' = 10) is held back from translation and
					// appended to the braille afterwards.
					cFmtChar = source[nLen - 1];
					source[nLen - 1] = 0;
				}
				else
					cFmtChar = 0;

				// Handle \t as paragraph separator '\nttt' 
				next = source;
				// Walks to the next tab (9) or the terminator and converts that segment alone.
				// Example "ab\tcd": "ab" is converted, a tab is appended, then "cd" is converted.
				for (;;)
				{
					// Don't translate after \t
					if (*next != 0 && *next != 9)
					{
						next++;
						continue;
					}

					tFmtChar = *next;
					*next = 0;
				
					// The black text output is null here, so the pointer named utf8Blacktext
					// receives the braille result.
					IbcConvertLineUtf8Ex((IntPtr)theContext, source, null, &utf8Blacktext, -1, 0, 1);
					braille_needed = IbcStrlen(utf8Blacktext);

					// Each UTF-16 unit gets 4 bytes, which leaves ample room because UTF-8 never
					// decodes to more chars than it has bytes.
					braille_string = (char*)ibcRealloc(braille_string, 4 * (actual_conv + braille_needed + 8));

					// needed+1 bytes are decoded, so the count includes the terminating zero char;
					// advancing by count−1 lets the next segment overwrite that zero. Example: 3
					// bytes decode to 4 chars and actual_conv grows by 3.
					lettersConverted = Encoding.UTF8.GetChars(utf8Blacktext, braille_needed + 1, &braille_string[actual_conv], braille_needed + 1);
					actual_conv += lettersConverted - 1;
				
					// Handle \t as paragraph separator '\nttt'
					if (tFmtChar != 0)
					{
						*next = tFmtChar;
						// The tab is put back, the next segment starts just after it, and the tab
						// is copied to the output followed by a new terminator.
						source = next + 1;
						next = source;

						braille_string[actual_conv] = (char)tFmtChar;
						actual_conv += 1;
						braille_string[actual_conv] = (char)0;
					}

					// A tab as the last character leaves next on the terminator, so the loop ends
					// without converting an empty segment.
					if (*next == 0)
						break;
				}

				// restore formatting character
				if (cFmtChar > 0)
				{
					// restore that '\n'
					int n = 0;
					// Finds the current end of the braille and re-appends the held-back control
					// character.
					for(; braille_string[n] != 0; n++);
					braille_string[n] = (char) cFmtChar;
					braille_string[n+1] = (char) 0;
				}

				// Copy back results
				braille = new string(braille_string);
				ibcFree(braille_string);
				IbcFreeUtf8String(utf8Blacktext);
				// Each braille cell is back-translated through the native context with the current
				// dot8 setting.
				blacktext = BrailleToBlacktext(braille);
				return;
			}

			// This general path requests black text and braille together in one native call per
			// segment.
			byte* utf8Braille = null;
			if ((theContext == (void*)IntPtr.Zero) || (source == null) || (source[0] == 0))
			{
				blacktext = "";
				braille = "";
				return;
			}

			int sourceLength = IbcStrlen(source);
			
			// Handle '\n'
			if (source[sourceLength - 1] < 32)
			{
				// don't translate formatting characters
				cFmtChar = source[sourceLength - 1];
				source[sourceLength - 1] = 0;
			}
			else
				cFmtChar = 0;

			int blackText_needed = 0, actual_ConvBT = 0;
			char* blackText_string = null;

			// Handle '\t'
			next = source;
			for (;;)
			{
				// Don't translate after '\t'
				if (*next != 0 && *next != 9)
				{
					next++;
					continue;
				}

				tFmtChar = *next;
				*next = 0;

				// Unlike the other branch, both output pointers are supplied here.
				IbcConvertLineUtf8Ex((IntPtr)theContext, source, &utf8Blacktext, &utf8Braille, -1, 0, 1);

				blackText_needed = IbcStrlen(utf8Blacktext);
				braille_needed = IbcStrlen(utf8Braille);

				blackText_string = (char*)ibcRealloc(blackText_string, 4 * (actual_ConvBT + blackText_needed + 8));
				braille_string = (char*)ibcRealloc(braille_string, 4 * (actual_conv + braille_needed + 8));

				// Same terminator bookkeeping as for braille: advance by decoded count minus the
				// trailing zero.
				lettersConverted = Encoding.UTF8.GetChars(utf8Blacktext, blackText_needed + 1, &blackText_string[actual_ConvBT], blackText_needed + 1);
				actual_ConvBT += lettersConverted - 1;
				lettersConverted = Encoding.UTF8.GetChars(utf8Braille, braille_needed + 1, &braille_string[actual_conv], braille_needed + 1);
				actual_conv += lettersConverted - 1;

				// handle '\t'
				if (tFmtChar != 0)
				{
					*next = tFmtChar;
					source = next + 1;
					next = source;

					// The tab appears in both outputs so the segments stay aligned.
					blackText_string[actual_ConvBT] = (char)tFmtChar;
					actual_ConvBT += 1;
					blackText_string[actual_ConvBT] = (char)0;

					braille_string[actual_conv] = (char)tFmtChar;
					actual_conv += 1;
					braille_string[actual_conv] = (char)0;
				}

				if (*next == 0)
					break;
			}

			// restore that '\n'
			if (cFmtChar > 0)
			{
				// The held-back control character is re-appended to both outputs.
				int n = 0;
				for(; braille_string[n] != 0; n++);
				braille_string[n] = (char) cFmtChar;
				braille_string[n+1] = (char) 0;
				// Blacktext is not surrounded by ' '
				n = 0;
				for(; blackText_string[n] != 0; n++);
				blackText_string[n] = (char) cFmtChar;
				blackText_string[n+1] = (char) 0;
			} 

			// Convert the string from utf8 to the file codepage
			int fileCodepage = getCodepage();
			if ((fileCodepage != 65001 && fileCodepage != 1252))
			{
				// Transform UTF16 to Char
				char* pStr = blackText_string;
				while (*pStr != 0)
				{
					pStr++;
				}
				byte* charArray = (byte*)ibcMalloc(4 * ((int)(pStr - blackText_string) + 8));
				byte* pStr2 = charArray;
				pStr = blackText_string;
				while (*pStr != 0)
				{
					// Copy only right-most chars 0x00NN, don't care UTF16
					*pStr2++ = (byte)(*pStr++);
				}
				*pStr2 = (byte)(*pStr);

				// Decodes actual_ConvBT+1 bytes so the zero terminator is decoded as well.
				Encoding.GetEncoding(fileCodepage).GetChars(charArray, 
					actual_ConvBT+1, blackText_string, actual_ConvBT+1);
				ibcFree(charArray);
			}

			// Copy back results
			braille = new string(braille_string);
			ibcFree(braille_string);
			IbcFreeUtf8String(utf8Braille);
			
			blacktext = new string(blackText_string);
			ibcFree(blackText_string);
			IbcFreeUtf8String(utf8Blacktext);

		}

		/// <summary>
		/// Stores the results in the braille and blacktext properties.
		/// </summary>
		unsafe public void translate(byte* source)
		{
			translate(source, ref theBlackText, ref theBraille);
		}

		/// <summary>
		/// Encodes theSource as UTF-8 into a temporary native buffer, translates it into the stored
		/// properties, then frees the buffer; a null theSource makes Encoding.GetBytes throw
		/// ArgumentNullException.
		/// </summary>
		unsafe public void translate()
		{
			byte[] utf8Source = Encoding.UTF8.GetBytes(theSource);
			byte* buffer = (byte*)IbcMalloc(utf8Source.Length + 1);
			int i;
			for (i = 0; i < utf8Source.Length; i++)
				buffer[i] = utf8Source[i];
			buffer[i] = 0;	// string is zero-terminated

			translate(buffer, ref theBlackText, ref theBraille);
			IbcFree(buffer);
		}

		/// <summary>
		/// Passes only the rule path, with no window and no output buffer, and returns the native
		/// answer; a null or empty path returns false without a native call.
		/// </summary>
		unsafe public static bool RuleFilePropertiesExist(string rules)
		{
			// Check if translation is possible
			if ((rules == null) || (rules.Length == 0))
				return(false);
            
           bool propertiesExist;
			int n = rules.Length;
			byte* file = (byte*)IbcMalloc(4 * (n+1));
			byte[] tmp = Encoding.Default.GetBytes(rules);
			int i;
			for (i=0; i < n; i++)
			{
				file[i] = tmp[i];
			}
			file[n] = 0;

			propertiesExist = IbcRuleSettings(null, file, null, 0);
            
			IbcFree(file);
			return(propertiesExist);
		}

		unsafe public void RuleSettings()
		{
			RuleSettings(theHWndParent);
		}

		/// <summary>
		/// The native dialog writes up to tmpLen+2048 bytes back. Example: rules "r.ibc" (5 chars)
		/// give "\"r.ibc\" x=1", so the parameters are read from index 8.
		/// </summary>
		unsafe public void RuleSettings(IntPtr hWnd)
		{
			// Check if dialog def could be possible
			if ((theRules == null) || (theRules.Length == 0))
				return;
			
			// An empty value still keeps the space separator in the string sent to the dialog.
			if (theParameters == null)
					theParameters = "";

			int n = theRules.Length;
			// The native dialog takes the quoted rule path, then a space, then the parameters; the
			// returned string uses the same layout, and the parameters start after n + 3
			// characters.
			string tmpStr = "\"" + theRules + "\" " + theParameters;
			int i;
			byte[] tmp;
			int tmpLen = tmpStr.Length;
			byte* file = (byte*)IbcMalloc(4 * (tmpLen+1));
			byte* file2 = (byte*)IbcMalloc(4 * (tmpLen+2048+1));
			tmp = Encoding.Default.GetBytes(tmpStr);

			for (i=0; i < tmpLen; i++)
			{
				file[i] = tmp[i];
			}
			file[tmpLen] = 0;

			
			IbcRuleSettings((void*)hWnd, file, file2, tmpLen + 2048);
			tmpLen = IbcStrlen(file2) + 1;
			char* str = (char*)IbcMalloc(4 * tmpLen + 8);
			// tmpLen includes the terminator, so the decoded chars end in a zero and new
			// string(char*) stops there.
			Encoding.Default.GetChars(file2, tmpLen, str, tmpLen);
			theParameters = new string(str + n +3);
			ibcFree(file2);
			ibcFree(file);
			ibcFree(str);

			// The context is rebuilt only if the edited parameters differ from those at the last
			// load.
			load();
		}
				
		/// <summary>
		/// Needs both a rule path and an exception path. Paths are sent as default-codepage bytes
		/// and the highlight text as UTF-8; a null highlight is passed as a null pointer.
		/// </summary>
		unsafe public void EditExceptions(string highLight, bool braille)
		{
			if ((theRules == null) || (theRules.Length == 0))
				return;

			if ((theExceptions == null) || (theExceptions.Length == 0))
				return;

			byte[] temp;
			int tmpLen;
			int i;

			temp = Encoding.Default.GetBytes(theExceptions);
			tmpLen = Encoding.Default.GetByteCount(theExceptions);
			byte* exceptionFile = (byte*)IbcMalloc(tmpLen+1);
			for (i=0; i<tmpLen; i++)
			{
				exceptionFile[i] = temp[i];
			}
			exceptionFile[tmpLen] = 0;

			temp = Encoding.Default.GetBytes(theRules);
			tmpLen = Encoding.Default.GetByteCount(theRules);
			byte* ruleFile = (byte*)IbcMalloc(tmpLen+1);
			for (i=0; i<tmpLen; i++)
			{
				ruleFile[i] = temp[i];
			}
			ruleFile[tmpLen] = 0;

			byte* hilight;
			if (highLight != null)
			{
				temp = Encoding.UTF8.GetBytes(highLight);
				tmpLen = Encoding.UTF8.GetByteCount(highLight);
				hilight = (byte*)IbcMalloc(tmpLen+1);
				for (i=0; i<tmpLen; i++)
				{
					hilight[i] = temp[i];
				}
				hilight[tmpLen] = 0;
			}
			else
				hilight = null;

			IbcManageExceptionList((void*)theHWndParent, exceptionFile, hilight, ruleFile, (braille==true) ? 1 : 0);
			if (hilight != null)
				ibcFree(hilight);
			ibcFree(ruleFile);
			ibcFree(exceptionFile);
		}

		/// <summary>
		/// Sends the folder path, zero-terminated in the default codepage, to the native create
		/// dialog; null or empty paths are ignored.
		/// </summary>
		unsafe public void NewExceptionList(string exceptionsFolder)
		{
			if (exceptionsFolder == null)
				return;
			else if (exceptionsFolder.Length ==0)
				return;

			byte[] temp;
			int tmpLen;
			int i;

			temp = Encoding.Default.GetBytes(exceptionsFolder);
			tmpLen = Encoding.Default.GetByteCount(exceptionsFolder);
			byte* folder = (byte*)IbcMalloc(tmpLen+1);
			for (i=0; i<tmpLen; i++)
			{
				folder[i] = temp[i];
			}
			folder[tmpLen] = 0;

			IbcCreateExceptionList((void*)theHWndParent, folder);
			ibcFree(folder);
		}


		/// <summary>
		/// Same conversion as NewExceptionList, but calls the native delete function.
		/// </summary>
		unsafe public void DeleteExceptionList(string exceptionsFolder)
		{
			if (exceptionsFolder == null)
				return;
			else if (exceptionsFolder.Length ==0)
				return;

			byte[] temp;
			int tmpLen;
			int i;

			temp = Encoding.Default.GetBytes(exceptionsFolder);
			tmpLen = Encoding.Default.GetByteCount(exceptionsFolder);
			byte* folder = (byte*)IbcMalloc(tmpLen+1);
			for (i=0; i<tmpLen; i++)
			{
				folder[i] = temp[i];
			}
			folder[tmpLen] = 0;

			IbcDeleteExceptionList((void*)theHWndParent, folder);
			ibcFree(folder);
		}

		public int getCodepage()
		{
			return(theCodepage);
		}

		/// <summary>
		/// Reads the codepage straight from the rule file. Values outside 0..65535 show a message
		/// box but are still stored and returned.
		/// </summary>
		unsafe private int setCodepage()
		{
			byte[] temp = Encoding.Default.GetBytes(theRules);
			byte* file = (byte*)ibcMalloc(sizeof(byte)*( temp.Length+1));
			for (int i=0; i < temp.Length; i++)
			{
				file[i] = temp[i];
			}
			file[temp.Length] = 0;

			// Codepage is a signed short value, holding codepages 42, 1200 - 65001
			theCodepage = IbcCodepage(file);
			
			if (theCodepage < 0 || theCodepage > ushort.MaxValue)
				MessageBox.Show("ERROR in setCodepage(). Codepage = "
					+theCodepage+". Read from file: "+theRules);
			ibcFree(file);
			return( theCodepage );
		}

		/// <summary>
		/// Stores and returns the raw attribute value the native call reports for the rule file.
		/// </summary>
		unsafe private int setAttribute()
		{
			byte[] temp = Encoding.Default.GetBytes(theRules);
			byte* file = (byte*)ibcMalloc(temp.Length+1);
			for (int i=0; i < temp.Length; i++)
			{
				file[i] = temp[i];
			}
			file[temp.Length] = 0;

			theAttribute = IbcAttribute(file);
			ibcFree(file);
			return (theAttribute);
		}
		
		/// <summary>
		/// Maps a char to a cell bit pattern. Values below '@' (0x40) are used as is. Values below
		/// 256 are used as is only in 8-dot mode. U+2800–U+283F subtract 0x2800, e.g. U+2815 gives
		/// 0x15. U+2840–U+28FF are accepted only in 8-dot mode. Anything else gives 0 and returns
		/// false.
		/// </summary>
		private bool getBrailleBits(char braille, ref byte bSrc, bool braille8dots)
		{ // braille contains braille Unicode or braille rule file code
			if (braille < '@')
			{ // Treat as "braille file"
				bSrc = (byte)braille;
			}
			else if ((braille < 256) && (braille8dots != false))
			{ // 8-dot (without dot 7 and 8)
				bSrc = (byte)braille;
			}
			else if ((braille >= 0x2800) && (braille <= (0x283F)))
			{ // Unicode braille
				bSrc = (byte)(braille - 0x2800);
			}
			else if ((braille >= 0x2800) && (braille <= (0x28FF)) && (braille8dots != false))
			{ // Unicode 8-dot braille
				bSrc = (byte)(braille - 0x2800);
			}
			else
			{ // Unknown character -> skip
				bSrc = 0;
				return(false);
			}
			return(true);
		}

		/// <summary>
		/// Decodes only the first byte the native call writes, using the rule codepage; an
		/// unmappable char or a zero result gives "".
		/// </summary>
		unsafe public string BrailleToBlacktext(char braille, bool braille8dots)
		{
			if ((theContext == (void*)IntPtr.Zero))
				return("");
			
			byte bSrc = 0;
			if (getBrailleBits(braille, ref bSrc, braille8dots))
			{
				byte* dest = (byte*)ibcMalloc(sizeof(byte)*16);
				int iCodepage = getCodepage();
				if (IbcBr2BTEx((IntPtr)theContext, dest, bSrc, (braille8dots==true) ? (byte)1 : (byte)0) != 0)
				{
					string back = new String( (sbyte*)dest, 0, 1, Encoding.GetEncoding(iCodepage) );
					ibcFree(dest);
					return(back);
				}
				else
					ibcFree(dest);
			}
			return("");
		}

		public string BrailleToBlacktext(char braille)
		{
			return (this.BrailleToBlacktext(braille, dot8));
		}
		/// <summary>
		/// Strips one trailing and one leading control character, converts each cell, then puts
		/// both back. Example "\t⠁⠃\n": two cells are converted and wrapped in the tab and newline
		/// again.
		/// </summary>
		unsafe public string BrailleToBlacktext(string braille)
		{
			if ((theContext == (void*)IntPtr.Zero))
				return("");
			
			if (braille.Length == 0)
				return("");

			// Remove trailing cr:s
			bool bTrailingCR = false;
			char cTrailingCR = (char)braille[braille.Length-1];
			bool bLeadingTabs = false;
			char cLeadingTabs = (char)braille[0];
			// For a single "\n" the string becomes empty, and the Length check below keeps the
			// same char from also being treated as a leading tab.
			if (cTrailingCR < 32)
			{
				bTrailingCR = true;
				braille = braille.Remove(braille.Length-1);
			}

			// Remove leading tabs
			if (cLeadingTabs < 32 && braille.Length > 0)
			{
				bLeadingTabs = true;
				braille = braille.Substring(1);
			}

			// Get codepage
			int iCodepage = getCodepage();
			// Allows 8 bytes per cell plus slack, since one cell can expand to several black-text
			// bytes.
			byte* dest = (byte*)ibcMalloc(sizeof(byte)*(braille.Length+8)*8);
			byte bSrc = 0;
			int lenDest = 0;
			// handle special characters and convert braille to blacktext
			// characters (excluding cr:s)
			for (int n=0; n < braille.Length; n++)
			{
				bool bContinue;
				// A space has no braille pattern but is still sent as the empty cell 0.
				if (braille[n] == ' ') 
				{
					bSrc = 0;
					bContinue = true; // Process even if getBrailleBits returns false
				}
				else
					bContinue = getBrailleBits(braille[n], ref bSrc, dot8);
				if (bContinue == false)
					continue;				

				// The native call writes at dest+lenDest and returns the number of bytes written,
				// so the output is appended cell by cell.
				lenDest += IbcBr2BTEx((IntPtr)theContext, dest+lenDest, bSrc, (dot8==true) ? (byte)1 : (byte)0);
			}

			// Convert C-string to C#-string
			string back = new String( (sbyte*)dest, 0, lenDest, Encoding.GetEncoding(iCodepage) );
			ibcFree(dest);

			// Post-processing
			if (bTrailingCR)
				back += cTrailingCR;
			if (bLeadingTabs)
				back = cLeadingTabs + back;

			return(back);
		}

		/// <summary>
		/// Mirrors BrailleToBlacktext: one leading and one trailing control character are removed,
		/// the rest is translated through the context, and they are re-added. Failure or a zero
		/// native result gives an empty translation between them.
		/// </summary>
		unsafe public string BlacktextToBraille(string blacktext)
		{
			if ((theContext == (void*)IntPtr.Zero))
				return("");
			
			if (blacktext.Length == 0)
				return("");

			char cLastChar = blacktext[ blacktext.Length-1 ];
			char cFirstChar = blacktext[0];
			bool bTrailingCR = false;
			bool bLeadingTabs = false;
			if (cLastChar < 32)
			{
				bTrailingCR = true;
				blacktext = blacktext.Remove(blacktext.Length-1);
			}
			if (cFirstChar < 32 && blacktext.Length > 0)
			{
				bLeadingTabs = true;
				blacktext = blacktext.Substring(1);
			}

			// charArraySize is in bytes: (length+2)*2 bytes, i.e. room for the text and a
			// terminator as UTF-16.
			int charArraySize = ((blacktext.Length) + 2)*2;
			int intArraySize = charArraySize*4;
			char* charArray = (char*)ibcMalloc(charArraySize);
			char* intArray = (char*)ibcMalloc(intArraySize);

			for (int n=0; n < blacktext.Length; n++)
			{
				charArray[n] = blacktext[n];
			}
			charArray[blacktext.Length] = '\0';

			string back;
			// keepSpaces is 1; a positive return is read as success, and the output is taken up to
			// its zero terminator.
			if (IbcBT2BrW((IntPtr)theContext, intArray, intArraySize, charArray, blacktext.Length, 1) > 0)
			{
				back = new String(intArray);
			}
			else
			{
				back = "";
			}
			ibcFree(intArray);
			ibcFree(charArray);

			if (bTrailingCR)
				back += cLastChar;
			if (bLeadingTabs)
				back = cFirstChar + back;

			return(back);
		}

		
		/// <summary>
		/// Reads the flags of the loaded context rather than the file. With no context, or when
		/// IbcHeaderEx returns 0, the attribute stays 0 and dot8 becomes false.
		/// </summary>
		unsafe public bool isRuleFile8Dot()
		{
			if ((theContext == (void*)IntPtr.Zero))
			{
				theDot8 = false;
				return(false);
			}

			long *table = (long*)ibcMalloc(sizeof(long)*18);
			long attribute = 0;
			if (IbcHeaderEx((IntPtr)theContext, table, 18) != 0)
				attribute = table[17];
			ibcFree(table);
			theDot8 = ((attribute & 0x08) > 0);
			return(theDot8);
		}

		/// <summary>
		/// Charset ids 0, 1 and 255 all map to 1252. Unknown ids pass through unchanged, so a
		/// header already holding a codepage such as 1200 yields 1200.
		/// </summary>
		public int charSet2codePage(int charset)
		{
			int codePage;
			switch (charset)
			{
				case 0:
					codePage = 1252;
					break;
				case 1:
					codePage = 1252;
					break;
				case 2:
					codePage = 42;
					break;
				case 77:
					codePage = 10000; //The code page Mac/Roman (10000 without AppleSingle header)
					break;
				case 128:
					codePage = 932;
					break;
				case 129:
					codePage = 949;
					break;
				case 130:
					codePage = 1361;
					break;
				case 134:
					codePage = 936;
					break;
				case 136:
					codePage = 950;
					break;
				case 161:
					codePage = 1253;
					break;
				case 162:
					codePage = 1254;
					break;
				case 163:
					codePage = 1258;
					break;
				case 177:
					codePage = 1255;
					break;
				case 178:
					codePage = 1256;
					break;
				case 186:
					codePage = 1257;
					break;
				case 204:
					codePage = 1251;
					break;
				case 222:
					codePage = 874;
					break;
				case 238:
					codePage = 1250;
					break;
				case 255:
					codePage = 1252;
					break;
				default:
					// Unknown charset
					codePage = charset;
					break;
			}

			return(codePage);
		}

		/// <summary>
		/// Reads 18 header values from the rule file. Bits 8–10 of flag value 17 become
		/// theAttribute and bit 0x08 sets theDot8; e.g. flags 0x0308 give attribute 3 and 8-dot.
		/// Header value 9 holds the charset mapped to theCodepage.
		/// </summary>
		unsafe public void set_Codepage_Attribute_8Dot()
		{
			if (theRules == null)
			{
				// With no rule path, the codepage, attribute and dot8 fields keep their previous
				// values.
				MessageBox.Show("Error: No rule file for this part:",
					"VelbeRia Error");
				return;
			}
			byte[] temp = Encoding.Default.GetBytes(theRules);
			byte* file = (byte*)ibcMalloc(temp.Length+1);
			int i;
			for (i=0; i < temp.Length; i++)
			{
				file[i] = temp[i];
			}
			file[temp.Length] = 0;

			uint* ptrToRulePtr = (uint*)IbcMalloc(18*4); // CC_HEADER_MAX
			IbcHeader(file, ptrToRulePtr, 18);
			uint attribute = *(uint*)((IntPtr)ptrToRulePtr+17*4); // CC_HDR_FLAGS
			theAttribute = (int)((attribute >> 8) & 0x00000007);
			theDot8 = ((attribute & 0x08) != 0);
			uint oldCharset = *(uint*)((IntPtr)ptrToRulePtr+9*4); //CC_HDR_CHARSET
			
			theCodepage = charSet2codePage((int)oldCharset);
			
			if (theCodepage < 0 || theCodepage > ushort.MaxValue)
				MessageBox.Show("ERROR in set_Codepage_Attribute_8Dot(). Codepage = "
					+theCodepage+". Read from file: "+theRules);
			ibcFree(ptrToRulePtr);
			ibcFree(file);
		}

		/// <summary>
		/// Copies the path by taking the low byte of each char rather than encoding it.
		/// </summary>
		unsafe public int ColumnSpaces(string ruleFile)
		{
			byte* tempRuleFile = (byte*)IbcMalloc(Math.Max(1024, ruleFile.Length + 1));
			byte* tempBuffer = (byte*)IbcMalloc(64);
			
			for (int i=0; i < ruleFile.Length; i++)
			{
				tempRuleFile[i] = (byte)ruleFile[i];
			}
			tempRuleFile[ruleFile.Length] = 0;
			int retVal;

			// get reference
			if (IbcReference(tempRuleFile, 10011, tempBuffer, 63, true)) // 10011 = braille printwidth in number of Braille cells (without page nr)
			{
				// Skips to the first ASCII digit ('0'–'9', codes 48–57) and returns only that one
				// digit, so the result is 0–9; e.g. "12" gives 1. When no digit is found or the
				// lookup fails, the result is 2.
				int pos = 0;
				for (; (tempBuffer[pos] < 48 
					|| (tempBuffer[pos] > 57 ))
					&& tempBuffer[pos] != 0; pos++); 
				
				if (tempBuffer[pos] != 0)
					retVal = (tempBuffer[pos]) - 48;
				else
					retVal = 2; // Default value
				
			}
			else
				retVal = 2; // Default value

			ibcFree(tempBuffer);
			ibcFree(tempRuleFile);
			return(retVal);
		}
	}
}
