using System;
using System.Windows.Forms;

namespace velbeRia
{
    /// <summary>
    /// Chordic braille entry: while the document's ChordicBrailleKeyEntryMode is on, the translated
    /// editor takes the keys F D S J K L as the dots 1 to 6. Keys pressed together make one cell,
    /// entered when the last of them is released; the space bar gives a blank cell as usual.
    /// </summary>
    public partial class TeControl
    {
        private static readonly Keys[] DotKeys = { Keys.F, Keys.D, Keys.S, Keys.J, Keys.K, Keys.L };
        private const string DotChars = "fdsjklFDSJKL";

        // Dots of the chord being entered, and the dot keys still held down.
        private int chordDots;
        private int chordKeysDown;

        private void initChordicEntry()
        {
            this.KeyDownEvent += new _DTocEvents_KeyDownEventHandler(this.chordKeyDown);
            this.KeyPressEvent += new _DTocEvents_KeyPressEventHandler(this.chordKeyPress);
            this.KeyUpEvent += new _DTocEvents_KeyUpEventHandler(this.chordKeyUp);
        }

        private bool chordicEntry()
        {
            FormDocument doc = FindForm() as FormDocument;
            return IAmTeControlTranslated && doc != null && doc.ChordicBrailleKeyEntryMode;
        }

        /// <summary>
        /// The dot (0 to 5) of an unmodified dot key, else -1.
        /// </summary>
        private int dotOfKey(short keyCode, short shift)
        {
            return shift == 0 && chordicEntry() ? Array.IndexOf(DotKeys, (Keys)keyCode) : -1;
        }

        private void chordKeyDown(object sender, _DTocEvents_KeyDownEvent e)
        {
            int dot = dotOfKey(e.keyCode, e.shift);
            if (dot >= 0)
            {
                chordKeysDown |= 1 << dot;
                chordDots |= 1 << dot;
                e.keyCode = 0;
            }
        }

        private void chordKeyPress(object sender, _DTocEvents_KeyPressEvent e)
        {
            if (DotChars.IndexOf((char)e.keyAscii) >= 0 && chordicEntry())
            {
                e.keyAscii = 0;
            }
        }

        private void chordKeyUp(object sender, _DTocEvents_KeyUpEvent e)
        {
            int dot = dotOfKey(e.keyCode, e.shift);
            if (dot < 0 || (chordKeysDown & (1 << dot)) == 0)
            {
                return;
            }
            e.keyCode = 0;
            chordKeysDown &= ~(1 << dot);
            if (chordKeysDown == 0)
            {
                int dots = chordDots;
                chordDots = 0;
                enterCell(dots);
            }
        }

        /// <summary>
        /// Types the cell at the caret: as Unicode braille in the braille view, else as the black
        /// text the rule file of the caret's braille format gives for it.
        /// </summary>
        private void enterCell(int dots)
        {
            FormDocument doc = FindForm() as FormDocument;
            string text = ((char)(0x2800 + dots)).ToString();
            if (doc != null && !doc.BrailleView)
            {
                int pos = txGetCursorPos();
                int line = lineOf(pos);
                WBStyle brailleFormat = getCharacterBrailleFormat(TerGetCurFont(line, pos - TerRowColToAbs(line, 0)), pos, txGetParaID(line));
                WBAttribute rule = (brailleFormat == null) ? null : brailleFormat.getAttribute(WBAttributeType.CharacterTranslationFile);
                if (rule != null && rule.value != null)
                {
                    ibc.load(((WBRuleFile)rule.value).NameFullPath, ((WBRuleFile)rule.value).parameter);
                    text = ibc.BrailleToBlacktext(text);
                }
            }
            InsertTerText(text, 1);
        }
    }
}
