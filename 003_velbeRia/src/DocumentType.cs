/*
 * Describes the document formats the program can open and save, and turns them into the pieces a
 * Windows file dialog needs. Four parallel tables of xDocTypeInfo list, per format, a title, an
 * extension, an encoding and a save-as target, and each table ends with an FILETYPE_UNKNOWN entry
 * with empty strings. Lookups scan a table linearly, take the first match, and fall back to that
 * last entry or a fixed default. Dialog filter strings are built from a table in table order, so a
 * 1-based filter index maps to table position plus one. The native FileType export detects a
 * file's real type and encoding.
 */
using System;
using System.IO;
using System.Text;
using System.Collections;
using System.Runtime.InteropServices;

namespace velbeRia
{
	/// <summary>
	/// Static initializers for the tables below call WBGlobalSettings.GetString, so the titles are
	/// resolved once, when this class is first used.
	/// </summary>
	public static class DocumentType
	{
		// from the dll
		public enum xDocType
		{
			/// <summary>
			/// GetFileType casts the native integer directly to this enum, so each value here must
			/// equal the number the native code returns. Values 6 and 7 have no name and would come
			/// back as unnamed enum values. FILETYPE_WCSV is in no table, so every lookup on it
			/// takes the fallback path.
			/// </summary>
			FILETYPE_UNKNOWN = 0,
			FILETYPE_DOC,
			FILETYPE_PDF,
			FILETYPE_RTF,
			FILETYPE_TMP,
			FILETYPE_TXT,
			FILETYPE_WBRL = 8,
			FILETYPE_WCF,
			FILETYPE_WIF,
			FILETYPE_IBLF,
			FILETYPE_DXB,
			FILETYPE_WBRT,
			FILETYPE_BRF,
			FILE_TYPE_DOCX,
			FILE_TYPE_TER,
			FILETYPE_WCSV,
            FILETYPE_PEF
        }

		/// <summary>
		/// The path goes in as a pointer to a null-terminated byte array, and the detected encoding
		/// comes back through the out integer. GetFileType is the only caller.
		/// </summary>
		[DllImport("FilterDll.dll", EntryPoint = "FileType", ExactSpelling = true, CallingConvention = CallingConvention.StdCall)]
		private static extern int FileType([MarshalAs(UnmanagedType.LPArray)] byte[] szDoc, out Int32 encoding);

		/// <summary>
		/// GetFileType also casts the native encoding integer to this enum, so the order 0 to 3 has
		/// to stay as it is.
		/// </summary>
		public enum xEncodingType
		{
			Ansi=0,
			UTF8,
			Unicode,
			NoEncoding
		};

		/// <summary>
		/// Pairs an encoding with the title shown for it. GetEncodingTitle searches encodingTypes
		/// for it.
		/// </summary>
		public struct xEncodingTypeInfo
		{
			public xEncodingType encodingType;
			public String strTitle;

			public xEncodingTypeInfo(xEncodingType anEncodingType, String title)
			{
				strTitle = title;
				encodingType = anEncodingType;
			}
		};

		/// <summary>
		/// One row of a format table. encoding is what GetEncodingFrom*DocType and
		/// GetEncodingFromOpenExtension return, and defaultEncodingType is what
		/// GetEncodingFromSaveExtension returns. For .pef these differ: UTF8 against NoEncoding.
		/// </summary>
		public struct xDocTypeInfo
		{
			public xDocType docType;
			public String strTitle;
			public String strExtension;
			public xEncodingType encoding;			//used when open the file
			
			public xDocType defaultSaveFormat;		//used when you do "save a file as", only use docType as index to search the array
			/// <summary>
			/// Read only by GetDefaultSaveFormatExtension. Note that for .sse it stays .sse even
			/// though defaultSaveFormat is FILETYPE_WBRL.
			/// </summary>
			public String saveFormatExtension;
			public xEncodingType defaultEncodingType;

			public xDocTypeInfo(xDocType aDocType, String anExtension, String aTitle, xEncodingType anEncoding, 
								xDocType aDefaultSaveFormat, String aSaveExtension, xEncodingType aDefaultEncodingType)
			{
				docType = aDocType;
				strExtension = anExtension;
				encoding = anEncoding;
				strTitle = aTitle;

				defaultSaveFormat = aDefaultSaveFormat;
				saveFormatExtension = aSaveExtension;
				defaultEncodingType = aDefaultEncodingType;
			}
		};

