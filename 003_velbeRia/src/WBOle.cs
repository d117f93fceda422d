using System;
using System.Runtime.InteropServices;
using System.Text;
using System.Runtime.InteropServices.ComTypes;
using System.IO;
using System.Windows.Forms;
using Microsoft.Win32; 
using ComTypes = System.Runtime.InteropServices.ComTypes;
using STATSTG = System.Runtime.InteropServices.ComTypes.STATSTG;

namespace velbeRia
{

    /// <summary>
    /// Static helpers over OLE compound files. The entry points that take an IStorage but no
    /// destination storage release it before returning, so callers must not use it afterwards.
    /// </summary>
    public class WBOle
    {
        // Constants that we need to pass into SHGetFolderPath
        // local appdata constant
        public const int CSIDL_LOCAL_APPDATA = 0x001c;
        // type path requested
        public const int SHGFP_TYPE_CURRENT = 0;
        // max size for local appdata path
        public const int MAX_PATH = 256;
        // result returned from function is success
        public const int S_OK = 0;
        // null pointer passed as parameter, return E_POINTER
        public const uint E_POINTER = 0x80004003;
        // some compound file constants
        public const int STGM_SIMPLE = 0x08000000;
        public const int STGM_CREATE     = 0x00001000;
        public const int STGM_READ       = 0x00000000;
        public const int STGM_READWRITE  = 0x00000002;
        public const int STGM_SHARE_EXCLUSIVE = 0x00000010;
        public const int STGM_SHARE_DENY_WRITE = 0x00000020;
        public const int STGTY_STORAGE = 1;
        public const int STGTY_STREAM = 2;
        public const int STGTY_LOCKBYTES = 3;
        public const int STGTY_PROPERTY = 4;
        // exported win32 functions for the sake of accessing structured 
        // storage files ie COM storages
        [DllImport("shell32.dll")]
        public static extern int SHGetFolderPath(IntPtr hwndOwner, int nFolder, IntPtr hToken,
                                                   uint dwFlags, StringBuilder pszPath);
        [DllImport("ole32.dll")]
	    public static extern UInt32 StgOpenStorage([MarshalAs(UnmanagedType.LPWStr)]String pwcsName,
                                    WBOle.IStorage pstgPriority, UInt32 grfMode, 
	                                IntPtr snbExclude,
                                    UInt32 reserved, out IStorage ppstgOpen);
        [DllImport("ole32.dll")]
        public static extern UInt32 StgCreateDocfile([MarshalAs(UnmanagedType.LPWStr)]String pwcsName, 
                                    UInt32 grfMode, 
                                    UInt32 reserved,
                                    out IStorage ppstgOpen);

        //to read and write structed storage objects, we need to use this COM interface
        [ComImport,
         InterfaceType(ComInterfaceType.InterfaceIsIUnknown),
         Guid("0000000d-0000-0000-C000-000000000046"),
         ]

        public interface IEnumSTATSTG
        {
            /// <summary>
            /// PreserveSig keeps the HRESULT as the return value instead of raising an exception,
            /// so the loops can stop on S_FALSE at the end of enumeration. Member order must match
            /// the native vtable.
            /// </summary>
            [PreserveSig]
            uint Next(uint celt,
            [Out, MarshalAs(UnmanagedType.LPArray, SizeConst = 1)]
        ComTypes.STATSTG[] rgelt,
            out uint pceltFetched);
            void Skip(uint celt);
            void Reset();
            [return: MarshalAs(UnmanagedType.Interface)]
            IEnumSTATSTG Clone();

        }

