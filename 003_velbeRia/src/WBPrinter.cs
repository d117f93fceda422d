using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Printing;
using System.Runtime.InteropServices;

namespace velbeRia
{
    /// <summary>
    /// Summary description for WBPrinter.
    /// </summary>
    ///
    unsafe public class WBPrinter
    {
        /// <summary>
        /// The flags passed to the <see cref="EnumPrinters(PrinterEnumFlags,String,UInt32,IntPtr,UInt32,ref UInt32,ref UInt32)" />
        /// function.
        /// </summary>
        [Flags]
        protected enum PrinterEnumFlags
        {
            PRINTER_ENUM_DEFAULT = 0x00000001,
            PRINTER_ENUM_LOCAL = 0x00000002,
            PRINTER_ENUM_CONNECTIONS = 0x00000004,
            /// <summary>
            /// PRINTER_ENUM_CONNECTIONS and PRINTER_ENUM_FAVORITE share 0x4, so setting either one
            /// sets both. They cannot be told apart when read back.
            /// </summary>
            PRINTER_ENUM_FAVORITE = 0x00000004,
            PRINTER_ENUM_NAME = 0x00000008,
            PRINTER_ENUM_REMOTE = 0x00000010,
            PRINTER_ENUM_SHARED = 0x00000020,
            PRINTER_ENUM_NETWORK = 0x00000040,
            PRINTER_ENUM_EXPAND = 0x00004000,
            PRINTER_ENUM_CONTAINER = 0x00008000,
            /// <summary>
            /// The mask covers exactly the eight icon bits below, 0x00010000 through 0x00800000.
            /// </summary>
            PRINTER_ENUM_ICONMASK = 0x00ff0000,
            PRINTER_ENUM_ICON1 = 0x00010000,
            PRINTER_ENUM_ICON2 = 0x00020000,
            PRINTER_ENUM_ICON3 = 0x00040000,
            PRINTER_ENUM_ICON4 = 0x00080000,
            PRINTER_ENUM_ICON5 = 0x00100000,
            PRINTER_ENUM_ICON6 = 0x00200000,
            PRINTER_ENUM_ICON7 = 0x00400000,
            PRINTER_ENUM_ICON8 = 0x00800000,
            PRINTER_ENUM_HIDE = 0x01000000,
        }

        /// <summary>
        /// Selects which classes of printer enumPrinterObjects returns. It is separate from
        /// PrinterEnumFlags and is never passed to EnumPrinters.
        /// </summary>
        [Flags]
        public enum PrinterObjectEnumFlags 
        {
            PRINTER_ENUM_BRAILLE = 0x00000001,
            PRINTER_ENUM_BLACKINK = 0x00000002,
            /// <summary>
            /// ALL is BRAILLE | BLACKINK, so with it every enumerated printer falls into exactly
            /// one accepted class.
            /// </summary>
            PRINTER_ENUM_ALL = 0x00000003,
        }
        /// <summary>
        /// The PRINTER_INFO_2 structure specifies detailed information about a printer.
        /// </summary>
        /// <remarks>
        /// Because it includes a security descriptor, an application must call the PrintUIEditSecurity
        /// function to modify the members of the structure. An application must not directly modify members of
        /// the structure, because this can prevent other applications and the system from accessing the printer
        /// correctly. The structures that are passed to the SetPrinter function are stored with each printer
        /// object and are not written to the registry until SetPrinter is called. Therefore, to make sure that
        /// the changes persist, you must call the SetPrinter function.
        /// </remarks>
        protected struct PRINTER_INFO_2
        {
            /// <summary>
            /// Pointer to a null-terminated string that specifies the name of the print server that is managing
            /// the printer. If pServerName is NULL, the local computer manages the printer.
            /// </summary>
            [MarshalAs(UnmanagedType.LPTStr)]
            public String pServerName;
            /// <summary>
            /// Pointer to a null-terminated string that specifies the printer name.
            /// </summary>
            [MarshalAs(UnmanagedType.LPTStr)]
            public String pPrinterName;

            /// <summary>
            /// Pointer to a null-terminated string that specifies the printer share name. This member is
            /// meaningful only if PRINTER_ATTRIBUTE_SHARED is set in the Attributes member.
            /// </summary>
            [MarshalAs(UnmanagedType.LPTStr)]
            public String pShareName;