		public static xEncodingTypeInfo[] encodingTypes = new xEncodingTypeInfo[]
		{ 
			new xEncodingTypeInfo(xEncodingType.Ansi, "Ansi"), 
 			new xEncodingTypeInfo(xEncodingType.UTF8, "Unicode (UTF8)"),
			new xEncodingTypeInfo(xEncodingType.Unicode, "Unicode (UTF16)"),			//not for export
			new xEncodingTypeInfo(xEncodingType.NoEncoding, "No encoding")				//for Wbrl, doc and rtf
		};
        
		/// <summary>
		/// Source formats for GetSaveSrcFilter only: the save table without .brf, 10 rows. As in
		/// every table, row order sets the dialog filter index and the empty FILETYPE_UNKNOWN row
		/// must stay last, because GetFilter skips it and the lookups fall back to it.
		/// </summary>
		private static xDocTypeInfo[] documentSaveSrcTypes = new xDocTypeInfo[] 
		{ 
			new xDocTypeInfo(xDocType.FILETYPE_DOC, ".doc", WBGlobalSettings.GetString("TYPE_doc"),  xEncodingType.NoEncoding,  xDocType.FILETYPE_DOC, ".doc", xEncodingType.NoEncoding),  
			new xDocTypeInfo(xDocType.FILETYPE_PDF, ".pdf", WBGlobalSettings.GetString("TYPE_pdf"),  xEncodingType.NoEncoding,	xDocType.FILETYPE_WBRL, ".wbrl", xEncodingType.NoEncoding),  
			new xDocTypeInfo(xDocType.FILETYPE_RTF, ".rtf", WBGlobalSettings.GetString("TYPE_rtf"),  xEncodingType.NoEncoding,	xDocType.FILETYPE_RTF, ".rtf", xEncodingType.NoEncoding),  
			new xDocTypeInfo(xDocType.FILETYPE_TXT, ".txt", WBGlobalSettings.GetString("TYPE_txt"),  xEncodingType.Unicode,	xDocType.FILETYPE_TXT, ".txt", xEncodingType.Unicode),  
			new xDocTypeInfo(xDocType.FILETYPE_WBRL, ".wbrl", WBGlobalSettings.GetString("TYPE_wbrl"),  xEncodingType.NoEncoding,  xDocType.FILETYPE_WBRL, ".wbrl", xEncodingType.NoEncoding),  
			new xDocTypeInfo(xDocType.FILETYPE_WBRT, ".wbrt", WBGlobalSettings.GetString("TYPE_wbrt"),  xEncodingType.NoEncoding,  xDocType.FILETYPE_WBRT, ".wbrt", xEncodingType.NoEncoding),  
			new xDocTypeInfo(xDocType.FILETYPE_WCF, ".wcf",  WBGlobalSettings.GetString("TYPE_wcf"),  xEncodingType.NoEncoding,	xDocType.FILETYPE_WBRL, ".wbrl", xEncodingType.NoEncoding),  
            new xDocTypeInfo(xDocType.FILE_TYPE_TER, ".sse", WBGlobalSettings.GetString("TYPE_ter"), xEncodingType.NoEncoding, xDocType.FILETYPE_WBRL, ".sse", xEncodingType.NoEncoding),
            new xDocTypeInfo(xDocType.FILETYPE_PEF, ".pef", WBGlobalSettings.GetString("TYPE_pef"), xEncodingType.UTF8, xDocType.FILETYPE_PEF, ".pef", xEncodingType.NoEncoding),
            new xDocTypeInfo(xDocType.FILETYPE_UNKNOWN, "", "", xEncodingType.NoEncoding, xDocType.FILETYPE_UNKNOWN, "", xEncodingType.NoEncoding)  
		};

