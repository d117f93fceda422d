using System;
using System.Drawing;
using System.Windows.Forms;

namespace velbeRia
{
    /// <summary>
    /// A window that lists progress messages of a longer task (import, uninstall). It shows
    /// itself with the first message; the caller closes it.
    /// </summary>
    public class FormMessageBoxEx : Form
    {
        private ListBox listBoxMessages;

        public FormMessageBoxEx(string caption)
        {
            listBoxMessages = new ListBox();
            listBoxMessages.Dock = DockStyle.Fill;
            listBoxMessages.IntegralHeight = false;
            Controls.Add(listBoxMessages);
            Text = caption;
            ClientSize = new Size(420, 220);
            ShowInTaskbar = false;
            MinimizeBox = false;
            MaximizeBox = false;
            StartPosition = FormStartPosition.CenterParent;
        }

        public void AddMessage(string message)
        {
            if (!Visible)
            {
                Show();
            }
            listBoxMessages.Items.Add(message);
            listBoxMessages.TopIndex = listBoxMessages.Items.Count - 1;
            Refresh();
        }

        /// <summary>
        /// Covers the client area of the document the task works on.
        /// </summary>
        public void SizeToClientSize(FormDocument doc)
        {
            StartPosition = FormStartPosition.Manual;
            Bounds = doc.RectangleToScreen(doc.ClientRectangle);
        }
    }
}
