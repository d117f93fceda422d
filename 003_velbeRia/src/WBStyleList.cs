using System;

namespace velbeRia
{
    /// <summary>
    /// The styles of a document (or their braille formats), in list order. Styles added through
    /// addStyle without an id get one from the list's id server.
    /// </summary>
    [Serializable]
    public class WBStyleList : WBList<WBStyle>
    {
        private WBIdServer idServer;

        public WBStyleList()
            : base()
        {
        }

        public WBStyleList(WBIdServer anIdServer)
            : base()
        {
            idServer = anIdServer;
        }

        public void addStyle(WBStyle style)
        {
            if (style.id <= 0 && idServer != null)
            {
                style.setId(idServer);
            }
            Add(style);
        }

        /// <summary>
        /// The first style with this name, compared exactly, or null.
        /// </summary>
        public WBStyle getStyle(string name)
        {
            foreach (WBStyle style in this)
            {
                if (name != null && name.Equals(style.getName()))
                {
                    return style;
                }
            }
            return null;
        }

        public WBStyle getStyleWithId(int id)
        {
            foreach (WBStyle style in this)
            {
                if (style.id == id)
                {
                    return style;
                }
            }
            return null;
        }

        /// <summary>
        /// The first style marked StyleDefault, else the editor's style 0 (Normal), else the first
        /// style; null only for an empty list.
        /// </summary>
        public WBStyle getDefaultStyle()
        {
            WBStyle style = getFirstStyleWithSpecifiedAttributeAndValue(WBAttributeType.StyleDefault, true);
            if (style == null)
            {
                style = getFirstStyleWithSpecifiedAttributeAndValue(WBAttributeType.StyleTERid, 0);
            }
            if (style == null && Count > 0)
            {
                style = this[0];
            }
            return style;
        }

        /// <summary>
        /// With a name, that style becomes the only default (isDefault true) or stops being the
        /// default. With null, isDefault false takes the default mark from every selected style;
        /// isDefault true needs a single named style and changes nothing.
        /// </summary>
        public void setDefaultStyle(string name, bool isDefault)
        {
            if (name == null)
            {
                if (!isDefault)
                {
                    foreach (WBStyle style in getSelectedStyles())
                    {
                        style.setAttributeIfExists(WBAttributeType.StyleDefault, false);
                    }
                }
                return;
            }
            WBStyle named = getStyle(name);
            if (named == null)
            {
                return;
            }
            if (isDefault)
            {
                foreach (WBStyle style in this)
                {
                    if (style != named)
                    {
                        style.setAttributeIfExists(WBAttributeType.StyleDefault, false);
                    }
                }
            }
            named.setAttribute(WBAttributeType.StyleDefault, isDefault);
        }

        public WBStyleList getSelectedStyles()
        {
            WBStyleList selectedStyles = new WBStyleList();
            foreach (WBStyle style in this)
            {
                if (style.selected)
                {
                    selectedStyles.Add(style);
                }
            }
            return selectedStyles;
        }

        public void unselectAll()
        {
            foreach (WBStyle style in this)
            {
                style.selected = false;
            }
        }

        /// <summary>
        /// Values are compared with Equals, so a boxed 0 matches an int attribute of 0.
        /// </summary>
        public WBStyle getFirstStyleWithSpecifiedAttributeAndValue(WBAttributeType type, object value)
        {
            foreach (WBStyle style in this)
            {
                if (hasValue(style, type, value))
                {
                    return style;
                }
            }
            return null;
        }

        public WBStyleList getAllStylesWithSpecifiedAttributeAndValue(WBAttributeType type, object value)
        {
            WBStyleList styles = new WBStyleList();
            foreach (WBStyle style in this)
            {
                if (hasValue(style, type, value))
                {
                    styles.Add(style);
                }
            }
            return styles;
        }

        private static bool hasValue(WBStyle style, WBAttributeType type, object value)
        {
            object styleValue = style.getAttribute(type).value;
            return styleValue != null && styleValue.Equals(value);
        }
    }
}
