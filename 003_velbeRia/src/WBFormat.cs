/*
 * Holds a document's formatting state: a list of text styles and a list of braille styles that
 * share one id server and are paired by style id, a document-level format, and the format at the
 * cursor position (currentFormat). Attributes flow into currentFormat by merging styles, where a
 * value that disagrees with the one already there becomes null, and flow back out through
 * copyCurrentFormatToTheStyle, which also copies the style's translation-range attributes into the
 * braille style with the same id. BrailleFormatToTextFormat derives paragraph layout and a fixed
 * font from a style's paragraph translation attributes, filling gaps from the default style or,
 * for styles named TOC 1 to TOC 9, from indent rules based on the outline level. Other members
 * strip attributes outside allowed type ranges, report modification, swap in localized style names
 * and rule-file settings, and test whether the selected styles differ from currentFormat.
 */
using System;

namespace velbeRia
{
    /// <summary>
    /// Class for formatting information. Including next document style formatting in velbeRia.
    /// </summary>
    [Serializable()]
    public class WBFormat: WBObject
    {
        /// <summary>
        /// One WBIdServer instance, created in the constructor and handed to both styleList and
        /// documentBrailleFormatList; copyCurrentFormatToTheStyle also draws new style ids from it,
        /// so text and braille styles take their ids from the same source.
        /// </summary>
        public WBIdServer idServer;
        /// <summary>
        /// All text styles in the doc
        /// </summary>
        public WBStyleList styleList;
        /// <summary>
        /// All braille styles in the doc; indexed by id in the same way as the text styles
        /// </summary>
        public WBStyleList documentBrailleFormatList;
        /// <summary>
        /// Document-level format; getDocumentFormat refreshes it from the document and
        /// document-translation attributes of currentFormat before returning this same instance,
        /// and removeBadAttributes keeps only those two ranges in it.
        /// </summary>
        public WBStyle documentFormat;
        /// <summary>
        /// Format of the current cursor position
        /// </summary>
        public WBStyle currentFormat;

        /// <summary>
        /// Linear scan of validRanges; a type matches when it lies between First and Last of any
        /// one range, both bounds included, using the enum's underlying order. An empty array
        /// matches nothing, so the ranged cleanup given an empty array would strip every attribute.
        /// Example: with one range from A to C, types A, B and C return true and anything outside
        /// returns false.
        /// </summary>
        private bool AttributeInValidRange(WBAttributeRange[] validRanges, WBAttributeType type)
        {
            for (int lcv = 0; lcv < validRanges.Length; lcv++)
            {
                if (((type >= validRanges[lcv].First)) && ((type <= validRanges[lcv].Last)))
                {
                    return true;
                }
            }
            return false;
        }
        
        /// <summary>
        /// Walks the style from the last index to the first so that RemoveAt never shifts an
        /// unvisited attribute into a slot already checked. An attribute is dropped when its value
        /// is null, when Valid() reports false, or when its type falls outside every range; the
        /// null test comes first and short-circuits the other two, so Valid() is only asked of
        /// attributes that hold a value.
        /// </summary>
        public void removeBadAttributes(WBStyle style, WBAttributeRange[] validRanges)
        {
            WBAttribute attribute;
            for (int i = style.Count-1; i >= 0; i--)
            {
                attribute = style[i];
                if (attribute.value == null || !attribute.Valid() || !AttributeInValidRange(validRanges, attribute.type))
                {
                    style.RemoveAt(i);
                }
            }
        }
        
        /// <summary>
        /// Same backward removal as the ranged overload but without any type check: only attributes
        /// with a null value or a false Valid() are removed, whatever their type.
        /// </summary>
        public void removeBadAttributes(WBStyle style)
        {
            //no valid ranges were specified for the current format, nor for the temporary styles
            WBAttribute attribute;
            for (int i = style.Count-1; i >= 0; i--)
            {
                attribute = style[i];
                if (attribute.value == null || !attribute.Valid())
                {
                    style.RemoveAt(i);
                }
            }
        }
        
        /// <summary>
        /// Applies the ranged cleanup to every style in the list with the same ranges; styles
        /// themselves are never removed from the list, even if they end up with no attributes.
        /// </summary>
        public void removeBadAttributes(WBStyleList aStyleList, WBAttributeRange[] validRanges)
        {
            for (int i = 0; i < aStyleList.Count; i++)
            {
                removeBadAttributes(aStyleList[i], validRanges);
            }
        }
        
        /// <summary>
        /// Cleans all four formatting holders, each against its own set of allowed attribute
        /// ranges, with the range arrays built afresh on every call.
        /// </summary>
        public void removeBadAttributes()
        {
            // As BP will never display these styles, remove attributes that are invalid
            WBAttributeRange[] validStyleRanges = { new WBAttributeRange(WBAttributeType._WBAttributeType_First, WBAttributeType._LocalizeAttribute_Last),
                                                      new WBAttributeRange(WBAttributeType._StyleAttribute_First, WBAttributeType._DynamicStyleAttribute_Last),
                                                      new WBAttributeRange(WBAttributeType._ParagraphAttribute_First, WBAttributeType._ParagraphAttribute_Last),
                                                      new WBAttributeRange(WBAttributeType._CharacterAttribute_First, WBAttributeType._CharacterAttribute_Last),
                                                      new WBAttributeRange(WBAttributeType._TranslationAttribute_First, WBAttributeType._TranslationAttribute_Last),
                                                      new WBAttributeRange(WBAttributeType._ParagraphTranslationAttribute_First, WBAttributeType._ParagraphTranslationAttribute_Last),
                                                      new WBAttributeRange(WBAttributeType._CharacterTranslationAttribute_First, WBAttributeType._CharacterTranslationAttribute_Last)};
            // Braille styles keep only document-translation, translation, paragraph-translation
            // and character-translation attributes; plain character, paragraph, style and localize
            // attributes are removed from them.
            WBAttributeRange[] validBrailleStyleRanges = { new WBAttributeRange(WBAttributeType._DocumentTranslationAttribute_First, WBAttributeType._DocumentTranslationAttribute_Last),
                                                             new WBAttributeRange(WBAttributeType._TranslationAttribute_First, WBAttributeType._TranslationAttribute_Last),
                                                             new WBAttributeRange(WBAttributeType._ParagraphTranslationAttribute_First, WBAttributeType._ParagraphTranslationAttribute_Last),
                                                             new WBAttributeRange(WBAttributeType._CharacterTranslationAttribute_First, WBAttributeType._CharacterTranslationAttribute_Last)};
            // documentFormat keeps only the document and document-translation ranges, the same two
            // families that getDocumentFormat copies into it.
            WBAttributeRange[] validFormatRanges = { new WBAttributeRange(WBAttributeType._DocumentAttribute_First, WBAttributeType._DocumentAttribute_Last),
                                                       new WBAttributeRange(WBAttributeType._DocumentTranslationAttribute_First, WBAttributeType._DocumentTranslationAttribute_Last)};
            // Each call works on a different holder, so their order does not change the result.
            // currentFormat gets the range-free overload, so any attribute type survives there as
            // long as its value is non-null and valid.
            removeBadAttributes(styleList, validStyleRanges);
            removeBadAttributes(documentBrailleFormatList, validBrailleStyleRanges);
            removeBadAttributes(documentFormat, validFormatRanges);
            removeBadAttributes(currentFormat);
        }