        //unmanaged code is needed to read structed and compound storage are Microsoft's Object Linking and Embedding (OLE) technology
        [ComImportAttribute()]
        [GuidAttribute("0000000b-0000-0000-C000-000000000046")]
        [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsIUnknown)]
        public interface IStorage
        {
            /// <summary>
            /// Members follow the native IStorage vtable order. Adding, removing or reordering any
            /// of them shifts every later call.
            /// </summary>
            [PreserveSig]
            uint CreateStream(string pwcsName, uint grfMode, uint reserved1, uint reserved2, out ComTypes.IStream ppstm);
            [PreserveSig]
            uint OpenStream(string pwcsName, IntPtr reserved1, uint grfMode, uint reserved2, out ComTypes.IStream ppstm);
            [PreserveSig]
            uint CreateStorage(string pwcsName, uint grfMode, uint reserved1, uint reserved2, out IStorage ppstg);
            [PreserveSig]
            uint OpenStorage(string pwcsName, IStorage pstgPriority, uint grfMode, IntPtr snbExclude, uint reserved, out IStorage ppstg);
            void CopyTo(UInt32 ciidExclude, Guid rgiidExclude, IntPtr snbExclude, IStorage pstgDest);
            void MoveElementTo(String pwcsName, IStorage pstgDest, String pwcsNewName, UInt32 grfFlags);
            void Commit(UInt32 grfCommitFlags);
            void Revert();
            [PreserveSig]
            uint EnumElements(uint reserved1, IntPtr reserved2, uint reserved3, out IEnumSTATSTG ppenum);
            void DestroyElement(String pwcsName);
            void RenameElement(String pwcsOldName, String pwcsNewName);
            void SetElementTimes(String pwcsName, ComTypes.FILETIME pctime, ComTypes.FILETIME patime, ComTypes.FILETIME pmtime);
            void SetClass(Guid clsid);
            void SetStateBits(UInt32 grfStateBits, UInt32 grfMask);
            void Stat(out ComTypes.STATSTG pstatstg, UInt32 grfStatFlag);

        }

        // this method may be all that is needed to extract equation editor data
        // as this returns the client stream of a compound document that was 
	    // created using the equation editor
        public static byte[] ExtractEquationeditorData(IStorage src_stg)
        {
            // Null when src_stg is null or holds no readable top-level "Equation Native" stream.
            byte[] data;
            data = ExtractEqData(src_stg);
            // Released even when nothing was found.
            if (src_stg != null)
                Marshal.ReleaseComObject(src_stg);
            return data;
        }
        // handle the extraction of eqution editor data and saving it into a file
        public static bool ExtractEquationeditorDataToFile(IStorage src_stg, string output_filename)
        {
            // src_stg is released here however the save went.
            SaveEqDataToFile(src_stg, output_filename);
            Marshal.ReleaseComObject(src_stg);
            return true;
        }

        // this code snippet was taken from MSDN and converted
        // see MSDN article "Duplicating Entire Structured Storage Files and Objects"
        // The code would allow one to have source and destination storage files


        // use this method if you have an already open compund file
        // note this seems to be inapproriate for simple streams
        // where the storage is the simple stream
        public static uint ReadAndDuplicate(IStorage src_stg, string output_filename)
        {
            // Copies the open src_stg into a new compound file and releases src_stg on every path,
            // including failure to create the file.
            IStorage dest_stg = null;
            // STGM_CREATE replaces any existing file at output_filename. The file is held
            // exclusively until dest_stg is released.
            UInt32 hResult = StgCreateDocfile(output_filename, (uint)(STGM_READWRITE | STGM_CREATE | STGM_SHARE_EXCLUSIVE), 0, out dest_stg);

            if (hResult != S_OK)
            {
                // Released here too, so the ownership rule holds on the failure path.
                Marshal.ReleaseComObject(src_stg);
 
                return hResult;
            }


            hResult = ReadAndDuplicate(src_stg, dest_stg);
            Marshal.ReleaseComObject(dest_stg);
            Marshal.ReleaseComObject(src_stg); 
            return hResult;
        }

        // use this method if you want to open the file
        // then duplicate it to another file
        public static uint ReadAndDuplicate(string filename,String output_filename) { 
	    // Open the source file as compound file.
            IStorage src_stg = null;
	        // Deny-write lets other readers keep the source open while writers are refused during
	        // the copy.
	        uint hResult = StgOpenStorage(filename, null, STGM_READ | STGM_SHARE_DENY_WRITE,
                                       IntPtr.Zero, 0, out src_stg);
            // Nothing was opened yet, so nothing needs releasing.
            if (hResult != S_OK)
                return hResult;
            IStorage dest_stg = null;
            hResult = StgCreateDocfile(output_filename, (uint)(STGM_READWRITE | STGM_CREATE | STGM_SHARE_EXCLUSIVE), 0, out dest_stg);
            if (hResult != S_OK)
            {
                Marshal.ReleaseComObject(src_stg);
                return hResult;
            }
            hResult = ReadAndDuplicate(src_stg, dest_stg);

            Marshal.ReleaseComObject(dest_stg);
            Marshal.ReleaseComObject(src_stg); 
		return hResult;
	}

