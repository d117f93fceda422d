using System;
using System.Xml.XPath;

namespace velbeRia
{
    // for possible given DXB - Options
    public struct DXB_CodeList
    {
        /// <summary>
        /// The field name is spelled "definiton"; code that binds by name has to use that spelling.
        /// </summary>
        public String definiton;
    }

    // for possible given DXB - Styles
    public struct DXB_StyleList
    {
        /// <summary>
        /// Plain value struct; each string is null until assigned, so readers should allow for null
        /// codes.
        /// </summary>
        public String name;
        public String beginCodes;
        public String endCodes;
    }
}