		/// <summary>
		/// Destination formats for GetSaveDstFilter. Its rows are the same 11 as documentSaveTypes.
		/// </summary>
		private static xDocTypeInfo[] documentSaveDstTypes = new xDocTypeInfo[] 
		{ 
			new xDocTypeInfo(xDocType.FILETYPE_DOC, ".doc", WBGlobalSettings.GetString("TYPE_doc"),  xEncodingType.NoEncoding,  xDocType.FILETYPE_DOC, ".doc", xEncodingType.NoEncoding),  
			new xDocTypeInfo(xDocType.FILETYPE_PDF, ".pdf", WBGlobalSettings.GetString("TYPE_pdf"),  xEncodingType.NoEncoding,	xDocType.FILETYPE_WBRL, ".wbrl", xEncodingType.NoEncoding),  
			new xDocTypeInfo(xDocType.FILETYPE_RTF, ".rtf", WBGlobalSettings.GetString("TYPE_rtf"),  xEncodingType.NoEncoding,	xDocType.FILETYPE_RTF, ".rtf", xEncodingType.NoEncoding),  
			new xDocTypeInfo(xDocType.FILETYPE_TXT, ".txt", WBGlobalSettings.GetString("TYPE_txt"),  xEncodingType.Unicode,	xDocType.FILETYPE_TXT, ".txt", xEncodingType.Unicode),  
			new xDocTypeInfo(xDocType.FILETYPE_WBRL, ".wbrl", WBGlobalSettings.GetString("TYPE_wbrl"),  xEncodingType.NoEncoding,  xDocType.FILETYPE_WBRL, ".wbrl", xEncodingType.NoEncoding),  
			new xDocTypeInfo(xDocType.FILETYPE_WBRT, ".wbrt", WBGlobalSettings.GetString("TYPE_wbrt"),  xEncodingType.NoEncoding,  xDocType.FILETYPE_WBRT, ".wbrt", xEncodingType.NoEncoding),  
			new xDocTypeInfo(xDocType.FILETYPE_WCF, ".wcf",  WBGlobalSettings.GetString("TYPE_wcf"),  xEncodingType.NoEncoding,	xDocType.FILETYPE_WBRL, ".wbrl", xEncodingType.NoEncoding),  
			new xDocTypeInfo(xDocType.FILETYPE_BRF, ".brf",  WBGlobalSettings.GetString("TYPE_brf"),  xEncodingType.NoEncoding,	xDocType.FILETYPE_WBRL, ".wbrl", xEncodingType.NoEncoding),
            new xDocTypeInfo(xDocType.FILE_TYPE_TER, ".sse", WBGlobalSettings.GetString("TYPE_ter"), xEncodingType.NoEncoding, xDocType.FILETYPE_WBRL, ".sse", xEncodingType.NoEncoding),
            new xDocTypeInfo(xDocType.FILETYPE_PEF, ".pef", WBGlobalSettings.GetString("TYPE_pef"), xEncodingType.UTF8, xDocType.FILETYPE_PEF, ".pef", xEncodingType.NoEncoding),
            new xDocTypeInfo(xDocType.FILETYPE_UNKNOWN, "", "", xEncodingType.NoEncoding, xDocType.FILETYPE_UNKNOWN, "", xEncodingType.NoEncoding)  
		};

		/// <summary>
		/// The main save table, with 11 rows. It is used by the save lookups, GetSaveFilter,
		/// GetWBRTFilter and the index conversions. For example, WBRL is row 5, so its filter index
		/// is 5.
		/// </summary>
		private static xDocTypeInfo[] documentSaveTypes = new xDocTypeInfo[] 
		{ 
			new xDocTypeInfo(xDocType.FILETYPE_DOC, ".doc", WBGlobalSettings.GetString("TYPE_doc"),  xEncodingType.NoEncoding,  xDocType.FILETYPE_DOC, ".doc", xEncodingType.NoEncoding),  
			new xDocTypeInfo(xDocType.FILETYPE_PDF, ".pdf", WBGlobalSettings.GetString("TYPE_pdf"),  xEncodingType.NoEncoding,	xDocType.FILETYPE_WBRL, ".wbrl", xEncodingType.NoEncoding),  
			new xDocTypeInfo(xDocType.FILETYPE_RTF, ".rtf", WBGlobalSettings.GetString("TYPE_rtf"),  xEncodingType.NoEncoding,	xDocType.FILETYPE_RTF, ".rtf", xEncodingType.NoEncoding),  
			new xDocTypeInfo(xDocType.FILETYPE_TXT, ".txt", WBGlobalSettings.GetString("TYPE_txt"),  xEncodingType.Unicode,	xDocType.FILETYPE_TXT, ".txt", xEncodingType.Unicode),  
			new xDocTypeInfo(xDocType.FILETYPE_WBRL, ".wbrl", WBGlobalSettings.GetString("TYPE_wbrl"),  xEncodingType.NoEncoding,  xDocType.FILETYPE_WBRL, ".wbrl", xEncodingType.NoEncoding),  
			new xDocTypeInfo(xDocType.FILETYPE_WBRT, ".wbrt", WBGlobalSettings.GetString("TYPE_wbrt"),  xEncodingType.NoEncoding,  xDocType.FILETYPE_WBRT, ".wbrt", xEncodingType.NoEncoding),  
			new xDocTypeInfo(xDocType.FILETYPE_WCF, ".wcf",  WBGlobalSettings.GetString("TYPE_wcf"),  xEncodingType.NoEncoding,	xDocType.FILETYPE_WBRL, ".wbrl", xEncodingType.NoEncoding),
			new xDocTypeInfo(xDocType.FILETYPE_BRF, ".brf",  WBGlobalSettings.GetString("TYPE_brf"),  xEncodingType.NoEncoding,	xDocType.FILETYPE_WBRL, ".wbrl", xEncodingType.NoEncoding),
            new xDocTypeInfo(xDocType.FILE_TYPE_TER, ".sse", WBGlobalSettings.GetString("TYPE_ter"), xEncodingType.NoEncoding, xDocType.FILETYPE_WBRL, ".sse", xEncodingType.NoEncoding),
            new xDocTypeInfo(xDocType.FILETYPE_PEF, ".pef", WBGlobalSettings.GetString("TYPE_pef"), xEncodingType.UTF8, xDocType.FILETYPE_PEF, ".pef", xEncodingType.NoEncoding),
            new xDocTypeInfo(xDocType.FILETYPE_UNKNOWN, "", "", xEncodingType.NoEncoding, xDocType.FILETYPE_UNKNOWN, "", xEncodingType.NoEncoding)  
		};