            /// <summary>
            /// Pointer to a null-terminated string that specifies the name of the port(s) a printer uses.
            /// Multiple port names are delimited by commas. 
            /// </summary>
            [MarshalAs(UnmanagedType.LPTStr)]
            public String pPortName;

            /// <summary>
            /// Pointer to a null-terminated string that specifies the name of the printer driver.
            /// </summary>
            [MarshalAs(UnmanagedType.LPTStr)]
            public String pDriverName;

            /// <summary>
            /// Pointer to a null-terminated string that contains optional comments about the printer.
            /// </summary>
            [MarshalAs(UnmanagedType.LPTStr)]
            public String pComment;

            /// <summary>
            /// Pointer to a null-terminated string that specifies the printer location.
            /// </summary>
            [MarshalAs(UnmanagedType.LPTStr)]
            public String pLocation;

            /// <summary>
            /// Pointer to a DEVMODE structure that contains information for the default
            /// device-initialization and environment of the printer.
            /// </summary>
            public IntPtr pDevMode;

            /// <summary>
            /// Pointer to a null-terminated string that specifies the name of the separator page file used by
            /// the printer. If this member is NULL, no separator page will be used.
            /// </summary>
            [MarshalAs(UnmanagedType.LPTStr)]
            public String pSepFile;

            /// <summary>
            /// Pointer to a null-terminated string that specifies the name of the print processor currently
            /// selected for the printer.
            /// </summary>
            [MarshalAs(UnmanagedType.LPTStr)]
            public String pPrintProcessor;

            /// <summary>
            /// Pointer to a null-terminated string that specifies the kind of data used by the print processor
            /// to record a print job on the printer.
            /// </summary>
            [MarshalAs(UnmanagedType.LPTStr)]
            public String pDatatype;

            /// <summary>
            /// Pointer to a null-terminated string that specifies any special information the print processor
            /// requires to record a print job. 
            /// </summary>
            [MarshalAs(UnmanagedType.LPTStr)]
            public String pParameters;

            /// <summary>
            /// Pointer to a self-relative SECURITY_DESCRIPTOR structure.  The structure specifies an ACL that
            /// controls users' access to the printer and an ACL that controls the auditing of users' printer
            /// accesses.
            /// </summary>
            /// <remarks>
            /// Use the PrintUIEditSecurity function rather than this member to modify the advanced printer
            /// security settings.
            ///
            /// A pSecurityDescriptor of null specifies a default security descriptor should be retrieved from
            /// the environment.
            /// </remarks>
            public IntPtr pSecurityDescriptor;

