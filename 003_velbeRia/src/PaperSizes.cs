using System;
using System.Drawing.Printing;
using System.Collections.Generic;

namespace velbeRia
{
    /// <summary>
    /// The page sizes offered for an embosser, as PageSize attributes (value WBPaperSize, sizes in
    /// hundredths of an inch), ending with the custom size whose width and height the user sets.
    /// </summary>
    public class PaperSizes
    {
        private WBAttribute m_customPaperSize;

        public PaperSizes()
        {
            PaperSize custom = new PaperSize(WBGlobalSettings.GetString("PAPERSIZE_Custom_Paper_Size"), 1100, 1150);
            custom.RawKind = (int)PaperKind.Custom;
            m_customPaperSize = new WBAttribute(WBAttributeType.PageSize, new WBPaperSize(custom, custom.PaperName, true));
        }

        /// <summary>
        /// The same attribute every time, so a selected entry can be compared with it.
        /// </summary>
        public WBAttribute CustomPaperSize
        {
            get { return m_customPaperSize; }
        }

        private static WBAttribute paper(string name, PaperKind kind, int width, int height)
        {
            PaperSize size = new PaperSize(name, width, height);
            size.RawKind = (int)kind;
            return new WBAttribute(WBAttributeType.PageSize, new WBPaperSize(size, name, false));
        }

        /// <summary>
        /// The sizes the printer system reports for the embosser, or the common braille paper
        /// sizes when it reports none.
        /// </summary>
        public WBAttribute[] getpaperSizesForEmbosser(string printerName)
        {
            List<WBAttribute> list = new List<WBAttribute>();
            try
            {
                PrinterSettings settings = new PrinterSettings();
                settings.PrinterName = printerName;
                if (settings.IsValid)
                {
                    foreach (PaperSize size in settings.PaperSizes)
                    {
                        if (size.Kind != PaperKind.Custom)
                        {
                            list.Add(paper(size.PaperName, size.Kind, size.Width, size.Height));
                        }
                    }
                }
            }
            catch (Exception)
            {
                list.Clear();
            }
            if (list.Count == 0)
            {
                list.Add(paper("A4", PaperKind.A4, 827, 1169));
                list.Add(paper("A3", PaperKind.A3, 1169, 1654));
                list.Add(paper(WBGlobalSettings.GetString("PAPERSIZE_Letter"), PaperKind.Letter, 850, 1100));
                list.Add(paper("11 x 11.5", PaperKind.Custom, 1100, 1150));
                list.Add(paper("11 x 12", PaperKind.Custom, 1100, 1200));
                list.Add(paper(WBGlobalSettings.GetString("PAPERSIZE_10_by_14_inch_sheet"), PaperKind.Standard10x14, 1000, 1400));
                list.Add(paper(WBGlobalSettings.GetString("PAPERSIZE_11_by_17_inch_sheet"), PaperKind.Standard11x17, 1100, 1700));
                list.Add(paper(WBGlobalSettings.GetString("PAPERSIZE_German_Std_Fanfold"), PaperKind.GermanStandardFanfold, 850, 1200));
                list.Add(paper(WBGlobalSettings.GetString("PAPERSIZE_German_Legal_Fanfold"), PaperKind.GermanLegalFanfold, 850, 1300));
                list.Add(paper(WBGlobalSettings.GetString("PAPERSIZE_Folio"), PaperKind.Folio, 850, 1300));
                list.Add(paper(WBGlobalSettings.GetString("PAPERSIZE_Quarto"), PaperKind.Quarto, 846, 1083));
            }
            list.Add(m_customPaperSize);
            return list.ToArray();
        }
    }
}
