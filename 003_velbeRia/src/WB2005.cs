using System;
using System.Runtime.InteropServices;

namespace velbeRia
{
    public enum WBAlignmentName
    {
        /// <summary>
        /// Values follow order from 0; None is 6, so members must not be reordered.
        /// </summary>
        Left = 0,
        Center,
        Right,
        Justify,
        Fill,
        Decimal,
        None
    }

    public enum WBAttributeScope
    {
        /// <summary>
        /// Scope values act as range bases; each lines up with a _..._First marker in
        /// WBAttributeType, e.g. Paragraph 300 with _ParagraphAttribute_First.
        /// </summary>
        Undefined = 0,
        Localize  = 1,
        StaticStyle = 100,  /* one time configure a style */
        DynamicStyle = 104,  /* some dynamic style attributes, mostly TER/WB specific ones */
        Document = 200,
        Paragraph = 300,
        Character = 400,
        DocumentTranslation = 600,
        ParagraphTranslation = 700,
        CharacterTranslation = 800
    }
    


    /// <summary>
    /// Attributes are grouped in numeric ranges per scope; a value belongs to a range when First
    /// &lt; value &lt; Last, e.g. ParagraphAlignment 304 falls between 300 and 315.
    /// </summary>
    public enum WBAttributeType
    {
        Attribute_Undefined = 0,

        // several common attributes changes the editor or editor frame state
        // we only test for the scope and pass them with higher priority to the
        // calling application

        // Localization attributes

        _WBAttributeType_First = _LocalizeAttribute_First,
        /// <summary>
        /// _WBAttributeType_First refers to this member, and C# resolves the forward reference, so
        /// both equal 1.
        /// </summary>
        _LocalizeAttribute_First = 1,

        LocalizeLanguage = 2,                 /* possible value are "de-DE","en-US",... ; start language definition */
        LocalizeTranslation = 3,                 /* bool 0:not translated 1:translated ;*/
        LocalizeNormal = 4,
        LocalizeHeading1 = 5,
        LocalizeHeading2 = 6,
        LocalizeHeading3 = 7,
        LocalizeTranslationParams = 8,

        _LocalizeAttribute_Last = 9,


        // Atribute handling within the form editors definitation file (ie TE styles)
        // Just the Scope is need to determint a deal with the documentation attribut

        _StyleAttribute_First = 100,
        /// <summary>
        /// Static and dynamic style ranges share the boundary value 104: the static Last and the
        /// dynamic First are the same number.
        /// </summary>
        _StaticStyleAttribute_First = 100,
        StyleName = 101,                 /* Namen für ein Style */
        StyleTERid = 102,                 /* id for intern handling in the used component */
        StyleTERtype = 103,                 /* type in the editor in our case TER */
        _StaticStyleAttribute_Last = 104,
        _DynamicStyleAttribute_First = 104,
        StyleOutlinelevel = 105,                 /* ie. TER outlinlevel */
        StyleDefault = 106,
        _DynamicStyleAttribute_Last = 107,
        _StyleAttribute_Last = 107,


        // Document attributes

        _DocumentAttribute_First = 200,
        /// <summary>
        /// PageSize holds both sizes as one string, e.g. "210 297" for width 210 mm and height 297
        /// mm.
        /// </summary>
        PageSize = 201,                 /* "width height" in mm unsing a blank as separator */
        PageWidth = 202,                 /* width of the page in mm */
        PageHeight = 203,                 /* height page in mm */
        PageOrientation = 204,                 /* L:landscape P:portrait */
        PageMarginLeft = 205,                 /* mm */
        PageMarginRight = 206,                 /* mm */
        PageMarginTop = 207,                 /* mm */
        PageMarginBottom = 208,                 /* mm */
        PageHeaderEvenText = 209,
        PageHeaderEvenStyle = 210,
        PageHeaderEvenPosition = 211,
        PageHeaderOddText = 212,
        PageHeaderOddStyle = 213,
        PageHeaderOddPosition = 214,
        PageFooterEvenText = 215,
        PageFooterEvenStyle = 216,
        PageFooterEvenPosition = 217,
        PageFooterOddText = 218,
        PageFooterOddStyle = 219,
        PageFooterOddPosition = 220,

        PageHeaderFirstUse = 221,
        PageHeaderFirstText = 222,
        PageHeaderFirstStyle = 223,
        PageHeaderFirstPosition = 224,