            /// <summary>
            /// Attributes of the printer. These attributes correspond with the cShareName, pDriverName,
            /// pLocation, and cComment members.
            /// </summary>
            /// <remarks>
            /// The following table identifies the corresponding member and field
            /// Attribute bits    PRINTER_INFO_2 member    Local printer object    Network printer
            /// connection object
            /// PRINTER_ATTRIBUTE_SHARED    cShareName    Settable      —
            /// PRINTER_ATTRIBUTE_NETWORK    cShareName   PRINTER_ENUM_NETWORK     PRINTER_ACCESS_ADMINISTER
            /// PRINTER_ATTRIBUTE_REMOTE     cShareName PRINTER_ENUM_REMOTE PRINTER_ACCESS_ADMINISTER
            /// PRINTER_ATTRIBUTE_DIRECT     cComment     Settable      —
            /// PRINTER_ATTRIBUTE_QUEUED     Name of the port monitor      —      —
            /// PRINTER_ATTRIBUTE_TS         Protocol matching TS protocol   PRINTER_ENUM_REMOTE
            /// PRINTER_ATTRIBUTE_FAX        pDriverName      Settable      —
            /// PRINTER_ATTRIBUTE_HIDDEN     cComment      Settable      —
            /// PRINTER_ATTRIBUTE_NOT_WINDOWS_NT      —      —      —
            /// PRINTER_ATTRIBUTE_NOT_WINDOWS_95     —      —      —
            /// PRINTER_ATTRIBUTE_ENABLE_BIDI     —     Settable      —
            ///
            /// If the PRINTER_ATTRIBUTE_SHARED flag is not set, cShareName is invalid.
            ///
            ///If neither the PRINTER_ATTRIBUTE_NOT_WINDOWS_NT nor the PRINTER_ATTRIBUTE_NOT_WINDOWS_95 flag
            ///is set, the driver for the printer supports execution on both the Windows NT and Windows 95
            ///environments.
            ///
            ///PRINTER_ATTRIBUTE_NETWORK indicates that the printer was installed as a printer connection
            ///object. If this flag is not set, the printer was installed as a printer device object.
            ///
            ///PRINTER_ATTRIBUTE_NOT_WINDOWS_NT is set in conjunction with only
            ///PRINTER_ATTRIBUTE_PUBLISHED or PRINTER_ATTRIBUTE_NOT_WINDOWS_95. If this flag is not set, the
            ///printer supports execution on Windows NT.
            ///
            ///PRINTER_ATTRIBUTE_NOT_WINDOWS_95 is set in conjunction with only
            ///PRINTER_ATTRIBUTE_PUBLISHED or PRINTER_ATTRIBUTE_NOT_WINDOWS_NT. If this flag is not set, the
            ///printer supports execution on Windows 95 and Windows 98.
            ///
            ///If the PRINTER_ATTRIBUTE_WORK_OFFLINE flag is not set:
            ///
            ///    *
            ///
            ///If the printer associated with this printer object has an error condition, the associated port
            ///monitor corrects the error condition.
            ///    *
            ///
            ///    RAW print jobs can be managed on this printer object.
            /// </remarks>
            public uint Attributes;
            /// <summary>
            /// Priority specifies the relative priority of printing this print object's jobs compared to the
            /// jobs of other print objects that are reading from the same printer. 
            /// </summary>
            public uint Priority;

            /// <summary>
            /// DefaultPriority specifies the priority assigned to new jobs as they are sent to the printer.
            /// </summary>
            public uint DefaultPriority;

            /// <summary>
            /// When the printer can be used. 
            /// </summary>
            /// <value>The start time.</value>
            public uint StartTime;

            /// <summary>
            /// When the printer will no longer be used. 
            /// </summary>
            /// <value>The until time.</value>
            public uint UntilTime;

            /// <summary>
            /// Actual printer status.
            /// </summary>
            /// <value>The status.</value>
            public uint Status;

            /// <summary>
            /// Number of print jobs in the spool queue for the printer.
            /// </summary>
            public uint cJobs;

            /// <summary>
            /// The average number of pages the printer prints per minute.
            /// </summary>
            public uint AveragePPM;
        };


        /// <summary>
        /// The ERROR_INSUFFICIENT_BUFFER constant specifies an error code returned by
        /// <see cref="Marshal.GetLastWin32Error" />. This constant indicates that the memory buffer allocated
        /// for an operation is not large enough.
        /// </summary>
        private const int ERROR_INSUFFICIENT_BUFFER = 122;

        /// <summary>
        /// The lowest embosser driver version accepted (1.3.0).
        /// </summary>
        private const uint REQUIRED_PRINTER_DRIVER_VERSION = 0x01030000;

