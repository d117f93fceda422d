/*
 * Maps an attribute type to its scope by testing whether its numeric value lies strictly between
 * the pair of marker members that open and close each group in WBAttributeType.
 */
using System;

namespace velbeRia
{
    /*************************************************************************/
    [Serializable]
    public class WBScope
    {
        /// <summary>
        /// Protected, so no plain instance is created; scope is called statically.
        /// </summary>
        protected WBScope()
        {
        }

        /// <summary>
        /// The tests run in a fixed order, from localization to character translation, and the
        /// first range containing the value decides the result. If two ranges overlapped, the
        /// earlier test would win. Both bounds are exclusive: a type equal to
        /// _ParagraphAttribute_First falls in no range, while the member just after it gets
        /// Paragraph.
        /// </summary>
        public static WBAttributeScope scope(WBAttributeType type)
        {
            //
            // Localization
            //
            if (((int)type > (int)WBAttributeType._LocalizeAttribute_First) && ((int)type < (int)WBAttributeType._LocalizeAttribute_Last))
                return WBAttributeScope.Localize;

            // 
            // Static Style
            // 
            if (((int)type > (int)WBAttributeType._StaticStyleAttribute_First) && ((int)type < (int)WBAttributeType._StaticStyleAttribute_Last))
                return WBAttributeScope.StaticStyle;

            // 
            // Dynamic Style
            // 
            if (((int)type > (int)WBAttributeType._DynamicStyleAttribute_First) && ((int)type < (int)WBAttributeType._DynamicStyleAttribute_Last))
                return WBAttributeScope.DynamicStyle;

            // 
            // Document
            // 
            if (((int)type > (int)WBAttributeType._DocumentAttribute_First) && ((int)type < (int)WBAttributeType._DocumentAttribute_Last))
                return WBAttributeScope.Document;

            // 
            // Paragraph
            // 
            if (((int)type > (int)WBAttributeType._ParagraphAttribute_First) && ((int)type < (int)WBAttributeType._ParagraphAttribute_Last))
                return WBAttributeScope.Paragraph;

            // 
            // Character 
            // 
            if (((int)type > (int)WBAttributeType._CharacterAttribute_First) && ((int)type < (int)WBAttributeType._CharacterAttribute_Last))
                return WBAttributeScope.Character;

            // 
            // Document Translation
            // 
            if (((int)type > (int)WBAttributeType._DocumentTranslationAttribute_First) && ((int)type < (int)WBAttributeType._DocumentTranslationAttribute_Last))
                return WBAttributeScope.DocumentTranslation;

            // 
            // Paragraph Translation
            // 
            if (((int)type > (int)WBAttributeType._ParagraphTranslationAttribute_First) && ((int)type < (int)WBAttributeType._ParagraphTranslationAttribute_Last))
                return WBAttributeScope.ParagraphTranslation;

            // 
            // Character Translation
            // 
            if (((int)type > (int)WBAttributeType._CharacterTranslationAttribute_First) && ((int)type < (int)WBAttributeType._CharacterTranslationAttribute_Last))
                return WBAttributeScope.CharacterTranslation;

            // Reached by the marker values themselves and by any type outside all nine groups.
            return WBAttributeScope.Undefined;
        }
    };
}