		/// <summary>
		/// The open table, with 16 rows. It adds .tmp, .wif, .iblf, .dxb and .docx to the save
		/// formats, so these can be opened but are not offered for saving.
		/// </summary>
		private static xDocTypeInfo[] documentOpenTypes = new xDocTypeInfo[] 
		{ 
			new xDocTypeInfo(xDocType.FILETYPE_DOC, ".doc", WBGlobalSettings.GetString("TYPE_doc"),  xEncodingType.NoEncoding,  xDocType.FILETYPE_DOC, ".doc", xEncodingType.NoEncoding),  
			new xDocTypeInfo(xDocType.FILETYPE_PDF, ".pdf", WBGlobalSettings.GetString("TYPE_pdf"),  xEncodingType.NoEncoding,	xDocType.FILETYPE_WBRL, ".wbrl", xEncodingType.NoEncoding),  
			new xDocTypeInfo(xDocType.FILETYPE_RTF, ".rtf", WBGlobalSettings.GetString("TYPE_rtf"),  xEncodingType.NoEncoding,	xDocType.FILETYPE_RTF, ".rtf", xEncodingType.NoEncoding),  
			new xDocTypeInfo(xDocType.FILETYPE_TMP, ".tmp", WBGlobalSettings.GetString("TYPE_tmp"),  xEncodingType.NoEncoding,	xDocType.FILETYPE_TMP, ".tmp", xEncodingType.NoEncoding),  
			new xDocTypeInfo(xDocType.FILETYPE_TXT, ".txt", WBGlobalSettings.GetString("TYPE_txt"),  xEncodingType.Unicode,	xDocType.FILETYPE_TXT, ".txt", xEncodingType.Unicode),  
			new xDocTypeInfo(xDocType.FILETYPE_WBRL, ".wbrl", WBGlobalSettings.GetString("TYPE_wbrl"),  xEncodingType.NoEncoding,  xDocType.FILETYPE_WBRL, ".wbrl", xEncodingType.NoEncoding),  
			new xDocTypeInfo(xDocType.FILETYPE_WBRT, ".wbrt", WBGlobalSettings.GetString("TYPE_wbrt"),  xEncodingType.NoEncoding,  xDocType.FILETYPE_WBRT, ".wbrt", xEncodingType.NoEncoding),  
			new xDocTypeInfo(xDocType.FILETYPE_WCF, ".wcf",  WBGlobalSettings.GetString("TYPE_wcf"),  xEncodingType.NoEncoding,	xDocType.FILETYPE_WBRL, ".wbrl", xEncodingType.NoEncoding),  
			new xDocTypeInfo(xDocType.FILETYPE_WIF, ".wif",  WBGlobalSettings.GetString("TYPE_wif"),  xEncodingType.NoEncoding,	xDocType.FILETYPE_WBRL, ".wbrl", xEncodingType.NoEncoding),  
			new xDocTypeInfo(xDocType.FILETYPE_IBLF, ".iblf",  WBGlobalSettings.GetString("TYPE_iblf"),  xEncodingType.NoEncoding,	xDocType.FILETYPE_WBRL, ".iblf", xEncodingType.NoEncoding),  
			new xDocTypeInfo(xDocType.FILETYPE_DXB, ".dxb",  WBGlobalSettings.GetString("TYPE_dxb"),  xEncodingType.NoEncoding,	xDocType.FILETYPE_WBRL, ".wbrl", xEncodingType.NoEncoding),  
			new xDocTypeInfo(xDocType.FILETYPE_BRF, ".brf",  WBGlobalSettings.GetString("TYPE_brf"),  xEncodingType.NoEncoding,	xDocType.FILETYPE_WBRL, ".wbrl", xEncodingType.NoEncoding),  
			new xDocTypeInfo(xDocType.FILE_TYPE_DOCX, ".docx", WBGlobalSettings.GetString("TYPE_docx"), xEncodingType.NoEncoding, xDocType.FILETYPE_WBRL, ".wbrl", xEncodingType.NoEncoding),  
			new xDocTypeInfo(xDocType.FILE_TYPE_TER, ".sse", WBGlobalSettings.GetString("TYPE_ter"), xEncodingType.NoEncoding, xDocType.FILETYPE_WBRL, ".sse", xEncodingType.NoEncoding),
			new xDocTypeInfo(xDocType.FILETYPE_PEF, ".pef", WBGlobalSettings.GetString("TYPE_pef"), xEncodingType.UTF8, xDocType.FILETYPE_PEF, ".pef", xEncodingType.NoEncoding),
            new xDocTypeInfo(xDocType.FILETYPE_UNKNOWN, "", "", xEncodingType.NoEncoding, xDocType.FILETYPE_UNKNOWN, "", xEncodingType.NoEncoding)  
		};  