	// extract equation editor data from a file
	// some of the the logic is identified with reading and duplicating
	// the compound document
    public static byte[] ExtractEqData(IStorage src)
    {
        // Returns the first top-level "Equation Native" stream as a byte array. Returns null if
        // src is null, enumeration fails, no such stream exists or it cannot be opened.
        // Sub-storages are not searched.
        byte[] data = null;
        if (src == null)
            return data;
        IEnumSTATSTG enumStream = null;
        uint hResult = src.EnumElements(0, IntPtr.Zero, 0, out enumStream);
        if (hResult != S_OK)
        {
            return data;
        }
        // Start from the first element so the search covers the whole storage.
        enumStream.Reset();
        uint read = 0;
        // One-element buffer to match SizeConst = 1, because Next is always asked for a single
        // element.
        STATSTG[] stat = new STATSTG[1];
        hResult = enumStream.Next(1, stat, out read);
        // Next returns S_FALSE with read 0 once the elements run out.
        while ((uint)hResult == S_OK && read > 0)
        {
            // The name match is exact and case-sensitive.
            if (stat[0].type == STGTY_STREAM && stat[0].pwcsName.Equals("Equation Native"))
            {
                // read the equation editor stream
                IStream srcStm = null;
                hResult = src.OpenStream(stat[0].pwcsName, IntPtr.Zero, STGM_READ | STGM_SHARE_EXCLUSIVE, 0, out srcStm);
                if (hResult != S_OK)
                {
                    Marshal.ReleaseComObject(enumStream);
                    return data;
                }
                STATSTG srcStat;
                // Flag 1 (STATFLAG_NONAME) skips allocating the name; only cbSize is used.
                srcStm.Stat(out srcStat, 1);
                int srcSize = (int)srcStat.cbSize;
                // The whole stream is read in one call into a buffer sized from the stream's
                // reported length.
                byte[] streamData = new byte[srcSize];
                GCHandle pinnedArray = GCHandle.Alloc(streamData, GCHandleType.Pinned);
                srcStm.Read(streamData, srcSize, IntPtr.Zero);
                pinnedArray.Free();
                Marshal.ReleaseComObject(srcStm);

                data = streamData;
                Marshal.ReleaseComObject(enumStream);
                return data;
            }
            if (hResult != S_OK)
                break;
            read = 0;
            hResult = enumStream.Next(1, stat, out read);
        }


            Marshal.ReleaseComObject(enumStream);
        return data;
    }

