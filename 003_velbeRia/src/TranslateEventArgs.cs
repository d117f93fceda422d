using System;

namespace velbeRia
{
    /// <summary>
    /// The TranslateEvent Delegate
    /// </summary>
    public delegate void TranslateEventHandler(Object sender, TranslateEventArgs e);

    /// <summary>
    /// Carries the closing status text of a translation run (success or aborted).
    /// </summary>
    public class TranslateEventArgs : EventArgs
    {
        private string m_info;

        public TranslateEventArgs(string info)
        {
            m_info = info;
        }

        public string Info
        {
            get { return m_info; }
        }
    }

}
