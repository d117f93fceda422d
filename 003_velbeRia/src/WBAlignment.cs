using System;

namespace velbeRia
{
    /// <summary>
    /// Value of the alignment attributes (paragraph, translated paragraph, separators). The text
    /// is the member name, which the separator combo boxes compare with "None".
    /// </summary>
    [Serializable]
    public class WBAlignment
    {
        public WBAlignmentName type;

        public WBAlignment(WBAlignmentName type)
        {
            this.type = type;
        }

        public WBAlignmentName attributeName()
        {
            return type;
        }

        public override bool Equals(object obj)
        {
            WBAlignment other = obj as WBAlignment;
            return other != null && other.type == type;
        }

        public override int GetHashCode()
        {
            return (int)type;
        }

        public override string ToString()
        {
            return type.ToString();
        }
    }
}
