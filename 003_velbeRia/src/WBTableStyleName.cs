/*
 * Wraps a WBTableStyle so it can serve as an attribute value: equality and hash follow the enum,
 * and ToString returns a label looked up through WBGlobalSettings.GetString.
 */
using System;

namespace velbeRia
{
    /// <summary>
    /// Value of the TranslationTableStyle attribute: how tables are laid out in braille.
    /// </summary>
    [Serializable]
    public class WBTableStyleName
    {
        public WBTableStyle name;

        public WBTableStyleName(WBTableStyle name)
        {
            this.name = name;
        }

        public override bool Equals(object obj)
        {
            WBTableStyleName other = obj as WBTableStyleName;
            // Only another WBTableStyleName can be equal; a bare WBTableStyle or null is not.
            return other != null && other.name == name;
        }

        public override int GetHashCode()
        {
            // The enum's numeric value, so equal names give equal hashes.
            return (int)name;
        }

        public override string ToString()
        {
            switch (name)
            {
                case WBTableStyle.ROTATED:
                    return WBGlobalSettings.GetString("TABLE_Rotated");
                case WBTableStyle.STAIR_STEP:
                    return WBGlobalSettings.GetString("TABLE_Stairstep");
                // Any other value, AS_IN_SOURCE included, gets the as-in-source label.
                default:
                    return WBGlobalSettings.GetString("TABLE_As_In_Source");
            }
        }
    }
}
