/*
 * Holds a character's vertical position as a serializable value that compares and hashes by the
 * integer alone, so two instances with the same position count as equal.
 */
using System;

namespace velbeRia
{
    /// <summary>
    /// Value of the CharacterFontPosition attribute: 0 on the line, above 0 superscript, below 0
    /// subscript.
    /// </summary>
    [Serializable]
    public class WBCharacterFontPosition
    {
        public int position;

        public WBCharacterFontPosition(int position)
        {
            this.position = position;
        }

        public override bool Equals(object obj)
        {
            WBCharacterFontPosition other = obj as WBCharacterFontPosition;
            return other != null && other.position == position;
        }

        public override int GetHashCode()
        {
            return position;
        }

        public override string ToString()
        {
            // Only the sign counts: 3 and 1 both give "super", -2 gives "sub", and 0 gives
            // "normal".
            return position > 0 ? "super" : (position < 0 ? "sub" : "normal");
        }
    }
}