        PageFooterFirstUse = 225,
        PageFooterFirstText = 226,
        PageFooterFirstStyle = 227,
        PageFooterFirstPosition = 228,

        PageHeaderEvenUse = 229,
        PageHeaderOddUse = 230,
        PageFooterEvenUse = 231,
        PageFooterOddUse = 232,

        DocumentLinespacing = 233,
        Hyphenation = 234,                 /* turns hyphenation on and off WBHyphenationType */
        Template = 235,                 /* fetches a new template */
        KeepEmptyLines = 236,
        KeepPageBreaks = 237,
        EmbosserDriverName = 238,
        CharactersPerLine = 239,
        BindingMargin = 240,
        LinesPerPage = 241,

        /// <summary>
        /// New document attributes go before this marker, and the marker must be raised so range
        /// checks still include them.
        /// </summary>
        _DocumentAttribute_Last = 242,


        // Paragraph attributes

        _ParagraphAttribute_First = 300,
        ParagraphIndentFirst = 301,                 /* fist line indent in mm */
        ParagraphIndentLeft = 302,                 /* left indent in mm */
        ParagraphIndentRight = 303,                 /* right indent in mm */
        ParagraphAlignment = 304,                 /* left - none */
        ParagraphLinespacing = 305,                 /* char per inch, if set the value have to set to 1 */
                                 /* 305,single 305,double  */
        ParagraphSpaceAbove = 306,                 /* double */
        ParagraphSpaceBelow = 307,                 /* double */
        ParagraphTopofpage = 308,                 /* BOOL */
        ParagraphHyphenation = 309,                 /* BOOL */
        ParagraphNextparagraph = 310,                 /* BOOL */
        ParagraphTab = 311,                 /* double space = 1 double space = tab width  */
        ParagraphList = 312,                 /* bool */
        ParagraphWidowControl = 313,
        ParagraphTopOfPageRange = 314,

        _ParagraphAttribute_Last = 315,


        // Character attributes

        _CharacterAttribute_First = 400,
        CharacterFontTypeface = 401,                 /* font name is not relevant for us */
        CharacterFontSize = 402,                 /* font size is not relevant for us */
        CharacterFontAttributeBold = 403,
        CharacterFontAttributeItalic = 404,
        CharacterFontAttributeUline = 405,
        CharacterFontAttributeStrike = 406,
        CharacterFontPosition = 407,                 /* "sub" subscript, "super" superscript */
        CharacterColor = 408,
        CharacterBKColor = 409,

        _CharacterAttribute_Last = 410,


        // Various attributes evaluated/set by the translator


        _TranslationAttribute_First = 500,


        // Various document attributes evaluated/set by the translator

        _DocumentTranslationAttribute_First = 600,
        TranslationTableStyle = 601,                 /* "EN-US BUT.TTR Computer Braille" available on request  */
        ListBulletEquivalent = 602,                 /* "*", the real listbullet, eg. arabic numbers are generated by the translator */
        ListBulletIndent = 603,                 /* in chars */
        ListTextIndent = 604,                 /* in chars */
        MathTranslationFile = 605,                 /* the math tables, eg. *.xsl (via XML-Textexchange) */
        GraphicsIncludeGraphics = 606,                 /* bool include graphics when translating */

        /// <summary>
        /// Shares its meaning with Hyphenation 234 but sits in the document translation range, so a
        /// scope check places it differently.
        /// </summary>
        Hyphenation_Dummy = 607,                 /* just a dummy value for WB Wizard, this is Document: Hyphenation with well defined String value */
        DocumentTranslationLinespacing = 608,                 /* some printer supports linespacing =3 as single */
        
        _DocumentTranslationAttribute_Last = 609,


        // Various paragraph attributes evaluated/set by the translator

        _ParagraphTranslationAttribute_First = 700,
        ParagraphTranslationIndentFirst = 701,
        ParagraphTranslationIndentLeft = 702,
        ParagraphTranslationIndentRight = 703,
        ParagraphTranslationAlignment = 704,
        ParagraphTranslationLinespacing = 705,
        ParagraphTranslationSpaceAbove = 706,
        ParagraphTranslationSpaceBelow = 707,
        ParagraphTranslationTopofpage = 708,

