// Stand-in for the tab stops of the COM editor control behind TOCLib._DToc: each paragraph keeps
// its own stops (position in twips, TAB_ type and leader); they go to RTF as \tx and come back.
namespace velbeRia
{
    using System;
    using System.Collections.Generic;

    internal partial class RichTextToc
    {
        /// <summary>Sets a stop (TAB_LEFT, TAB_RIGHT, TAB_CENTER, TAB_DECIMAL) in the selected paragraphs.</summary>
        public bool SetTab(int TabType, int TabPos, int Repaint)
        {
            return this.ChangePara(p => p.Tabs = WithTabs(Stops(p.Tabs), TabPos, TabType), Repaint != 0);
        }

        /// <summary>A stop with a leader (TAB_NONE, TAB_DOT, TAB_HYPH, TAB_ULINE), kept above the type's bits.</summary>
        public int TerSetTab(int TabType, int TabPos, int TabLeader, int Repaint)
        {
            return this.SetTab(TabType | TabLeader << 8, TabPos, Repaint) ? 1 : 0;
        }

        public bool ClearTab(int TabPos, int Repaint)
        {
            return this.ChangePara(p => p.Tabs = WithTabs(Stops(p.Tabs), TabPos, -1), Repaint != 0);
        }

        public bool ClearAllTabs(int Repaint)
        {
            return this.ChangePara(p => p.Tabs = "", Repaint != 0);
        }

        /// <summary>The line's paragraph's stop number TabNo (from 0); returns the number of stops.</summary>
        public int TerGetTabStop(int LineNo, int TabNo, ref int TabPos, ref int TabType, ref int TabFlags)
        {
            if (LineNo < 0 || LineNo >= this.doc.LineCount)
            {
                return 0;
            }
            SortedDictionary<int, int> stops = Stops(this.doc.Para(this.doc.Paras[LineNo]).Tabs);
            int n = 0;
            foreach (KeyValuePair<int, int> stop in stops)
            {
                if (n++ == TabNo)
                {
                    TabPos = stop.Key;
                    TabType = stop.Value & 0xFF;
                    TabFlags = stop.Value >> 8;
                }
            }
            return stops.Count;
        }

        internal static SortedDictionary<int, int> Stops(string tabs)
        {
            SortedDictionary<int, int> stops = new SortedDictionary<int, int>();
            foreach (string stop in tabs.Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries))
            {
                string[] parts = stop.Split(':');
                stops[int.Parse(parts[0])] = int.Parse(parts[1]);
            }
            return stops;
        }

        /// <summary>The stops with one set at pos (type -1: removed there).</summary>
        internal static string WithTabs(SortedDictionary<int, int> stops, int pos, int type)
        {
            stops.Remove(pos);
            if (type >= 0)
            {
                stops[pos] = type;
            }
            string tabs = "";
            foreach (KeyValuePair<int, int> stop in stops)
            {
                tabs += stop.Key + ":" + stop.Value + ";";
            }
            return tabs;
        }
    }
}
