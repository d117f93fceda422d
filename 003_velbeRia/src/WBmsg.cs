using System;

namespace velbeRia
{
    /// <summary>
    /// A message that the user can choose not to see again: its id (the registry value name
    /// under which that choice is kept), its text, and whether it asks Yes/No or just informs.
    /// </summary>
    public class WBmsg
    {
        public WBMessages m_id;
        public string m_text;
        public bool m_YesNoButton;

        public WBmsg(WBMessages id, string text, bool yesNoButton)
        {
            m_id = id;
            m_text = text;
            m_YesNoButton = yesNoButton;
        }
    }
}
