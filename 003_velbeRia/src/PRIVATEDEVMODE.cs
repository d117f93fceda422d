/*
 * Defines a fixed-size block of printer settings that can be laid over native memory, with every
 * array stored inline as a fixed buffer instead of a reference. Because the layout is sequential,
 * field order, field types and buffer lengths together form the binary format, so any edit shifts
 * the offsets of every later field.
 */
using System;
using System.Runtime.InteropServices;

namespace velbeRia
{
    /// <summary>
    /// Workingstructure for forwarding API-Constants to a buffer
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    unsafe public struct PRIVATEDEVMODE
    {
        public int dwPrivDATA;
        public int dwFlags;
        public short signature1;
        public short wChecksum;
        public short wOptionCount;
        /// <summary>
        /// Occupies 64 bytes inside the struct itself, and reading it requires unsafe code or a
        /// fixed statement.
        /// </summary>
        public fixed byte options[64];
        public short prtResFac;
        public short prtCaps;
        public short prtCaps2;
        public short paperInd;
        public short prtIndex;
        public short trayIndex;
        public fixed short cartIndex[8];
        public short numCartridges;
        public fixed short cartind[8];
        public fixed short cartcount[8];
        public short romind;
        public short romcount;
        public short availmem;
        /// <summary>
        /// These three bytes end on an odd offset, so the layout adds one padding byte before
        /// maxPgSoft to keep it two-byte aligned.
        /// </summary>
        public byte pageprotect;
        public byte reartray;
        public byte offset;
        public short maxPgSoft;
        public short maxSoft;
        public short txwhite;
        public short dlgoptions;
        public short fsvers;
        public fixed int iDeviceRes[20];
        public short xdpi;
        public short ydpi;
        public short Feature;
        public short ImpactLevel;
        public short MultipleImpacts;
        public fixed Byte szInstallDir[256];
        public fixed Byte szRuleFile[256];
        public fixed Byte szParams[256];
        public fixed Byte szException[256];
        public fixed Byte szBannerText[256];
        public short bBannerText;
        public short wDuplexFolding;
        public short bZFolding;
        public int bSaddleStitch;
        public short BottomMargin;
        public short BindingMargin;
        public short TopMargin;
        public short OuterMargin;
        public short PageMode;
        public short PaperSpeed;
        public short OffsetX;
        public short OffsetY;
        public short CutoffY;
        public short NumCols;
        public short Continuous;
        public short Units;
        /// <summary>
        /// Fixed char buffers use two bytes per element, so Port takes 64 bytes and each command
        /// buffer below takes 256 bytes.
        /// </summary>
        public fixed char Port[32];
        public fixed char UCmdJobStart[128];
        public fixed char UCmdJobEnd[128];
        public fixed char UCmdLabStart[128];
        public fixed char UCmdLabEnd[128];
        public byte TTRaster;
        public short ChosenRes;
        public short SlashZero;
        public short Printer;
        public short Handle2;
        /// <summary>
        /// IntPtr is four bytes in a 32-bit process and eight in a 64-bit one, so the total size
        /// and all later offsets depend on process bitness.
        /// </summary>
        public IntPtr hLangLibInst;
        public IntPtr hBmpLibInst;
        public short bPrinterProp;
        public short LangNo;
        public short PrintMode;
        public short Mirror;
        public short RMirror;
        public short PaperX;
        public short PaperY;
        public fixed char PaperSelect[32];
        public fixed char DriverPath[256];
        public fixed char wstrEPSFile[40];
        public fixed short coloradj[12];
        public int halftone;
        public int pageprot;
        public fixed short wBits[5];
        public short signature2;
    }
}
