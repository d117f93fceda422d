/*
 * Holds one enumerated printer's name, driver name and port, copied from the spooler's
 * PRINTER_INFO_2 data by WBPrinter.enumPrinterObjects.
 */
using System.Drawing.Printing;

namespace velbeRia
{
    /// <summary>
    /// Summary description for WBPrinterObject.
    /// </summary>
    public class WBPrinterObject 
    {
        public string PrinterName;
        public string DriverName;
        public string PortName;

        public WBPrinterObject(string aPrinterName, string aDriverName, string aPortName)
        {
            PrinterName = aPrinterName;
            DriverName = aDriverName;
            PortName = aPortName;
        }

        /// <summary>
        /// Returns only the printer name, which IsAnyPrinterDriverValid passes to
        /// getPrinterDriverVersion to open that printer.
        /// </summary>
        public override string ToString()
        {
            return PrinterName;
        }
    }
}
