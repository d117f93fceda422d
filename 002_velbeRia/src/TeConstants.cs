/*
 * Defines named integer codes for a text editor: window-message numbers offset from the Win32
 * WM_USER base, command ids, selectors for property getters, and bit flags for characters,
 * paragraphs, lines, cells, rows, frames, sections and editor options. The class has only const
 * fields and no state, so callers read values as TeConstants.NAME, and C# copies each value into
 * the calling code at compile time; changing a number means recompiling every user. Values come in
 * two kinds. Selectors are passed one at a time and compared with ==. Flags are powers of two,
 * combined with | and tested with &. A few masks are built from other constants here, and some
 * names share a value, so a switch statement cannot list both names of such a pair as separate
 * cases.
 */
namespace velbeRia
{
	using System.ComponentModel;
	using System.Windows.Forms;
	/// <summary>
	/// Summary description for TeConstants.
	/// </summary>
	[DefaultEvent("HyperText"),
     AxHost.Clsid("{26395c64-7951-4f17-b5a5-4325cc2be52c}"), DesignTimeVisible(true), ToolboxItem(true)]

	public class TeConstants
	{ // ter2c.h defines (vb and c#)
		// user defines
		public const int WM_USER = 0x400;
		/// <summary>
		/// Editor messages sit above the Win32 WM_USER base, 0x400 = 1024, which keeps them clear
		/// of the numbers the system uses for its own messages. This one is 1024 + 1700 = 2724. The
		/// block runs without gaps up to TER_USER_FIELD1, so a new message needs an offset above
		/// 1719 to avoid reusing an existing number.
		/// </summary>
		public const int TER_CLOSE = WM_USER+1700;
		/// <summary>
		/// Each message here is a distinct number, not a bit, so a handler matches the incoming
		/// message id with == or a switch case. It never tests it with &amp;.
		/// </summary>
		public const int TER_MODIFIED = WM_USER+1701;
		public const int TER_LINK = WM_USER+1702;
		public const int TER_MERGE = WM_USER+1703;
		public const int TER_NOT_SAVED = WM_USER+1704;
		public const int TER_UPDATE_TOOLBAR = WM_USER+1705;
		public const int TER_UPDATE_STATUSBAR = WM_USER+1706;
		public const int TER_ACTION = WM_USER+1707;
		public const int TER_PREPROCESS = WM_USER+1708;
		/// <summary>
		/// Offsets 1708 through 1712 continue the consecutive run. For example, this one is 1024 +
		/// 1709 = 2733, one above TER_PREPROCESS.
		/// </summary>
		public const int TER_XLATE_PICT = WM_USER+1709;
		public const int TER_HTML_SIZE = WM_USER+1710;
		public const int TER_ANIM_PICT = WM_USER+1711;
		public const int TER_REPAINT = WM_USER+1712;
		public const int TER_DROP = WM_USER+1713;
		public const int TER_DRAG = WM_USER+1714;
		public const int TER_BEFORE_DROP = WM_USER+1715;
		public const int TER_PAGE_SIZE_CHANGING = WM_USER+1716;
		public const int TER_CREATED = WM_USER+1717;
		public const int TER_SAVE_UNDO = WM_USER+1718;
		/// <summary>
		/// Highest message in the block: 1024 + 1719 = 2743. Nothing between 2724 and 2743 is
		/// unassigned.
		/// </summary>
		public const int TER_USER_FIELD1 = WM_USER+1719;
		// win messages
		public const int GET_ZOOM = -2;
		// ter commands (for ter_action())
		public const int ID_PGUP = 600;
		/// <summary>
		/// Command ids start at 600 with ID_PGUP, and the first six are cursor movements, 600 to
		/// 605. Each id names one action and is passed on its own. Adding two ids gives a different
		/// command, not both: ID_UP + ID_DOWN is 1205, which no name here uses.
		/// </summary>
		public const int ID_PGDN = 601;
		public const int ID_UP = 602;
		public const int ID_DOWN = 603;
		public const int ID_LEFT = 604;
		public const int ID_RIGHT = 605;
		/// <summary>
		/// 607 has no name in this class, so the run goes 606 to ID_TAB at 608. A value of 607
		/// matches no command here.
		/// </summary>
		public const int ID_DEL = 606;
		public const int ID_TAB = 608;
		public const int ID_BACK_TAB = 609;
		public const int ID_LINE_BEGIN = 610;
		public const int ID_LINE_END = 611;
		public const int ID_FILE_BEGIN = 612;
		public const int ID_FILE_END = 613;
		public const int ID_CTRL_TAB = 614;
		/// <summary>
		/// Line-level editing commands occupy 615 to 619, and word movement and highlighting follow
		/// at 620 to 622.
		/// </summary>
		public const int ID_INS_AFT = 615;
		public const int ID_INS_BEF = 616;
		public const int ID_DEL_LINE = 617;
		public const int ID_SPLIT_LINE = 618;
		public const int ID_JOIN_LINE = 619;
		public const int ID_NEXT_WORD = 620;
		public const int ID_PREV_WORD = 621;
		public const int ID_HILIGHT_LINE = 622;
		/// <summary>
		/// Block copy, move and select-all take 623 to 625. They are distinct values, so a
		/// selection command is chosen by equality, not by masking.
		/// </summary>
		public const int ID_BLOCK_COPY = 623;
		public const int ID_BLOCK_MOVE = 624;
		public const int ID_SELECT_ALL = 625;
		/// <summary>
		/// File commands begin here with 626 and 627, and continue at ID_SAVE through ID_QUIT, 640
		/// to 642, after the clipboard and search groups.
		/// </summary>
		public const int ID_NEW = 626;
		public const int ID_OPEN = 627;

		/// <summary>
		/// Clipboard commands take 628 to 631, in the order cut, copy, paste, paste special.
		/// </summary>
		public const int ID_CUT = 628;
		public const int ID_COPY = 629;
		public const int ID_PASTE = 630;
		public const int ID_PASTE_SPEC = 631;
		public const int ID_PICT_FROM_FILE = 632;
		/// <summary>
		/// Shares 632 with ID_PICT_FROM_FILE. Sending either name issues the same command number,
		/// and a switch on command ids can hold only one of them as a case label.
		/// </summary>
		public const int ID_EMBED_PICT = 632;
		/// <summary>
		/// Search and replace take 633 to 636. The next id, 637, goes to help, and undo follows at
		/// 638.
		/// </summary>
		public const int ID_SEARCH = 633;
		public const int ID_SEARCH_FOR = 634;
		public const int ID_SEARCH_BACK = 635;
		public const int ID_REPLACE = 636;
		public const int ID_TER_HELP = 637;
		public const int ID_UNDO = 638;
		public const int ID_INSERT = 639;
		public const int ID_SAVE = 640;
		public const int ID_SAVEAS = 641;
		public const int ID_QUIT = 642;
		public const int ID_PRINT = 643;
		public const int ID_PAGE_OPTIONS = 644;
		public const int ID_PRINT_OPTIONS = 645;
		public const int ID_JUMP = 646;
		/// <summary>
		/// Character-format commands run 647 to 653. ID_CHAR_NORMAL comes first and the six _ON
		/// toggles follow. Colour and fonts follow at 654 and 655.
		/// </summary>
		public const int ID_CHAR_NORMAL = 647;
		public const int ID_BOLD_ON = 648;
		public const int ID_ULINE_ON = 649;
		public const int ID_ITALIC_ON = 650;
		public const int ID_STRIKE_ON = 651;
		public const int ID_SUPSCR_ON = 652;
		public const int ID_SUBSCR_ON = 653;
		public const int ID_COLOR = 654;
		public const int ID_FONTS = 655;
		/// <summary>
		/// Paragraph-format commands take 656 to 663. 664 and 665 have no name, so the run resumes
		/// at ID_TAB_CLEAR, 666.
		/// </summary>
		public const int ID_PARA_NORMAL = 656;
		public const int ID_CENTER = 657;
		public const int ID_RIGHT_JUSTIFY = 658;
		public const int ID_LEFT_INDENT = 659;
		public const int ID_RIGHT_INDENT = 660;
		public const int ID_DOUBLE_SPACE = 661;
		public const int ID_HANGING_INDENT = 662;
		public const int ID_JUSTIFY = 663;
		public const int ID_TAB_CLEAR = 666;
		public const int ID_TAB_CLEAR_ALL = 667;
		/// <summary>
		/// 668 and 669 are unassigned. Page, section, column and header/footer commands then run
		/// from 670 to 677.
		/// </summary>
		public const int ID_PAGE_BREAK = 670;
		public const int ID_REPAGINATE = 671;
		public const int ID_SECT_BREAK = 672;
		public const int ID_SECT_OPTIONS = 673;
		public const int ID_PAGE_MODE = 674;
		public const int ID_COL_BREAK = 675;
		public const int ID_VIEW_HDR_FTR = 676;
		public const int ID_EDIT_HDR_FTR = 677;
		/// <summary>
		/// View toggles for ruler, toolbar and status ribbon take 680 to 682. 678, 679, 683 and 684
		/// carry no name.
		/// </summary>
		public const int ID_RULER = 680;
		public const int ID_TOOL_BAR = 681;
		public const int ID_STATUS_RIBBON = 682;
		public const int ID_EDIT_PICT = 685;
		public const int ID_SHOW_HIDDEN = 686;
		public const int ID_HIDDEN_ON = 687;
		public const int ID_ULINED_ON = 688;
		public const int ID_PROTECT_ON = 689;
		public const int ID_PROTECTION_LOCK = 690;
		public const int ID_PARA_BORDER = 691;
		public const int ID_SHOW_PARA_MARK = 692;
		public const int ID_INSERT_OBJECT = 693;
		/// <summary>
		/// Table commands run 694 to 704. Column insertion is at 704, after the row-height command,
		/// so "insert" commands for tables are not contiguous: row is 695, column 704.
		/// </summary>
		public const int ID_TABLE_INSERT = 694;
		public const int ID_TABLE_INSERT_ROW = 695;
		public const int ID_TABLE_SPLIT_CELL = 696;
		public const int ID_TABLE_MERGE_CELLS = 697;
		public const int ID_TABLE_DEL_CELLS = 698;
		public const int ID_TABLE_SHOW_GRID = 699;
		public const int ID_TABLE_ROW_POS = 700;
		public const int ID_TABLE_CELL_BORDER = 701;
		public const int ID_TABLE_CELL_SHADE = 702;
		public const int ID_TABLE_ROW_HEIGHT = 703;
		public const int ID_TABLE_INSERT_COL = 704;
		/// <summary>
		/// 705 to 709 are unassigned. The numbering resumes at 710 and continues with few gaps up
		/// to 832.
		/// </summary>
		public const int ID_SHOW_HYPERLINK_CURSOR = 710;
		public const int ID_BK_COLOR = 711;
		/// <summary>
		/// 712 to 714 are unassigned, so the control-arrow movements land at 715 and 716.
		/// </summary>
		public const int ID_CTRL_UP = 715;
		public const int ID_CTRL_DOWN = 716;
		public const int ID_PRINT_PREVIEW = 717;
		public const int ID_INSERT_PARA_FRAME = 718;
		public const int ID_INSERT_PAGE_NUMBER = 719;
		public const int ID_PARA_SPACING = 720;
		public const int ID_INSERT_FNOTE = 721;
		public const int ID_EDIT_FNOTE = 722;
		public const int ID_PARA_KEEP = 723;
		public const int ID_PARA_KEEP_NEXT = 724;
		public const int ID_BOX_ON = 725;
		public const int ID_INSERT_DRAW_OBJECT = 726;
		public const int ID_EDIT_OLE = 727;
		public const int ID_SNAP_TO_GRID = 728;
		public const int ID_BULLET = 729;
		public const int ID_EDIT_STYLE = 730;
		public const int ID_CHAR_STYLE = 731;
		public const int ID_PARA_STYLE = 732;
		public const int ID_ZOOM = 733;
		public const int ID_TAB_SET = 734;
		public const int ID_FRAME_YBASE = 735;
		public const int ID_EDIT_DOB = 736;
		public const int ID_BKND_PICT = 737;
		public const int ID_LINK_PICT = 738;
		public const int ID_FITTED_VIEW = 739;
		public const int ID_INSERT_NBSPACE = 740;
		public const int ID_SPELL = 741;
		public const int ID_HLINK_ON = 742;
		public const int ID_WIDOW_ORPHAN = 743;
		public const int ID_SHOW_PAGE_BORDER = 744;
		public const int ID_DEL_PREV_WORD = 745;
		public const int ID_INSERT_NBDASH = 746;
		/// <summary>
		/// Redo is 747 while undo is 638. Code pairing the two cannot derive one from the other by
		/// a fixed offset.
		/// </summary>
		public const int ID_REDO = 747;
		public const int ID_PARA_NBR = 748;
		public const int ID_PARA_BK_COLOR = 749;
		public const int ID_TABLE_CELL_VALIGN = 750;
		public const int ID_TABLE_SEL_COL = 751;
		public const int ID_INSERT_PAGE_COUNT = 752;
		public const int ID_INSERT_BOOKMARK = 753;
		public const int ID_CREATE_FIRST_HDR = 754;
		public const int ID_CREATE_FIRST_FTR = 755;
		public const int ID_DELETE_FIRST_HDR = 756;
		public const int ID_DELETE_FIRST_FTR = 757;
		public const int ID_SHOW_FIELD_NAMES = 758;
		public const int ID_INSERT_HYPH = 759;
		public const int ID_CHAR_SPACE = 760;
		public const int ID_INLINE_IME = 761;
		public const int ID_TABLE_HDR_ROW = 762;
		public const int ID_RETURN = 763;
		public const int ID_TABLE_ROW_KEEP = 764;
		public const int ID_TABLE_CELL_COLOR = 765;
		public const int ID_INSERT_DATA_FIELD = 766;
		public const int ID_INSERT_INPUT_FIELD = 767;
		public const int ID_INSERT_CHECKBOX = 768;
		public const int ID_EDIT_INPUT_FIELD = 769;
		public const int ID_INSERT_DATE_TIME = 770;
		public const int ID_INSERT_TOC = 771;
		public const int ID_LEFT_JUSTIFY = 772;
		public const int ID_PAGE_BREAK_BEFORE = 773;
		public const int ID_CAPS_ON = 774;
		public const int ID_SCAPS_ON = 775;
		public const int ID_AUTO_SPELL = 776;
		public const int ID_INSERT_ENOTE = 777;
		public const int ID_EDIT_ENOTE = 778;
		/// <summary>
		/// List commands take 779 to 784, and the list-level step commands come later at 798 and
		/// 799.
		/// </summary>
		public const int ID_CREATE_LIST = 779;
		public const int ID_EDIT_LIST = 780;
		public const int ID_CREATE_LIST_OR = 781;
		public const int ID_EDIT_LIST_OR = 782;
		public const int ID_EDIT_LIST_LEVEL = 783;
		public const int ID_PARA_LIST = 784;
		public const int ID_LEFT_INDENT_DEC = 785;
		public const int ID_TABLE_CELL_BORDER_COLOR = 786;
		public const int ID_PASTE_TEXT = 787;
		public const int ID_TABLE_CELL_WIDTH = 788;
		public const int ID_FRAME_ROTATE_TEXT = 789;
		public const int ID_PARA_RTL = 790;
		public const int ID_TABLE_ROW_RTL = 791;
		public const int ID_SECT_RTL = 792;
		public const int ID_DOC_RTL = 793;
		public const int ID_INSERT_HLINK = 794;
		public const int ID_OVERRIDE_BIN = 795;
		public const int ID_TRACK_CHANGES = 796;
		public const int ID_ULINE_COLOR = 797;
		public const int ID_LIST_LEVEL_INC = 798;
		public const int ID_LIST_LEVEL_DEC = 799;
		public const int ID_BORDER_MARGIN = 800;
		public const int ID_PROTECT_FORM = 801;
		public const int ID_WATERMARK = 802;
		public const int ID_TABLE_CELL_VTEXT = 803;
		/// <summary>
		/// Revision-tracking navigation and acceptance take 804 to 807. The matching rejections
		/// come later at 819 and 820.
		/// </summary>
		public const int ID_NEXT_CHANGE = 804;
		public const int ID_PREV_CHANGE = 805;
		public const int ID_ACCEPT_CHANGE = 806;
		public const int ID_ACCEPT_ALL_CHANGES = 807;
		/// <summary>
		/// Nine consecutive user slots, 808 to 816. ID_USER1 + k for k from 0 to 8 gives slot k +
		/// 1; for example, ID_USER1 + 4 = 812 = ID_USER5. Past ID_USER9 the sum lands on
		/// ID_DEL_NEXT_WORD, 817, which is a real command.
		/// </summary>
		public const int ID_USER1 = 808;
		public const int ID_USER2 = 809;
		public const int ID_USER3 = 810;
		public const int ID_USER4 = 811;
		public const int ID_USER5 = 812;
		public const int ID_USER6 = 813;
		public const int ID_USER7 = 814;
		public const int ID_USER8 = 815;
		public const int ID_USER9 = 816;
		public const int ID_DEL_NEXT_WORD = 817;
		public const int ID_CHAR_SCALEX = 818;
		public const int ID_REJECT_CHANGE = 819;
		public const int ID_REJECT_ALL_CHANGES = 820;
		public const int ID_VRULER = 821;
		public const int ID_PARA_RTL_KEY = 822;
		public const int ID_PARA_LTR_KEY = 823;
		/// <summary>
		/// Right and left page header/footer create and delete commands form two runs of four, 824
		/// to 827 and 828 to 831, each ordered create header, create footer, delete header, delete
		/// footer.
		/// </summary>
		public const int ID_CREATE_RIGHT_HDR = 824;
		public const int ID_CREATE_RIGHT_FTR = 825;
		public const int ID_DELETE_RIGHT_HDR = 826;
		public const int ID_DELETE_RIGHT_FTR = 827;
		public const int ID_CREATE_LEFT_HDR = 828;
		public const int ID_CREATE_LEFT_FTR = 829;
		public const int ID_DELETE_LEFT_HDR = 830;
		public const int ID_DELETE_LEFT_FTR = 831;
		/// <summary>
		/// Highest command id in the class. Valid command numbers therefore lie between 600 and
		/// 832, with the gaps noted above.
		/// </summary>
		public const int ID_DOUBLE_STRIKE_ON = 832;

