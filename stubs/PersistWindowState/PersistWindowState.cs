// Stand-in for the PersistWindowState component: keeps a form's position, size and state under a
// registry path (HKCU) and restores them when the form loads.
using System;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Win32;

namespace velbeRia
{
    public class PersistWindowState : System.ComponentModel.Component
    {
        /// <summary>
        /// Lets the owner read (LoadStateEvent) or write (SaveStateEvent) its own values under the
        /// same key.
        /// </summary>
        public delegate void WindowStateDelegate(object sender, RegistryKey key);

        public event WindowStateDelegate LoadStateEvent;
        public event WindowStateDelegate SaveStateEvent;

        private Form m_parent;
        private string m_regPath = "";

        public PersistWindowState()
        {
        }

        public Form Parent
        {
            get { return m_parent; }
            set
            {
                m_parent = value;
                m_parent.Load += new EventHandler(OnLoad);
                m_parent.FormClosing += new FormClosingEventHandler(OnClosing);
            }
        }

        public string RegistryPath
        {
            get { return m_regPath; }
            set { m_regPath = value; }
        }

        private void OnLoad(object sender, EventArgs e)
        {
            RegistryKey key = Registry.CurrentUser.CreateSubKey(m_regPath);
            object left = key.GetValue("Left");
            object top = key.GetValue("Top");
            object width = key.GetValue("Width");
            object height = key.GetValue("Height");
            if (left != null && top != null && width != null && height != null)
            {
                Rectangle bounds = new Rectangle((int)left, (int)top, (int)width, (int)height);
                // A place that no screen shows any more (another monitor layout) is not restored.
                if (Screen.FromRectangle(bounds).WorkingArea.IntersectsWith(bounds))
                {
                    m_parent.StartPosition = FormStartPosition.Manual;
                    m_parent.DesktopBounds = bounds;
                }
            }
            object state = key.GetValue("WindowState");
            if (state != null && (int)state == (int)FormWindowState.Maximized)
            {
                m_parent.WindowState = FormWindowState.Maximized;
            }
            else if (state != null)
            {
                m_parent.WindowState = FormWindowState.Normal;
            }
            if (LoadStateEvent != null)
            {
                LoadStateEvent(this, key);
            }
            key.Close();
        }

        private void OnClosing(object sender, FormClosingEventArgs e)
        {
            if (e.Cancel)
            {
                return;
            }
            // A maximized or minimized window keeps the place it had before in RestoreBounds; a
            // minimized one comes back as a normal window.
            Rectangle bounds = m_parent.WindowState == FormWindowState.Normal ? m_parent.Bounds : m_parent.RestoreBounds;
            FormWindowState state = m_parent.WindowState == FormWindowState.Maximized ? FormWindowState.Maximized : FormWindowState.Normal;
            RegistryKey key = Registry.CurrentUser.CreateSubKey(m_regPath);
            key.SetValue("Left", bounds.Left);
            key.SetValue("Top", bounds.Top);
            key.SetValue("Width", bounds.Width);
            key.SetValue("Height", bounds.Height);
            key.SetValue("WindowState", (int)state);
            if (SaveStateEvent != null)
            {
                SaveStateEvent(this, key);
            }
            key.Close();
        }
    }
}
