using System;
using System.Diagnostics;
using System.Drawing.Printing;
using System.Runtime.InteropServices;

namespace velbeRia
{
    public class WBPrinterDriver
    {
        /// <summary>
        /// Retrieves information about the installed printer driver.
        /// </summary>
        /// <param name="hPrinter">Handle to the printer.</param>
        /// <param name="pEnvironment">Optional processor-architecture string for requested driver data file. Pass null to indicate the local computer processor architecture.</param>
        /// <param name="Level">Specifies the structure where information will be returned. Pass 3 to indicate the DRIVER_INFO_3, 4  to indicate the DRIVER_INFO_4 , or 5 to indicate the DRIVER_INFO_5  structure.</param>
        /// <param name="pDriverInfo">A pointer to a buffer to receive the current printer-driver information. The type of data stored in the buffer depends on the value specified for Level. For more information, see the DRIVER_INFO_3, DRIVER_INFO_4, and DRIVER_INFO_5 structures.</param>
        /// <param name="cbBuf">Number of bytes in the buffer pointed to by pDriverInfo parameter.</param>
        /// <param name="pcbNeeded">Pointer to a variable with the number of bytes copied, if pDriverInfo buffer was large enough. If pDriverInfo buffer is too small, function returns FALSE and puts the required size, in bytes, into this variable.</param>
        /// <returns>Nonzero indicates success.</returns>
        [DllImport("winspool.drv", CharSet = CharSet.Auto,SetLastError=true)]
        private static extern unsafe int GetPrinterDriver(
            IntPtr hPrinter,    // handle to printer object
            byte* pEnvironment,    // processor architecture
            uint Level,    // driver data level
            DRIVER_INFO_5* pDriverInfo,    // driver data buffer
            uint cbBuf,    // size of driver data buffer
            uint* pcbNeeded    // size needed for driver data
            );

        /// <summary>
        /// The field order and types mirror the native level-5 structure. GetPrinterDriver fills it
        /// by position, so no field may be reordered, removed or inserted.
        /// </summary>
        public struct DRIVER_INFO_5
        {
            public UInt32 cVersion;//DWORD
            public unsafe char* pName;//LPTSTR A pointer to a NULL-terminated string that specifies the name of the printer driver. 
            public unsafe char* pEnvironment;//LPTSTR A pointer to a NULL-terminated string that specifies the processor architecture for the printer driver.
            public unsafe char* pDriverPath;//LPTSTR A pointer to a NULL-terminated string that specifies the full path and file name of the printer driver.
            public unsafe char* pDataFile;//LPTSTR A pointer to a NULL-terminated string that specifies the full path and file name of the printer driver's data file.
            public unsafe char* pConfigFile;//LPTSTR A pointer to a NULL-terminated string that specifies the full path and file name of the printer driver's configuration file.
            public UInt32 dwDriverAttributes;
            public UInt32 dwConfigVersion;//DWORD The printer driver version number. 
            public UInt32 dwDriverVersion;//DWORD The OEM printer driver version number.
        }; // info for level 5

        /// <summary>
        /// Opens the named printer, finds its driver file, and packs the file's ProductVersion into
        /// one value, with one byte per version part.
        /// </summary>
        public static uint getPrinterDriverVersion(String printerName)
        {
            unsafe
            {
                uint vDriverVersion = 0;
                IntPtr hPrinter = IntPtr.Zero;
                PlatformInvokeWin32.PRINTER_DEFAULTS paraPrinter;

                paraPrinter = new PlatformInvokeWin32.PRINTER_DEFAULTS();
                paraPrinter.pDatatype = IntPtr.Zero;
                paraPrinter.pDevMode = IntPtr.Zero;
                paraPrinter.DesiredAccess = 8; // PRINTER_ACCESS_USE

                PlatformInvokeWin32.OpenPrinter(printerName, out hPrinter, ref paraPrinter);
                if (hPrinter == IntPtr.Zero)
                    return 0;

                uint cbNeeded = 0;
                {

                    // This first call passes no buffer, only to learn how many bytes level 5
                    // needs.
                    GetPrinterDriver(hPrinter, null, 5, null, 0, &cbNeeded);
                    if (cbNeeded == 0)
                    {
                        PlatformInvokeWin32.ClosePrinter(hPrinter);
                        return 0;
                    }

                    DRIVER_INFO_5 *di5;

                    di5 = (DRIVER_INFO_5*) WBIbc.IbcMalloc((int) cbNeeded);
                    if (GetPrinterDriver(hPrinter, null, 5, di5, cbNeeded, &cbNeeded) == 0 || di5->pDriverPath == null)
                    {
                        WBIbc.IbcFree(di5);
                        PlatformInvokeWin32.ClosePrinter(hPrinter);
                        return 0;
                    }

                    // pDriverPath points into the allocated buffer, so the path is copied into a
                    // managed string before the buffer is freed.
                    string driverPath = new string(di5->pDriverPath);

                    WBIbc.IbcFree(di5);

                    PlatformInvokeWin32.ClosePrinter(hPrinter);


                    // The printer handle is already closed at this point; only the copied path is
                    // used from here on.
                    FileVersionInfo fvi = FileVersionInfo.GetVersionInfo(driverPath);

                    // Reads the characters at positions 0, 2 and 4 and subtracts '0' (0x30) from
                    // each. Each part must therefore be a single digit with one separator
                    // character between parts, and the string must be at least five characters
                    // long. For example, "2.1.5" gives 0x00020105.
                    vDriverVersion = (uint)(fvi.ProductVersion[0] - 0x30) & 0xff;
                    vDriverVersion <<= 8;
                    vDriverVersion |= (uint)(fvi.ProductVersion[2] - 0x30) & 0xff;
                    vDriverVersion <<= 8;
                    vDriverVersion |= (uint)(fvi.ProductVersion[4] - 0x30) & 0xff;
                    return vDriverVersion;
                }
            }
        }

        /// <summary>
        /// Returns the driver version of the first embosser found, or 0 when there is none.
        /// </summary>
        public static uint getPrinterDriverVersion()
        {
            String vPrinterPath = "";

            if (WBPrinter.FindFirstValidEmbosser(ref vPrinterPath))
            {
                return getPrinterDriverVersion(vPrinterPath);
            }
            return 0;
        }
    }
}
