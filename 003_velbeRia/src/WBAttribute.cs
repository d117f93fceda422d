/*
 * Pairs an attribute type with a value of any kind and a change flag. The attribute's scope comes
 * from where the type's number falls among the range markers that WBScope checks. WBAttributeRange
 * holds a first/last pair of types.
 */
using System;

namespace velbeRia
{
    /*************************************************************************/
    [Serializable]
    public class WBAttribute : WBObject
    {
        public WBAttributeType type;
        public Object value;
        public bool attribute_changed;

        /// <summary>
        /// An enum's ToString gives the member name for a defined value and plain digits otherwise.
        /// A successful parse therefore marks an undefined type, and Valid returns false for it.
        /// </summary>
        public Boolean Valid()
        {
            string tIn = type.ToString();
            int tOut;

            return (!Int32.TryParse(tIn, out tOut));
        }
        public WBAttribute()
        {
            type = WBAttributeType.Attribute_Undefined;
            value = null;
            attribute_changed = false;
        }

        public WBAttribute(WBAttributeType aType, Object aValue)
        {
            type = aType;
            value = aValue;
            attribute_changed = false;
        }

        public override String ToString()
        {
            if (value != null)
                return value.ToString();
            else
                return "";
        }

        public WBAttributeScope scope()
        {
            return WBScope.scope(type);
        }
    };

    /*************************************************************************/
    public class WBAttributeRange
    {
        public WBAttributeType First;
        public WBAttributeType Last;

        public WBAttributeRange(WBAttributeType first, WBAttributeType last)
        {
            First = first;
            Last = last;
        }
    };
}