		// custom print msgs
		public const int CROP_LEFT = 1;
		/// <summary>
		/// Crop sides are selectors 1 to 4, one per side, and not bits. CROP_LEFT | CROP_RIGHT is
		/// 3, which is CROP_TOP.
		/// </summary>
		public const int CROP_RIGHT = 2;
		public const int CROP_TOP = 3;
		public const int CROP_BOT = 4;
		// permissions for pdf
		public const int PERM_PRINT = 0x0004;
		/// <summary>
		/// This permission covers two bits, 0x20 and 0x08, unlike the single-bit print and copy
		/// values. A full test is (perm &amp; PERM_MOD) == PERM_MOD; a test against != 0 also
		/// passes when only one of the two bits is set.
		/// </summary>
		public const int PERM_MOD = 0x0028;
		public const int PERM_COPY = 0x0010;
		/// <summary>
		/// 0x0004 | 0x0028 | 0x0010 = 0x003C. Testing one permission with &amp; against this mask
		/// shows only whether any of the four bits is present.
		/// </summary>
		public const int PERM_ALL = (PERM_PRINT|PERM_MOD|PERM_COPY);
		// flags for te->pdffFlags in ter_print() or ter_printTmplt()
		public const int PDFFLAG_COMPRESS_TEXT = 0x0001;
		/// <summary>
		/// Eleven single-bit options, 0x0001 to 0x0400, held in one int and combined with |. For
		/// example, PDFFLAG_COMPRESS_TEXT | PDFFLAG_EMBED_FONTS = 0x0005.
		/// </summary>
		public const int PDFFLAG_NO_BOOKMARK = 0x0002;
		public const int PDFFLAG_EMBED_FONTS = 0x0004;
		public const int PDFFLAG_NO_HLINK = 0x0008;
		public const int PDFFLAG_BINARY_HINT = 0x0010;
		public const int PDFFLAG_EXACT_TEXT_PLACEMENT = 0x0020;
		public const int PDFFLAG_NO_CACHING = 0x0040;
		/// <summary>
		/// Bits 0x0080 to 0x0400 continue the sequence. Each name owns one bit, so clearing one
		/// option is flags &amp; ~PDFFLAG_NO_CACHING without touching the others.
		/// </summary>
		public const int PDFFLAG_DO_XPARENT = 0x0080;
		public const int PDFFLAG_MULTI_DOC = 0x0100;
		public const int PDFFLAG_NO_PAGE_BM = 0x0200;
		public const int PDFFLAG_NO_BOOKMARK_PANE = 0x0400;

		// constants for te_TerFile.h
		public const int MAX_WIDTH = 1000;
		/// <summary>
		/// A count ceiling of 20 tab stops. It is a plain limit, not a bit.
		/// </summary>
		public const int TE_MAX_TAB_STOPS = 20;
		public const int CELL_MARGIN = 60;

		/// <summary>
		/// Two selectors, 0 and 1, that choose which of two pointers an OLE query refers to. They
		/// are compared with ==.
		/// </summary>
		public const int OLEPTR_OBJECT = 0;
		public const int OLEPTR_STORAGE = 1;

		// HILIGHT defines
		public const int HILIGHT_OFF = 0;
		/// <summary>
		/// Highlight modes are mutually exclusive selectors 0 to 2. HILIGHT_OFF is 0, so an int
		/// field never assigned reads as off.
		/// </summary>
		public const int HILIGHT_LINE = 1;
		public const int HILIGHT_CHAR = 2;

		public const int  FLOW_DEF = 0;
		/// <summary>
		/// Direction selectors start at FLOW_DEF = 0, so a zero-initialised C# int field means the
		/// default direction rather than left-to-right or right-to-left.
		/// </summary>
		public const int  FLOW_LTR = 1;
		public const int  FLOW_RTL = 2;

		public const int PARA_BOX_SPACE = 20;
		public const int PARA_BORDER_WIDTH = 30;

		// mergePrint flags 
		public const int  MERGEPRINT_NO_EVAL_MSG     = 1;
		/// <summary>
		/// Two independent bits for merge printing. Passing 1 | 2 = 3 requests both behaviours at
		/// once.
		/// </summary>
		public const int  MERGEPRINT_NO_CLIP         = 2;
		
		// ter_getFontInfo() defines
		public const int FONTINFO_UCBASE        = 1;
		/// <summary>
		/// Font-info selectors 1 to 24 pick one property per call. They are not bits:
		/// FONTINFO_CHARSET | FONTINFO_PICT_WIDTH gives 2 | 3 = 3, which asks only for
		/// FONTINFO_PICT_WIDTH.
		/// </summary>
		public const int FONTINFO_CHARSET       = 2;
		public const int FONTINFO_PICT_WIDTH    = 3;
		public const int FONTINFO_PICT_HEIGHT   = 4;
		public const int FONTINFO_ULINE_COLOR   = 5;
		public const int FONTINFO_AUX_ID        = 6;
		public const int FONTINFO_FLAGS         = 7;
		public const int FONTINFO_FRAME_TYPE    = 8;
		public const int FONTINFO_FRAME_ID      = 9;
		public const int FONTINFO_OFFSET        = 10;
		public const int FONTINFO_IS_PICT       = 11;
		public const int FONTINFO_IS_OLE        = 12;
		public const int FONTINFO_IS_OCX        = 13;
		/// <summary>
		/// The field and revision ids, 14 to 16, are read through the same one-value-per-call
		/// selector, so three calls are needed to fetch all three.
		/// </summary>
		public const int FONTINFO_FIELD_ID      = 14;
		public const int FONTINFO_INS_REV_ID    = 15;
		public const int FONTINFO_DEL_REV_ID    = 16;
		public const int FONTINFO_CHAR_SCALEX   = 17;
		public const int FONTINFO_CHAR_SPACE    = 18;
		public const int FONTINFO_IS_RTL        = 19;
		public const int FONTINFO_SIZE          = 20;
		public const int FONTINFO_STYLE         = 21;
		public const int FONTINFO_COLOR         = 22;
		public const int FONTINFO_BK_COLOR      = 23;
		public const int FONTINFO_WLINE_COLOR   = 24;

		// ter_get_paraInfo()
		public const int PARAINFO_TEXT_FLOW	    = 1;      // version 6.0 (04-19-98)
		/// <summary>
		/// Paragraph-info selectors run 1 to 7, one property per call. A zero selector has no name
		/// here.
		/// </summary>
		public const int PARAINFO_BORDER_COLOR 	= 2;      // version 6.0 (05-17-98)
		public const int PARAINFO_BK_COLOR      = 3;      // version 6.0 (05-17-98)
		public const int PARAINFO_SPC_BEF       = 4;      // version 6.0 (07-22-98)
        public const int PARAINFO_SPC_AFT       = 5;      // version 6.0 (07-22-98)
        public const int PARAINFO_SPC_BET       = 6;      // version 6.0 (07-22-98)
        public const int PARAINFO_LINE_SPACE    = 7;      // version 6.0 (07-22-98)

		/// <summary>
		/// A query that fails returns this value instead of a measurement or colour. Compare
		/// against it before using the result, since -999999 is also a legal int and would
		/// otherwise flow into layout arithmetic.
		/// </summary>
		public const int PARAINFO_ERROR = -999999;

		// undo constants
		public const int UNDO_INSERT    = 'I';
		/// <summary>
		/// Undo kinds are char literals widened to int, so each value is the character code: 'I' =
		/// 73 and 'O' = 79. Letters and digits together keep all fourteen kinds distinct.
		/// </summary>
		public const int UNDO_OBJECT_INSERT = 'O';

		public const int UNDO_DELETE    = 'D';
		public const int UNDO_FONT      = 'F';
		public const int UNDO_PARA      = 'P';
		public const int UNDO_REPLACE   = 'R';
		/// <summary>
		/// 'T' = 84, 'S' = 83, 'U' = 85 and 'V' = 86 are compared as numbers. Code reading an undo
		/// record by letter and code comparing with these ints see the same values.
		/// </summary>
		public const int UNDO_ROW_DEL   = 'T';       // undo row deletion
		public const int UNDO_ROW_INS   = 'S';       // undo row insertion
		public const int UNDO_CELL_DEL  = 'U';       // undo cell deletion
		public const int UNDO_CELL_INS  = 'V';       // undo cell insertion
		/// <summary>
		/// Digit characters, not small numbers: '1' is 49, '2' is 50 and '4' is 52. A comparison
		/// with the integer 1 does not match UNDO_FRAME.
		/// </summary>
		public const int UNDO_FRAME     = '1';
		public const int UNDO_FRAME_LIMITED = '2';
		public const int UNDO_PICT_SIZE = '3';
		public const int UNDO_TABLE_ATTRIB = '4';

		// string wrap defines
		public const int SWRAP_NO_WRAP  = 1;
		/// <summary>
		/// Wrap styles for objects, selectors 1 to 5. 0 has no name, so a zero value matches none
		/// of them.
		/// </summary>
		public const int SWRAP_AROUND   = 2;
		public const int SWRAP_IGNORE   = 3;
		public const int SWRAP_TIGHT    = 4;
		public const int SWRAP_THRU     = 5;

		//te_getSectStyleInfo()
		public const int SSINFO_NAME        = 1;
		/// <summary>
		/// Style-info selectors 1 to 5, one per query.
		/// </summary>
		public const int SSINFO_CHAR_SPACE  = 2;
		public const int SSINFO_CHAR_OFFSET = 3;
		public const int SSINFO_NEXT        = 4;
		public const int SSINFO_OUTLINE_LEVEL = 5;

		// te_getInfo() and te_setInfo()
		public const int INFO_TITLE		= 0;
		/// <summary>
		/// Document-information slots 0 to 10. INFO_MAX, 11, is one past the last slot, so an array
		/// indexed by these needs INFO_MAX elements and for (i = 0; i &lt; INFO_MAX; i++) visits
		/// all eleven. These share names beginning INFO_ with the range-info bits further down, but
		/// the two groups are unrelated numbers.
		/// </summary>
		public const int INFO_SUBJECT	= 1;
		public const int INFO_AUTHOR	= 2;
		public const int INFO_MANAGER	= 3;
		public const int INFO_COMPANY	= 4;
		public const int INFO_OPERATOR	= 5;
		public const int INFO_CATEGORY	= 6;
		public const int INFO_KEYWORDS	= 7;
		public const int INFO_COMMENT	= 8;
		public const int INFO_DOCCOMM	= 9;   // document comment
		public const int INFO_HLINKBASE	= 10;   // hyperlink
		public const int INFO_MAX		= 11;

		// text direction
		public const int TEXT_HORZ       = 0;
		/// <summary>
		/// Text directions are selectors 0 to 2. TEXT_HORZ being 0 makes horizontal the
		/// zero-initialised value.
		/// </summary>
		public const int TEXT_TOP_TO_BOT = 1;
		public const int TEXT_BOT_TO_TOP = 2;