		/// <summary>
		/// Returns the first matching row's encoding, for example TXT gives Unicode. Types not in
		/// the save table, such as FILETYPE_DOCX, fall back to NoEncoding, and FILETYPE_UNKNOWN
		/// matches the last row, which also gives NoEncoding.
		/// </summary>
		public static xEncodingType GetEncodingFromSaveDocType(xDocType docType)
		{
			for (int i = 0; i<documentSaveTypes.Length;++i)
			{
				if (docType.Equals(documentSaveTypes[i].docType))
					return documentSaveTypes[i].encoding;
			}

			return xEncodingType.NoEncoding;
		}



		/// <summary>
		/// Same scan over the open table, so FILETYPE_PEF gives UTF8 and FILETYPE_DOCX is found
		/// here with NoEncoding.
		/// </summary>
		public static xEncodingType GetEncodingFromOpenDocType(xDocType docType)
		{
			for (int i = 0; i<documentOpenTypes.Length;++i)
			{
				if (docType.Equals(documentOpenTypes[i].docType))
					return documentOpenTypes[i].encoding;
			}

			return xEncodingType.NoEncoding;
		}

		/// <summary>
		/// Maps a type to the format offered by save-as, for example PDF, WCF or BRF gives
		/// FILETYPE_WBRL. Types missing from the save table, such as TMP, give FILETYPE_UNKNOWN.
		/// </summary>
		public static xDocType GetDefaultSaveFormat(xDocType docType)
		{
			for (int i = 0; i<documentSaveTypes.Length;++i)
			{
				if (docType.Equals(documentSaveTypes[i].docType))
					return documentSaveTypes[i].defaultSaveFormat;
			}

			return xDocType.FILETYPE_UNKNOWN;
		}

		/// <summary>
		/// Returns the extension without its leading dot, for example FILETYPE_WBRL gives "wbrl".
		/// </summary>
		private static string GetExtensionWithoutDot(xDocTypeInfo[] arr, xDocType aDocType)
		{
			// This guard is needed because FILETYPE_UNKNOWN would otherwise match the last row,
			// and Remove(0,1) on its empty extension throws ArgumentOutOfRangeException.
			if (aDocType.Equals(xDocType.FILETYPE_UNKNOWN))	//auto
				return "";

			for (int i = 0; i<arr.Length;++i)
			{
				if (aDocType.Equals(arr[i].docType))
					return arr[i].strExtension.Remove(0,1);
			}

			// When nothing matches, the last row's extension is returned without Remove, which is
			// the empty string.
			return arr[arr.Length-1].strExtension;
		}

		public static string GetExtensionWithoutDotFromSaveFilters(xDocType aDocType)
		{
			return GetExtensionWithoutDot(documentSaveTypes, aDocType);
		}

		public static string GetExtensionWithoutDotFromOpenFilters(xDocType aDocType)
		{
			return GetExtensionWithoutDot(documentOpenTypes, aDocType);
		}



