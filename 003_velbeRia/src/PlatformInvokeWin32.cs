/*
 * Declares the native entry points for screen font enumeration, device metrics, printer handles
 * and launching files through the shell, with the callback, structures and flag enums they take.
 * Handles are paired: a device context from GetDC goes back through ReleaseDC with the same
 * window, and a printer handle from OpenPrinter is closed with ClosePrinter.
 */
using System;
using System.Runtime.InteropServices;

namespace velbeRia
{
    /// <summary>
    /// Win32 functions and structures the program calls directly (screen fonts, printers, starting
    /// a downloaded installer). Under Mono they resolve to the stand-ins in stubs/native.
    /// </summary>
    public class PlatformInvokeWin32
    {
        /// <summary>
        /// Called once per font face and charset that EnumFontFamiliesEx finds; returning nonzero
        /// continues the enumeration and zero stops it, and lParam arrives as passed to
        /// EnumFontFamiliesEx.
        /// </summary>
        public delegate int EnumFontFamProc(
            [MarshalAs(UnmanagedType.LPStruct)] ENUMLOGFONTEX lpelfe,
            [MarshalAs(UnmanagedType.LPStruct)] TEXTMETRIC lpntme,
            int FontType, int lParam);

        /// <summary>
        /// Zero pointers ask for the printer's default data type and device mode.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public struct PRINTER_DEFAULTS
        {
            public IntPtr pDatatype;
            public IntPtr pDevMode;
            public int DesiredAccess;
        }

        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto)]
        public struct SHELLEXECUTEINFO
        {
            /// <summary>
            /// Must hold the marshalled size of this structure before ShellExecuteEx is called, or
            /// the call fails.
            /// </summary>
            public int cbSize;
            public uint fMask;
            public IntPtr hwnd;
            [MarshalAs(UnmanagedType.LPTStr)]
            public string lpVerb;
            [MarshalAs(UnmanagedType.LPTStr)]
            public string lpFile;
            [MarshalAs(UnmanagedType.LPTStr)]
            public string lpParameters;
            [MarshalAs(UnmanagedType.LPTStr)]
            public string lpDirectory;
            public int nShow;
            public IntPtr hInstApp;
            public IntPtr lpIDList;
            [MarshalAs(UnmanagedType.LPTStr)]
            public string lpClass;
            public IntPtr hkeyClass;
            public uint dwHotKey;
            public IntPtr hIcon;
            /// <summary>
            /// Filled only when fMask includes SEE_MASK_NOCLOSEPROCESS; the caller then owns that
            /// process handle.
            /// </summary>
            public IntPtr hProcess;
        }

        /// <summary>
        /// Show-window codes for nShow, not bits for fMask.
        /// </summary>
        public enum ShellExecuteFlags
        {
            SW_HIDE = 0,
            SW_SHOWNORMAL = 1,
            SW_SHOWMINIMIZED = 2,
            SW_SHOWMAXIMIZED = 3,
            SW_SHOWNOACTIVATE = 4,
            SW_SHOW = 5,
            SW_MINIMIZE = 6,
            SW_RESTORE = 9,
            SW_SHOWDEFAULT = 10
        }

        [Flags]
        public enum ShellExecuteMaskFlags : uint
        {
            SEE_MASK_DEFAULT = 0x00000000,
            SEE_MASK_NOCLOSEPROCESS = 0x00000040,
            SEE_MASK_FLAG_DDEWAIT = 0x00000100,
            SEE_MASK_FLAG_NO_UI = 0x00000400
        }

        [DllImport("user32.dll")]
        public static extern IntPtr GetDesktopWindow();

        [DllImport("user32.dll")]
        public static extern IntPtr GetDC(IntPtr hWnd);

        [DllImport("user32.dll")]
        public static extern int ReleaseDC(IntPtr hWnd, IntPtr hDC);

        [DllImport("gdi32.dll")]
        public static extern int GetDeviceCaps(IntPtr hdc, int nIndex);

        /// <summary>
        /// Returns nNumber times nNumerator divided by nDenominator, rounded, with a 64-bit
        /// intermediate, so a font size in points converts to pixels: MulDiv(12, 96, 72) gives 16;
        /// it returns -1 on overflow or a zero denominator.
        /// </summary>
        [DllImport("kernel32.dll")]
        public static extern int MulDiv(int nNumber, int nNumerator, int nDenominator);

        /// <summary>
        /// The LOGFONT class goes by pointer, and its lfCharSet and lfFaceName select which faces
        /// are reported to the callback; dwFlags must be zero.
        /// </summary>
        [DllImport("gdi32.dll", CharSet = CharSet.Auto)]
        public static extern int EnumFontFamiliesEx(IntPtr hdc, [In] LOGFONT lpLogfont,
            EnumFontFamProc lpEnumFontFamExProc, int lParam, int dwFlags);

        [DllImport("kernel32.dll")]
        public static extern IntPtr GlobalFree(IntPtr hMem);

        [DllImport("winspool.drv", CharSet = CharSet.Auto, SetLastError = true)]
        public static extern bool OpenPrinter(string pPrinterName, out IntPtr phPrinter, ref PRINTER_DEFAULTS pDefault);

        [DllImport("winspool.drv", SetLastError = true)]
        public static extern bool ClosePrinter(IntPtr hPrinter);

        [DllImport("shell32.dll", CharSet = CharSet.Auto, SetLastError = true)]
        public static extern bool ShellExecuteEx(ref SHELLEXECUTEINFO lpExecInfo);
    }
}
