namespace velbeRia
{
    /// <summary>
    /// Parameter numbers of the editor's TerGetCellParam, under the names the table code uses.
    /// </summary>
    public class WBDefines
    {
        public const int TER_CELL_PAR_PARENT_CELL = TeConstants.CP_PARENT_CELL;
        public const int TER_CELL_PAR_NESTING_LEVEL = TeConstants.CP_LEVEL;
    }

    public class WBConstants
    {
        /// <summary>
        /// U+200C, written into the translated text where a braille "gem" character stood.
        /// </summary>
        public const char zeroWidthNonJoiner = '\u200C';
    }

    /// <summary>
    /// Bits of the mask TerHdrFtrExists returns, one per kind of header and footer.
    /// </summary>
    public enum WBHeaderFooterType
    {
        HDR = 0x01,
        FTR = 0x02,
        HDR_FIRST = 0x04,
        FTR_FIRST = 0x08,
        HDR_LEFT = 0x10,
        FTR_LEFT = 0x20,
        HDR_FIRST_PHANTOM = 0x40,
        FTR_FIRST_PHANTOM = 0x80
    }

    /// <summary>
    /// TerGetFontParam parameter whose value tells black text (a light background) from white text.
    /// </summary>
    public enum paramsFONT
    {
        fnB = TeConstants.FONTINFO_BK_COLOR
    }

    /// <summary>
    /// TerGetFontParam parameter that tells whether a font id stands for a picture.
    /// </summary>
    public enum FontPrecedence
    {
        FontPicture = TeConstants.FONTINFO_IS_PICT
    }

    /// <summary>
    /// What TerGetFontParam(font, FontPrecedence.FontPicture) returns for a picture.
    /// </summary>
    public enum FillType
    {
        Fill_None = 0,
        Fill_Pict = 1
    }

    /// <summary>
    /// Text flow argument of TerSetSectTextFlow.
    /// </summary>
    public enum TextFlowStyle
    {
        OFF = TeConstants.FLOW_DEF,
        ON = TeConstants.FLOW_LTR
    }
}
