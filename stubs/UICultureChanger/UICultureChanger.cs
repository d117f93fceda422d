// Stand-in for Troschuetz's UICultureChanger component: switches the UI culture and gives the
// forms it holds the texts of their resources in that culture.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace Troschuetz
{
    public class UICultureChanger : Component
    {
        private List<Form> m_forms = new List<Form>();

        public UICultureChanger()
        {
        }

        public void AddForm(Form form)
        {
            if (!m_forms.Contains(form))
            {
                m_forms.Add(form);
            }
        }

        /// <summary>
        /// Sets the thread's UI culture and re-applies the Text and ToolTipText resources of every
        /// form held (the form itself and each control or tool strip item in its fields). Sizes and
        /// positions are left as they are.
        /// </summary>
        public void ApplyCulture(CultureInfo culture)
        {
            Thread.CurrentThread.CurrentUICulture = culture;
            m_forms.RemoveAll(delegate(Form f) { return f.IsDisposed; });
            foreach (Form form in m_forms)
            {
                ComponentResourceManager resources = new ComponentResourceManager(form.GetType());
                applyText(resources, form, "$this", culture);
                FieldInfo[] fields = form.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                foreach (FieldInfo field in fields)
                {
                    object value = field.GetValue(form);
                    if (value is Control || value is ToolStripItem || value is ColumnHeader)
                    {
                        applyText(resources, value, field.Name, culture);
                    }
                }
            }
        }

        private static void applyText(ComponentResourceManager resources, object target, string name, CultureInfo culture)
        {
            string[] properties = { "Text", "ToolTipText" };
            foreach (string property in properties)
            {
                string text;
                try
                {
                    text = resources.GetString(name + "." + property, culture);
                }
                catch (System.Resources.MissingManifestResourceException)
                {
                    return;
                }
                if (text == null)
                {
                    continue;
                }
                PropertyInfo info = target.GetType().GetProperty(property, typeof(string));
                if (info != null && info.CanWrite)
                {
                    info.SetValue(target, text, null);
                }
            }
        }
    }
}
