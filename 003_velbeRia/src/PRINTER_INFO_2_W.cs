/*
 * Mirrors the Unicode Win32 PRINTER_INFO_2 record so native printer data can be read through
 * pointers; sequential layout means field order and types must match the native record exactly.
 */
using System.Runtime.InteropServices;

namespace velbeRia
{
    /// <summary>
    /// Workingstructure for forwarding API-Constants to a buffer
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public unsafe struct PRINTER_INFO_2_W
    {
        /// <summary>
        /// Char pointers address null-terminated UTF-16 strings in native memory that must outlive
        /// any read.
        /// </summary>
        public char* pServerName;
        public char* pPrinterName;
        public char* pShareName;
        public char* pPortName;
        public char* pDriverName;
        public char* pComment;
        public char* pLocation;
        private DEVMODE_W* pDevMode;
        public char* pSepFile;
        public char* pPrintProcessor;
        public char* pDatatype;
        public char* pParameters;
        public void* pSecurityDescriptor;
        private uint Attributes;
        private uint Priority;
        private uint DefaultPriority;
        private uint StartTime;
        private uint UntilTime;
        private uint Status;
        private uint cJobs;
        private uint AveragePPM;
    };
}