        /// <summary>
        /// Constructor for document formatting information.
        /// </summary>
        public WBFormat()
        {
            // The id server is created first because both style lists take it in their
            // constructors.
            idServer = new WBIdServer();
            styleList = new WBStyleList(idServer);
            documentBrailleFormatList = new WBStyleList(idServer);
            // Both formats start empty; documentFormat is filled later by getDocumentFormat and
            // currentFormat by the merge methods.
            documentFormat = new WBStyle();
            currentFormat = new WBStyle();
        }

        /// <summary>
        /// Gets the id server for the document.
        /// </summary>
        public WBIdServer IdServer
        {
            get
            {
                // Returns the same instance both style lists were built with, not a new server.
                return idServer;
            }
        }

        //Merges style with current format to get the new current format
        public void mergeAttributeToCurrentFormat(WBAttributeType attribute_type, object attribute_value)
        {
            // Merges one type and value without forcing. Every entry of this type is visited (no
            // break), and an entry with a non-null value becomes null when the incoming value is
            // null or not Equals to it; an entry already null stays null. Null thus records that
            // merged sources disagree. Example: Bold=true merged with Bold=false gives Bold=null,
            // and a later Bold=true leaves it null. A type not yet present is added with the given
            // value, null included.
            bool alreadyInStyle = false;
            for (int i = 0, j = currentFormat.Count; i < j; i++)
            {
                if (attribute_type == currentFormat[i].type)
                {
                    if (currentFormat[i].value != null)
                    {
                        if (attribute_value == null)
                        { //old attribute_value != null
                            currentFormat[i].value = null;
                        }
                        else if (!attribute_value.Equals(currentFormat[i].value))
                        {
                            currentFormat[i].value = null;
                        }
                    }
                    alreadyInStyle = true;
                }
            }
            if (!alreadyInStyle)
            {
                WBAttribute new_attribute = new WBAttribute(attribute_type, attribute_value);
                currentFormat.Add(new_attribute);
            }
        }

        //ForceToMerge (Hard Format) : ignore the A_C flag status when mergin the format to the current format
        public void mergeAttributeToCurrentFormat(WBAttribute attribute)
        {
            // Non-forced merge of a whole attribute. Stops at the first entry of the same type; an
            // incoming null, or a non-null value that differs from a non-null entry, sets that
            // entry to null, while equal values or an entry already null are left alone. When the
            // type is absent, the result of copy() is added with attribute_changed cleared, so the
            // caller's own object is not placed in currentFormat.
            bool alreadyInStyle = false;
            for (int i = 0, j = currentFormat.Count; i < j; i++)
            {
                if (attribute.type == currentFormat[i].type)
                {
                    if (attribute.value == null)
                    {
                        currentFormat[i].value = null;
                    }
                    else if (currentFormat[i].value != null)
                    {
                        if (!attribute.value.Equals(currentFormat[i].value))
                        {
                            currentFormat[i].value = null;
                        }
                    }
                    alreadyInStyle = true;
                    break;
                }
            }
            if (!alreadyInStyle)
            {
                WBAttribute new_attribute = (WBAttribute)attribute.copy();
                new_attribute.attribute_changed = false;
                currentFormat.Add(new_attribute);
            }
        }

        /// <summary>
        /// With ForceToMerge false this defers to the non-forced overload. Forced merging
        /// overwrites the first entry of the same type with the incoming value, null included,
        /// instead of nulling on disagreement. Example: entry Bold=true merged with forced
        /// Bold=false gives Bold=false, where the non-forced path would give null.
        /// </summary>
        public void mergeAttributeToCurrentFormat(WBAttribute attribute, bool ForceToMerge)
        {
            if (!ForceToMerge)
            {
                mergeAttributeToCurrentFormat(attribute);
                return;
            }

            bool alreadyInStyle = false;
            for (int i = 0, j = currentFormat.Count; i < j; i++)
            {
                if (attribute.type == currentFormat[i].type)
                {
                    currentFormat[i].value = attribute.value;   //Change to new value
                    // This clears the flag on the caller's attribute, not on the currentFormat
                    // entry, whose attribute_changed keeps whatever state it had.
                    attribute.attribute_changed = false;
                    alreadyInStyle = true;
                    break;
                }
            }
            if (!alreadyInStyle)
            {
                WBAttribute new_attribute = (WBAttribute)attribute.copy();
                new_attribute.attribute_changed = false;
                currentFormat.Add(new_attribute);
            }
        }

        /// <summary>
        /// Merge a WBStyle to current format
        /// </summary>
        /// <param name="attributes"></param>
        /// <param name="ForceToMerge"></param>
        public void mergeAttributesToCurrentFormat(WBStyle attributes, bool ForceToMerge)
        {
            // Attributes are merged in the style's order, so under ForceToMerge a later attribute
            // of the same type overwrites an earlier one, and without it two differing values of
            // one type end as null.
            for (int i = 0; i < attributes.Count; i++)
            {
                mergeAttributeToCurrentFormat(attributes[i], ForceToMerge);
            }
        }

        /// <summary>
        /// Is for the toolbar to display styles info
        /// </summary>
        public void mergeAttributesToCurrentFormat(WBStyle attributes)
        {
            // Non-forced merge of each attribute; wherever the style and currentFormat hold
            // different values for a type, or the style's value is null, the currentFormat entry
            // ends as null.
            for (int i = 0; i < attributes.Count; i++)
            {
                mergeAttributeToCurrentFormat(attributes[i]);
            }
        }
        /// <summary>
        /// Used when copying character and paragraph attributes from the style dialog to the document format.
        /// 
        /// atrributes
        /// </summary>
        public void mergeAttributesToCurrentFormat(WBStyleList aList)
        {
            // Merges every style in turn without forcing, so an attribute keeps its value only
            // while the styles that carry it agree. A style that lacks a type does not null it:
            // with style A Bold=true and style B without Bold the result is Bold=true, while with
            // B Bold=false it is Bold=null.
            for (int i = 0, j = aList.Count; i < j; i++)
            {
                mergeAttributesToCurrentFormat(aList[i]);
            }
        }

        /// <summary>
        /// Returns the field itself, so callers that change the list change this format's styles
        /// directly.
        /// </summary>
        public WBStyleList getStyleList()
        {
            return styleList;
        }

