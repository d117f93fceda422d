using System;

namespace velbeRia
{
    /// <summary>
    /// The head of a PEF (Portable Embosser Format) file: its Dublin Core meta data.
    /// </summary>
    public class Head
    {
        public Meta meta = new Meta();

        public class Meta
        {
            public string title = "";
            public string creator = "";
            public string date = DateTime.Now.ToString("yyyy-MM-dd");
            public string description = "";
            public string format = "application/x-pef+xml";
            public string identifier = "velbeRia-" + Guid.NewGuid().ToString();
        }
    }
}