		/// <summary>
		/// Linear search with an empty-string fallback. Only the four encodings listed in
		/// encodingTypes have titles.
		/// </summary>
		public static String GetEncodingTitle(xEncodingType enc)
		{
			uint size = (uint)encodingTypes.Length;
			for (int i = 0; i<size;++i)
			{
				if (encodingTypes[i].encodingType.Equals(enc))
					return encodingTypes[i].strTitle;
			}

			return "";
		}

		/// <summary>
		/// Compares case-insensitively and the argument must include the dot: ".PEF" matches and
		/// returns defaultEncodingType, NoEncoding. An empty string matches the last row and also
		/// gives NoEncoding.
		/// </summary>
		public static xEncodingType GetEncodingFromSaveExtension(String extension)
		{
			for (int i=0; i<documentSaveTypes.Length; ++i)
			{
				if (documentSaveTypes[i].strExtension.ToLower().Equals(extension.ToLower()))
					return documentSaveTypes[i].defaultEncodingType;
			}

			return xEncodingType.NoEncoding;		//no matched extension, return the unknow type
		}

		/// <summary>
		/// Like the save variant, but returns the row's encoding field, so ".pef" gives UTF8 here.
		/// </summary>
		public static xEncodingType GetEncodingFromOpenExtension(String extension)
		{
			for (int i=0; i<documentOpenTypes.Length; ++i)
			{
				if (documentOpenTypes[i].strExtension.ToLower().Equals(extension.ToLower()))
					return documentOpenTypes[i].encoding;
			}

			return xEncodingType.NoEncoding;		//no matched extension, return the unknow type
		}

		/// <summary>
		/// Returns the extension with its dot. Unmatched types get the last row's empty extension.
		/// </summary>
		static private string GetExtension(xDocTypeInfo[] arr, xDocType aDocType)
		{
			for (int i = 0; i<arr.Length;++i)
			{
				if (aDocType.Equals(arr[i].docType))
					return arr[i].strExtension;
			}

			return arr[arr.Length-1].strExtension;
		}

		public static string GetExtensionFromSaveFilters(xDocType aDocType)
		{
			return GetExtension(documentSaveTypes, aDocType);
		}

		public static string GetExtensionFromOpenFilters(xDocType aDocType)
		{
			return GetExtension(documentOpenTypes, aDocType);
		}


		/// <summary>
		/// Asks the native detector about the file at strDoc. The returned encoding is the native
		/// value cast to xEncodingType.
		/// </summary>
		public static xDocType GetFileType(String strDoc, out xEncodingType encoding)
		{
			 // The string is encoded with Encoding.Default and a "\0" is appended, so the native
			 // side receives a null-terminated byte string.
			 byte[] szDoc = Encoding.Default.GetBytes(strDoc + "\0");

			 Int32 enc = 0;
			 xDocType docType = (xDocType)FileType(szDoc, out enc);

			 encoding = (xEncodingType)enc;
			 return docType;
		}

		/// <summary>
		/// Decides the type from the name's extension only, ignoring case. For example "a.WBRL"
		/// gives ".WBRL" and so FILETYPE_WBRL. A name without an extension yields "", which matches
		/// the last row. Unknown extensions also get that row's FILETYPE_UNKNOWN.
		/// </summary>
		private static xDocType GetSaveFileTypeWithoutFileChecking(xDocTypeInfo[] arr, String strDoc)
		{
			String extension = Path.GetExtension(strDoc);

			for (int i = 0; i<arr.Length;++i)
			{
				if (extension.ToLower().Equals(arr[i].strExtension.ToLower()))
					return arr[i].docType;
			}

			return arr[arr.Length-1].docType;
		}

		public static xDocType GetSaveFileTypeWithoutFileChecking(String strDoc)
		{
			return GetSaveFileTypeWithoutFileChecking(documentSaveTypes, strDoc);
		}



		/// <summary>
		/// Reuses the same extension-only helper with the open table, so "x.docx" gives
		/// FILE_TYPE_DOCX here but FILETYPE_UNKNOWN through the save version.
		/// </summary>
		public static xDocType GetOpenFileTypeWithoutFileChecking(String strDoc)
		{
			return GetSaveFileTypeWithoutFileChecking(documentOpenTypes, strDoc);
		}