		// values of ter_getTextProp() m_property
		public const int TP_TOTAL_LINES               = 1;
		/// <summary>
		/// Text-property selectors 1 to 28. They are consecutive, so a loop from TP_TOTAL_LINES to
		/// TP_MOUSE_ON_TEXT_LINE covers every one, with each returning a single value.
		/// </summary>
		public const int TP_TOTAL_PFMTS               = 2;
		public const int TP_TOTAL_FONTS               = 3;
		public const int TP_TOTAL_STYLES              = 4;
		public const int TP_TOTAL_PAGES               = 5;
		public const int TP_TOTAL_PARA_FRAMES         = 6;
		public const int TP_TOTAL_CHAR_TAGS           = 7;
		public const int TP_TOTAL_IMAGE_MAPS          = 8;
		public const int TP_TOTAL_BLTS                = 9;
		public const int TP_TOTAL_LISTS               = 10;
		public const int TP_TOTAL_LIST_OR             = 11;
		public const int TP_TOTAL_TABS                = 12;
		public const int TP_TOTAL_TABLE_ROWS          = 13;
		public const int TP_TOTAL_CELLS               = 14;
		public const int TP_TOTAL_SECTS               = 15;
		public const int TP_CUR_LINE                  = 16;
		public const int TP_CUR_COL                   = 17;
		public const int TP_CUR_SECT                  = 18;
		public const int TP_SELECTION_TYPE            = 19;
		/// <summary>
		/// A selection range takes four separate queries, start line and column then end line and
		/// column (20 to 23), because each selector returns one number.
		/// </summary>
		public const int TP_SELECTION_START_LINE      = 20;
		public const int TP_SELECTION_START_COL       = 21;
		public const int TP_SELECTION_END_LINE        = 22;
		public const int TP_SELECTION_END_COL         = 23;
		public const int TP_WATERMARK_WASH            = 24;
		public const int TP_WATERMARK_PICT            = 25;
		public const int TP_PAGE_BK_COLOR             = 26;
        public const int TP_TOTAL_REVIEWERS           = 27;
        public const int TP_MOUSE_ON_TEXT_LINE        = 28;

		// values of ter_getRowProp and ter_getCellProp
		public const int CP_FIX_WIDTH               = 0;
		/// <summary>
		/// Cell and row selectors run 0 to 15. CP_FIX_WIDTH is 0, so zero here is a real property
		/// and not "no property".
		/// </summary>
		public const int CP_PARENT_CELL             = 1;
		public const int CP_LEVEL                   = 2;
		public const int CP_TEXT_ROTATION           = 3; // version 6.0 (12-03-97)
		public const int CP_WIDTH                   = 4; // version 6.0 (01-15-98)
		public const int CP_ROW                     = 5; // version 6.0 (01-27-98)
		public const int CP_ID                      = 6; // version 6.0 (01-27-98)
		public const int CP_NEXT                    = 7; // version 6.0 (01-27-98)
		public const int CP_PREV                    = 8; // version 6.0 (01-27-98)
		public const int CP_ROW_WIDTH               = 9; // version 6.0 (01-27-98)
		public const int CP_PAD_LEFT                = 10; // version 6.0 (01-29-98)
		public const int CP_PAD_RIGHT               = 11; // version 6.0 (01-29-98)
		public const int CP_PAD_TOP                 = 12; // version 6.0 (01-29-98)
		public const int CP_PAD_BOT                 = 13; // version 6.0 (01-29-98)
		public const int CP_TABLE_PICT              = 14; // version 6.0 (08-03-98)
		public const int CP_CELL_PICT               = 15; // version 6.0 (08-03-98)

		/// <summary>
		/// Same sentinel as PARAINFO_ERROR, so a check against either name detects a failed cell or
		/// row query.
		/// </summary>
		public const int CP_ERROR                   = -999999;

		/// <summary>
		/// Row queries take 0 and 1 to ask for the first or last cell. These equal CP_FIX_WIDTH and
		/// CP_PARENT_CELL numerically, so the two sets go to different getters.
		/// </summary>
		public const int RP_FIRST_CELL              = 0;
		public const int RP_LAST_CELL               = 1;

		// values for te_getPframeProp()
		public const int FP_TEXT_ROTATION = 1;
		/// <summary>
		/// Frame-property selectors 1 to 20, one per query.
		/// </summary>
		public const int FP_WRAP_STYLE    = 2;
		public const int FP_YBASE         = 3;
		public const int FP_FILL_PATTERN  = 4;
		public const int FP_TEXT_DIST     = 5;
		public const int FP_ARROW_TYPE    = 6;
		public const int FP_X             = 7;
		public const int FP_Y             = 8;
		public const int FP_ZORDER        = 9;
		public const int FP_PICT          = 10;
		public const int FP_SHAPE_TYPE    = 11;
		public const int FP_FLAGS         = 12;
		public const int FP_FLAGS2        = 13;
		public const int FP_PAGE_NO       = 14;
		public const int FP_LINE_THICKNESS= 15;
		public const int FP_LINE_COLOR    = 16;
		public const int FP_FILL_COLOR    = 17;
		public const int FP_WIDTH         = 18;
		public const int FP_HEIGHT        = 19;
		public const int FP_LINE_TYPE     = 20; 

		/// <summary>
		/// The failure value for frame queries is positive 9999, not the -999999 used by
		/// PARAINFO_ERROR and CP_ERROR. A check written as result &lt; 0 or == CP_ERROR misses it.
		/// </summary>
		public const int FP_ERROR = 9999;

        // te_get/setSectProp ()
        public const int SP_FLAGS = 1;
	    /// <summary>
	    /// Section-property selectors 1 to 14. The margin selectors below continue at 15, so the
	    /// whole set stays unique from 1 to 20.
	    /// </summary>
	    public const int SP_LINE_STEP = 2;
	    public const int SP_BORDER_TYPE = 3; // version 6.0 (02-20-98)
	    public const int SP_BORDER_WIDTH = 4; // version 6.0 (02-20-98)
	    public const int SP_BORDER_SPACE = 5; // version 6.0 (02-20-98)
	    public const int SP_BORDER_COLOR = 6; // version 6.0 (02-20-98)
	    public const int SP_FIRST_PAGE_HDR_HT  = 7; // version 6.0 (08-19-98)
	    public const int SP_FIRST_PAGE_BODY_HT = 8; // version 6.0 (08-19-98)
	    public const int SP_FIRST_PAGE_FTR_HT  = 9; // version 6.0 (08-19-98)
	    public const int SP_IN_USE    = 10; // version 6.0 (08-19-98)
	    public const int SP_PREV_SECT = 11; // version 6.0 (08-19-98)
	    public const int SP_NEXT_SECT = 12; // version 6.0 (08-19-98)
	    public const int SP_AUX_ID    = 13; // version 6.0 (08-19-98)
	    public const int SP_LINE_BET_COL = 14; // version 6.0 (08-19-98)

	    // SP_FLAGS values defined in Te_ter2c.h

	    public const int SP_LEFT_MARG = 15;      // version 7.4
	    public const int SP_RIGHT_MARG = 16;     // version 7.4
	    public const int SP_TOP_MARG = 17;       // version 7.4
	    public const int SP_BOT_MARG = 18;       // version 7.4
	    public const int SP_HDR_MARG = 19;       // version 7.4
	    public const int SP_FTR_MARG = 20;       // version 7.4

		// values for te_getPageProp()
		public const int PP_PAGE_HDR_HT   = 1;
		/// <summary>
		/// Page-property selectors 1 to 12, each returning one value per call.
		/// </summary>
		public const int PP_PAGE_BODY_HT  = 2;
		public const int PP_PAGE_FTR_HT   = 3;
		public const int PP_DISP_NO       = 4;
		public const int PP_NO            = 5;
		public const int PP_TOP_SECT      = 6;
		public const int PP_FIRST_LINE    = 7;
		public const int PP_LAST_LINE     = 8;
		public const int PP_FLAGS         = 9;
		public const int PP_PAGE_BODY_AVAIL_HT = 10;     // version 6.0 (03-23-98)
		public const int PP_HDR_CHAR      = 11;     // version 6.0 (08-19-98)
		public const int PP_FTR_CHAR      = 12;     // version 6.0 (08-19-98)

		// values for te_getLineProp()
		public const int LP_LINE_FLAGS    = 1;
		/// <summary>
		/// Line-property selectors 1 to 13. LP_LINE_FLAGS and LP_LINE_FLAGS2 return the two
		/// separate LFLAG and LFLAG2 words described further down.
		/// </summary>
		public const int LP_LINE_FLAGS2   = 2; // version 6.0
		public const int LP_LINE_LEN      = 3;
		public const int LP_LIST_NBR      = 4;
		public const int LP_LIST_FONT     = 5;
		public const int LP_CELL_ID       = 6;
		public const int LP_PARA_FRAME_ID = 7;
		public const int LP_LIST_ID       = 8;
		public const int LP_LIST_OR_ID    = 9;
		public const int LP_LIST_LEVEL    = 10;
		public const int LP_LINE_NUM      = 11;
		public const int LP_PARA_MARK     = 12; // version 7.7
		public const int LP_LIST_TEXT_WIDTH = 13; // version 7.9

		/// <summary>
		/// Same positive sentinel as FP_ERROR, 9999. A line query that fails must be checked
		/// against this value, not a negative one.
		/// </summary>
		public const int LP_ERROR = 9999;

		// wrap constants
		// must use consecutive or NLS code must be changed (gen_nlsChange.ccg)
		public const int WRAP_OFF        = 0;
		/// <summary>
		/// The modes run 0 to 4 without a gap, so WRAP_PAGE - WRAP_OFF + 1 = 5 entries cover every
		/// mode in a lookup table indexed by mode.
		/// </summary>
		public const int WRAP_MIN        = 1;
		public const int WRAP_PARA       = 2;
		public const int WRAP_WIN        = 3;
		public const int WRAP_PAGE       = 4;

		// apply flags
		public const int APPLY_IGNORE       = 0;
		/// <summary>
		/// Placement selectors 0 to 3 relative to the current line. APPLY_IGNORE is 0, so an unset
		/// value means no change.
		/// </summary>
		public const int APPLY_MOD_CUR_LINE = 1;
		public const int APPLY_BEF_CUR_LINE = 2;
		public const int APPLY_AFT_CUR_LINE = 3;

		// save constants
		public const int SAVE_TER     = 0;
		/// <summary>
		/// Output formats are selectors 0 to 7, not bits. SAVE_RTF | SAVE_TEXT is 3 | 1 = 3, which
		/// is just SAVE_RTF.
		/// </summary>
		public const int SAVE_TEXT    = 1;
		public const int SAVE_TEXT_LINES = 2;
		public const int SAVE_RTF     = 3;
		public const int SAVE_DEFAULT = 4;
		public const int SAVE_HTML    = 5;
        public const int SAVE_UTEXT   = 6;
        public const int SAVE_DOCX    = 7;

		// attribs that may get set/cleared with term_setAttrib()
		// parameter print must be > 0
		public const int ULINE              = 0x0001;
		/// <summary>
		/// Character attributes, one bit each from 0x0001 to 0x100000. BOLD | ITALIC = 0x0006 sets
		/// both, and (style &amp; BOLD) != 0 tests one without disturbing the rest.
		/// </summary>
		public const int BOLD               = 0x0002;
		public const int ITALIC             = 0x0004;
		public const int STRIKE             = 0x0008;
		public const int SUPSCR             = 0x0010;
		public const int SUBSCR             = 0x0020;
		public const int HIDDEN             = 0x0040;
		public const int PICT               = 0x0080;
		public const int ULINED             = 0x0100;
		public const int PROTECT            = 0x0200;
		public const int FNOTE              = 0x0400;
		public const int FNOTETEXT          = 0x0800;
		public const int FNOTEREST          = 0x1000;
		public const int CHAR_BOX           = 0x2000;
		public const int HLINK              = 0x4000;
		public const int ENOTETEXT          = 0x8000;
		/// <summary>
		/// From CAPS upward the bits lie above 0xFFFF. A style held in a 16-bit type would drop
		/// CAPS, SCAPS, LEFT_LINE, DOUBLE_STRIKE and ULINE_DOTTED, so the full set needs an int.
		/// </summary>
		public const int CAPS               = 0x10000;
		public const int SCAPS              = 0x20000;
		public const int LEFT_LINE          = 0x40000;
		public const int DOUBLE_STRIKE      = 0x80000;
        public const int ULINE_DOTTED       = 0x100000;  //version 6.0 (11-16-98)

        // DEFAULT_PFMT ( 0 )
        
		public const int SID_NORMAL          = -9999;       // version 6.0 (02-16-98)
        public const int SID_CUR             = -9998;

        /// <summary>
        /// 0x0400 | 0x0800 | 0x1000 | 0x8000 = 0x9C00, the four footnote and endnote bits. (style
        /// &amp; FNOTEALL) != 0 asks whether any of them is set.
        /// </summary>
        public const int FNOTEALL            =      (FNOTE|FNOTETEXT|FNOTEREST|ENOTETEXT);
        /// <summary>
        /// The complement of FNOTEALL: ~0x9C00 is 0xFFFF63FF as an int, or -39937. style &amp;
        /// FNOTENONE clears the four note bits and keeps all others. For example, (BOLD | FNOTE)
        /// &amp; FNOTENONE = BOLD.
        /// </summary>
        public const int FNOTENONE           = ~((FNOTE|FNOTETEXT|FNOTEREST|ENOTETEXT));

		/// <summary>
		/// Paragraph flags start again at 0x0001, so CENTER has the same number as ULINE and
		/// RIGHT_JUSTIFY the same as BOLD. These bits belong in a paragraph-format word and mean
		/// something else if ORed into a character style.
		/// </summary>
		public const int DEFAULT_PFMT        = 0;
		public const int CENTER               = 0x0001;
		public const int RIGHT_JUSTIFY        = 0x0002;
		public const int DOUBLE_SPACE         = 0x0004;
		public const int BULLET               = 0x0008;
		public const int PARA_BOX_TOP         = 0x0010;
		public const int PARA_BOX_BOT         = 0x0020;
		public const int PARA_BOX_LEFT        = 0x0040;
		public const int PARA_BOX_RIGHT       = 0x0080;
		public const int PARA_BOX_DOUBLE      = 0x0100;
		public const int PARA_BOX_THICK       = 0x0200;
		/// <summary>
		/// 0x10 | 0x20 | 0x40 | 0x80 | 0x100 | 0x200 = 0x3F0: the four sides plus double and thick
		/// styles. flags &amp; ~PARA_BOX_ATTRIB removes every border bit in one step.
		/// </summary>
		public const int PARA_BOX_ATTRIB      = (PARA_BOX_TOP|PARA_BOX_BOT|PARA_BOX_LEFT|PARA_BOX_RIGHT|PARA_BOX_DOUBLE|PARA_BOX_THICK);