        ParagraphTranslationHyphenation = 709,
        ParagraphTranslationNextparagraph = 710,
        ParagraphTranslationTab = 711,
        ParagraphTranslationList = 712,
        ParagraphTranslationCliplines = 713,  // Attribut Completion: Zeilenschalter bei HTML und TXT einstellbar
            /* Separator begin */

        SeparatorAbove = 714,
        SeparatorTextAbove = 715,
        SeparatorPositionAbove = 716,
        SeparatorBelow = 717,
        SeparatorTextBelow = 718,
        SeparatorPositionBelow = 719,
            /* Separator end */

        ParagraphTranslationCompactText = 720,
        ParagraphTranslationJoinParagraphs = 721,
        ParagraphTranslationReplaceTabs = 722,

        ParagraphTranslationWidowControl = 723,
        ParagraphTranslationTopOfPageRange = 724,

        _ParagraphTranslationAttribute_Last = 725,


        // Various chararcter attributes evaluated/set by the translator

        _CharacterTranslationAttribute_First = 800,
        CharacterTranslationFile = 801,
        CharacterPersonalTranslationDictionary = 802,
        TableStyle =803,

        _CharacterTranslationAttribute_Last = 804,

        /// <summary>
        /// Placed after the character translation range so the whole translation block 500..805
        /// covers all three translation scopes.
        /// </summary>
        _TranslationAttribute_Last = 805,

        /// <summary>
        /// Equals _TranslationAttribute_Last; any new higher range has to raise this too.
        /// </summary>
        _WBAttributeType_Last = 805
    }

     [StructLayout(LayoutKind.Sequential)]
    public unsafe struct WBContext
     {
        /// <summary>
        /// Sequential layout shared with native code; field order and sizes must match the native
        /// context exactly.
        /// </summary>
        public int iSize;
        public int iVersion;
        public int iBinaryFilesLoaded;
        public  int* piIbcLoaded;
        public int* plCurrentState;
        public int iIbkRules;
        public void* pMainIbkrule;
        /// <summary>
        /// Each fixed buffer is inline: 20480 bytes here and again below, so the struct is large
        /// and should be passed by pointer.
        /// </summary>
        public fixed byte szVariable[1024 * 20];                /* variable content ready to use unsing WBWIzard case sensitiv  */
			/* zur Verwendung im Wizard wird der Inhalt entsprechend gesetzt */
        public fixed byte szVariableProper[1024 * 20];        /*  content of szVariable converted to proper bindings, not used in velbeRia2005  */
        public fixed int bVariable[10];                  /* TRUE if applies */
        public fixed byte szExternalDll[1024];                 /* WB_IBK_EXT_..: NOT all external handling done by the callback */
        public fixed byte szExternalFunc[512];                 /* WB_IBK_EXT_..: NOT all external handling done by the callback */
        public WB_IBK_EXTERNALFUNCTION oExternalfunction;                      /* WB_IBK_EXT_..: NOT all external handling done by the callback */
        public int  lExternalParams;                /* WB_IBK_EXT_..: NOT all external handling done by the callback */
        public fixed int lExternalParamState[16];           /* WB_IBK_EXT_..: NOT all external handling done by the callback */
        public fixed int bParamIsStateVariable[16];         /* WB_IBK_EXT_..: NOT all external handling done by the callback */
        public int lParameters;                      /* WB_IBK_EXT_..: NOT all external handling done by the callback */
        public int lParameterMask;                  /* WB_IBK_EXT_..: NOT all external handling done by the callback */
        public fixed int lParameterValue0[8];                /* WB_IBK_EXT_..: NOT all external handling done by the callback */
        public fixed int lParameterValue[256];                   /* WB_IBK_EXT_..: NOT all external handling done by the callback */
        public int iCodeset;
        public char* szCodesetStringToUtf8Table;
        public byte* szUtf8ToCodesetStringTable;
        public WBIbkRule* pIbkRule_Index0;
        public WBIbkRule* pIbkRule_Index1;
        public WBIbkRule* pIbkRule_Index2;
        public WBIbkRule* pIbkRule_Index3;   /* we need this pointer for linking */
        /// <summary>
        /// pIbkRule is 252 uint slots, which are 4 bytes each, so this array keeps the same size in
        /// 32- and 64-bit builds while the pointer fields above do not.
        /// </summary>
        public fixed uint pIbkRule[252];       /* we need this pointer for linking  thread safety */

     };
}
