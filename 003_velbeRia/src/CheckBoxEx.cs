namespace velbeRia
{
    using System;
    using System.Windows.Forms;

    /// <summary>
    /// A check box bound to a bool attribute of a style: it shows the attribute and writes every
    /// change of its state back. With ThreeState, an attribute without a value shows as
    /// indeterminate and the indeterminate state clears the value.
    /// </summary>
    class CheckBoxEx : CheckBox
    {
        WBStyle m_currentFormat;
        WBAttributeType m_type;
        bool m_autoUpdateCurrentFormat;

        public CheckBoxEx()
        {
        }

        public void initWithAttribute(WBStyle curFormat, WBAttributeType aType)
        {
            m_autoUpdateCurrentFormat = false;
            m_currentFormat = curFormat;
            m_type = aType;
            WBAttribute attribute = curFormat.getAttribute(aType);
            if (attribute != null && attribute.value is bool)
            {
                CheckState = (bool)attribute.value ? CheckState.Checked : CheckState.Unchecked;
            }
            else
            {
                CheckState = ThreeState ? CheckState.Indeterminate : CheckState.Unchecked;
            }
            m_autoUpdateCurrentFormat = true;
        }

        protected override void OnCheckStateChanged(EventArgs e)
        {
            if (m_autoUpdateCurrentFormat && m_currentFormat != null)
            {
                if (CheckState == CheckState.Indeterminate)
                {
                    m_currentFormat.setAttribute(m_type, null);
                }
                else
                {
                    m_currentFormat.setAttribute(m_type, Checked);
                }
            }
            base.OnCheckStateChanged(e);
        }
    }
}