        public WBStyleList getBrailleFormatList()
        {
            return documentBrailleFormatList;
        }

        /// <summary>
        /// Writes into the stored documentFormat on every call and returns that stored instance.
        /// The lower bounds are strict and the upper bounds inclusive, so a type equal to
        /// _DocumentAttribute_First or _DocumentTranslationAttribute_First is not copied.
        /// &amp;&amp; binds tighter than ||, so the test reads as inside the document range or
        /// inside the document-translation range.
        /// </summary>
        public WBStyle getDocumentFormat()
        {
            foreach (WBAttribute attribute in currentFormat)
            {
                if ((attribute.type > WBAttributeType._DocumentAttribute_First) &&
                    (attribute.type <= WBAttributeType._DocumentAttribute_Last) ||
                    (attribute.type > WBAttributeType._DocumentTranslationAttribute_First) &&
                    (attribute.type <= WBAttributeType._DocumentTranslationAttribute_Last))
                {
                    // Attributes already in documentFormat that currentFormat lacks are not
                    // removed by this loop; only types present in currentFormat are set.
                    documentFormat.setAttribute(attribute);
                }
            }

            return documentFormat;
        }
        /// <summary>
        /// Copies the currentFormat to a style.
        /// </summary>
        /// <param name="theStyle">
        /// The style that receives a copy of the attributes in the current format
        /// </param>
        /// <param name="includeStyleAttributes">
        /// Iff true, currentFormat attributes in the style range (first -> last) are copied
        /// </param>
        public void copyCurrentFormatToTheStyle(WBStyle theStyle,bool includeStyleAttributes)
        {

            // the reason not to do this not to delete the attr!
            if (currentFormat == theStyle)
            {
                return;
            }
            // changeStatus becomes the attribute_changed flag of the copied attribute: true only
            // when theStyle already had this type with a null or different value. Example: style
            // Bold=false and current Bold=true gives a new Bold=true flagged changed; style
            // Bold=true gives an unflagged Bold=true; a style with no Bold gets an unflagged
            // Bold=true as well.
            bool changeStatus;
            for (int i = 0; i < currentFormat.Count; i++)
            {
                // Skips attributes whose type sorts below StyleName unless includeStyleAttributes
                // is true. Null values are never copied, so a value left null by a disagreeing
                // merge leaves the style's own attribute of that type in place.
                if (!((currentFormat[i].type < WBAttributeType.StyleName) && (!includeStyleAttributes)))
                {
                    if (currentFormat[i].value != null)
                    {
                        changeStatus = false;

                        // Existing attributes of this type in theStyle are removed before the copy
                        // is added, so the style ends with the currentFormat value; theStyle.Count
                        // is re-read on each pass because of these removals.
                        for (int j = 0; j < theStyle.Count; j++)
                        {
                            // check boundaries
                            if (currentFormat.Count <= i)
                            {
                                break;
                            }

                            //Check Attribute type conflict
                            if (currentFormat[i].type == theStyle[j].type)
                            {
                                //support "changeStatus" if src (CurrentFormat[i].value) != null and dst (theStyle[j].value) == null
                                if (currentFormat[i].value != null)
                                {
                                    if ((currentFormat[i].value != null) && (theStyle[j].value != null))
                                    {
                                        if (!currentFormat[i].value.Equals(theStyle[j].value))
                                        {
                                            changeStatus = true;
                                        }
                                    }
                                    else
                                    {
                                        changeStatus = true;    //src currentFormat[i].value == non-null and dst theStyle[j].value == null => A_C = yes
                                    }
                                }

                                //Remove exsited attribute with same type but different value
                                theStyle.RemoveAt(j);
                            }
                        }
                        // check boundaries
                        if (currentFormat.Count > i)
                        {
                            // The copy is appended to the end of theStyle, so attributes taken
                            // from currentFormat end up after the ones this method did not touch.
                            WBAttribute new_attribute = (WBAttribute)currentFormat[i].copy();
                            new_attribute.attribute_changed = changeStatus;
                            theStyle.Add(new_attribute);
                        }
                    }
                }
            }
            // After copying, the braille style with the same id is found or created, keeping each
            // text style paired by id with one entry in documentBrailleFormatList.
            WBStyle bstyle = null;
            //important if merged into a new style that has id 0 it will overwrite the formatting of the style with id 0
            if (theStyle.id == 0)
            {
                // With a freshly assigned id the lookup is skipped and bstyle stays null, so a new
                // braille style is created below.
                theStyle.setId(idServer);
            }
            else
            {
                // A nonzero id reuses the braille style already stored under that id in
                // documentBrailleFormatList, if there is one.
                bstyle = documentBrailleFormatList.getStyleWithId(theStyle.id);
            }
            // A missing braille style is created empty, given the text style's id and added to
            // documentBrailleFormatList before the merge.
            if (bstyle == null)
            {
                bstyle = new WBStyle();
                bstyle.id = theStyle.id;
                documentBrailleFormatList.addStyle(bstyle);
            }
            // Only theStyle's attributes between _TranslationAttribute_First and
            // _TranslationAttribute_Last are passed to the braille style's merge.
            WBStyle translateAttributes = theStyle.getAttributeRange(WBAttributeType._TranslationAttribute_First,
                                                                        WBAttributeType._TranslationAttribute_Last);
            bstyle.merge(translateAttributes, true, false);
        }
        /// <summary>
        /// Merges all selected styles with the currentformat.
        /// </summary>
        public void copySelectedStylesInStyleListToCurrentFormat()
        {
            // currentFormat is cleared before merging, so the result reflects only the selected
            // styles: values they agree on, null where they differ. When the selection holds no
            // styles, currentFormat ends empty.
            WBStyleList aList = styleList.getSelectedStyles();
            currentFormat.Clear();
            mergeAttributesToCurrentFormat(aList);
        }
        /// <summary>
        /// Copies the currentformat to all selected styles
        /// </summary>
        public void copyCurrentFormatToSelectedStylesInStyleList()
        {
            // Passes includeStyleAttributes as false, so currentFormat attributes typed below
            // StyleName are not copied into the selected styles; each selected style also gets its
            // paired braille style created or updated.
            WBStyleList aList = styleList.getSelectedStyles();
            for (int i = 0, j = aList.Count; i < j; i++)
            {
                WBStyle theStyle = aList[i];
                copyCurrentFormatToTheStyle(theStyle, false);
            }
            
        }

        public WBStyle getCurrentFormat()
        {
            return currentFormat;
        }