        /// <summary>
        /// The <see cref="EnumPrinters(PrinterEnumFlags,String,UInt32,IntPtr,UInt32,ref UInt32,ref UInt32)">
        /// EnumPrinters </see> function returns an array of one or more structures containing information about
        /// available printers.
        /// </summary>
        /// When the function succeeds, the return value is true.
        /// To get extended error information, call GetLastError. Possible errors include ERROR_INVALID_LEVEL,
        /// ERROR_INVALID_FLAGS, RPC_S_SERVER_UNAVAILABLE, ERROR_INVALID_NAME, and ERROR_INVALID_PARAMETER.
        /// <param name="Flags">Flags specifying the type of ojects to be enumerated.</param>
        /// <param name="Name">Specifies a null-terminated string that points to a name that identifies the
        /// objects to be enumerated. the meaning of this parameter depends on the type of object being
        /// enumerated.</param>
        /// <param name="Level">Specifies the version of the structure to be returned.</param>
        /// <param name="pPrinterEnum">Pointer to a buffer to receive the array of PRINTER_INFO_1,
        /// PRINTER_INFO_2, PRINTER_INFO_4 or PRINTER_INFO_5 structures that identify printers.</param>
        /// <param name="cbBuf">Specifies the size, in bytes, of the buffer pointed to by the pPrinterEnum
        /// parameter.
        /// </param>
        /// <param name="pcbNeeded">Pointer to a value that receives the number of bytes copied if the function
        /// succeeds or the number of bytes required if cbBuf is too small.</param>
        /// <param name="pcReturned">Pointer to a value that receives the number of PRINTER_INFO_1,
        /// PRINTER_INFO_2, PRINTER_INFO_4 or PRINTER_INFO_5 structures copied to the buffer.</param>
        [DllImport("winspool.drv", CharSet = CharSet.Auto, SetLastError = true)]
        private static extern bool EnumPrinters
            (
                PrinterEnumFlags Flags,
                [MarshalAs(UnmanagedType.LPTStr)] string Name,
                UInt32 Level,
                IntPtr pPrinterEnum,
                UInt32 cbBuf,
                ref UInt32 pcbNeeded,
                ref UInt32 pcReturned
            );


        /// <summary>
        /// Returns the installed printers of the requested class. A printer counts as a braille
        /// embosser only when its driver name exactly matches one in the list below; any other
        /// driver counts as black ink. Returns null when enumPrinters reports nothing. Otherwise it
        /// returns an array, which may be empty. A failing EnumPrinters call surfaces as a
        /// Win32Exception from enumPrinters.
        /// </summary>
        public static WBPrinterObject[] enumPrinterObjects(PrinterObjectEnumFlags flags)
        {
            PRINTER_INFO_2[] prnArray;
            List<WBPrinterObject> vPrnList = new List<WBPrinterObject>();

            // Covers local printers plus connections. Level 2 data is needed because the driver
            // name decides the classification.
            prnArray = enumPrinters(PrinterEnumFlags.PRINTER_ENUM_LOCAL | PrinterEnumFlags.PRINTER_ENUM_CONNECTIONS);
            
            // Null means the sizing call succeeded without a buffer, which enumPrinters treats as
            // nothing to list.
            if (prnArray == null)
                return null;

            for (int i = 0; i < prnArray.Length; i++)
            {
                bool isBrailleEmbosser = false;
                bool addPrinter = false;

                // String.Equals here is ordinal and case-sensitive. That is why each 4x4 model
                // appears twice, once for each spelling of the x.
                if (prnArray[i].pDriverName.Equals("Index Everest V4"))
                    isBrailleEmbosser = true;

                if (prnArray[i].pDriverName.Equals("Index Basic-D V4"))
                    isBrailleEmbosser = true;

                if (prnArray[i].pDriverName.Equals("Index Basic-S V4"))
                    isBrailleEmbosser = true;

                if (prnArray[i].pDriverName.Equals("Index 4x4 PRO V4"))
                    isBrailleEmbosser = true;

                if (prnArray[i].pDriverName.Equals("Index 4X4 PRO V4"))
                    isBrailleEmbosser = true;

                if (prnArray[i].pDriverName.Equals("Index Everest V3"))
                    isBrailleEmbosser = true;

                if (prnArray[i].pDriverName.Equals("Index Basic-D V3"))
                    isBrailleEmbosser = true;

                if (prnArray[i].pDriverName.Equals("Index Basic-S V3"))
                    isBrailleEmbosser = true;

                if (prnArray[i].pDriverName.Equals("Index 4x4 PRO V3"))
                    isBrailleEmbosser = true;

                if (prnArray[i].pDriverName.Equals("Index 4X4 PRO V3"))
                    isBrailleEmbosser = true;

                if (prnArray[i].pDriverName.Equals("Index 4Waves PRO"))
                    isBrailleEmbosser = true;

                if (prnArray[i].pDriverName.Equals("Index Everest V2"))
                    isBrailleEmbosser = true;

                if (prnArray[i].pDriverName.Equals("Index Basic-D V2"))
                    isBrailleEmbosser = true;

                if (prnArray[i].pDriverName.Equals("Index Basic-S V2"))
                    isBrailleEmbosser = true;

                if (prnArray[i].pDriverName.Equals("Index 4x4 PRO V2"))
                    isBrailleEmbosser = true;

                if (prnArray[i].pDriverName.Equals("Index 4X4 PRO V2"))
                    isBrailleEmbosser = true;

                if (prnArray[i].pDriverName.Equals("Index 4Waves PRO V2"))
                    isBrailleEmbosser = true;

                if (prnArray[i].pDriverName.Equals("Index 4Waves"))
                    isBrailleEmbosser = true;

                if (prnArray[i].pDriverName.Equals("Index Universal"))
                    isBrailleEmbosser = true;

                // BRAILLE is tested first. An embosser that fails this test does not fall through
                // to the black-ink branch, because that branch requires isBrailleEmbosser to be
                // false. With ALL, each printer passes one of the two tests.
                if ((flags & PrinterObjectEnumFlags.PRINTER_ENUM_BRAILLE) == PrinterObjectEnumFlags.PRINTER_ENUM_BRAILLE
                    && isBrailleEmbosser != false)
                    addPrinter = true;

                else if ((flags & PrinterObjectEnumFlags.PRINTER_ENUM_BLACKINK) == PrinterObjectEnumFlags.PRINTER_ENUM_BLACKINK 
                         && isBrailleEmbosser == false)
                    addPrinter = true;

                // Names are kept exactly as reported, because PrinterExist and
                // getPrinterDriverVersion match them verbatim.
                if (addPrinter)
                    vPrnList.Add(new WBPrinterObject(prnArray[i].pPrinterName, prnArray[i].pDriverName, prnArray[i].pPortName));
            }

            // The order is the order EnumPrinters reported, and FindFirstValidEmbosser takes its
            // printer from index 0 of it.
            return vPrnList.ToArray();
        }

