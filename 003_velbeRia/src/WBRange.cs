using System;

namespace velbeRia
{
    /// <summary>
    /// A run of characters in an editor: the absolute position of its first character and its
    /// length. A value type, so a copy never changes the range it came from.
    /// </summary>
    [Serializable]
    public struct WBRange
    {
        public int position;
        public int length;

        public WBRange(int position, int length)
        {
            this.position = position;
            this.length = length;
        }

        public override string ToString()
        {
            return position + "," + length;
        }
    }
}
