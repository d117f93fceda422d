// Stand-in for the printing of the COM editor control behind TOCLib._DToc: the pages of the document
// go as text to the printer's port (a file: the winspool stand-in's embosser has its output file as
// its port) or to the print-to-file name given as the port.
namespace velbeRia
{
    using System;
    using System.IO;
    using System.Runtime.InteropServices;
    using System.Text;

    internal partial class RichTextToc
    {
        private string printerName;
        private string printerDriver = "";
        private string printerPort = "";

        /// <summary>PRINTER_INFO_2 as the winspool stand-in lists the printers.</summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
        private struct PrinterInfo2
        {
            public string ServerName, PrinterName, ShareName, PortName, DriverName, Comment, Location;
            public IntPtr DevMode;
            public string SepFile, PrintProcessor, Datatype, Parameters;
            public IntPtr SecurityDescriptor;
            public int Attributes, Priority, DefaultPriority, StartTime, UntilTime, Status, Jobs, AveragePPM;
        }

        [DllImport("winspool", EntryPoint = "EnumPrinters", SetLastError = true)]
        private static extern bool EnumPrinters(int flags, string name, int level, IntPtr buffer, int size, out int needed, out int returned);

        /// <summary>
        /// The spooler's entry for a printer; for a null or empty name the default printer, else the
        /// first listed. Null when there is none.
        /// </summary>
        private static PrinterInfo2? Printer(string name)
        {
            int needed, count;
            EnumPrinters(6, null, 2, IntPtr.Zero, 0, out needed, out count);
            if (needed <= 0)
            {
                return null;
            }
            IntPtr buffer = Marshal.AllocHGlobal(needed);
            try
            {
                if (!EnumPrinters(6, null, 2, buffer, needed, out needed, out count))
                {
                    return null;
                }
                PrinterInfo2? found = null;
                for (int i = 0; i < count; i++)
                {
                    PrinterInfo2 info = (PrinterInfo2)Marshal.PtrToStructure(new IntPtr(buffer.ToInt64() + i * Marshal.SizeOf(typeof(PrinterInfo2))), typeof(PrinterInfo2));
                    if (string.IsNullOrEmpty(name) ? found == null || (info.Attributes & 4) != 0 : info.PrinterName == name)
                    {
                        found = info;
                    }
                }
                return found;
            }
            finally
            {
                Marshal.FreeHGlobal(buffer);
            }
        }

        /// <summary>The printer of the following prints; the port may be a file to print to.</summary>
        public bool TerSetPrinter(string PrinterName, string DriverName, string PortName, int hGlobal)
        {
            this.printerName = PrinterName ?? "";
            this.printerDriver = DriverName ?? "";
            this.printerPort = PortName ?? "";
            return true;
        }

        /// <summary>
        /// The printer set with TerSetPrinter, with the port the spooler lists for it; leaves the
        /// arguments as they are (and answers 0) while none is set.
        /// </summary>
        public int TerGetPrinter(ref string PrtName, ref string PrtDevice, ref string PrtPort)
        {
            if (this.printerName == null)
            {
                return 0;
            }
            PrinterInfo2? info = Printer(this.printerName);
            PrtName = this.printerName;
            PrtDevice = info.HasValue && this.printerDriver.Length == 0 ? info.Value.DriverName : this.printerDriver;
            PrtPort = info.HasValue ? info.Value.PortName : this.printerPort;
            return 1;
        }

        /// <summary>
        /// Prints pages FirstPage to LastPage, counted from 1 (LastPage below 1: to the end), each
        /// followed by a form feed, each laid-out line as a line (cells of a row between tabs), the
        /// page's header on the first line and its footer on the last. With colate the whole range
        /// is repeated copies times, else each page. False when no page is in the range or the port
        /// is no file.
        /// </summary>
        public bool TerPrint2(int dialog, int FirstPage, int LastPage, int copies, int colate)
        {
            int first = Math.Max(1, FirstPage);
            int last = LastPage < 1 ? this.doc.PageCount : Math.Min(LastPage, this.doc.PageCount);
            string port = this.printerPort;
            if (port.Length == 0)
            {
                PrinterInfo2? info = Printer(this.printerName);
                port = info.HasValue ? info.Value.PortName : "";
            }
            if (first > last || !Path.IsPathRooted(port))
            {
                return false;
            }
            copies = Math.Max(1, copies);
            StringBuilder output = new StringBuilder();
            for (int range = 0; range < (colate != 0 ? copies : 1); range++)
            {
                for (int page = first; page <= last; page++)
                {
                    string header = this.doc.HdrFtrText(page, false);
                    string footer = this.doc.HdrFtrText(page, true);
                    string text = header != null ? header.Replace("\n", "\r\n") + "\r\n" : "";
                    foreach (string line in this.doc.PageLines(page - 1))
                    {
                        text += line + "\r\n";
                    }
                    text += (footer != null ? footer.Replace("\n", "\r\n") + "\r\n" : "") + "\f";
                    for (int copy = 0; copy < (colate != 0 ? 1 : copies); copy++)
                    {
                        output.Append(text);
                    }
                }
            }
            try
            {
                File.WriteAllText(port, output.ToString());
            }
            catch (Exception e) when (e is IOException || e is UnauthorizedAccessException)
            {
                return false;
            }
            return true;
        }
    }
}