		/// <summary>
		/// Alignment bits are not contiguous: CENTER 0x0001, RIGHT_JUSTIFY 0x0002, LEFT 0x0400 and
		/// JUSTIFY 0x0800. Clearing alignment needs flags &amp; ~0x0C03, which is all four bits
		/// ORed together.
		/// </summary>
		public const int LEFT                 = 0x0400;
		public const int JUSTIFY              = 0x0800;
		public const int PAGE_HDR             = 0x1000;
		public const int PAGE_FTR             = 0x2000;
		/// <summary>
		/// 0x1000 | 0x2000 = 0x3000. (flags &amp; PAGE_HDR_FTR) != 0 is true for either a header or
		/// a footer paragraph.
		/// </summary>
		public const int PAGE_HDR_FTR         = (PAGE_HDR|PAGE_FTR);
		public const int PARA_KEEP            = 0x4000;
		public const int PARA_KEEP_NEXT       = 0x8000;
		/// <summary>
		/// Lies above 16 bits and outside PARA_BOX_ATTRIB, so clearing borders with that mask
		/// leaves this bit set. PARA_BOX below does include it.
		/// </summary>
		public const int PARA_BOX_BETWEEN     = 0x10000; // version 6.0 (03-24-98)
		public const int AUTO_SPACE_BEFORE    = 0x20000;
		public const int AUTO_SPACE_AFTER     = 0x40000;

		// row attribs
		public const int ROWFLAG_HDR          = 0x0004;
		public const int ROWFLAG_HAS_SUBTABLE = 0x0008;
		public const int ROWFLAG_SPLIT        = 0x0010;
		public const int ROWFLAG_KEEP         = 0x2000;         //CT_SubTable.fCytToolKeep:1-Bit-TRUE if don't split row across pages
        public const int ROWFLAG_PREEXIST     = 0x4000;
		public const int ROWFLAG_NEW_TABLE    = 0x8000;   // version 5.3 (04/26/2003)
		public const int ROWFLAG_RTL          = 0x10000;   // version 7.8 (11/09/2004)
		public const int ROWFLAG_BREAK        = 0x20000; // version 7.8 (03/02/2005)
		public const int ROWFLAG_KEEP_CALC    = 0x40000; // version 7.8
		public const int ROWFLAG_AUTO_FIT     = 0x80000; // version 7.8
		/// <summary>
		/// Written with a leading zero, 0x0100000 is 0x100000, bit 20, and lies just above AUTO_FIT
		/// at bit 19.
		/// </summary>
		public const int ROWFLAG_AUTO_WIDTH_RTF = 0x0100000; // version 7.8
		public const int ROWFLAG_TWIPS_WIDTH  = 0x0200000; // version 7.8
	    public const int ROWFLAG_LAST_ROW     = 0x400000; // version 8.1.5
	    
		/// <summary>
		/// 0x10 | 0x20 | 0x40 | 0x80 | 0x10000 = 0x100F0. Compared with PARA_BOX_ATTRIB (0x3F0), it
		/// adds the between-paragraphs bit and leaves out double and thick. Both masks share the
		/// four side bits, 0xF0.
		/// </summary>
		public const int PARA_BOX = (PARA_BOX_TOP|PARA_BOX_BOT|PARA_BOX_LEFT|PARA_BOX_RIGHT|PARA_BOX_BETWEEN);  // internal use only

		// pmft flags
		public const int PFLAG_FRAME        = 0x01;
		/// <summary>
		/// One byte of paragraph-frame flags, 0x01 to 0x80, kept apart from the larger
		/// paragraph-format word. Frame and cell are separate bits, so one value can carry both.
		/// </summary>
		public const int PFLAG_CELL         = 0x02;
		public const int PFLAG_RESERVED1    = 0x04;
		/// <summary>
		/// Has the same value, 0x04, as PFLAG_RESERVED1. Testing either name tests the same bit,
		/// and 0x08 carries no name in this group.
		/// </summary>
		public const int PFLAG_RESERVED2    = 0x04;
		public const int PFLAG_NO_WRAP      = 0x10;
		public const int PFLAG_WIDOW        = 0x20;
		public const int PFLAG_PAGE_BREAK   = 0x40;
		public const int PFLAG_ENDNOTE      = 0x80;

		// object flags defined in terFront.c and com.hxx
		public const int FFLAG_ITALIC_OH   = 0x0001;
		/// <summary>
		/// Object flags take single bits 0x0001 to 0x2000. FFLAG_SCAPS, 0x0200, is a different bit
		/// from the character attribute SCAPS, 0x20000, so the two words must not be mixed.
		/// </summary>
		public const int FFLAG_OCX_SRV_ERROR = 0x0002;
		public const int FFLAG_CTL_VISIBLE = 0x0004;
		public const int FFLAG_CTL_DRAWN   = 0x0008;
		public const int FFLAG_DRAW_PENDING = 0x0010;
		public const int FFLAG_SEL         = 0x0020;
		public const int FFLAG_PICT_DRAWN  = 0x0040;
		public const int FFLAG_HIDDEN_INFO = 0x0080;      // don't show hidden data
		public const int FFLAG_USER        = 0x0100;
		public const int FFLAG_SCAPS        = 0x0200;
		public const int FFLAG_AUTO_SPELL  = 0x0400;      // version 7.1
		public const int FFLAG_EQ_OBJECT   = 0x0800;      // version 7.4
		public const int FFLAG_RESIZED     = 0x1000;      // version 7.4
		public const int FFLAG_CHECKED     = 0x2000;      // version 7.4

		// tab defines
		public const int TAB_LEFT	        = 0x00;
		/// <summary>
		/// Tab alignments are selectors 0 to 3, not bits: TAB_DECIMAL, 3, equals TAB_RIGHT |
		/// TAB_CENTER, so a type must be matched with ==.
		/// </summary>
		public const int TAB_RIGHT	        = 0x01;
		public const int TAB_CENTER	        = 0x02;
		public const int TAB_DECIMAL        = 0x03;

		public const int TAB_NONE	        = 0x00;
		/// <summary>
		/// Leader styles are bits 1, 2 and 4 with TAB_NONE as 0. They reuse the same small numbers
		/// as the alignments above, so alignment and leader go in separate fields.
		/// </summary>
		public const int TAB_DOT	        = 0x01;
		public const int TAB_HYPH	        = 0x02;
		public const int TAB_ULINE	        = 0x04;

		// pre defined color matches Windows SDK
		public const int CLR_WHITE      = 0xFFFFFF;
		/// <summary>
		/// Each channel is one step below full white, so == CLR_WHITE does not match this value.
		/// Code that handles white must test the marker values first.
		/// </summary>
		public const int CLR_WHITE_FORCE = 0xFEFEFE;  // force a color even if fully transparent
		public const int CLR_WHITE_AUTO  = 0xFDFDFD;  // white unless printing white is then returns black
		public const int CLR_BLACK      = 0x000000;
		/// <summary>
		/// Differs from black by one in each channel. A test for CLR_BLACK does not catch it, and
		/// drawing it unchanged paints a near-black colour.
		/// </summary>
		public const int CLR_AUTO       = 0x010101;

		// defaults for ter props
		public const int TER_WORD_WRAP      = (1 << 0);
		/// <summary>
		/// Editor property bits 0 to 15, written as shifts. For example, TER_WORD_WRAP |
		/// TER_HSCROLL | TER_VSCROLL = 1 + 4 + 8 = 13.
		/// </summary>
		public const int TER_PRINT_VIEW     = (1 << 1);
		public const int TER_HSCROLL        = (1 << 2);
		public const int TER_VSCROLL        = (1 << 3);
		public const int TER_SHOW_STATUS    = (1 << 4);
		public const int TER_SHOW_RULER     = (1 << 5);
		public const int TER_BORDER_MARGIN  = (1 << 6);
		public const int TER_OUTPUT_RTF     = (1 << 7);
		public const int TER_USE_PARAMS     = (1 << 8);        // don't show toolbar or ribbon
		public const int TER_READ_ONLY      = (1 << 9);
		public const int TER_PAGE_MODE      = (1 << 10);        // enable buffering
		public const int TER_SHOW_TOOLBAR   = (1 << 11);       // version 7.4 (05-04-99)
		public const int TER_INVISIBLE      = (1 << 12);       // version 7.5 (07-19-99)
		public const int TER_FITTED_VIEW    = (1 << 13);      // version 7.5 (07-29-99)
		public const int TER_DESIGN_MODE    = (1 << 14);       // version 7.5 (07-29-99)
		public const int TER_USE_EXT_STYLES = (1 << 15); // version 7.7.3 (06-14-01)

		/// <summary>
		/// Written as a shift but equal to 16, the same number as TER_SHOW_STATUS. ORing it into a
		/// property word sets the status bit.
		/// </summary>
		public const int TER_NUM_STYLES     = (1 << 4); // winword

	    // flags in extFlags:
	    public const int TEREX_SHOW_VRULER = (1 << 0); // bit 0: show vertical ruler

		// ter_search() constants
		public const int SRCH_SCROLL        = (1 << 0);
		/// <summary>
		/// Search flags combine an operation with options. SRCH_SEARCH | SRCH_CASE | SRCH_BACK = 2
		/// + 16 + 128 = 146 asks for a case-sensitive backward search.
		/// </summary>
		public const int SRCH_SEARCH        = (1 << 1);
		public const int SRCH_REPLACE       = (1 << 2);
		public const int SRCH_RETRIEVE      = (1 << 3);
		public const int SRCH_CASE          = (1 << 4);
		public const int SRCH_WORD          = (1 << 5);
		public const int SRCH_SKIP_HIDDEN_TEXT = (1 << 6);     // version 6.0 (08-19-98)
		public const int SRCH_BACK          = (1 << 7);
		public const int SRCH_NO_REPLACE_PROT_TEXT = (1 << 8); // version 7.1


        // bookmark constants
		public const int ALIGN_BOT =    0;
		/// <summary>
		/// Vertical alignments are selectors 0 to 2, with ALIGN_BOT as the zero value.
		/// </summary>
		public const int ALIGN_MIDDLE = 1;
		public const int ALIGN_TOP =    2;

		//ter_insParaFrame() & ter_setPframeProf() flg
		public const int PFRAME_NONE	    = 0;
		/// <summary>
		/// Frame placement selectors 0 to 3. PFRAME_NONE being 0 makes an unset value mean no frame
		/// placement.
		/// </summary>
		public const int PFRAME_LEFT	    = 1;
		public const int PFRAME_RIGHT	    = 2;
		public const int PFRAME_FLOAT	    = 3;

		// cursor positions
		public const int POS_BEG    = 0;
		public const int POS_END	= 1;

		// ter_insDrawText(, lineColor, textColor,border,yBase)
		public const int DOB_TEXT_BOX       = 0x01;
		/// <summary>
		/// Drawing-object kinds are selectors: DOB_LINE, 3, equals DOB_TEXT_BOX | DOB_RECT bitwise,
		/// so compare with ==.
		/// </summary>
		public const int DOB_RECT           = 0x02;
		public const int DOB_LINE           = 0x03;

		// border style
		public const int DOB_LINE_NONE      = 0x00;
		/// <summary>
		/// Border line styles 0 to 2. DOB_LINE_NONE is 0 and shares that number with PFRAME_NONE,
		/// but the two belong to different arguments.
		/// </summary>
		public const int DOB_LINE_SOLID     = 0x01;
		public const int DOB_LINE_DOTTED    = 0x02;

		// get cust space constants
		public const int SSTYPE_CHAR = 0x01;
		/// <summary>
		/// Two values for the kind of style, character or paragraph, used as a selector.
		/// </summary>
		public const int SSTYPE_PARA = 0x02;

		// ter_setInfo() BASE constants
		public const int BASE_PAGE = 0;
		/// <summary>
		/// Offset bases 0 to 2: page, margin or paragraph.
		/// </summary>
		public const int BASE_MARG = 1;
		public const int BASE_PARA = 2;

		public const int WINDOW_EXT = 250;

		// cell selection constants for ter_setCellSelect
		public const int SEL_CELLS = 1;
		public const int SEL_COLS  = 2;
		public const int SEL_ROWS  = 3;
		public const int SEL_ALL   = 4;	// select whole table

		// background picture styles
		public const int BKPICT_STRETCH    = 1;
		/// <summary>
		/// Background picture layout, 1 for stretch and 2 for tile.
		/// </summary>
		public const int BKPICT_TILE       = 2;

		// characters with attribs passed in buffer
		public const int RHDR_CHAR      = 2;
		/// <summary>
		/// Marker codes embedded in text all lie below 32, the ASCII control range, so none is a
		/// printable character. 9, 10, 11 and 13 (tab, line feed, vertical tab and carriage return
		/// in ASCII) have no name here.
		/// </summary>
		public const int RFTR_CHAR      = 3;
		public const int ZWNJ_CHAR      = 4;  // zero width non joining space
		public const int HPARA_CHAR     = 5;
		public const int HYPH_CHAR      = 6;
		public const int LHDR_CHAR      = 7;
		public const int LFTR_CHAR      = 8;
		/// <summary>
		/// 12 follows LFTR_CHAR, 8. The codes jump over 9 to 11 and resume at 12, then 14 to 26 run
		/// without a gap.
		/// </summary>
		public const int PAGE_CHAR      = 12;
		public const int NBSPACE_CHAR   = 14;
		public const int LINE_CHAR      = 15;
		public const int FTR_CHAR       = 16;
		public const int HDR_CHAR       = 17;
		public const int ROW_CHAR       = 18;
		public const int CELL_CHAR      = 19;
		public const int SECT_CHAR      = 20;
		public const int PARA_CHAR      = 21;
		public const int COL_CHAR       = 22;
		public const int NBDASH_CHAR    = 23;
		public const int PICT_CHAR      = 24;
		public const int FHDR_CHAR      = 25;
		public const int FFTR_CHAR      = 26;
	    public const int HIDDEN_CHAR    = 28;    // version 7.4.4 (10-8-99)
	    /// <summary>
	    /// Equals HIDDEN_CHAR, the highest marker. ch &lt;= LAST_CTRL_CHAR holds for every code in
	    /// this table: for example, 20 (SECT_CHAR) passes and 32 (space) does not. Codes 1, 9 to
	    /// 11, 13 and 27 also pass without having a name here.
	    /// </summary>
	    public const int LAST_CTRL_CHAR = 28;    // version 7.4.4 (10-8-99)

	    // char ids
	    public const int CHARID_CLEAR_LEFT    = 1;
	    /// <summary>
	    /// Char-id selectors 1 to 3, left, right and all.
	    /// </summary>
	    public const int CHARID_CLEAR_RIGHT    = 2;
	    public const int CHARID_CLEAR_ALL    = 3;

