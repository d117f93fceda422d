using System;

namespace velbeRia
{
    /// <summary>
    /// Outline level of a style; the numbers are the level, so a cast to int gives 0 to 3.
    /// </summary>
    public enum WBOutLineLevelEnum
    {
        NotIncludedInTableOfContents = 0,
        Level1 = 1,
        Level2 = 2,
        Level3 = 3
    }

    /// <summary>
    /// Value of the StyleOutlinelevel attribute. Equal levels compare equal, so style lists can be
    /// searched by level.
    /// </summary>
    [Serializable]
    public class WBOutLineLevel
    {
        public WBOutLineLevelEnum level;

        public WBOutLineLevel(WBOutLineLevelEnum level)
        {
            this.level = level;
        }

        public override bool Equals(object obj)
        {
            WBOutLineLevel other = obj as WBOutLineLevel;
            return other != null && other.level == level;
        }

        public override int GetHashCode()
        {
            return (int)level;
        }

        public override string ToString()
        {
            return level.ToString();
        }
    }
}