        /// <summary>
        /// Return a new WBStyle for the Print Preview Window
        /// Index font index.ttf should already be available when it is called
        /// </summary>
        /// <param name="theTextStyle"></param>
        private void IndexFontStyle(WBStyle theTextStyle, bool braille, bool is8Dot)
        {
            // Overwrites the font attributes of theTextStyle with fixed values: no strike-through
            // and a zero font position, then a size and typeface chosen by the flags. The size
            // depends only on is8Dot (709 or 567), while the typeface depends on both braille and
            // is8Dot, giving one of four fixed names.
            theTextStyle.setAttribute(WBAttributeType.CharacterFontAttributeStrike, false);
            theTextStyle.setAttribute(WBAttributeType.CharacterFontPosition, new WBCharacterFontPosition(0));
            if (is8Dot)
            {
                theTextStyle.setAttribute(WBAttributeType.CharacterFontSize, 709);
            }
            else
            {
                theTextStyle.setAttribute(WBAttributeType.CharacterFontSize, 567);
            }
            if (braille)
            {
                if (is8Dot)
                {
                    theTextStyle.setAttribute(WBAttributeType.CharacterFontTypeface, "BriviVo Font 8 Dot");
                }
                else
                {
                    theTextStyle.setAttribute(WBAttributeType.CharacterFontTypeface, "BriviVo Font 6 Dot");
                }
            }
            else
            {
                if (is8Dot)
                {
                    theTextStyle.setAttribute(WBAttributeType.CharacterFontTypeface, "Index Black Text Font 8 Dot");
                }
                else
                {
                    theTextStyle.setAttribute(WBAttributeType.CharacterFontTypeface, "Index Black Text Font 6 Dot");
                }
            }
        }