    // extraction of and writing equation editor data to a file
    // note this is can be used while enumerating the document as well
    public static bool SaveEqDataToFile(IStorage src, string strFile)
    {
        // Writes the top-level "Equation Native" stream to strFile. Returns false if src is null,
        // enumeration fails or the stream cannot be opened. Returns true when no such stream
        // exists, in which case no file is created.
        if (src == null)
        {
            return false;
        }
        IEnumSTATSTG enumStream = null;
        uint hResult = src.EnumElements(0, IntPtr.Zero, 0, out enumStream);
        if (hResult != S_OK)
            return false;
        enumStream.Reset();
        uint read = 0;
        STATSTG[] stat = new STATSTG[1];
        hResult = enumStream.Next(1, stat, out read);
        while ((uint)hResult == S_OK && read > 0)
        {
            if (stat[0].type == STGTY_STREAM && stat[0].pwcsName.Equals("Equation Native"))
            {
                // read the equation editor stream
                IStream srcStm = null;
                hResult = src.OpenStream(stat[0].pwcsName, IntPtr.Zero, STGM_READ | STGM_SHARE_EXCLUSIVE, 0, out srcStm);
                if (hResult != S_OK)
                {
                    return false;
                    
                }
                // FileMode.Create truncates an existing file.
                Stream sFile = File.Open(strFile,FileMode.Create);           
                BinaryWriter sw = new BinaryWriter(sFile);
                STATSTG srcStat;
                srcStm.Stat(out srcStat, 1);
                int srcSize = (int)srcStat.cbSize;
                byte[] streamData = new byte[srcSize];
                GCHandle pinnedArray = GCHandle.Alloc(streamData, GCHandleType.Pinned);
                srcStm.Read(streamData, srcSize, IntPtr.Zero);
                sw.Write(streamData, 0, srcSize);
               
                // Closing the writer also closes sFile, so the second Close has no further effect.
                sw.Close();
                sFile.Close();
                pinnedArray.Free();
                Marshal.ReleaseComObject(srcStm);               
            }
            if (hResult != S_OK)
                break;
            read = 0;
            hResult = enumStream.Next(1, stat, out read);
        }


            Marshal.ReleaseComObject(enumStream);
        return true;

    }
	// this method assumes the destination and source of the
	// IStorage interface are open
    public static uint ReadAndDuplicate(IStorage src, IStorage dest)
    {

        // Recursively copies every sub-storage and stream from src into dest under the same names;
        // other element types are skipped. Neither storage is released here. Null input gives
        // E_POINTER.
        if ((src == null) || (dest == null))
            return E_POINTER;
        IEnumSTATSTG enumStream = null;
        uint hResult = src.EnumElements(0, IntPtr.Zero, 0, out enumStream);

        if (hResult != S_OK)
        {
            return hResult;
        }


        enumStream.Reset();
        uint read = 0;
        STATSTG[] stat = new STATSTG[1];
        hResult = enumStream.Next(1, stat, out read);
        while ((uint)hResult == S_OK && read > 0)
        {
            // Sub-storages are copied depth first. Each is opened and created exclusively, then
            // released before the next element.
            if (stat[0].type == STGTY_STORAGE)
            {
                // duplicate a storage
                IStorage srcStg = null, destStg = null;
                hResult =  src.OpenStorage(stat[0].pwcsName, null, STGM_READ | STGM_SHARE_EXCLUSIVE, IntPtr.Zero, 0, out srcStg);
                if (hResult != S_OK)
                {
                    return hResult;
                }
                // STGM_CREATE replaces an element of the same name already in dest.
                hResult = dest.CreateStorage(stat[0].pwcsName, (uint)(STGM_READWRITE | STGM_CREATE | STGM_SHARE_EXCLUSIVE), 0, 0, out destStg);
                if (hResult != S_OK)
                {
                    Marshal.ReleaseComObject(srcStg);
                    return hResult;
                }
                hResult = ReadAndDuplicate(srcStg, destStg);
                // S_FALSE means the sub-storage's elements simply ran out.
                if (hResult == 1)
                    hResult = S_OK;
                Marshal.ReleaseComObject(destStg);
                Marshal.ReleaseComObject(srcStg);
                if (hResult != S_OK)
                {
                    return hResult;
                }


            }
            else if (stat[0].type == STGTY_STREAM)
            {
                // duplicate a stream
                IStream srcStm = null;
                IStream destStm = null;
                hResult = src.OpenStream(stat[0].pwcsName, IntPtr.Zero,
                                 STGM_READ | STGM_SHARE_EXCLUSIVE, 0, out srcStm);
                if (hResult != S_OK)
                {
                    
                    return hResult;
                }
                hResult = dest.CreateStream(stat[0].pwcsName,
                    (uint)(STGM_READWRITE | STGM_CREATE | STGM_SHARE_EXCLUSIVE), 0, 0, out destStm);
                if (hResult != S_OK)
                {
                     Marshal.ReleaseComObject(srcStm);
                    return hResult;
                }
                
                // The stream is copied as one block of cbSize bytes.
                STATSTG srcStat;
                srcStm.Stat(out srcStat, 1);
                int srcSize = (int)srcStat.cbSize;
                byte[] streamData = new byte[srcSize];
                GCHandle pinnedArray = GCHandle.Alloc(streamData, GCHandleType.Pinned);
                srcStm.Read(streamData, srcSize, IntPtr.Zero);
                IntPtr _null = IntPtr.Zero;
                destStm.Write(streamData, srcSize, _null);
                pinnedArray.Free();
                Marshal.ReleaseComObject(destStm);
                Marshal.ReleaseComObject(srcStm);

            }
            // Any failure stops the walk, and the elements copied so far stay in dest.
            if (hResult != S_OK)
                break;
            read = 0;
            hResult = enumStream.Next(1, stat, out read);
        }

        Marshal.ReleaseComObject(enumStream);
        return hResult;

    }

    // extract the path of the local server executable registered for the equation editor
    public static string getEquationEditor()
    {
        //HKEY_CLASSES_ROOT\Equation.3\CLSID
        {
            // The default value of the ProgID's CLSID subkey holds the class id used to build the
            // next key path. Whenever a key or value is missing or empty, the method returns "",
            // never null.
            string key = "Equation.3\\CLSID";
            RegistryKey RegKey = Registry.ClassesRoot.OpenSubKey(key);
            if (RegKey == null) return "";
            String strEquationeditor = (String)RegKey.GetValue("");
            RegKey.Close();

            if (string.IsNullOrEmpty(strEquationeditor)) return "";

            // LocalServer32's default value is the server's command line as registered. It is
            // returned unchanged, so it may carry quotes or arguments.
            key = "CLSID\\" + strEquationeditor + "\\LocalServer32";
            RegKey = Registry.ClassesRoot.OpenSubKey(key);
            if (RegKey == null) return "";
            String value = (String)RegKey.GetValue("");
            RegKey.Close();
            if (value == null) return "";
            if (value.Equals("")) return "";

            return value;

        }
    }
    }
}
