using System;
using Microsoft.Win32;
using System.Windows.Forms;

namespace velbeRia
{
    /// <summary>
    /// Pairs a file name with an optional template name.
    /// </summary>
    public class WBFiles
    {
        //! Filename with ext.
        public string fileName;
        //! Template to apply to file or null if no template.
        public string template;
        //--------------------------------------------------
        //! description: Initializes theinstance.
        //!
        //! parameter: aFileName filename with ext.
        //! parameter: aTemplate template to apply.
        public WBFiles(string aFileName, string aTemplate)
        {
            fileName = aFileName;
            template = aTemplate;
        }
        //--------------------------------------------------
        //! Represent the content of an instance of WBFiles as a string.
        //!
        //! return: String representation of an instance of WBFiles.
        public override string ToString()
        {
            // The two fields are joined with "|". A null template concatenates as empty, so
            // "a.doc" with no template gives "a.doc|".
            return fileName + "|" + template;
        }
    }
}