		/// <summary>
		/// Maps a file name to the extension its save-as should use, for example "report.pdf" gives
		/// ".wbrl" and "x.sse" gives ".sse".
		/// </summary>
		public static String GetDefaultSaveFormatExtension(String strDoc)
		{
			String extension = Path.GetExtension(strDoc);

			for (int i = 0; i<documentSaveTypes.Length;++i)
			{
				// The comparison here is exact, so ".PDF" does not match ".pdf" and falls through
				// to the last row's empty string.
				if (extension.Equals(documentSaveTypes[i].strExtension))
					return documentSaveTypes[i].saveFormatExtension;
			}

			return documentSaveTypes[documentSaveTypes.Length-1].saveFormatExtension;
		}

		/// <summary>
		/// Builds "Title(*.ext)|*.ext|" for each row except the last FILETYPE_UNKNOWN one. The
		/// result keeps its trailing '|', so the string can be followed by more pairs. Filter n is
		/// row n-1, which is the mapping FilterIndexToDocType and DocTypeToFilterIndex rely on.
		/// </summary>
		private static String GetFilter(xDocTypeInfo[] arr)
		{
			String strFilter = "";

			for (int i=0; i<arr.Length-1; ++i)
			{
				strFilter += arr[i].strTitle;
				strFilter += "(";
				strFilter += "*" + arr[i].strExtension;
				strFilter += ")";
				strFilter += "|";
				strFilter += "*" + arr[i].strExtension;
				strFilter += "|";
			}

			return strFilter;
		}

		public static String GetSaveSrcFilter()
		{
			return GetFilter(documentSaveSrcTypes);
		}
		public static String GetSaveDstFilter()
		{
			return GetFilter(documentSaveDstTypes);
		}

		public static String GetSaveFilter()
		{
			return GetFilter(documentSaveTypes);
		}

		public static String GetOpenFilter()
		{
			return GetFilter(documentOpenTypes);
		}

		/// <summary>
		/// Emits only the first FILETYPE_WBRT pair of the save table, in the same format as
		/// GetFilter, or an empty string if there is none.
		/// </summary>
		public static String GetWBRTFilter()
		{
			String strFilter = "";

			for (int i=0; i<documentSaveTypes.Length-1; ++i)
			{
				if (documentSaveTypes[i].docType == xDocType.FILETYPE_WBRT)
				{
					
					strFilter += documentSaveTypes[i].strTitle;
					strFilter += "(";
					strFilter += "*" + documentSaveTypes[i].strExtension;
					strFilter += ")";
					strFilter += "|";
					strFilter += "*" + documentSaveTypes[i].strExtension;
					strFilter += "|";

					return strFilter;
				}
			}

			return strFilter;
		}




		//for import, no File type, this mean for open
		public static String GetImportFilter()
		{
			// Builds an "all formats" pair, then one pair per open format, then an "all files"
			// pair. Because of the first pair, each open format sits one index later here than in
			// GetOpenFilter.
			String allFormatFilter;
			String allFilesFilter;

			allFormatFilter = WBGlobalSettings.GetString("TYPE_All_Formats");
			allFilesFilter = WBGlobalSettings.GetString("TYPE_All_Files");

			String strFilter = allFormatFilter;

			strFilter += "(";
			// The description lists the patterns with commas, while the pattern part below uses
			// ';'. The separator is left out after row Length-2, which is the last real format,
			// because the empty last row is skipped.
			for (int i=0; i<documentOpenTypes.Length-1; ++i)
			{
				strFilter += "*" + documentOpenTypes[i].strExtension;
				if (i<documentOpenTypes.Length-2)
					strFilter += ",";
			}
			strFilter += ")";
			strFilter += "|";

			for (int i=0; i<documentOpenTypes.Length-1; ++i)
			{
				strFilter += "*" + documentOpenTypes[i].strExtension;
				if (i<documentOpenTypes.Length-2)
					strFilter += ";";
			}
			strFilter += "|";

			// GetOpenFilter ends in '|', so the "all files" pair can be appended directly. It is
			// the only pair without a trailing '|'.
			strFilter += GetOpenFilter();

			strFilter += allFilesFilter;
			strFilter += "(";
			strFilter += "*.*";
			strFilter += ")";
			strFilter += "|*.*";

			return strFilter;
		}

		/// <summary>
		/// Maps a 1-based index into the given filter string to a save type. The pattern of pair n
		/// is taken, for example "*.brf" becomes "brf" and then ".brf", and is matched exactly.
		/// Anything unmatched, such as "*" from "*.*", gives FILETYPE_WBRL, and an index of 0 or
		/// past the last pair throws IndexOutOfRangeException.
		/// </summary>
		public static xDocType FilterIndexToDocTypeSave(string filter, int filterIndex)
		{
			string[] arrExtension = getFilterArray(filter);

			String extension = arrExtension[filterIndex-1];
			extension = "." + extension;
			
			for (int i = 0; i<documentSaveTypes.Length; ++i)
			{
				if (documentSaveTypes[i].strExtension.Equals(extension))
					return documentSaveTypes[i].docType;
			}

			return xDocType.FILETYPE_WBRL;		
		}