		// border types used by ter_setSectInfo()
		public const int BRDRTYPE_SINGLE 	= 0;
		/// <summary>
		/// Border types are selectors 0 to 9, compared with ==. BRDRTYPE_SINGLE is 0, so an unset
		/// int reads as a single border.
		/// </summary>
		public const int BRDRTYPE_DBL	= 1;
		public const int BRDRTYPE_TRIPLE	= 2;
		public const int BRDRTYPE_SHADOW	= 3;
		public const int BRDRTYPE_THICK_THIN	= 4;
		public const int BRDRTYPE_THICK_THIN_THICK	= 5;
		public const int BRDRTYPE_THIN_THICK	= 6;
		public const int BRDRTYPE_THIN_THICK_THIN	= 7;
		public const int BRDRTYPE_NONE	= 8;
		public const int BRDRTYPE_THICK	= 9;
		public const int BRDRTYPE_LAST	= 8;

		// tool flags passed to ter_new()
		public const int TFLAG_RESIZE_BITMAP	    = 0x00000001;
		public const int TFLAG_METRIC		        = 0x00000002;
		public const int TFLAG_RETURN_MSG_ID	    = 0x00000004;
		public const int TFLAG_APPLY_PRT_ORIENT	    = 0x00000008;
		/// <summary>
		/// Same bit, 0x8, as TFLAG_APPLY_PRT_ORIENT. Setting either name sets both.
		/// </summary>
		public const int TFLAG_APPLY_PRT_PROPS	    = 0x00000008;
		public const int TFLAG_IGNORE_PICT_LINK	    = 0x00000010;
		public const int TFLAG_DISABLE_ACCEL	    = 0x00000020;
		public const int TFLAG_USE_NEXT_ID		    = 0x00000040; // version 5.0.4 07/04/02    
		public const int TFLAG_SHOW_CARET		    = 0x00000080; // version 6.0 (12-01-97)
		public const int TFLAG_UNPROTECTED_DEL	    = 0x00000100; // version 6.0 (02-06-98)
		public const int TFLAG_NO_HOUR_GLASS	    = 0x00000200; // version 6.0 (02-12-98)
		public const int TFLAG_NO_CHILD_TOP		    = 0x00000400; // version 6.0 (03-30-98)
		public const int TFLAG_NO_WRAP			    = 0x00000800; // version 6.0 (04-09-98)
		public const int TFLAG_ACTIVATE_MDI_CHILD   = 0x00001000; // version 6.0 (06-12-98)
		public const int TFLAG_COMP_WORD97 		    = 0x00002000; // version 6.0 (07-24-98)
		public const int TFLAG_EXCLUDE_HIDDEN_SEL   = 0x00004000; // version 6.0 (08-18-98)
		public const int TFLAG_AUTO_VSCROLL_BAR     = 0x00008000; // version 7.0 (08-07-98)
        /// <summary>
        /// From here the group is typed long. The last value, 0x80000000, exceeds int.MaxValue
        /// (0x7FFFFFFF), so C# types that literal as uint and it cannot be an int const. ORing an
        /// int flag from above with one of these widens the result to long, so a word holding bits
        /// 16 to 31 needs a long or an explicit cast.
        /// </summary>
        public const long TFLAG_NO_PALETTE           = 0x0010000; // version 7.0 (08-09-98)
		public const long TFLAG_KEEP_PICT_ASPECT     = 0x0020000; // version 7.0 (09-30-98)
		public const long TFLAG_KEEP_FRAME_ASPECT    = 0x0040000; // version 7.2 (04-06-99)
		public const long TFLAG_PICT_IN_FRAME        = 0x0080000; // version 7.3 (11-01-99)
        public const long TFLAG_NO_PRINTER	         = 0x0100000;  // version 7.4 (04-14-99)
        public const long TFLAG_NO_DRAG_TEXT	     = 0x0200000;  // version 7.4 (05-03-99)
        public const long TFLAG_NO_EDIT_OLE	         = 0x0400000;  // version 7.4 (05-16-99)
        public const long TFLAG_BETTER_256	         = 0x0800000;  // version 7.4 (06-16-99)
        public const long TFLAG_NO_EDIT_PICT	     = 0x1000000;  // version 7.5 (06-24-99)
        public const long TFLAG_SHOW_BREAKS	         = 0x2000000;  // version 7.4 (07-09-99)
        public const long TFLAG_SELECT_FULL_HLINK    = 0x4000000;  // version 7.5 (07-20-99)
        public const long TFLAG_BUF_DISP	         = 0x8000000;  // version 7.5 (07-20-99)
        public const long TFLAG_NO_OLE	             = 0x10000000;  // version 7.6 (01-02-00)
        public const long TFLAG_ROW_PASTE	         = 0x20000000;  // version 7.5 (09-07-99)
        public const long TFLAG_NO_AUTO_FULL_CELL_SEL = 0x40000000;  // version 7.8 (04-07-00)
        /// <summary>
        /// Bit 31. Converting it to int in a constant expression needs unchecked, and the result is
        /// int.MinValue, -2147483648.
        /// </summary>
        public const long TFLAG_SWAP_DECIMAL          = 0x80000000;  // version 7.7.3 (06-14-01)

		/// <summary>
		/// A separate flag word that starts again at bit 0: TFLAG2_COMP_WPF has the same number as
		/// TFLAG_RESIZE_BITMAP. Each group goes to its own argument, and mixing them sets the wrong
		/// option.
		/// </summary>
		public const int TFLAG2_COMP_WPF            = 0x00000001;   // version 7.5 (11-05-99)
		public const int TFLAG2_RETAIN_BKND	        = 0x00000002;   // version 6.0 (10-28-97)
		public const int TFLAG2_USE_PAL_FOR_TEXT    = 0x00000004;   // version 5.0 (08-08-02)
		public const int TFLAG2_CAN_MERGE_PROT_TEXT	= 0x00000008;   // version 5.1 (10-08-02)
		public const int TFLAG2_BKPICT_OVER_PAGE_BORDER = 0x00000010; // version 5.4
		public const int TFLAG2_XPARENT_WRITE       = 0x00000020;   // version 6.0 (02-26-98)
		public const int TFLAG2_NO_CARET		    = 0x00000040;   // version 6.0 (03-04-98)
		public const int TFLAG2_SHOW_SECT_PAGE_NO   = 0x00000080;   // version 6.0 (04-09-98)
		public const int TFLAG2_NO_CURSOR_CHANGE    = 0x00000100;   // version 6.0 (05-03-98)
		public const int TFLAG2_VERT_THUMB_TRACK    = 0x00000200;   // version 6.0 (05-06-98)
		public const int TFLAG2_NO_AUTO_REPAGE	    = 0x00000400;   // version 6.0 (07-14-98)
		public const int TFLAG2_NO_BKP_FILE	        = 0x00000800;   // version 6.0 (07-27-98)
		public const int TFLAG2_SELECT_FRAME_PICT	= 0x00001000;   // version 6.0 (08-02-98)
		public const int TFLAG2_HIDE_PAGE_BREAK     = 0x00002000;   // version 6.0 (08-23-98)
		public const int TFLAG2_PROTECT_FORMAT      = 0x00004000;   // version 7.1
		public const int TFLAG2_NO_HIDDEN_RTF_TEXT  = 0x00008000;   // version 6.0 (10-26-98)
		public const int TFLAG2_NO_SHADE_FIELD_TEXT = 0x00010000;   // version 6.0 (11-04-98)
		public const int TFLAG2_IGNORE_TIMER        = 0x00020000;   // version 6.0 (11-04-98)
		public const int TFLAG2_NO_AUTO_HDR_FTR     = 0x00040000;   // version 6.0 (12-28-98)
		public const int TFLAG2_WRITE_FIRST_RTF_COLOR = 0x00080000; // version 6.0 (02-05-99)
		public const int TFLAG2_FULL_REPAINT        = 0x00100000;   // version 6.0 (03-08-99)
		public const int TFLAG2_KEEP_PRINTER_OPEN   = 0x00200000;   // version 6.0 (03-20-99)
		public const int TFLAG2_ALT_PARA_SYM        = 0x00400000;   // version 7.3 (10-06-99)
		public const int TFLAG2_ALT_LINE_SYM        = 0x00800000;   // version 7.3 (10-06-99)
		public const int TFLAG2_NO_LINE_FITTING     = 0x01000000;   // version 7.3 (10-11-99)
		public const int TFLAG2_NO_PRT_CANCEL_DLG   = 0x02000000;   // version 7.4 (11-01-99)
		public const int TFLAG2_INDENT_FRAMES       = 0x04000000;   // version 7.5 (02-16-00)
		public const int TFLAG2_INDENT_TABLES       = 0x08000000;   // version 7.5 (02-16-00)
		public const int TFLAG2_NO_ADJUST_CURSOR    = 0x10000000;   // version 7.6 (04-13-00)
		public const int TFLAG2_CURSOR_BEF_HIDDEN   = 0x20000000;   // version 7.1 (10-03-00)
        /// <summary>
        /// Highest bit in this word, 0x40000000, bit 30. The TFLAG2 values stay positive ints, with
        /// bit 31 unused.
        /// </summary>
        public const int TFLAG2_NO_CURSOR_ON_PROTECT= 0x40000000;   // version 7.8 (03-03-05)

		/// <summary>
		/// Third option word, bits 0 to 30 as int. It restarts at 0x1, so these must not be ORed
		/// into the TFLAG or TFLAG2 values.
		/// </summary>
		public const int TFLAG3_WRAP_SPACES         = 0x00000001;   // version 5.0 (08-19-98)
		public const int TFLAG3_NO_EDIT_TABLE_COL   = 0x00000002;   // version 6.0 (08-19-98)
		public const int TFLAG3_TABLE_STATUS_LINE   = 0x00000004;   // version 6.0 (08-19-98)
		public const int TFLAG3_PLAIN_TABLE_BORDER  = 0x00000008;   // version 6.0 (08-19-98)
		public const int TFLAG3_GRAY_READ_ONLY      = 0x00000010;   // version 6.0 (09-22-98)
		public const int TFLAG3_CURSOR_IN_CELL      = 0x00000020;   // version 6.0 (09-30-98)
		public const int TFLAG3_EXACT_CELL_WIDTH    = 0x00000040;   // version 6.0 (12-16-98)
		public const int TFLAG3_NO_SCROLL           = 0x00000080;   // version 6.0 (01-08-99)
		public const int TFLAG3_NO_FULL_CELL_COPY   = 0x00000100;   // version 6.0 (01-29-99)
		public const int TFLAG3_HTML_CONT_TABLE     = 0x00000200;   // version 7.2
		public const int TFLAG3_SELECT_FIRST_FIELD  = 0x00000400;   // version 7.1
		public const int TFLAG3_MULTIPLE_RTF_GROUPS = 0x00000800;   // version 6.0 (03-02-99)
		public const int TFLAG3_OLD_WORD_FORMAT     = 0x00001000;   // version 6.0 (04-01-99)
		public const int TFLAG3_EMBEDDED_TABLES     = 0x00002000;   // version 7.1
		public const int TFLAG3_DATA_FIELD_INPUT    = 0x00004000;   // version 7.3 (10-18-99)
		public const int TFLAG3_GET_BUF_HDR_FTR     = 0x00008000;   // version 7.3 (11-05-99)
		public const int TFLAG3_HTML_READ           = 0x00010000;   // version 7.3 (11-15-99)
		public const int TFLAG3_NO_RTF_BKND_COLOR   = 0x00020000;   // version 7.5 (03-16-00)
		public const int TFLAG3_NO_SAVE_UNDO        = 0x00040000;   // version 7.5 (03-22-00)
		public const int TFLAG3_LARGE_PARA_BORDER   = 0x00080000;   // version 7.5 (03-22-00)
		public const int TFLAG3_STYLES_ON_TOOLBAR   = 0x00100000;   // version 7.6 (11-15-00)
		public const int TFLAG3_SHOW_FRAMES         = 0x00200000;   // version 7.7 (01-30-01)
		public const int TFLAG3_LINE_SCROLL         = 0x00400000;   // version 7.7 (02-28-01)
		public const int TFLAG3_PRINT_BKND_PICT     = 0x00800000;   // version 7.7.3 (06-22-01)
		public const int TFLAG3_PASTE_RTF_CODE      = 0x01000000;   // version 7.7.3 (07-03-01)
		public const int TFLAG3_CLIP_CELL_OVERFLOW  = 0x02000000;   // version 7.7.3 (08-16-01)
		public const int TFLAG3_EXACT_SCREEN_FONT   = 0x04000000;   // version 7.8 (08-29-01)
		public const int TFLAG3_ZERO_CELL_HEIGHT    = 0x08000000;   // version 7.8 (02-07-03)
		public const int TFLAG3_READ_PNG            = 0x10000000;   // version 7.7.4 (08-12-03)
		public const int TFLAG3_NO_TEXT_COLOR_ADJ   = 0x20000000;   // version 7.8 (02-04-04)
		public const int TFLAG3_NO_MOUSE_SEL        = 0x40000000;   // version 7.8 (02-05-04)

