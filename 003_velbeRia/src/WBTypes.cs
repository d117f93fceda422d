/*
 * Declares the enums and the sequential-layout structs that velbeRia shares between its code and
 * raw memory. The structs carry no logic. Several of them hold raw pointers and fixed-size inline
 * buffers, so they need unsafe code. Because their declared field order sets their memory layout,
 * reordering, inserting or resizing any field shifts the offset of every field after it.
 */
using System;
using System.Runtime.InteropServices;

namespace velbeRia
{
#region Enums
public enum WBMessages
{
    DOCUMENT_ALREADY_OPENED,
    TEMPLATE_CONTAINS_TEXT,
    SAVE_TEMPLATE_IN_OTHERFOLDER,
    SAVE_DOC_IN_TEMPLATEFOLDER,
    RESTORE_TO_FACTORYSETTING,
    OPEN_FILE_WITH_TRANSLATED_TEMPLATE,
    TEMPLATE_NOT_NORMAL_AS_DEFAULT_STYLE,
    OPEN_PEFDOCUMENT
};
#endregion

public enum WBTabulatorLeader : int
{
    NoLeader,
    DotLeader,
    HyphenLeader,
    UnderscoreLeader
};

public enum WBTabulatorAlignment : int
{
    Left,
    Center,
    Right,
    Decimal
};

public enum WBStyleType : int
{
    NOT_DEFINED,
    STYLE,
    PARAGRAPH,
    CHARACTER,
    MATH,
    /// <summary>
    /// ERROR is pinned at 9999 while the other members count up from zero, so adding members after
    /// MATH leaves its value unchanged.
    /// </summary>
    ERROR = 9999
};

public enum WBTableStyle : int
{
    AS_IN_SOURCE,
    ROTATED,
    STAIR_STEP
};

/// <summary>
/// The two string fields are managed references, so this struct is not blittable and must be
/// marshaled rather than copied as raw bytes.
/// </summary>
[StructLayout(LayoutKind.Sequential)]
public struct tagHeaderFooterUserTag
{
    public int line;
    public int col;
    public string tagName;
    public string auxText;
    public int auxInt;
    public int flags;
    public int tagId;
}

/// <summary>
/// Eighteen uint fields plus two inline 256-element uint buffers make 530 uints, which is 2120
/// bytes, all stored inside the struct itself.
/// </summary>
[StructLayout(LayoutKind.Sequential)]
public unsafe struct WBIbkHeader
{
    public uint magicNumber;
    public uint version;
    public uint stringIndexOffset;
    public uint stringOffset;
    public uint listIndexOffset;
    public uint listOffset;
    public uint listruleOffset;
    public uint brailleIndexOffset;
    public uint brailleOffset;
    public uint charset;
    public uint equivalenceNum;
    public uint equivalenceOffset;
    public uint elementOffset;
    public uint nNumComposition;
    public uint ruleComposition;
    public uint nNumTranslation;
    public uint ruleTranslation;
    public uint lStatus;
    public fixed uint ruleChar[256];
    public fixed uint nNumChar[256];
}

/// <summary>
/// Its size depends on pointer width, since every pointer field takes 4 or 8 bytes, so the layout
/// differs between 32-bit and 64-bit processes.
/// </summary>
[StructLayout(LayoutKind.Sequential)]
public unsafe struct WBIbkRule
{
    public void* oFileBin;
    public void* lpBase;
    public void* hBase;
    public WBIbkHeader* lpHeader;
    public uint* lpStringIndex;
    public byte* lpString;
    public uint* lpListIndex;
    public uint* lpList;
    public void* lpListrule;
    public uint* lpBrailleIndex;
    public byte* lpBraille;
    public void* lpEquivalence;
    public void* lpElement;
    public void* lpRuleComposition;
    public void* lpRuleTranslation;
    public fixed int lpRuleChar[256];
    public uint lFileSize;
    public uint lRuleComposition;
    public uint lRuleTranslation;
    public uint lRuleChar;
    public int nCharSet;
    public void* lpStatetable;
    public uint lCurrentState;
    public int iPreconvNum;
    public void* pPreconv;
    public void* pHeader2;
    public void* pUnicodeTables;
    public void* pUCS2Table;
    public void* pUCS4Table;
    /// <summary>
    /// Its size alone fixes the offsets of every field declared after it.
    /// </summary>
    public fixed byte dummy[6656];
    public uint uConversionFlag;
    public uint lRecursionNumElements;
    public byte** szBeginList;
    public byte** szEndList;
    public byte** szSubstList;
    public int iCurrentChar;
    public int iCurrentRule;
    public fixed byte szTxt[1024];
    public int iTxtSize;
    /// <summary>
    /// This table is embedded by value, so all of its inline buffers and its pointer count toward
    /// this struct's size and offsets.
    /// </summary>
    public WB_IBK_EQUIVALENCE_TABLE oEquivalence;
    public fixed byte szFoundRuleString[2048];
    public fixed byte szBlackText[1024];
    public int iBlackTextSize;
    public fixed byte lpBrailleChar[1024];
    public int iBrailleCharSize;
    public fixed byte cNewChar[8];
    public fixed byte cNewBraille[4];
    public int bEmptyLineFlag;
    public uint lEmptyRowCounter;
    public fixed byte szBrailleBuffer[1024];
    public byte cPrevChar;
    public fixed byte szRuleFile[1024];
}

[StructLayout(LayoutKind.Sequential)]
public unsafe struct WB_IBK_EXTERNALFUNCTION
{
    public void* hVelbeRiaExternProcInstance;
    public void* pVelbeRiaExternProcFunction;
}

#region Structs
/// <summary>
/// Under sequential layout with natural alignment, b sits on a 4-byte boundary, so padding follows
/// the one-byte c.
/// </summary>
[StructLayout(LayoutKind.Sequential)]
public unsafe struct WB_BRAILLETRANSTABLE
{
    public byte c;
    public int b;
    public fixed byte s[8];
}
#endregion

public enum VelbeRiaModes : int
{
    Light,
    Professional
}

/// <summary>
/// The three 256-byte tables and the 2-byte buffer are stored inline, and only the pointer's size
/// varies with the process bitness.
/// </summary>
[StructLayout(LayoutKind.Sequential)]
public unsafe struct WB_IBK_EQUIVALENCE_TABLE
{
    public fixed byte IbkEquivalenceTable[256];
    public fixed byte IbkEquivalenceTableFlag[256];
    public void* pUnicodeEquivalenceTable;
    public int iUnicodeEquivalenceTableNum;
    public fixed byte IbkEquivalenceTableNum[256];
    public fixed byte szEquivalenceBuffer[2];
}

public enum ZAxis : int
{
    red,
    blue,
    green
}
}
