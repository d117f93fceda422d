using System;
using System.Drawing.Printing;

namespace velbeRia
{
    /// <summary>
    /// Value of the PageSize attribute: the paper (width and height in hundredths of an inch, its
    /// kind), the name shown for it, and whether width and height may be edited.
    /// </summary>
    [Serializable]
    public class WBPaperSize
    {
        public PaperSize paperSize;
        public string paperName;
        public bool CustomPaperSize;

        public WBPaperSize(PaperSize paperSize, string paperName, bool customPaperSize)
        {
            this.paperSize = paperSize;
            this.paperName = paperName;
            this.CustomPaperSize = customPaperSize;
        }

        public override bool Equals(object obj)
        {
            WBPaperSize other = obj as WBPaperSize;
            return other != null && other.paperName == paperName && other.CustomPaperSize == CustomPaperSize &&
                other.paperSize.Width == paperSize.Width && other.paperSize.Height == paperSize.Height;
        }

        public override int GetHashCode()
        {
            return paperSize.Width ^ (paperSize.Height << 16);
        }

        public override string ToString()
        {
            return paperName;
        }
    }
}
