/*
 * A ComboBox of WBAttribute items that writes each selection back into a WBStyle through
 * setAttribute once one of the init methods has run. Initialization fills the items and remembers
 * the item with a null value as the undefined fallback, plus an optional default. The
 * SelectedAttribute setter finds an item of the same type and text and copies the incoming value
 * into it. Otherwise it falls back to the default, or else the undefined item.
 */
using System;
using System.Windows.Forms;

namespace velbeRia
{
    class comboBoxEx : System.Windows.Forms.ComboBox
    {
        private WBAttribute m_undefinedAttribute;
        private WBAttribute m_defaultAttribute;
        private WBStyle m_currentFormat;
        /// <summary>
        /// Stays false until an init method runs, so selection changes before that never touch
        /// m_currentFormat.
        /// </summary>
        private bool m_autoUpdateCurrentFormat;

        public comboBoxEx()
        {
        }

        private void initWithAttrib(WBStyle curFormat, WBAttribute[] anArray)
        {
            Items.Clear();

            m_currentFormat = curFormat;
            m_autoUpdateCurrentFormat = true;

            // If several attributes have a null value, the last one becomes the undefined
            // fallback.
            for (int i = 0; i < anArray.Length; i++)
            {
                WBAttribute attrib = anArray[i];
                if (attrib.value == null)
                {
                    m_undefinedAttribute = attrib;
                }
                Items.Add(attrib);
            }
        }

        public void initWithWBAttributeArray(WBStyle curFormat, WBAttribute[] anArray)
        {
            this.initWithAttrib(curFormat, anArray);
        }

        public void initWithWBAttributeArray(WBStyle curFormat, WBAttribute[] anArray, WBAttribute defaultAttribute)
        {
            this.initWithAttrib(curFormat, anArray);
            // initWithAttrib never clears m_defaultAttribute, so a default set here stays after a
            // later call to the two-argument overload.
            this.m_defaultAttribute = defaultAttribute;
        }

        protected override void OnSelectedIndexChanged(System.EventArgs e)
        {
            if (m_autoUpdateCurrentFormat)
            {
                WBAttribute attrib = (WBAttribute)this.SelectedItem;
                m_currentFormat.setAttribute(attrib);
            }
            base.OnSelectedIndexChanged(e);
        }

        public WBAttribute SelectedAttribute
        {
            get
            {
                return (WBAttribute)this.SelectedItem;
            }
            set
            {
                WBAttribute aValue = value;
                // The matched item takes the incoming value before it is selected, so the
                // write-back in OnSelectedIndexChanged passes on the new value.
                if (aValue != null && aValue.value != null)
                {
                    bool found = false;
                    for (int i = 0; i < Items.Count; i++)
                    {
                        WBAttribute attrib = (WBAttribute)this.Items[i];
                        if (attrib.type == aValue.type)
                        {
                            if (attrib.ToString().Equals(aValue.ToString()))
                            {
                                attrib.value = aValue.value;
                                this.SelectedItem = attrib;
                                found = true;
                                break;
                            }
                        }
                    }
                    // A value that matches no item selects the default if one exists, otherwise
                    // the undefined item.
                    if (!found)
                    {
                        if (m_defaultAttribute != null)
                        {
                            this.SelectedItem = this.m_defaultAttribute;
                        }
                        else
                        {
                            this.SelectedItem = this.m_undefinedAttribute;
                        }
                    }
                }
                else
                {
                    // For null input or a null value, the explicit raise calls the base handler
                    // directly, so subscribers are notified without this class's setAttribute
                    // step.
                    if (m_defaultAttribute != null)
                    {
                        this.SelectedItem = this.m_defaultAttribute;

                        //Raise the event
                        base.OnSelectedIndexChanged(new System.EventArgs());
                    }
                    else
                    {
                        this.SelectedItem = this.m_undefinedAttribute;

                        //Raise the event
                        base.OnSelectedIndexChanged(new System.EventArgs());
                    }
                }
            }
        }
    }
}