        /// <summary>
        /// Returns the level of outlining for the supplied style:
        /// 1,2,3,4,5,6,7,8,9 => a TOC with level 1 to 9
        /// 0           => not a TOC
        /// </summary>
        /// <param name="styleName"></param>
        /// <returns></returns>
        private int isStyleTOC(string styleName)
        {
            string[] TOCstyleNames = new string[] {"TOC 1",
                                                    "TOC 2",
                                                    "TOC 3",
                                                    "TOC 4",
                                                    "TOC 5",
                                                    "TOC 6",
                                                    "TOC 7",
                                                    "TOC 8",
                                                    "TOC 9"};
            // A null name is never a TOC style.
            if (styleName == null)
            {
                return 0;
            }
            // Quick reject for names that do not start with TOC in any letter case. The uppercased
            // name must then equal one list entry exactly, and the level is its index plus one.
            // Examples: "toc 3" gives 3, "TOC 10" gives 0, "TOC3" gives 0.
            if (!styleName.ToUpper().StartsWith("TOC"))
            {
                return 0;
            }
            for (int lcv = 0; lcv < TOCstyleNames.Length; lcv++)
            {
                if (styleName.ToUpper().Equals(TOCstyleNames[lcv]))
                {
                    return lcv + 1;
                }
            }
            return 0;
         }
        /// <summary>
        /// Returns a new textstyle based on the braillestyle
        /// </summary>
        /// <param name="brailleStyle"></param>
        private WBStyle BrailleFormatToTextFormat(WBStyle brailleStyle,bool braille)
        {
            // Builds a separate style and leaves brailleStyle untouched;
            // moveBrailleFormatToTextFormat merges the result back into the source style.
            WBStyle theTextStyle = new WBStyle();

            WBAttribute originalAttribute;
            WBAttribute translatedAttribute;
            int count = brailleStyle.Count;
            // One flag per paragraph translation attribute found in brailleStyle; a flag still
            // false after the loop means that value must come from the TOC rules or from the
            // default style.
            bool ParagraphAttribIndentFirst=false, 
                 ParagraphAttribIndentLeft=false,
                 ParagraphAttribIndentRight=false,
                 ParagraphAttribAlignment=false,
                 ParagraphAttribLinespacing=false,
                 ParagraphAttribSpaceAbove=false,
                 ParagraphAttribSpaceBelow=false,
                 ParagraphAttribTopofpage=false,
                 ParagraphAttribWidowControl=false,
                 ParagraphAttribHyphenation=false,
                 ParagraphAttribTopOfPageRange=false;
            // copy indent, alignment, linespacing and the fontstyle.
            for (int i = 0; i < count; i++)
            {
                originalAttribute = brailleStyle[i];
                translatedAttribute = null;
                // Each paragraph translation attribute is copied to its plain paragraph
                // counterpart with the same value object, and its flag is set even when that value
                // is null. Character font attributes fall into an empty case and are not copied,
                // and every other type is ignored.
                switch (originalAttribute.type)
                {
                    case WBAttributeType.ParagraphTranslationIndentFirst: translatedAttribute = new WBAttribute(WBAttributeType.ParagraphIndentFirst, originalAttribute.value);
                        ParagraphAttribIndentFirst = true;
                        break;
                    case WBAttributeType.ParagraphTranslationIndentLeft: translatedAttribute = new WBAttribute(WBAttributeType.ParagraphIndentLeft, originalAttribute.value);
                        ParagraphAttribIndentLeft = true;
                        break;
                    case WBAttributeType.ParagraphTranslationIndentRight: translatedAttribute = new WBAttribute(WBAttributeType.ParagraphIndentRight, originalAttribute.value);
                        ParagraphAttribIndentRight = true;
                        break;
                    case WBAttributeType.ParagraphTranslationAlignment: translatedAttribute = new WBAttribute(WBAttributeType.ParagraphAlignment, originalAttribute.value);
                        ParagraphAttribAlignment = true;
                        break;
                    case WBAttributeType.ParagraphTranslationLinespacing: translatedAttribute = new WBAttribute(WBAttributeType.ParagraphLinespacing, originalAttribute.value);
                        ParagraphAttribLinespacing = true;
                        break;
                    case WBAttributeType.ParagraphTranslationSpaceAbove: translatedAttribute = new WBAttribute(WBAttributeType.ParagraphSpaceAbove, originalAttribute.value);
                        ParagraphAttribSpaceAbove = true;
                        break;
                    case WBAttributeType.ParagraphTranslationSpaceBelow: translatedAttribute = new WBAttribute(WBAttributeType.ParagraphSpaceBelow, originalAttribute.value);
                        ParagraphAttribSpaceBelow = true;
                        break;
                    case WBAttributeType.ParagraphTranslationTopofpage: translatedAttribute = new WBAttribute(WBAttributeType.ParagraphTopofpage, originalAttribute.value);
                        ParagraphAttribTopofpage = true;
                        break;
                    case WBAttributeType.ParagraphTranslationTopOfPageRange: translatedAttribute = new WBAttribute(WBAttributeType.ParagraphTopOfPageRange, originalAttribute.value);
                        ParagraphAttribTopOfPageRange = true;
                        break;
                    case WBAttributeType.ParagraphTranslationWidowControl: translatedAttribute = new WBAttribute(WBAttributeType.ParagraphWidowControl, originalAttribute.value);
                        ParagraphAttribWidowControl = true;
                        break;
                    case WBAttributeType.ParagraphTranslationHyphenation: translatedAttribute = new WBAttribute(WBAttributeType.ParagraphHyphenation, originalAttribute.value);
                        ParagraphAttribHyphenation = true;
                        break;
                    case WBAttributeType.CharacterFontTypeface:
                    case WBAttributeType.CharacterFontSize:
                    case WBAttributeType.CharacterFontAttributeBold:
                    case WBAttributeType.CharacterFontAttributeItalic:
                    case WBAttributeType.CharacterFontAttributeUline:
                    case WBAttributeType.CharacterFontAttributeStrike:
                    case WBAttributeType.CharacterFontPosition:
                    case WBAttributeType.CharacterColor:
                    case WBAttributeType.CharacterBKColor:
                        // changing it due to table handling
                        break;


                }

                if (translatedAttribute != null)
                {
                    theTextStyle.setAttribute(translatedAttribute);
                }
            }
            // The default style must hold every paragraph translation attribute read below, since
            // attrib.value is read without a null test on attrib.
            WBStyle defaultStyle = getStyleList().getDefaultStyle();
            WBAttribute attrib;
            // This is perhaps the most timefull hack!!!!
            // are there more time for that go and implement the following rules as def. in the specification
            // Rules for treating missing information in paragraph translatation range.
            // If all attributes of type WBAttributeType.ParagraphTranslation* are null. This behaviour will
            // occur per default on each style when doing non A_C formatting, then:
            // If WBAttributeType. Stylename starts with TOC or toc a style will be found:
            // textattributes = convert (brailleattribute)
            // foreach paragraphattributes that does not have a value
            // a. default
            // b. read from reference style default.
            // There are no specification for the following !
            // If WBAttributeType. Stylename is in the list of styles 'TOC 1'->'TOC 9'
            //move defaults to textformat for remaining paragraph attributes
            // All depends from the attributes defined in textattribute indent, alignment and linespacing.
            //
            // What it do is truning down the definitions of the paragraph translation to the text,
            // evenso as this makes little sences !!

            
            // begin hack
            WBAttribute styleName = brailleStyle.getAttribute(WBAttributeType.StyleName);
            // A missing StyleName leaves temp null, which isStyleTOC treats as not a TOC.
            string temp = null;
            if (styleName != null)
            {
                temp = ((string)styleName.value);
            }
            // iter is the TOC level taken from the name (1 to 9) or 0. For a TOC style, a positive
            // StyleOutlinelevel replaces it. Example: name "TOC 2" with outline level 5 gives iter
            // 5, while outline level 0 keeps 2.
            int iter = isStyleTOC(temp);
            int tocLevel = 0;
            if (iter > 0)
            {
                WBAttribute levelAttrib = brailleStyle.getAttribute(WBAttributeType.StyleOutlinelevel);
                if (levelAttrib != null)
                {
                    // The outline level attribute's value must be a WBOutLineLevel; its level is
                    // cast to int.
                    WBOutLineLevel levelObj = (WBOutLineLevel)levelAttrib.value;
                    tocLevel = (int)levelObj.level;
                    if (tocLevel > 0)
                    {
                        iter = tocLevel;
                    }
                }
                int firstIndt, leftIndt;
                // A TOC style with no first-line indent gets -4 characters converted through
                // unitConverter.chToTwips, a negative value that hangs the first line, stored both
                // as the text attribute and as its translation counterpart so the two sides match.
                if (!ParagraphAttribIndentFirst)
                {
                    // Hack first line hang 4      IndentFirst < 0
                    firstIndt = (int)unitConverter.chToTwips(-4);
                    translatedAttribute = new WBAttribute(WBAttributeType.ParagraphIndentFirst,firstIndt);
                    theTextStyle.setAttribute(translatedAttribute);
                    translatedAttribute = new WBAttribute(WBAttributeType.ParagraphTranslationIndentFirst, firstIndt);
                    theTextStyle.setAttribute(translatedAttribute);
                }
                // The left indent in characters is 4 + 2*(iter-1) before conversion: level 1 gives
                // 4, level 3 gives 8, level 9 gives 20.
                if (!ParagraphAttribIndentLeft)
                {
                    // left indent 4 + [2 * (tocLevel - 1)]
                    leftIndt = ((iter - 1) * 2 + 4);
                    int leftIndtTwips = (int)unitConverter.chToTwips(leftIndt);
                    translatedAttribute = new WBAttribute(WBAttributeType.ParagraphIndentLeft,leftIndtTwips);
                    theTextStyle.setAttribute(translatedAttribute);
                    translatedAttribute = new WBAttribute(WBAttributeType.ParagraphTranslationIndentLeft, leftIndtTwips);
                    theTextStyle.setAttribute(translatedAttribute);
                }
            }
            else
            {
                // get defaults if not is not a toc.
                if (!ParagraphAttribIndentFirst)
                {
                    // Non-TOC styles take the default style's translation indent values and write
                    // each into both the plain and the translation attribute.
                    attrib = defaultStyle.getAttribute(WBAttributeType.ParagraphTranslationIndentFirst);
                    translatedAttribute = new WBAttribute(WBAttributeType.ParagraphIndentFirst,attrib.value);
                    theTextStyle.setAttribute(translatedAttribute);
                    translatedAttribute = new WBAttribute(WBAttributeType.ParagraphTranslationIndentFirst, attrib.value);
                    theTextStyle.setAttribute(translatedAttribute);
                }
                if (!ParagraphAttribIndentLeft)
                {
                    attrib = defaultStyle.getAttribute(WBAttributeType.ParagraphTranslationIndentLeft);
                    translatedAttribute = new WBAttribute(WBAttributeType.ParagraphIndentLeft, attrib.value);
                    theTextStyle.setAttribute(translatedAttribute);
                    translatedAttribute = new WBAttribute(WBAttributeType.ParagraphTranslationIndentLeft, attrib.value);
                    theTextStyle.setAttribute(translatedAttribute); 
                }
            }
            // From here on, TOC and non-TOC styles alike fill each remaining missing paragraph
            // attribute from the default style, writing the default value into the plain attribute
            // and its translation counterpart. Attributes that were present in brailleStyle got
            // only the plain attribute in the first loop.
            if (!ParagraphAttribIndentRight)
            {
                attrib = defaultStyle.getAttribute(WBAttributeType.ParagraphTranslationIndentRight);
                translatedAttribute = new WBAttribute(WBAttributeType.ParagraphIndentRight,attrib.value);
                theTextStyle.setAttribute(translatedAttribute);
                translatedAttribute = new WBAttribute(WBAttributeType.ParagraphTranslationIndentRight, attrib.value);
                theTextStyle.setAttribute(translatedAttribute);
            }
            if (!ParagraphAttribAlignment)
            {
                attrib = defaultStyle.getAttribute(WBAttributeType.ParagraphTranslationAlignment);
                translatedAttribute = new WBAttribute(WBAttributeType.ParagraphAlignment, attrib.value);
                theTextStyle.setAttribute(translatedAttribute);
                translatedAttribute = new WBAttribute(WBAttributeType.ParagraphTranslationAlignment, attrib.value);
                theTextStyle.setAttribute(translatedAttribute);
            }
            if (!ParagraphAttribLinespacing)
            {
                attrib = defaultStyle.getAttribute(WBAttributeType.ParagraphTranslationLinespacing);
                translatedAttribute = new WBAttribute(WBAttributeType.ParagraphLinespacing, attrib.value);
                theTextStyle.setAttribute(translatedAttribute);
                translatedAttribute = new WBAttribute(WBAttributeType.ParagraphTranslationLinespacing, attrib.value);
                theTextStyle.setAttribute(translatedAttribute);
            }
            if (!ParagraphAttribSpaceAbove)
            {
                attrib = defaultStyle.getAttribute(WBAttributeType.ParagraphTranslationSpaceAbove);
                translatedAttribute = new WBAttribute(WBAttributeType.ParagraphSpaceAbove, attrib.value);
                theTextStyle.setAttribute(translatedAttribute);
                translatedAttribute = new WBAttribute(WBAttributeType.ParagraphTranslationSpaceAbove, attrib.value);
                theTextStyle.setAttribute(translatedAttribute);
            }
            if (!ParagraphAttribSpaceBelow)
            {
                attrib = defaultStyle.getAttribute(WBAttributeType.ParagraphTranslationSpaceBelow);
                translatedAttribute = new WBAttribute(WBAttributeType.ParagraphSpaceBelow, attrib.value);
                theTextStyle.setAttribute(translatedAttribute);
                translatedAttribute = new WBAttribute(WBAttributeType.ParagraphTranslationSpaceBelow, attrib.value);
                theTextStyle.setAttribute(translatedAttribute);
            }
            if (!ParagraphAttribTopofpage)
            {
                attrib = defaultStyle.getAttribute(WBAttributeType.ParagraphTranslationTopofpage);
                translatedAttribute = new WBAttribute(WBAttributeType.ParagraphTopofpage, attrib.value);
                theTextStyle.setAttribute(translatedAttribute);
                translatedAttribute = new WBAttribute(WBAttributeType.ParagraphTranslationTopofpage, attrib.value);
                theTextStyle.setAttribute(translatedAttribute);
            }
            if (!ParagraphAttribTopOfPageRange)
            {
                attrib = defaultStyle.getAttribute(WBAttributeType.ParagraphTranslationTopOfPageRange);
                translatedAttribute = new WBAttribute(WBAttributeType.ParagraphTopOfPageRange, attrib.value);
                theTextStyle.setAttribute(translatedAttribute);
                translatedAttribute = new WBAttribute(WBAttributeType.ParagraphTranslationTopOfPageRange, attrib.value);
                theTextStyle.setAttribute(translatedAttribute);
            }
            if (!ParagraphAttribWidowControl)
            {
                attrib = defaultStyle.getAttribute(WBAttributeType.ParagraphTranslationWidowControl);
                translatedAttribute = new WBAttribute(WBAttributeType.ParagraphWidowControl, attrib.value);
                theTextStyle.setAttribute(translatedAttribute);
                translatedAttribute = new WBAttribute(WBAttributeType.ParagraphTranslationWidowControl, attrib.value);
                theTextStyle.setAttribute(translatedAttribute);
            }
            if (!ParagraphAttribHyphenation)
            {
                attrib = defaultStyle.getAttribute(WBAttributeType.ParagraphTranslationHyphenation);
                translatedAttribute = new WBAttribute(WBAttributeType.ParagraphHyphenation, attrib.value);
                theTextStyle.setAttribute(translatedAttribute);
                translatedAttribute = new WBAttribute(WBAttributeType.ParagraphTranslationHyphenation, attrib.value);
                theTextStyle.setAttribute(translatedAttribute);
            }

            {
                // Typeface and size follow the rule file's is8Dot setting; with no translation
                // file attribute or a null value the 6-dot variant is used. A non-null value must
                // be a WBRuleFile for the cast to succeed.
                WBAttribute fileAttribute = brailleStyle.getAttribute(WBAttributeType.CharacterTranslationFile);
                if ((fileAttribute != null) && (fileAttribute.value != null))
                {
                    WBRuleFile rulesFile = (WBRuleFile)(fileAttribute.value);
                    IndexFontStyle(theTextStyle, braille, rulesFile.is8Dot);
                }
                else
                {
                    IndexFontStyle(theTextStyle, braille, false);
                }
            }
            return theTextStyle;
        }