        /// <summary>
        /// True when at least one embosser is found. A null list and an empty list both give false.
        /// </summary>
        public static bool IsAnyBraillePrintersInstalled()
        {
            WBPrinterObject[] vPrnList = enumPrinterObjects(PrinterObjectEnumFlags.PRINTER_ENUM_BRAILLE);


            if (vPrnList != null && vPrnList.Length > 0)
                return true;
            return false;
        }

        /// <summary>
        /// Checks only the first embosser found. getPrinterDriverVersion() returns 0 when there is
        /// none, and 0 is below the minimum, so having no embosser gives false.
        /// </summary>
        public static bool IsPrinterDriverValid()
        {
            uint vDriverVersion;

            vDriverVersion = WBPrinterDriver.getPrinterDriverVersion();

            if (vDriverVersion >= REQUIRED_PRINTER_DRIVER_VERSION)
                return true;

            return false;

        }

        /// <summary>
        /// Tries every embosser and stops at the first whose driver meets the minimum. A null list
        /// or no embossers gives false.
        /// </summary>
        public static bool IsAnyPrinterDriverValid()
        {
            uint vDriverVersion = 0;
            String vDriverPath = "";

            WBPrinterObject[] vPrnList = enumPrinterObjects(PrinterObjectEnumFlags.PRINTER_ENUM_BRAILLE);

            if (vPrnList == null)
                return false;

            foreach (WBPrinterObject aPrinterObject in vPrnList)
            {
                // ToString returns the printer name, which is what OpenPrinter inside
                // getPrinterDriverVersion expects.
                vDriverPath = aPrinterObject.ToString();

                vDriverVersion = WBPrinterDriver.getPrinterDriverVersion(vDriverPath);

                if (vDriverVersion >= REQUIRED_PRINTER_DRIVER_VERSION)
                    return true;
            }

            return false;
        }

        /// <summary>
        /// Uses PrinterSettings.InstalledPrinters, and EnumPrinters too since Mono's list holds the
        /// CUPS printers only. It therefore counts every installed printer, embossers included,
        /// and does no classification by driver name.
        /// </summary>
        public static bool IsAnyPrintersInstalled()
        {
            if (PrinterSettings.InstalledPrinters.Count > 0)
                return true;
            WBPrinterObject[] vPrnList = enumPrinterObjects(PrinterObjectEnumFlags.PRINTER_ENUM_ALL);
            if (vPrnList != null && vPrnList.Length > 0)
                return true;
            return false;
        }

