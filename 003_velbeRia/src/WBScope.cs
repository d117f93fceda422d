using System;

namespace velbeRia
{
    /*************************************************************************/
    [Serializable]
    public class WBScope
    {
        protected WBScope()
        {
        }

        /// <summary>
        /// Maps an attribute type to its group by testing each Start/End pair in turn; the bounds
        /// are exclusive, so a Start or End marker itself never falls inside its own group. New
        /// types must be declared strictly between the markers of their group.
        /// </summary>
        public static WBAttributeScope scope(WBAttributeType type)
        {
            //
            // Localization
            //
            if (((int)type > (int)WBAttributeType.Attribute_Localization_Start) && ((int)type < (int)WBAttributeType.Attribute_Localization_End))
                return WBAttributeScope.Localize;

            // 
            // Static Style
            // 
            if (((int)type > (int)WBAttributeType.Attribute_StaticStyle_start) && ((int)type < (int)WBAttributeType.Attribute_StaticStyle_End))
                return WBAttributeScope.StaticStyle;

            // 
            // Dynamic Style
            // 
            if (((int)type > (int)WBAttributeType.Attribute_DynamicStyle_Start) && ((int)type < (int)WBAttributeType.Attribute_DynamicStyle_End))
                return WBAttributeScope.DynamicStyle;

            // 
            // Document
            // 
            if (((int)type > (int)WBAttributeType.Attribute_Document_Start) && ((int)type < (int)WBAttributeType.Attribute_Document_End))
                return WBAttributeScope.Document;

            // 
            // Paragraph
            // 
            if (((int)type > (int)WBAttributeType.Attributes_Paragraph_Start) && ((int)type < (int)WBAttributeType.Attribute_Paragraph_End))
                return WBAttributeScope.Paragraph;

            // 
            // Character 
            // 
            if (((int)type > (int)WBAttributeType.Attribute_Character_Start) && ((int)type < (int)WBAttributeType.Attribute_Character_End))
                return WBAttributeScope.Character;

            // 
            // Document Translation
            // 
            if (((int)type > (int)WBAttributeType.Attribute_DocumentTranslation_Start) && ((int)type < (int)WBAttributeType.Attribute_DocumentTranslation_End))
                return WBAttributeScope.DocumentTranslation;

            // 
            // Paragraph Translation
            // 
            if (((int)type > (int)WBAttributeType.Attribute_ParagraphTranslation_Start) && ((int)type < (int)WBAttributeType.Attribute_ParagraphTranslation_End))
                return WBAttributeScope.ParagraphTranslation;

            // 
            // Character Translation
            // 
            if (((int)type > (int)WBAttributeType.Attribute_CharacterTranslation_Start) && ((int)type < (int)WBAttributeType.Attribute_CharacterTranslation_End))
                return WBAttributeScope.CharacterTranslation;

            // Any value outside every bracket, including the marker values themselves, ends up as
            // Undefined. If brackets overlap, the first matching test wins, so the order of the
            // checks sets the priority.
            return WBAttributeScope.Undefined;
        }
    };
}
