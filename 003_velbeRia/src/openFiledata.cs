/*
 * Plain value pair that carries a file name and its template name together.
 */
using System.Windows.Forms;
using System.Web.Services.Protocols;

namespace velbeRia
{
    public struct openFiledata
    {
        public string m_fileName;
        public string m_template;

        public openFiledata(string FileName, string Template)
        {
            m_fileName = FileName;
            m_template = Template;
        }
    }
}
