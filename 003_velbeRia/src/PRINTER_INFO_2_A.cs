/*
 * Mirrors the ANSI Win32 PRINTER_INFO_2 record so native printer data can be read through
 * pointers; sequential layout means field order and types must match the native record exactly.
 */
using System.Runtime.InteropServices;

namespace velbeRia
{
    /// <summary>
    /// Workingstructure for forwarding API-Constants to a buffer
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public unsafe struct PRINTER_INFO_2_A
    {
        /// <summary>
        /// Byte pointers address null-terminated single-byte strings in native memory that must
        /// outlive any read.
        /// </summary>
        public byte* pServerName;
        public byte* pPrinterName;
        public byte* pShareName;
        public byte* pPortName;
        public byte* pDriverName;
        public byte* pComment;
        public byte* pLocation;
        private DEVMODE_A* pDevMode;
        public byte* pSepFile;
        public byte* pPrintProcessor;
        public byte* pDatatype;
        public byte* pParameters;
        public void* pSecurityDescriptor;
        private uint Attributes;
        private uint Priority;
        private uint DefaultPriority;
        private uint StartTime;
        private uint UntilTime;
        private uint Status;
        private uint cJobs;
        private uint AveragePPM;
    }
}
