// Stand-in for the MRUManager recent-files component: keeps the recently used files (with the
// template each was opened with) under a registry path and lists them in a submenu whose items
// call the owner's IMRUClient.OpenMRUFile.
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using Microsoft.Win32;

namespace velbeRia
{
    public class MRUManager
    {
        private const int MaxEntries = 10;
        private const string SubKey = "MRU";

        private Form m_owner;
        private ToolStripMenuItem m_menuItem;
        private string m_registryPath;
        private List<string> m_files = new List<string>();
        private List<string> m_templates = new List<string>();

        public MRUManager()
        {
        }

        /// <summary>
        /// owner must implement IMRUClient; menuItem becomes the parent of the recent-file items.
        /// </summary>
        public void Initialize(Form owner, ToolStripMenuItem menuItem, string registryPath)
        {
            m_owner = owner;
            m_menuItem = menuItem;
            m_registryPath = registryPath + "\\" + SubKey;
            load();
            updateMenu();
        }

        public void Add(string file)
        {
            Add(file, null);
        }

        /// <summary>
        /// Puts file first in the list (once), remembering the template it was opened with.
        /// </summary>
        public void Add(string file, string template)
        {
            int index = indexOf(file);
            if (index >= 0)
            {
                m_files.RemoveAt(index);
                m_templates.RemoveAt(index);
            }
            m_files.Insert(0, file);
            m_templates.Insert(0, template == null ? "" : template);
            if (m_files.Count > MaxEntries)
            {
                m_files.RemoveAt(MaxEntries);
                m_templates.RemoveAt(MaxEntries);
            }
            save();
            updateMenu();
        }

        public void Remove(string file)
        {
            int index = indexOf(file);
            if (index >= 0)
            {
                m_files.RemoveAt(index);
                m_templates.RemoveAt(index);
                save();
                updateMenu();
            }
        }

        public void ClearAll()
        {
            m_files.Clear();
            m_templates.Clear();
            save();
            updateMenu();
        }

        private int indexOf(string file)
        {
            for (int i = 0; i < m_files.Count; i++)
            {
                if (string.Compare(m_files[i], file, StringComparison.OrdinalIgnoreCase) == 0)
                {
                    return i;
                }
            }
            return -1;
        }

        private void load()
        {
            m_files.Clear();
            m_templates.Clear();
            RegistryKey key = Registry.CurrentUser.OpenSubKey(m_registryPath);
            if (key == null)
            {
                return;
            }
            for (int i = 0; i < MaxEntries; i++)
            {
                string file = key.GetValue("File" + i) as string;
                if (file == null)
                {
                    break;
                }
                m_files.Add(file);
                m_templates.Add(key.GetValue("Template" + i, "") as string);
            }
            key.Close();
        }

        private void save()
        {
            Registry.CurrentUser.DeleteSubKeyTree(m_registryPath, false);
            RegistryKey key = Registry.CurrentUser.CreateSubKey(m_registryPath);
            for (int i = 0; i < m_files.Count; i++)
            {
                key.SetValue("File" + i, m_files[i]);
                key.SetValue("Template" + i, m_templates[i]);
            }
            key.Close();
        }

        private void updateMenu()
        {
            m_menuItem.DropDownItems.Clear();
            for (int i = 0; i < m_files.Count; i++)
            {
                ToolStripMenuItem item = new ToolStripMenuItem("&" + (i + 1) + " " + m_files[i]);
                item.Tag = i;
                item.Click += new EventHandler(onRecentFileClick);
                m_menuItem.DropDownItems.Add(item);
            }
            m_menuItem.Enabled = m_files.Count > 0;
        }

        private void onRecentFileClick(object sender, EventArgs e)
        {
            int index = (int)((ToolStripMenuItem)sender).Tag;
            string file = m_files[index];
            string template = m_templates[index];
            IMRUClient client = (IMRUClient)m_owner;
            if (template.Length > 0)
            {
                client.OpenMRUFile(file, template);
            }
            else
            {
                client.OpenMRUFile(file);
            }
        }
    }
}
