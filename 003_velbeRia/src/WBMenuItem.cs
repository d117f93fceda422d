using System;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace velbeRia
{
    /// <summary>
    /// The stored state of one main menu entry: caption, name, enabled and visible flags, shortcut
    /// and the entries of its sub menu.
    /// </summary>
    [Serializable]
    public class WBMenuItem
    {
        public string title = "";
        public string name = "";
        public bool enabled = true;
        public bool visible = true;
        public bool separator = false;
        [XmlIgnore]
        public Keys shortcut = Keys.None;
        public WBMenuList menus = new WBMenuList();

        public WBMenuItem()
        {
        }

        /// <summary>
        /// Takes the present state of a menu entry. The sub menu of an entry tagged
        /// "staticDoNotAddChildren" is not stored, as FormMain.initMainMenu does not apply one.
        /// </summary>
        public WBMenuItem(ToolStripItem item)
        {
            // "&&" is a literal ampersand; a single one only marks the mnemonic.
            title = item.Text.Replace("&&", "\0").Replace("&", "").Replace("\0", "&");
            name = item.Name;
            enabled = item.Enabled;
            visible = item.Available;
            separator = item is ToolStripSeparator;
            ToolStripMenuItem menuItem = item as ToolStripMenuItem;
            if (menuItem != null)
            {
                shortcut = menuItem.ShortcutKeys;
                if (!"staticDoNotAddChildren".Equals(menuItem.Tag))
                {
                    menus = new WBMenuList(menuItem.DropDownItems);
                }
            }
        }

        /// <summary>
        /// The shortcut as the settings file keeps it, by key names, e.g. "N, Control".
        /// </summary>
        [XmlElement("shortcut")]
        public string shortcutKeys
        {
            get { return shortcut.ToString(); }
            set { shortcut = (Keys)Enum.Parse(typeof(Keys), value); }
        }
    }

    /// <summary>
    /// The entries of one menu level, in the order of the menu's items.
    /// </summary>
    [Serializable]
    public class WBMenuList : WBList<WBMenuItem>
    {
        public WBMenuList()
        {
        }

        /// <summary>
        /// One entry per named item; items without a name (the MDI window list) are left out.
        /// </summary>
        public WBMenuList(ToolStripItemCollection items)
        {
            foreach (ToolStripItem item in items)
            {
                if (item.Name.Length > 0)
                {
                    Add(new WBMenuItem(item));
                }
            }
        }

        /// <summary>
        /// Searches this level and all sub menus, depth first; null when no entry has the name.
        /// </summary>
        public WBMenuItem findMenuItem(string name)
        {
            foreach (WBMenuItem item in this)
            {
                if (item.name.Equals(name))
                {
                    return item;
                }
                WBMenuItem found = item.menus.findMenuItem(name);
                if (found != null)
                {
                    return found;
                }
            }
            return null;
        }

        public new WBMenuList copy()
        {
            return (WBMenuList)base.copy();
        }
    }
}