		public static xDocType FilterIndexToDocTypeSave(int filterIndex)
		{
			return FilterIndexToDocType(documentSaveTypes, filterIndex);
		}

		public static xDocType FilterIndexToDocTypeOpen(int filterIndex)
		{
			return FilterIndexToDocType(documentOpenTypes, filterIndex);
		}

		/// <summary>
		/// Takes a 1-based index and returns row index-1. An index equal to Length+1, one past the
		/// table, gives FILETYPE_UNKNOWN through the check below, and index Length reaches the last
		/// row, which is also FILETYPE_UNKNOWN. For example, open index 1 gives DOC and 17 gives
		/// UNKNOWN. Other indices outside 1..Length+1 throw.
		/// </summary>
		private static xDocType FilterIndexToDocType(xDocTypeInfo[] arr, int filterIndex)
		{
			--filterIndex;		

			int arrSize = arr.Length;		
			if (filterIndex == arrSize)		
				return xDocType.FILETYPE_UNKNOWN;

			return arr[filterIndex].docType;
		}

		/// <summary>
		/// Returns the 1-based position of the first matching row, for example WBRL in the save
		/// table gives 5, and FILETYPE_UNKNOWN gives the last row's position, 11. Types not in the
		/// table give 1, the first filter, which is the .doc row in these tables.
		/// </summary>
		private static int DocTypeToFilterIndex(xDocTypeInfo[] arr, xDocType type)
		{
			for (int i = 0; i<arr.Length;++i)
			{
				if (arr[i].docType.Equals(type))
					return ++i;
			}

			return 1;  //auto (unknow file type)	
			
		}

		public static int SaveDocTypeToFilterIndex(xDocType type)
		{
			return DocTypeToFilterIndex(documentSaveTypes, type);
		}

		public static int OpenDocTypeToFilterIndex(xDocType type)
		{
			return DocTypeToFilterIndex(documentOpenTypes, type);
		}

		/// <summary>
		/// Adds a missing leading dot, then looks for an exact, case-sensitive match and returns
		/// its 1-based position, or 1 if there is none. An empty string throws at extension[0].
		/// </summary>
		private static int ExtensionToFilterIndex(xDocTypeInfo[] arr, String extension)
		{
			if (extension[0] != '.')
				extension = "." + extension;

			for (int i=0; i<arr.Length; ++i)
			{
				if(arr[i].strExtension.Equals(extension))
					return (i+1);
			}

			return 1;
		}

		/// <summary>
		/// Splits on '|' and keeps the odd positions, which are the pattern halves of each pair. It
		/// then drops everything up to the first '.'. For example "Word(*.doc)|*.doc|" gives
		/// ["doc"], and the empty piece after the trailing '|' is at an even position and ignored.
		/// A combined pattern "*.doc;*.pdf" becomes "doc;*.pdf".
		/// </summary>
		private static String[] getFilterArray(string filter)
		{
			string[] s1 = filter.Split('|');

			ArrayList arrList = new ArrayList();

			for (int i = 1; i < s1.Length; i+=2)
				arrList.Add(s1[i]);

			for (int i=0;i<arrList.Count; ++i)
				arrList[i] = ((string)arrList[i]).Substring(((string)arrList[i]).IndexOf(".")+1);

			string[] arrExtension =  (string[])arrList.ToArray(typeof(string));

			return arrExtension;
		}

		/// <summary>
		/// Matches against the patterns stripped by getFilterArray, so the extension must be given
		/// without a dot, for example "wbrl". It returns a 1-based index, or 1 when nothing
		/// matches.
		/// </summary>
		public static int ExtensionToSaveFilterIndex(String filter, String extension)
		{
			String[] arrExtension = getFilterArray(filter);

			for (int i=0; i<arrExtension.Length; ++i)
			{
				if(arrExtension[i].Equals(extension))
					return (i+1);
			}

			return 1;
		}

		public static int ExtensionToSaveFilterIndex(String extension)
		{
			return ExtensionToFilterIndex(documentSaveTypes, extension);
		}

		public static int ExtensionToOpenFilterIndex(String extension)
		{
			return ExtensionToFilterIndex(documentOpenTypes, extension);
		}
	}
}