        /// <summary>
        /// Searches every printer, embosser or ink. The match is ordinal and case-sensitive, so a
        /// name that differs only in case is reported as absent.
        /// </summary>
        public static bool PrinterExist(String printerName)
        {
            WBPrinterObject[] vPrnList = enumPrinterObjects(PrinterObjectEnumFlags.PRINTER_ENUM_ALL);

            if(vPrnList == null)
                return false;

            for (int i = 0; i < vPrnList.Length; i++)
            {
                if (vPrnList[i].PrinterName.Equals(printerName))
                    return true;
            }

            return false;
        }

        /// <summary>
        /// PrinterName is cleared first, so on a false return the caller holds an empty string
        /// rather than its previous value. On success it holds the first embosser in enumeration
        /// order.
        /// </summary>
        public static bool FindFirstValidEmbosser(ref String PrinterName)
        {
            PrinterName = "";
            WBPrinterObject[] vPrnList = enumPrinterObjects(PrinterObjectEnumFlags.PRINTER_ENUM_BRAILLE);

            if (vPrnList == null)
                return false;

            if (vPrnList.Length == 0)
                return false;

            PrinterName = vPrnList[0].PrinterName;

            return true;
        }
        /// <summary>
        /// The <see cref="enumPrinters(PrinterEnumFlags)" /> method returns an array of
        /// <see cref="PRINTER_INFO_2" /> structures. The structures contain information about the printers
        /// available matching the flags passed in.
        /// </summary>
        /// <param name="Flags"></param>
        /// <returns></returns>
        protected static PRINTER_INFO_2[] enumPrinters(PrinterEnumFlags Flags)
        {
            // Uses the two-call pattern: the first call passes no buffer and a size of 0 only to
            // learn cbNeeded. Level 2 must match PRINTER_INFO_2 in both calls, because the loop
            // below reads that layout.
            UInt32 cbNeeded = 0;
            UInt32 cReturned = 0;
            // A call that succeeds with an empty buffer had nothing to copy. This is reported as
            // null rather than as an empty array.
            if (EnumPrinters(Flags, null, 2, IntPtr.Zero, 0, ref cbNeeded, ref cReturned))
            {
                return null;
            }
            // The error is read straight after the call, before any other interop can overwrite
            // it. Any code other than ERROR_INSUFFICIENT_BUFFER is thrown as a Win32Exception.
            int lastWin32Error = Marshal.GetLastWin32Error();
            if (lastWin32Error == ERROR_INSUFFICIENT_BUFFER)
            {
                IntPtr pAddr = Marshal.AllocHGlobal((int) cbNeeded);
                // cbNeeded serves both as the buffer size and as the out value. If the second call
                // fails, its own error code is read below and thrown.
                if (EnumPrinters(Flags, null, 2, pAddr, cbNeeded, ref cbNeeded, ref cReturned))
                {
                    PRINTER_INFO_2[] printerInfo2 = new PRINTER_INFO_2[cReturned];
                    Int64 offset = pAddr.ToInt64();
                    Type type = typeof (PRINTER_INFO_2);
                    // Records are packed back to back, so each one starts
                    // Marshal.SizeOf(PRINTER_INFO_2) bytes after the previous one. In a 32-bit
                    // process the size is 84 bytes (13 pointers of 4 plus 8 uints of 4), so the
                    // third record starts at pAddr + 168.
                    Int32 increment = Marshal.SizeOf(type);
                    for (Int32 i = 0; i < cReturned; i++)
                    {
                        // PtrToStructure copies each string field into a managed string, so the
                        // records stay usable after the buffer is freed.
                        printerInfo2[i] =
                            (PRINTER_INFO_2) Marshal.PtrToStructure(new IntPtr(offset), type);
                        offset += increment;
                    }
                    // The string pointers inside the records point into this same buffer, so it is
                    // freed only after every record has been copied.
                    Marshal.FreeHGlobal(pAddr);
                    return printerInfo2;
                }

                lastWin32Error = Marshal.GetLastWin32Error();
            }

            throw new Win32Exception(lastWin32Error);
        }
    }
}