		/// <summary>
		/// Fourth option word, bits 0 to 30. The numbers repeat those of the other groups, so the
		/// word a bit belongs to decides its meaning.
		/// </summary>
		public const int TFLAG4_COUNT_PCHAR_AS_CRLF = 0x00000001;   // version 7.2    010701
		public const int TFLAG4_SKIP_PROT_TEXT      = 0x00000002;   // version 7.1
		public const int TFLAG4_HIDE_HIDDEN_PARA_MARK  = 0x00000004;  // version 7.1
		public const int TFLAG4_READONLY_CONTROLS   = 0x00000008;   // version 7.1
		public const int TFLAG4_NO_REPAGINATE       = 0x00000010;   // version 7.1
		public const int TFLAG4_SMOOTH_SCROLL       = 0x00000020;   // version 7.3 (10-01-99)
		public const int TFLAG4_NO_BUFFERED_SCROLL  = 0x00000040;   // version 7.3 (10-01-99)
		public const int TFLAG4_TEXT_HIDDEN         = 0x00000080;   // version 7.3 (11-15-99)
		public const int TFLAG4_AUTO_SPELL          = 0x00000100;   // version 7.3 (11-15-99)
		public const int TFLAG4_BINARY_RTF_PICT     = 0x00000200;   // version 7.4 (12-11-99)
		public const int TFLAG4_UNDO_WINDOW_OVERFLOW= 0x00000400;   // version 7.5 (01-17-00)
		public const int TFLAG4_IME_UNICODE         = 0x00000800;   // version 7.5 (02-17-00)
		public const int TFLAG4_MOD_END_MARK_FONT   = 0x00001000;   // version 7.5 (02-17-00)
		public const int TFLAG4_ONE_ROW_TOOLBAR     = 0x00002000;   // version 7.6 (06-16-00)
		public const int TFLAG4_NO_OLE_DROP         = 0x00004000;   // version 7.7 (03-21-01)
		public const int TFLAG4_REPORT_EASE_MODE    = 0x00008000;   // version 7.7 (03-21-01)
		public const int TFLAG4_ALWAYS_INVOKE_OLE   = 0x00010000;   // version 7.7.3 (06-06-01)
		public const int TFLAG4_DISABLE_DATE_UPDATE = 0x00020000;   // version 7.7.3 (06-06-01)
		public const int TFLAG4_SAVE_BMP_AS_PNG     = 0x00040000;   // version 7.7.5 (06-27-03)
		public const int TFLAG4_SAVE_SHAPE_WITH_DRAW_OBJECT = 0x00080000; // version 7.7.5 (07-01-03)
		public const int TFLAG4_HTML_INPUT          = 0x00100000;   // version 7.7.5 (07-24-03)
		public const int TFLAG4_NO_DRAG_PROT_TEXT   = 0x00200000;   // version 7.7.5 (10-08-03)
		public const int TFLAG4_FULL_DRAG_PROT_TEXT = 0x00400000;   // version 7.7.5 (12-05-03)
		public const int TFLAG4_NO_MERGE_TABLE      = 0x00800000;   // version 7.7.5 (10-31-04)
		public const int TFLAG4_NO_TOC_UPDATE       = 0x01000000;   // version 7.7.5 (01-20-04)
		public const int TFLAG4_NO_RESET_DC         = 0x02000000;   // version 7.7.5 (02-11-04)
		public const int TFLAG4_NO_SHARE_BORDER     = 0x04000000;   // version 7.7.5 (02-17-04)
		public const int TFLAG4_ADJ_LEFT_TABLE_COL  = 0x08000000;   // version 7.8
		public const int TFLAG4_DONT_FIX_NEG_INDENT = 0x10000000;   // version 7.8
		public const int TFLAG4_PASTE_LAST_PARA_PROP= 0x20000000;   // version 7.8
		public const int TFLAG4_PRINT_WMF_AS_BMP    = 0x40000000;   // version 7.8

		/// <summary>
		/// Fifth option word, bits 0 to 30, one name per bit.
		/// </summary>
		public const int TFLAG5_NO_EXT_DROP             = 0x00000001;   // version 7.1
		public const int TFLAG5_GROUP_UNDO              = 0x00000002;   // version 7.2
		public const int TFLAG5_NO_EXACT_ROW_HEIGHT     = 0x00000004;   // version 7.4.1 (09-21-99)
		public const int TFLAG5_RTL_CURSOR              = 0x00000008;   // version 7.4.2 (09-28-99)
		public const int TFLAG5_NO_KB_SEL               = 0x00000010;   // version 7.5 (11-15-99)
        public const int TFLAG5_WRITE_DOB               = 0x00000020;   // version 7.6 (04-13-00)
        public const int TFLAG5_NO_OBJ_IN_STATUS_LINE   = 0x00000040;   // version 7.6 (06-16-00)
        public const int TFLAG5_NO_CLEAR_SPL_HIST       = 0x00000080;   // version 7.6 03-20-00
        public const int TFLAG5_NO_NORMALIZE_FNOTE      = 0x00000100;   // version 7.6 03-20-00
        public const int TFLAG5_INPUT_TO_UNICODE        = 0x00000200;   // version 7.7
        public const int TFLAG5_NO_NORMALIZE_FIELD      = 0x00000400;   // version 7.7.1 (10-03-00)
        public const int TFLAG5_BEF_AND_AFT_HIDDEN      = 0x00000800;   // version 7.7.3 (06-22-01)
        public const int TFLAG5_NO_DRAW_IMAGE           = 0x00001000;   // version 7.7.4 (09-02-01)
        public const int TFLAG5_SHOW_PAGE_SETUP         = 0x00002000;   // version 7.8: toolbar option
		public const int TFLAG5_FULL_REPAGINATE         = 0x00004000;   // version 7.8 (08-20-02)
        public const int TFLAG5_PNG_RGB                 = 0x00008000;   // version 7.7.5 (06-27-03)
		public const int TFLAG5_NO_SHOW_SPACE_SYM       = 0x00010000;   // version 7.7.5 (06-27-03)
		public const int TFLAG5_OLD_HLINK               = 0x00020000;   // version 7.7.5 (07-08-03)
		public const int TFLAG5_NO_DRAG_ROW_LINE        = 0x00040000;   // version 7.7.5 (12-10-03)
		public const int TFLAG5_NO_SHARE                = 0x00080000;   // version 7.8
		public const int TFLAG5_SHOW_PAGE_BREAK         = 0x00100000;   // version 7.8
        public const int TFLAG5_VARIABLE_PAGE_SIZE      = 0x00200000;   // version 7.8
		public const int TFLAG5_SAVE_PICT_AS_WMF        = 0x00400000;   // version 7.8
		public const int TFLAG5_NO_DRAG_CELL_LINE       = 0x00800000;   // version 7.8
		public const int TFLAG5_RULER_INDENT_FIXED      = 0x01000000;   // version 7.8
		public const int TFLAG5_TOP_ROW_TOOLBAR         = 0x02000000;   // version 7.8
		public const int TFLAG5_NO_ADJ_FOR_TABLE        = 0x04000000;   // version 7.8
		public const int TFLAG5_UNLIMITED_OLE_SPACE     = 0x08000000;   // version 8.0
		public const int TFLAG5_OLD_RULER               = 0x10000000;   // version 8.0
		public const int TFLAG5_FRAME_TEXT_ONLY         = 0x20000000;   // version 7.8.10 (09-06-05)
		public const int TFLAG5_PROTECT_DATA_FIELD      = 0x40000000;

		/// <summary>
		/// Sixth option word, bits 0 to 30. For example, TFLAG6_HI_RES | TFLAG6_PASTE_UNICODE =
		/// 0x00400008.
		/// </summary>
		public const int TFLAG6_USE_PEN_FOR_BORDER      = 0x00000001;   // version ver 7.1 (08-30-00)
		public const int TFLAG6_WRITE_DBCS              = 0x00000002;   // version ver 7.1 (11-15-00)
		public const int TFLAG6_WRITE_DEFAULT_COLOR     = 0x00000004;   // version ver 7.1 (02-27-00)
		public const int TFLAG6_HI_RES                  = 0x00000008;   // version ver 7.1 (02-27-00)
		public const int TFLAG6_DONT_WRITE_PICT_PATH    = 0x00000010;   // version ver 7.1 (04-01-00)
		public const int TFLAG6_DONT_PROCESS_TAB        = 0x00000020;   // version ver 7.1 (04-19-00)
		public const int TFLAG6_SHOW_PICT_IN_PIXEL_SIZE = 0x00000040;   // version ver 7.1.4 (01-29-01)
		public const int TFLAG6_DONT_PROCESS_BULLET_KEYS= 0x00000080;   // version ver 7.1 (03-02-00)
		public const int TFLAG6_XLATE_UNICODE           = 0x00000100;   // version ver 7.1.4 (01-18-01)
		public const int TFLAG6_IN_TEST_MODE            = 0x00000200;   // version ver 7.2 (05-05-01)
		public const int TFLAG6_IN_PLACE_ACTIVATE       = 0x00000400;   // version ver 7.2 (08-09-01)
		public const int TFLAG6_ALLOW_CELL_OVERFLOW     = 0x00000800;   // version ver 7.2 (08-12-01)
		public const int TFLAG6_INSERT_DROP_PICT_AS_LINK= 0x00001000;   // version ver 7.2 (08-14-01)
		public const int TFLAG6_WRAP_AT_WINDOW_WIDTH    = 0x00002000;   // version ver 7.2 (08-14-01)
		public const int TFLAG6_SAVE_TEXT_BK_COLOR      = 0x00004000;  // version ver 7.2 (09-03-01)
		public const int TFLAG6_LIST_TO_TEXT_IN_HTML    = 0x00008000;  // version ver 7.7.3 (06-22-01)
		public const int TFLAG6_SUPPORT_DRAGON_SPEECH   = 0x00010000;      // version 7.7.3 (07-05-01)
		public const int TFLAG6_NO_LINK_MSG             = 0x00020000;
		public const int TFLAG6_NO_TRACK_MSG            = 0x00040000;      // version 7.7.4 (04-10-03)
		public const int TFLAG6_OLE_DROP_SOURCE         = 0x00080000;      // version 7.7.4 (10-03-03)
		public const int TFLAG6_CENTER_DLGS_ON_SCR      = 0x00100000;      // version 7.7.4 (11-15-03)
		public const int TFLAG6_PRINT_EMF_AS_BMP        = 0x00200000;      // version 7.7.4 (11-19-03)
		public const int TFLAG6_PASTE_UNICODE           = 0x00400000;      // version 7.7.4 (02-16-04)
        public const int TFLAG6_ALT_UNI_CHARWIDTH       = 0x00800000;      // version 7.8
		public const int TFLAG6_TRACK_API               = 0x01000000;      // version 7.8.10 (04-04-05)
        public const int TFLAG6_MBCS_HTML_OUTPUT        = 0x02000000;   // version 7.8.10 (04-19-05)
        public const int TFLAG6_SWAP_CR_LINE_BREAK      = 0x04000000;       // version 7.8.10 (08-16-05)
        public const int TFLAG6_USE_ANSI_FONT           = 0x08000000; // don't call TE if DBCS font not inserted by TE
        public const int TFLAG6_WORDPAD_COMPATIBLE_PICT = 0x10000000; // write pict to rtf from wordpad - do not include "sp 16" - 
        public const int TFLAG6_DEL_CELL_TEXT		    = 0x20000000;
        public const int TFLAG6_RIGHT_JUST_RTL		    = 0x40000000; // right justify RTL text by default

        /// <summary>
        /// Seventh option word. Bit 22, 0x00400000, has no name between SET_BOX_CLIPPING and
        /// NO_SPELLCHECK_FIELDS.
        /// </summary>
        public const int TFLAG7_NO_RTL_FONT             = 0x00000001;   // version ver 8.0
        public const int TFLAG7_V8_NUMBERING            = 0x00000002;   // version ver 8.0
		public const int TFLAG7_ALT_BKSP                = 0x00000004; // version ver 8.1.5
		public const int TFLAG7_SKIP_HIDDEN_PARA_NBR    = 0x00000008; // version ver 8.1.5
		public const int TFLAG7_AUTO_NEW_ROW            = 0x00000010; // version ver 8.1.5
		public const int TFLAG7_HIDE_TC_FIELD           = 0x00000020; // version ver 8.3.1
        public const int TFLAG7_SKIP_WORD_WRAP          = 0x00000040;  // don't do word wrap if window TEXT_PIXEL change -- only takes effect on disp
		public const int TFLAG7_DRAW_OLD_VSCROLL		= 0x00000080;	// draw scroll bar using old API		
		public const int TFLAG7_ALT_HILIGHT_METHOD      = 0x00000100; // version ver 8.1.5e (20070514)
		public const int TFLAG7_OLD_PICT_IN_FRAME       = 0x00000200; // version ver 8.3 (20070727)
		public const int TFLAG7_NO_TRACK_CHANGE_LINE    = 0x00000400; // version ver 8.3.2 (20070926)
        public const int TFLAG7_SHRINK_PICT_TO_PAGE     = 0x00000800; // version ver 8.4 (20070806)
		public const int TFLAG7_SP                      = 0x00001000; // version ver 8.4 (put SP back into RTFs) // changed to fSP in TE Book
		/// <summary>
		/// Shares 0x00001000 with TFLAG7_SP. Setting one sets the other, and a test on either
		/// returns the same result.
		/// </summary>
		public const int TFLAG7_ANCHOR_WITHIN_PARA      = 0x00001000; // version ver 8.4 (20080227)
		public const int TFLAG7_AUTO_PARA_RTL           = 0x00002000; // version ver 8.4 (20080706)
		public const int TFLAG7_SHOW_SPACES_AT_PARA_END = 0x00004000;
		public const int TFLAG7_DISABLE_RULER           = 0x00008000; // version ver 8.5000 (20080907)
		public const int TFLAG7_AUTO_SET_RTL            = 0x00010000; // version ver 8.5 (20090608)
		public const int TFLAG7_ALWAYS_FIRE_MODIFY      = 0x00020000; // version ver 8.7 (20100316)
		public const int TFLAG7_WRITE_LISTTEXT          = 0x00040000; // version ver 8.8 (20110404)
		public const int TFLAG7_EXT_DROP_COPY           = 0x00080000; // version ver 8.8.1.1 (20110801)
		public const int TFLAG7_INT_DROP_MOVE           = 0x00100000; // version ver 8.8.1.2 (20110805)
		public const int TFLAG7_SET_BOX_CLIPPING        = 0x00200000; // version ver 8.8.1.11 (20110923)
		public const int TFLAG7_NO_SPELLCHECK_FIELDS    = 0x00800000; // version ver 8.8.1.13 (20111018*)
		public const int TFLAG7_DRAGON_SPEECH_FOCUS = 0x01000000; //version ver 8.8.1.14 (20120213*)
		public const int TFLAG7_RECORD_CUR_PARA_PROPS        = 0x02000000; //version ver 8.8.1.17 (20120426*)
		public const int TFLAG7_RECORD_CUR_CHAR_PROPS        = 0x04000000; //version ver 8.8.1.19 (20120613*)
		public const int TFLAG7_COMP_TE13                    = 0x08000000; //version ver 8.8.1.21 (20120905*)
        public const int TFLAG7_NO_INTERNET                  = 0x10000000; //version ver 8.8.1.21 (20120905*)
        public const int TFLAG7_NO_TABLE_AUTO_WIDTH          = 0x20000000; //version ver 8.8.1.23 (20121016*)
        public const int TFLAG7_LOAD_EMPTY_TEXT_FIELD        = 0x40000000; //version ver 8.8.1.26 (20130313*)

        /// <summary>
        /// Eighth option word. Bit 4, 0x10, has no name, so FIX_NEG_INDENT sits at 0x20.
        /// </summary>
        public const int TFLAG8_AUTO_REFORMAT_TABLES         = 0x00000001; // DtTdPReference.cpp version 9.00s (20140418) 
		public const int TFLAG8_HIDE_EMPTY_CELLS_ON_PRINT    = 0x00000002; // DtTdPReference.cpp version 9.00s (20140418) 
		public const int TFLAG8_DONT_SELECT_LAST_CHAR        = 0x00000004; // DtTdPReference.cpp version 9.00s (20140418) 
		public const int TFLAG8_ENABLE_GDIPLUS               = 0x00000008; // DtTdPReference.cpp version 9.00s (20140418) 
		public const int TFLAG8_FIX_NEG_INDENT               = 0x00000020; // DtTdPReference.cpp version 9.00s (20140704)
        public const int TFLAG8_IGNORE_LASTROW               = 0x00000040; // version 10.00u
        public const int TFLAG8_HIDE_PAGE_BLANK_AREA         = 0x00000080; // version 11.00.2

