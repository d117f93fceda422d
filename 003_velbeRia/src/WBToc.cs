/*
 * Holds one table-of-contents entry: its heading text, page number, level and style, stored as
 * passed to the constructor.
 */
namespace velbeRia {
    public class WBToc {

        public WBList<string> m_Heading;
        public int m_page;
        public int m_level;
        public WBStyle m_style;

        public WBToc (WBList<string> aHeading, int aPage, int aLevel, WBStyle aStyle)
        { 
            m_Heading = aHeading;
            m_page = aPage;
            m_level = aLevel;
            m_style = aStyle;
        }
        
    } // CLASS DEFINITION TOC
}