        /// <summary>
        /// AdjustForTOC is for styles wich have 'toc' in their style name
        /// </summary>
        public void moveBrailleFormatToTextFormat(WBStyle style,bool braille)
        {
            // A null style is ignored and nothing is merged.
            if (style == null)
            {
                return;
            }
            // The derived paragraph and font attributes are merged back into the style that was
            // passed in, so that one style ends up holding both its translation attributes and the
            // text attributes computed from them.
            WBStyle theTextStyle = BrailleFormatToTextFormat(style,braille);
            style.merge(theTextStyle, true, true);        
        }

        public void moveBrailleFormatToTextFormatForTOCStyles(bool braille)
        {
            // Only styles whose name is exactly TOC 1 to TOC 9 in any letter case are converted;
            // all others in styleList are left alone. Reading the count once is enough because the
            // loop changes styles but never adds or removes any.
            for (int lcv = styleList.Count, index = 0; index < lcv; index++)
            {
                WBStyle curStyle = styleList[index];
                WBAttribute styleName = curStyle.getAttribute(WBAttributeType.StyleName);
                string temp = null;
                if (styleName != null)
                {
                    temp = ((string)styleName.value);
                }
                int iter = isStyleTOC(temp);
                if (iter > 0)
                {
                    // only do the toc styles
                    moveBrailleFormatToTextFormat(curStyle, braille);
                }
            }
        }