		// cell attribs
		public const int CFLAG_SEL1             = (1 << 0);
		/// <summary>
		/// Cell flags, one bit each from 0 to 21. Clearing every vertical-alignment bit takes flags
		/// &amp; ~(CFLAG_VALIGN_CTR | CFLAG_VALIGN_BOT | CFLAG_VALIGN_BASE), which is flags &amp;
		/// ~0x13000.
		/// </summary>
		public const int CFLAG_SEL2             = (1 << 1);
		public const int CFLAG_MERGED           = (1 << 2);    // cell is merged and not needed
		public const int CFLAG_AUTO_WIDTH       = (1 << 3);
		public const int CFLAG_ROW_SPANNED      = (1 << 4);
		public const int CFLAG_HTML             = (1 << 5);
		public const int CFLAG_COL_SPANNED      = (1 << 6);    // version 6.0 (11-16-98)
		public const int CFLAG_HTML_HDR         = (1 << 7);    // version 80.0 (12-08-98)
		public const int CFLAG_FIX_WIDTH        = (1 << 8);    // version 80.0 (01-28-99)
		public const int CFLAG_FIX_WIDTH_PCT    = (1 << 9);    // version 80.0 (01-28-99)
		public const int CFLAG_PREEXIST         = (1 << 10);   // version 80.0 (10-06-00)
		public const int CFLAG_RTF_SEL          = (1 << 11);   // version 7.5 (10-30-01)
		public const int CFLAG_VALIGN_CTR       = (1 << 12);   // version 7.8 (10-28-02)
		public const int CFLAG_VALIGN_BOT       = (1 << 13);   // version 7.8 (10-28-02)
		public const int CFLAG_FORCE_BKND_CLR   = (1 << 14);   // version 7.8 (01-16-03)
		public const int CFLAG_MARGIN_OVERRIDE  = (1 << 15);   // version 7.8 (02-28-04)
		public const int CFLAG_VALIGN_BASE      = (1 << 16);   // version 7.8 (08-27-05)
		public const int CFLAG_3D               = (1 << 17);   // version 8.0
		public const int CFLAG_AUTO_WIDTH_RTF   = (1 << 18);   // version 8.0
		public const int CFLAG_HAS_NESTED_TABLES = (1 << 19);   // version 8.8.1.3 (20110811*)
		public const int CFLAG_ROW_SPANNED_LAST = (1 << 20);   // version 9.00a (temp fix)
		public const int CFLAG_ADDED_CELL       = (1 << 21);   // version 10.00.10 (temp fix) (20160131*)

		// line attribs
		public const int LFLAG_PARA         = (1 << 0);
		/// <summary>
		/// First line-flag word, bits 0 to 30. Several names share a bit, as noted below, so a set
		/// bit can match more than one name.
		/// </summary>
		public const int LFLAG_BREAK        = (1 << 1);
		public const int LFLAG_PARA_FIRST   = (1 << 2);
		public const int LFLAG_CONTROL      = (1 << 3);
		public const int LFLAG_FNOTE        = (1 << 4);
		public const int LFLAG_SOFT_COL     = (1 << 5);
		public const int LFLAG_NBSPACE      = (1 << 6);
		public const int LFLAG_LINE         = (1 << 7);
		public const int LFLAG_HTML_RULE    = (1 << 8);
		public const int LFLAG_BOX_TOP      = (1 << 9);
		public const int LFLAG_BOX_BOT      = (1 << 10);
		public const int LFLAG_SECT         = (1 << 11);
		public const int LFLAG_RHDR         = (1 << 12);          // version 7.2.3 (05-22-01)
		/// <summary>
		/// Same bit, 1 &lt;&lt; 12, as LFLAG_RHDR. A line with this bit set also satisfies tests
		/// through LFLAG_HDRS and LFLAG_HDRS_FTRS.
		/// </summary>
		public const int LFLAG_FRAME_TOP    = (1 << 12);
		public const int LFLAG_NBDASH       = (1 << 13);
		public const int LFLAG_PICT         = (1 << 14);
		public const int LFLAG_RFTR         = (1 << 15);          // version 7.2.3 (05-22-01)
		/// <summary>
		/// Same bit, 1 &lt;&lt; 15, as LFLAG_RFTR. A test through LFLAG_FTRS also matches a line
		/// carrying this flag.
		/// </summary>
		public const int LFLAG_PICT_SPACE   = (1 << 15);
		public const int LFLAG_FNOTETEXT    = (1 << 16);
		public const int LFLAG_FHDR         = (1 << 17);
		public const int LFLAG_FFTR         = (1 << 18);
		public const int LFLAG_HDR          = (1 << 19);
		public const int LFLAG_FTR          = (1 << 20);
		public const int LFLAG_HYPH         = (1 << 21);
		public const int LFLAG_LHDR         = (1 << 22);
		public const int LFLAG_LFTR         = (1 << 23);
		/// <summary>
		/// Bits 22 and 23 are also LFLAG_LHDR and LFLAG_LFTR. A shaded line and a left header or
		/// footer line set the same bits in this word.
		/// </summary>
		public const int LFLAG_SHADE_BEGIN  = (1 << 22); // version 7.5 (03-25-00)
		public const int LFLAG_SHADE_END    = (1 << 23); // version 7.5 (03-25-00)
		public const int LFLAG_TOC          = (1 << 24); // version 7.5 (07-21-00)
		public const int LFLAG_LIST         = (1 << 25); // version 7.6 (07-10-00)
		public const int LFLAG_HPARA        = (1 << 26); // version 7.6 (08-17-00)
		public const int LFLAG_LISTNUM      = (1 << 27); // version 7.9
		public const int LFLAG_SELECTED     = (1 << 28); // version 8.00a
		public const int LFLAG_ASSUMED_TAB  = (1 << 29); // version 8.1.4
		public const int LFLAG_AUTONUMLGL   = (1 << 30); // version 8.1.4

		/// <summary>
		/// (1 &lt;&lt; 19) | (1 &lt;&lt; 20) = 0x180000: the plain header and footer bits only.
		/// </summary>
		public const int LFLAG_HDR_FTR      = (LFLAG_HDR|LFLAG_FTR);
		public const int LFLAG_LHDR_LFTR    = (LFLAG_LHDR|LFLAG_LFTR);
		public const int LFLAG_RHDR_RFTR    = (LFLAG_RHDR|LFLAG_RFTR);
		public const int LFLAG_FHDR_FFTR    = (LFLAG_FHDR|LFLAG_FFTR);
		/// <summary>
		/// 0x4A1000 | 0x948000 = 0xDE9000: every header and footer bit, the union of LFLAG_HDRS and
		/// LFLAG_FTRS.
		/// </summary>
		public const int LFLAG_HDRS_FTRS    = (LFLAG_HDR|LFLAG_FHDR|LFLAG_RHDR|LFLAG_LHDR|LFLAG_FTR|LFLAG_FFTR|LFLAG_RFTR|LFLAG_LFTR);
		/// <summary>
		/// (1 &lt;&lt; 19) | (1 &lt;&lt; 17) | (1 &lt;&lt; 12) | (1 &lt;&lt; 22) = 0x4A1000.
		/// </summary>
		public const int LFLAG_HDRS         = (LFLAG_HDR|LFLAG_FHDR|LFLAG_RHDR|LFLAG_LHDR);
		/// <summary>
		/// (1 &lt;&lt; 20) | (1 &lt;&lt; 18) | (1 &lt;&lt; 15) | (1 &lt;&lt; 23) = 0x948000.
		/// </summary>
		public const int LFLAG_FTRS         = (LFLAG_FTR|LFLAG_FFTR|LFLAG_RFTR|LFLAG_LFTR);

		// line attributes 2
		public const int LFLAG2_SPELL_CHECKED   = (1 << 0);
		/// <summary>
		/// Second line-flag word, bits 0 to 14. LFLAG2_FRAME_TOP, SHADE_BEGIN and SHADE_END use
		/// bits 12 to 14 here, unlike their namesakes in the first word, so each is tested against
		/// the value returned for LP_LINE_FLAGS2.
		/// </summary>
		public const int LFLAG2_ENOTETEXT       = (1 << 1);    // 6.0 and later
		public const int LFLAG2_TC              = (1 << 2);    // 7.4
		public const int LFLAG2_HIDDEN_CHAR     = (1 << 3);    // 7.4.3
		public const int LFLAG2_BOX_BETWEEN     = (1 << 4);    // 7.4.4
		public const int LFLAG2_RTL             = (1 << 5);    // 7.6
		public const int LFLAG2_DEL_REV         = (1 << 6);    // 7.6 (11-10-00)
		public const int LFLAG2_INS_REV         = (1 << 7);    // 7.6 (11-10-00)
		public const int LFLAG2_PARA_RTL        = (1 << 8);    // 7.7 (05-29-01)
		public const int LFLAG2_TEMP_HYPH       = (1 << 9);    // 8.0
		public const int LFLAG2_PICT_TEXT       = (1 << 10);   // 7.8 (10-20-02)
		public const int LFLAG2_LEFT_LINE       = (1 << 11);   // 7.8.10 (07-13-05)
		public const int LFLAG2_FRAME_TOP       = (1 << 12);   // 8.1.5
		public const int LFLAG2_SHADE_BEGIN     = (1 << 13);   // 8.1.5
		public const int LFLAG2_SHADE_END       = (1 << 14);   // 8.1.5

		// range info defines
		public const int INFO_TAB               = 0x0001;
		/// <summary>
		/// Range-info bits 0x0001 to 0x1000. 0x0100 and 0x0200 have no name. INFO_CELL | INFO_ROW |
		/// INFO_TABLE = 0x70 asks for all three table ranges.
		/// </summary>
		public const int INFO_SECT              = 0x0002;
		public const int INFO_PAGE              = 0x0004;
		public const int INFO_COL               = 0x0008;
		public const int INFO_CELL              = 0x0010;
		public const int INFO_ROW               = 0x0020;
		public const int INFO_TABLE             = 0x0040;
		public const int INFO_JUST              = 0x0080;
		public const int INFO_FRAME             = 0x0400;
		public const int INFO_SPACE_LINE        = 0x0800;
		public const int INFO_PAGE_NUMBER       = 0x1000;

		// para frame flags
		public const int PARA_FRAME_HPAGE         = (1 << 0);
		/// <summary>
		/// Paragraph-frame flags, bits 0 to 30. The anchor bits HCHAR and HCOL sit at 29 and 30,
		/// the highest positive bits of an int.
		/// </summary>
		public const int PARA_FRAME_USED          = (1 << 1);
		public const int PARA_FRAME_RIGHT_JUST    = (1 << 2);
		public const int PARA_FRAME_CENTER        = (1 << 3);
		public const int PARA_FRAME_SET_WIDTH     = (1 << 4);
		public const int PARA_FRAME_VPAGE         = (1 << 5);
		public const int PARA_FRAME_VMARG         = (1 << 6);
		public const int PARA_FRAME_TEXT_BOX      = (1 << 7);
		public const int PARA_FRAME_LINE          = (1 << 8);
		public const int PARA_FRAME_RECT          = (1 << 9);
		public const int PARA_FRAME_BOXED         = (1 << 10);
		public const int PARA_FRAME_DOTTED        = (1 << 11);
		public const int PARA_FRAME_SELECT        = (1 << 12);
		public const int PARA_FRAME_NO_WRAP       = (1 << 13);
		public const int PARA_FRAME_WRAP_IGNORE   = (1 << 14);
		public const int PARA_FRAME_POSITIONED    = (1 << 15);   // version 7.1
		public const int PARA_FRAME_PAGE_BREAK    = (1 << 16);   // version 7.2
		public const int PARA_FRAME_CONV          = (1 << 17);   // version 7.2
		public const int PARA_FRAME_NO_LINE       = (1 << 18);   // version 7.2
		public const int PARA_FRAME_IGNORE_X      = (1 << 19);   // version 7.2.3 (05-14-01)
		public const int PARA_FRAME_IGNORE_Y      = (1 << 20);   // version 7.2.3 (05-14-01)
		public const int PARA_FRAME_SHPGRP        = (1 << 21);   // group shapes together
		public const int PARA_FRAME_WATERMARK     = (1 << 22);   // version 7.4
		public const int PARA_FRAME_FILL_PICT     = (1 << 23);   // version 7.4
		public const int PARA_FRAME_IN_CELL       = (1 << 24);   // version 7.5.12 08-18-00
		public const int PARA_FRAME_VCENTER       = (1 << 25);   // version 7.8 (10-28-02)
		public const int PARA_FRAME_FIXED_HEIGHT  = (1 << 26);   // version 7.8.6 (03-31-04)
		public const int PARA_FRAME_BEHIND_TEXT   = (1 << 27);   // version 7.8.6 (03-31-04)
		public const int PARA_FRAME_VLINE         = (1 << 28);   // version 8.4 (20080129)
			// version 8.0 (03-24-03) - anchor changes - VT40336
		public const int PARA_FRAME_HCHAR     = (1 << 29); // anchor to char ... if char is deleted OH gets deleted!
		public const int PARA_FRAME_HCOL      = (1 << 30);

		/// <summary>
		/// (1 &lt;&lt; 8) | (1 &lt;&lt; 9) | (1 &lt;&lt; 7) = 0x380. (flags &amp;
		/// PARA_FRAME_OBJECT) != 0 is true for a line, a rectangle or a text box.
		/// </summary>
		public const int PARA_FRAME_OBJECT  = (PARA_FRAME_LINE|PARA_FRAME_RECT|PARA_FRAME_TEXT_BOX);

	    // flags2
        public const int PF2_END_ARROW       = (1 << 0);
        /// <summary>
        /// Second frame-flag word, bits 0 to 10, read through FP_FLAGS2 rather than FP_FLAGS.
        /// </summary>
        public const int PF2_START_ARROW     = (1 << 1);
        public const int PF2_FLIPH           = (1 << 2);
        public const int PF2_FLIPV           = (1 << 3);
        public const int PF2_VBOTTOM         = (1 << 4);
        public const int PF2_PVPARA          = (1 << 5); //(VT40081) anchor paragraphs and text boxes aren't working correctly
        public const int PF2_CANVAS          = (1 << 6);
        public const int PF2_INLINE          = (1 << 7);
        public const int PF2_HTML_RULE       = (1 << 8);
        public const int PF2_ANCHOR_IN_CELL  = (1 << 9);
        public const int PF2_SET_HEIGHT      = (1 << 10);

