/*
 * A TextBox that mirrors its text into a WBAttribute's value, writing null when the text is empty.
 * Syncing starts only after initWithAttribute, which stores the format and attribute, registers
 * the attribute on the format and switches auto-update on. From then on, each text edit updates
 * the attribute. Disabling the box clears both the value and the text.
 */
namespace velbeRia
{
    using System;
    using System.Windows.Forms;

    class TextBoxEx : TextBox
    {
        WBAttribute m_undefinedAttribute;
        WBStyle m_currentFormat;
        bool m_autoUpdateCurrentFormat;
        WBAttribute m_theAttribute;

        public TextBoxEx()
        {
        }

        public void initWithAttribute(WBStyle curFormat, WBAttribute anAttribute)
        {
            m_currentFormat = curFormat;
            // this is the attribute that represents a non set ttaribute
            m_undefinedAttribute = new WBAttribute(anAttribute.type, null);
            m_theAttribute = anAttribute;
            m_autoUpdateCurrentFormat = true;
            curFormat.setAttribute(anAttribute);
        }

        protected override void OnEnabledChanged(EventArgs e)
        {
            if (!Enabled && m_theAttribute != null)
            {
                // Setting Text next raises OnTextChanged, which writes null into the attribute a
                // second time when auto-update is on.
                m_theAttribute.value = null;
                Text = "";
            }
            base.OnEnabledChanged(e);
        }

        protected override void OnTextChanged(EventArgs e)
        {
            if (m_autoUpdateCurrentFormat && m_theAttribute != null)
            {
                if (Text.Equals("")) m_theAttribute.value = null;
                else m_theAttribute.value = Text;
            }
            base.OnTextChanged(e);
        }

        public WBAttribute SelectedAttribute
        {
            get
            {
                return m_theAttribute;
            }

            set
            {
                WBAttribute attribute = value;
                // The field is assigned before Text. The resulting OnTextChanged therefore echoes
                // the shown text back into the new attribute. For example, a null value shows ""
                // and then stores null.
                m_theAttribute = value;
                if (attribute != null && attribute.value != null) Text = (string)attribute.value;
                else Text = "";
            }
        }
    }
}