        /// <summary>
        /// Has there been made any changes in the document formatting information since
        /// the last save or open operation?
        /// </summary>
        /// <returns>True if the information is modified</returns>
        public bool IsModified()
        {
            // Returns true at the first modified style, checking styleList, then
            // documentBrailleFormatList, then documentFormat, then currentFormat; the order only
            // affects how much is examined, not the answer.
            int lcv = styleList.Count;
            for (int lcv2 = 0; lcv2 < lcv; lcv2++)
            {
                if (styleList[lcv2].IsStyleModified())
                {
                    return true; // do not examine all styles...
                }
            }
            lcv = documentBrailleFormatList.Count;
            for (int lcv2 = 0; lcv2 < lcv; lcv2++)
            {
                if (documentBrailleFormatList[lcv2].IsStyleModified())
                {
                    return true; // do not examine all styles...
                }
            }

            // Avoid documents which are not modified, but changes the format
            if (documentFormat.IsStyleModified())
            {
                return true;
            }
            if (currentFormat.IsStyleModified())
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Creates a style that contains localized values of help style dialog,
        /// which arguments to this method, in WBAttributes.
        /// </summary>
        public WBStyle createLocalizedHelpStyle(string language, string translation,
                                                    string normal, string heading1,
                                                    string heading2, string heading3, string Params)
        {
            // Each argument becomes one localization attribute of a new style; localizeStyles
            // later skips null or empty values, so passing them leaves the matching names or
            // rule-file settings unchanged.
            WBStyle localizedHelpStyle = new WBStyle();
            localizedHelpStyle.setAttribute(WBAttributeType.LocalizeLanguage, language);
            localizedHelpStyle.setAttribute(WBAttributeType.LocalizeTranslation, translation);
            localizedHelpStyle.setAttribute(WBAttributeType.LocalizeNormal, normal);
            localizedHelpStyle.setAttribute(WBAttributeType.LocalizeHeading1, heading1);
            localizedHelpStyle.setAttribute(WBAttributeType.LocalizeHeading2, heading2);
            localizedHelpStyle.setAttribute(WBAttributeType.LocalizeHeading3, heading3);
            localizedHelpStyle.setAttribute(WBAttributeType.LocalizeTranslationParams, Params);
            return localizedHelpStyle;
        }

        //for backward compatible
        public WBStyle createLocalizedHelpStyle(string language, string translation,
                                                    string normal, string heading1,
                                                    string heading2, string heading3)
        {
            // Same as the seven-argument overload but without LocalizeTranslationParams, so
            // localizeStyles leaves rule-file parameters unchanged for a help style built here.
            WBStyle localizedHelpStyle = new WBStyle();
            localizedHelpStyle.setAttribute(WBAttributeType.LocalizeLanguage, language);
            localizedHelpStyle.setAttribute(WBAttributeType.LocalizeTranslation, translation);
            localizedHelpStyle.setAttribute(WBAttributeType.LocalizeNormal, normal);
            localizedHelpStyle.setAttribute(WBAttributeType.LocalizeHeading1, heading1);
            localizedHelpStyle.setAttribute(WBAttributeType.LocalizeHeading2, heading2);
            localizedHelpStyle.setAttribute(WBAttributeType.LocalizeHeading3, heading3);
            return localizedHelpStyle;
        }

        /// <summary>
        /// Replaces non localized attribute values in the style list
        /// (theStyleList) with localized values found in the
        /// localized help style.
        /// </summary>
        public void localizeStyles(WBStyle localizedHelpStyle,
                                                WBStyleList theStyleList)
        {
            // Visits every attribute of every style and edits values in place; no styles or
            // attributes are added or removed.
            for (int i = 0, j = theStyleList.Count; i < j; i++)
            {
                for (int k = 0, l = theStyleList[i].Count; k < l; k++)
                {
                    WBAttribute curAttrib = theStyleList[i][k];
                    WBAttribute localizedAttrib;
                    string value;
                    switch (curAttrib.type)
                    {
                        case WBAttributeType.StyleName:
                            localizedAttrib = null;
                            // Only the exact, case-sensitive names Normal, Heading 1, Heading 2
                            // and Heading 3 are localized, and a StyleName attribute must hold a
                            // non-null value for this Equals call.
                            if (curAttrib.value.Equals("Normal"))
                            {
                                localizedAttrib = localizedHelpStyle.getAttribute(WBAttributeType.LocalizeNormal);
                            }
                            else if (curAttrib.value.Equals("Heading 1"))
                            {
                                localizedAttrib = localizedHelpStyle.getAttribute(WBAttributeType.LocalizeHeading1);
                            }
                            else if (curAttrib.value.Equals("Heading 2"))
                            {
                                localizedAttrib = localizedHelpStyle.getAttribute(WBAttributeType.LocalizeHeading2);
                            }
                            else if (curAttrib.value.Equals("Heading 3"))
                            {
                                localizedAttrib = localizedHelpStyle.getAttribute(WBAttributeType.LocalizeHeading3);
                            }
                            if (localizedAttrib == null)
                            {
                                // When the help style lacks the matching localized name, continue
                                // moves on to the next attribute of the same style.
                                continue;
                            }
                            value = (string)localizedAttrib.value;
                            // A null or empty localized name keeps the original style name.
                            if ((value != null) && (value.Length > 0))
                            {
                                curAttrib.value = value;
                            }
                            break;
                        case WBAttributeType.CharacterTranslationFile:
                            localizedAttrib = null;
                            localizedAttrib = localizedHelpStyle.getAttribute(WBAttributeType.LocalizeTranslation);
                            if (localizedAttrib != null)
                            {
                                value = (string)localizedAttrib.value;
                                if ((value != null) && (value.Length > 0))
                                {
                                    // The WBRuleFile held by the attribute is changed in place
                                    // rather than replaced, so any other holder of that same
                                    // object sees the new file name as well.
                                    WBRuleFile rulesfile = (WBRuleFile)curAttrib.value;
                                    rulesfile.NameWithExtension = value;
                                }
                            }

                            // The parameter is localized independently of the file name, so either
                            // one can change without the other.
                            localizedAttrib = localizedHelpStyle.getAttribute(WBAttributeType.LocalizeTranslationParams);
                            if (localizedAttrib != null)
                            {
                                value = (string)localizedAttrib.value;
                                if ((value != null) && (value.Length > 0))
                                {
                                    WBRuleFile rulesfile = (WBRuleFile)curAttrib.value;
                                    rulesfile.parameter = value;
                                }
                            }
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Function for comparing selected styles with styles in the CurrentFormat recursively.
        /// Modified On 2004-12-02
        /// </summary>
        /// <returns></returns>
        public bool IsDifferentContentInSelectedStylesAndInCurrentFormat(bool FormFormatOrFormTranslate)
        {
            // For comparing between selected styles and current format
            // 1. create a dummy list
            // 2. populate the list with selected styles
            // 3. create a new current format as dummy
            // 3. merge current format into a dummy current format
            // 3. for each selected styles in dummy list
            //      Compare the selected styles recursively with each attributes of the current format
            // 4. return the comparison flag
            WBStyleList dummyList = new WBStyleList();
            // Both of these starting styles are replaced below by the results of getAttributeRange
            // on the current format.
            WBStyle dummyCurrentFormat = new WBStyle();
            WBStyle tmpCurrentFormat = new WBStyle();

            // populate the list with selected styles
            foreach (WBStyle tmpStyleFromStyleList in this.getStyleList().getSelectedStyles())
            {
                // With the flag true each selected style contributes its translation-range
                // attributes; with false it contributes two entries, one holding its
                // character-range and one its paragraph-range attributes. The current format is
                // cut down to the same ranges below, with its character and paragraph parts merged
                // into one style.
                if (FormFormatOrFormTranslate)    // Form Format
                {
                    WBStyle tmpDummyStyle = tmpStyleFromStyleList.getAttributeRange(WBAttributeType._TranslationAttribute_First, WBAttributeType._TranslationAttribute_Last);
                    dummyList.addStyle(tmpDummyStyle);
                }
                else                            // Form Translate
                {
                    WBStyle tmpCharacterAttribute = tmpStyleFromStyleList.getAttributeRange(WBAttributeType._CharacterAttribute_First, WBAttributeType._CharacterAttribute_Last);
                    WBStyle tmpParagraphAttribute = tmpStyleFromStyleList.getAttributeRange(WBAttributeType._ParagraphAttribute_First, WBAttributeType._ParagraphAttribute_Last);
                    dummyList.addStyle(tmpCharacterAttribute);
                    dummyList.addStyle(tmpParagraphAttribute);
                }
            }   //  populate the list with selected styles

            if (FormFormatOrFormTranslate)    // Form Format
            {
                dummyCurrentFormat = this.getCurrentFormat().getAttributeRange(WBAttributeType._TranslationAttribute_First, WBAttributeType._TranslationAttribute_Last);
            }
            else                            // Form Translate
            {
                dummyCurrentFormat = this.getCurrentFormat().getAttributeRange(WBAttributeType._CharacterAttribute_First, WBAttributeType._CharacterAttribute_Last);
                tmpCurrentFormat = this.getCurrentFormat().getAttributeRange(WBAttributeType._ParagraphAttribute_First, WBAttributeType._ParagraphAttribute_Last);
                dummyCurrentFormat.merge(tmpCurrentFormat, false, false, false);
            }

            // Returns true at the first difference. Every non-null attribute of the trimmed
            // current format must exist with a non-null value in each dummy entry and compare
            // equal; attributes that only a selected style has are not checked, and null entries
            // in the current format, such as those nulled by a disagreeing merge, are skipped.
            foreach (WBStyle tmpStyleInList in dummyList)
            {
                foreach (WBAttribute tmpAttributeInFormat in dummyCurrentFormat)
                {
                    // Skip empty attribute
                    if (tmpAttributeInFormat.value == null)
                    {
                        continue;
                    }

                    // Compare the selected styles recursively
                    // with each attributes of the current format
                    WBAttribute tmpAttribute = null;
                    // A missing attribute or a null value in the dummy entry counts as a
                    // difference.
                    tmpAttribute = tmpStyleInList.getAttribute(tmpAttributeInFormat.type);
                    if ((tmpAttribute == null) || (tmpAttribute.value == null))
                    {
                        return true;
                    }

                    // Tab sets are compared stop by stop in order on alignment, leader, position
                    // and unit; a different number of stops counts as a difference straight away.
                    if (tmpAttribute.type == WBAttributeType.ParagraphTab)
                    {
                        WBTabulator TabInCurrentFormat = (WBTabulator)tmpAttributeInFormat.value;
                        WBTabulator TabInSelectedStyle = (WBTabulator)tmpAttribute.value;

                        // For different count
                        if (TabInCurrentFormat.Count != TabInSelectedStyle.Count)
                        {
                            return true;
                        }

                        // For different content
                        for (int i = 0; i < TabInCurrentFormat.Count; i++)
                        {
                            WBTabulatorStop TabStopInCurrentFormat = TabInCurrentFormat[i];
                            WBTabulatorStop TabStopInSelectedStyle = TabInSelectedStyle[i];

                            if ((TabStopInCurrentFormat.alignment != TabStopInSelectedStyle.alignment) ||
                                (TabStopInCurrentFormat.leader != TabStopInSelectedStyle.leader) ||
                                (TabStopInCurrentFormat.position != TabStopInSelectedStyle.position) ||
                                (TabStopInCurrentFormat.unit != TabStopInSelectedStyle.unit))
                            {
                                return true;
                            }
                        }
                    }
                    else if (tmpAttribute.type == WBAttributeType.Template)
                    {
                        ; //skip Template comparison.
                    }
                    else if (tmpAttribute.type == WBAttributeType.CharacterTranslationFile)
                    {
                        // Rule files match when both names and parameters match. Two null names
                        // are equal, one null name differs, otherwise string Equals decides. For
                        // parameters, null is treated as equal to "$00000000", so null against
                        // that literal continues while null against any other value returns true.
                        WBRuleFile rulesFileCurrentFormat = (WBRuleFile)tmpAttribute.value;
                        WBRuleFile rulesFileSelectedStyle = (WBRuleFile)tmpAttributeInFormat.value;

                        //Compare name, also applicable to "null" name
                        if ((rulesFileCurrentFormat.NameWithExtension != null) || (rulesFileSelectedStyle.NameWithExtension != null))
                        {
                            if ((rulesFileCurrentFormat.NameWithExtension == null) || (rulesFileSelectedStyle.NameWithExtension == null))
                            {
                                return true; // different name
                            }
                            if (!rulesFileCurrentFormat.NameWithExtension.Equals(rulesFileSelectedStyle.NameWithExtension))
                            {
                                return true; // different name
                            }
                        }

                        //Compare parameter (flag), also applicable to "null" parameter
                        if ((rulesFileCurrentFormat.parameter == null) && (rulesFileSelectedStyle.parameter == null))
                        {
                            continue;   //the same, "null" = "null" , check next attribute
                        }
                        if (rulesFileCurrentFormat.parameter == null)
                        {
                            if (rulesFileSelectedStyle.parameter.Equals("$00000000"))
                            {
                                continue;   //the same, "null" = "$00000000" , check next attribute
                            }
                            else
                            {
                                return true;    //different
                            }
                        }
                        if (rulesFileSelectedStyle.parameter == null)
                        {
                            if (rulesFileCurrentFormat.parameter.Equals("$00000000"))
                            {
                                continue;   //the same, "$00000000" = "null" , check next attribute
                            }
                            else
                            {
                                return true;    //different
                            }
                        }
                        if (rulesFileCurrentFormat.parameter.Equals(rulesFileSelectedStyle.parameter))
                        {
                            continue;   //the same, parameter is specified, check next attribute
                        }
                        else
                        {
                            return true;    //different
                        }
                    }

                    else
                    {
                        // Other attributes use the value objects' Equals, so each value type
                        // decides what counts as equal; for a reference type without an Equals
                        // override this is reference identity.
                        if (!tmpAttribute.value.Equals(tmpAttributeInFormat.value))
                        {
                            return true;
                        }
                    }
                }   // Compare the selected styles recursively with each attributes of the current format
            } // for each selected styles in dummy list

            // Reached only when every compared attribute matched, which includes the cases of no
            // selected styles or no non-null current-format attributes in the compared ranges.
            return false;
        }
    } // Class end
} // Namespace end