		// hposition types
		public const int REL_SCREEN = 0;
		/// <summary>
		/// Position references are selectors 0 to 3, not bits.
		/// </summary>
		public const int REL_WINDOW = 1;
		public const int REL_TEXT_BOX = 2;
		public const int REL_TEXT_ORIG = 3;        // version 6.0 (09-22-98)

		// te_actions.h actions
		public const int ACTION_COMMAND = 1;
		/// <summary>
		/// Action kinds are selectors 1 to 16. 0 has no name, so a zero action matches nothing
		/// here.
		/// </summary>
		public const int ACTION_VSCROLL = 2;
		public const int ACTION_HSCROLL = 3;
		public const int ACTION_CHAR = 4;
		public const int ACTION_LBUTTONDOWN = 5;
		public const int ACTION_RBUTTONDOWN = 6;
		public const int ACTION_LBUTTONUP = 7;
		public const int ACTION_RBUTTONUP = 8;
		public const int ACTION_LBUTTONDBLCLK = 9;
		public const int ACTION_RBUTTONDBLCLK = 10;
		public const int ACTION_SIZE = 11;
		public const int ACTION_SETFOCUS = 12;
		public const int ACTION_KILLFOCUS = 13;
		public const int ACTION_MOUSEMOVE = 14;
		public const int ACTION_QUERYENDSESSION = 15; // version 6.0
		public const int ACTION_CHECKBOX         = 16;

		// bullet constants
		public const int BLT_ROUND = 0;
		/// <summary>
		/// Bullet shapes are selectors 0 to 6, with round as the zero value.
		/// </summary>
		public const int BLT_DIAMOND = 1;
		public const int BLT_SQUARE = 2;
		public const int BLT_HOLLOW_SQUARE = 3;
		public const int BLT_4_DIAMONDS = 4;
		public const int BLT_ARROW = 5; // version 7.0 (07-13-98)
		public const int BLT_CHECK = 6; // version 7.0 (07-13-98)

		// bullet flags
		public const int BLTFLAG_HIDDEN = 0x0001; // version 7.4.3

	    // NBR formats                                     // version 6.0 (06/05/98)
		public const int NBR_DEC = 0;
		/// <summary>
		/// Numbering formats share small numbers with the LIST_ formats but mean different things.
		/// 1 is NBR_UPR_ALPHA here and LIST_UPR_ROMAN there, so a value must be read with the set
		/// it came from.
		/// </summary>
		public const int NBR_UPR_ALPHA = 1;
		public const int NBR_LWR_ALPHA = 2;
		public const int NBR_UPR_ROMAN = 3;
		public const int NBR_LWR_ROMAN = 4;
		public const int NBR_DEFAULT   = 5;

		// LIST formats - version 7.4.2 (09/26/99)
		public const int LIST_DEC = 0;
		public const int LIST_UPR_ROMAN = 1;
		public const int LIST_LWR_ROMAN = 2;
		public const int LIST_UPR_ALPHA = 3;
		public const int LIST_LWR_ALPHA = 4;
		public const int LIST_ORDINAL = 5;
		public const int LIST_CARDINAL = 6;
		public const int LIST_ORDINAL_TEXT = 7;
		/// <summary>
		/// Each _LAST value is at least its partner, so the pairs can bound inclusive range tests.
		/// For example, LIST_CHINESE_NUM &lt;= f &amp;&amp; f &lt;= LIST_CHINESE_NUM_LAST holds for
		/// f from 26 to 29.
		/// </summary>
		public const int LIST_KANJI_NUM       = 16;
		public const int LIST_KANJI_NUM_LAST  = 17;
		public const int LIST_CHINESE_NUM     = 26;
		public const int LIST_CHINESE_NUM_LAST = 29;
		public const int LIST_CHINESE_ZOD     = 30;
		public const int LIST_CHINESE_ZOD_LAST = 32;
		public const int LIST_CHINESE_DBL     = 37;
		public const int LIST_CHINESE_DBL_LAST= 40;

		/// <summary>
		/// Placed after the ranges in the source, but its value, 22, falls between
		/// LIST_KANJI_NUM_LAST (17) and LIST_CHINESE_NUM (26).
		/// </summary>
		public const int LIST_DEC_PAD   = 22;   // version 7.4 (02-28-99)

		// list bullets - version 7.4 (08-13-98)
		public const int LIST_BLT = 23;
		/// <summary>
		/// 255 is the largest value an unsigned byte holds, and lies above every list format
		/// defined here.
		/// </summary>
		public const int LIST_NO_NUM = 255;

		public const int LISTFLAG_RESTART_SEC = 0x0001;

		// list indent after flags
		public const int LISTAFT_TAB = 0;
		/// <summary>
		/// What follows list text: tab, space or nothing, as selectors 0 to 2.
		/// </summary>
		public const int LISTAFT_SPACE = 1;
		public const int LISTAFT_NONE = 2;

	    // LISTLEVEL flags
	    public const int LISTLEVEL_RESTART 	        = 0x00000001;
	    /// <summary>
	    /// List-level bits 0x01 to 0x80 fit in one byte. RESTART and RESTARTED are separate bits,
	    /// 0x01 and 0x04.
	    /// </summary>
	    public const int LISTLEVEL_OLD 	            = 0x00000002; // old style (word 97) list num
	    public const int LISTLEVEL_RESTARTED 	    = 0x00000004;
	    public const int LISTLEVEL_LEGAL 	        = 0x00000008;
	    public const int LISTLEVEL_REFORMAT 	    = 0x00000010;
	    public const int LISTLEVEL_NO_RESET 	    = 0x00000020;
	    public const int LISTLEVEL_CENTER 		    = 0x00000040;
	    public const int LISTLEVEL_RIGHT 		    = 0x00000080;

	    // pdff flags
	    public const int LISTOR_FOUND               = 0x00000001;
    

		// bookmark types
		public const int PID_LINE   = 0x00;
		/// <summary>
		/// Selectors 0 to 4. PID_LINE being 0 makes it the zero-initialised choice.
		/// </summary>
		public const int PID_PARA   = 0x01;
		public const int PID_BULLET = 0x02;
		public const int PID_TAB    = 0x03;
		public const int PID_STYLE =  0x04;

	    // styles 
		public const int TER_FILE = (1 << 0);
		/// <summary>
		/// Two single bits, so TER_FILE | TER_BUF = 3 names both.
		/// </summary>
		public const int TER_BUF  = (1 << 1);

		// char search constants
		public const int SCOPE_BEGIN        = 0x00;
		/// <summary>
		/// SCOPE_ANY, 3, equals SCOPE_FORWARD | SCOPE_BACKWARD. The values can be tested either as
		/// a whole or bit by bit.
		/// </summary>
		public const int SCOPE_FORWARD      = 0x01;
		public const int SCOPE_BACKWARD     = 0x02;
		public const int SCOPE_ANY          = 0x03;

		// da constants
		public const int ANIM_CONTINUOUS    = -2;

		// section constants 
		public const int SECT_ALL     = -1;
		/// <summary>
		/// Negative values stand in for a section number: -1 for all sections and -2 for the
		/// current one. Code that indexes sections must check for them before using the value as an
		/// index.
		/// </summary>
		public const int SECT_CUR     = -2;

		/// <summary>
		/// Section flags, bits 0 to 12, combined with |. For example, SECT_NEW_PAGE |
		/// SECT_RESTART_PAGE_NO = 3.
		/// </summary>
		public const int SECT_NEW_PAGE          = (1 << 0);
		public const int SECT_RESTART_PAGE_NO   = (1 << 1);
		public const int SECT_HAS_TITLE_PAGE    = (1 << 2);
		public const int SECT_EXACT_MARGT       = (1 << 3);
		public const int SECT_EXACT_MARGB       = (1 << 4);
		public const int SECT_BRDR_HEADER       = (1 << 5);
		public const int SECT_BRDR_FOOTER       = (1 << 6);
		public const int SECT_VALIGN_CTR        = (1 << 7);   // version 7.4 (04-16-99)
		public const int SECT_VALIGN_BOT        = (1 << 8);   // version 7.4 (04-16-99)
		public const int SECT_LINE              = (1 << 9);   // version 7.4 (04-16-99)
		public const int SECT_SNAP_LINE_GRID    = (1 << 10);  // version 7.4 (04-16-99)
		public const int SECT_LINE_BET_COL      = (1 << 11);
		public const int SECT_HAS_FACING_PAGES  = (1 << 12);  // version 7.5.4 (06-09-00)

		// param
		public const int PARAM_IGNORE = (-31234);

		// field types - any new field type should be supported in the following
		// areas: insert menu in term1.c, teLex.c, dym.s, mrgpMrgp.c: MreadField();
		public const int FIELD_PAGE_NUMBER = 0x01;
		/// <summary>
		/// Field types 0x01 to 0x13, that is 1 to 19, compared with ==. FIELD_LISTBOX |
		/// FIELD_PAGE_NUMBER is 5, which is FIELD_PAGE_COUNT.
		/// </summary>
		public const int FIELD_TEXTBOX     = 0x02;
		public const int FIELD_CHECKBOX    = 0x03;
		public const int FIELD_LISTBOX     = 0x04;
		public const int FIELD_PAGE_COUNT  = 0x05;
		public const int FIELD_NAME        = 0x06;
		public const int FIELD_DATA        = 0x07; // data field
		public const int FIELD_DATE        = 0x08; // version 6.0 (02-04-98)
		public const int FIELD_TOC         = 0x09; // version 6.0 (04-16-98)
		public const int FIELD_PRINTDATE   = 0x0A; // version 6.0 (02-16-98)
		public const int FIELD_LISTNUM     = 0x0B; // version 6.0 (03-26-98)
		public const int FIELD_AUTONUMLGL  = 0x0C; // version 6.0 (05-14-98)
		public const int FIELD_TC          = 0x0D; // version 7.4 (07-21-99)
		public const int FIELD_HLINK       = 0x0E; // version 7.4 (07-30-99) 
		public const int FIELD_XE          = 0x0F; // version 7.6 (11-15-00)
		public const int FIELD_PAGE_REF    = 0x10; // version 7.7 (01-31-01)
		public const int FIELD_SECT_PAGE_COUNT = 0x11;
		public const int FIELD_USER1       = 0x12;
		public const int FIELD_REF         = 0x13;

		// ter_findRowNumForTag()
		public const int TER_FIRST = 0;
		/// <summary>
		/// Direction selectors. 3 has no name, so TER_PREV is 4 and TER_CUR is 5.
		/// </summary>
		public const int TER_LAST = 1;
		public const int TER_NEXT = 2;
		public const int TER_PREV = 4;
		public const int TER_CUR  = 5;

		/// <summary>
		/// Word-count options are bits 1, 2 and 4. WC_SELECTION | WC_INCLUDE_HIDDEN = 5.
		/// </summary>
		public const int WC_SELECTION     = 1;
		public const int WC_INCLUDE_HDR_FTR = 2;
		public const int WC_INCLUDE_HIDDEN  = 4;

		// bookmark tags
		public const int TERTAG_USER = 0;
		/// <summary>
		/// Tag kinds 0 to 6, with TERTAG_USER as 0.
		/// </summary>
		public const int TERTAG_BKM  = 1;
		public const int TERTAG_TOC  = 2;
		public const int TERTAG_HEADING  = 3;
		public const int TERTAG_SECT = 4;
		public const int TERTAG_HPARA = 5;
		public const int TERTAG_HPARA2 = 6; // version 6.0 (09-22-97)

		// activeX constants
		public const int OCX_METHOD = 0;
		/// <summary>
		/// Four call kinds for an ActiveX member, 0 to 3: a method call, a property set, a property
		/// get, or a set by reference.
		/// </summary>
		public const int OCX_SET_PROP = 1;
		public const int OCX_GET_PROP = 2;
		public const int OCX_SET_PROP_REF = 3;

		/// <summary>
		/// Value types for an ActiveX call, 0 to 4. OCX_NONE being 0 means no value.
		/// </summary>
		public const int OCX_NONE = 0;
		public const int OCX_BOOL = 1;
		public const int OCX_LONG = 2;
		public const int OCX_STRING = 3;
		public const int OCX_DISPATCH = 4;

		// toolbar commands
		public const int TLB_LINE = 1;
		/// <summary>
		/// Toolbar item ids 1 to 33. MAX_TLB is 34, one past the last, so a table indexed directly
		/// by id needs 34 slots, with slot 0 unused.
		/// </summary>
		public const int TLB_TYPEFACE = 2;
		public const int TLB_POINTSIZE = 3;
		public const int TLB_BOLD = 4;
		public const int TLB_ITALIC = 5;
		public const int TLB_ULINE = 6;
		public const int TLB_ALIGN_LEFT = 7;
		public const int TLB_ALIGN_RIGHT = 8;
		public const int TLB_ALIGN_CENTER = 9;
		public const int TLB_ALIGN_JUSTIFY = 10;
		public const int TLB_INC_INDENT = 11;
		public const int TLB_DEC_INDENT = 12;
		public const int TLB_STYLE = 13;
		public const int TLB_ZOOM = 14;
		public const int TLB_CUT = 15;
		public const int TLB_COPY = 16;
		public const int TLB_PASTE = 17;
		public const int TLB_SPACER = 18;
		public const int TLB_NEW = 19;
		public const int TLB_OPEN = 20;
		public const int TLB_SAVE = 21;
		public const int TLB_PRINT = 22;
		public const int TLB_HELP = 23;
		public const int TLB_PAR = 24;
		public const int TLB_PREVIEW = 25;
		public const int TLB_NUMBER = 26;
		public const int TLB_BULLET = 27;
		public const int TLB_UNDO = 28;
		public const int TLB_REDO = 29;
		public const int TLB_FIND = 30;
		public const int TLB_DATE = 31;
		public const int TLB_PAGE_NUM = 32;
		public const int TLB_PAGE_COUNT = 33;
		public const int MAX_TLB = 34;     // version 7.4 (04-07-99) (was 30)

		// NOTE: values for the following constants are set up to allow passing
		// a boolean to a function ... isRefresh, repaintFlag
		//
		// DON'T CHANGE THESE WITHOUT CHANGING ALL CALLERS

		public const int TABLE_REPAINT              = 1;
		/// <summary>
		/// Both pairs map a true choice to 1 and a false one to 0, so (value != 0) turns either
		/// into a bool and a bool converted to 0 or 1 selects the matching name.
		/// </summary>
		public const int TABLE_NO_REPAINT           = 0;
		public const int TABLE_ALL_ROWS             = 1;
		public const int TABLE_THIS_ROW             = 0;
		
		/// <summary>
		/// The product is folded at compile time to 680.
		/// </summary>
		public const int TABLE_STAIR_STEP_TABLE_CELL_INDENT = 68*10; // Request #: 52770
    }
}
