/*
 * Models tab stops. Each stop keeps its position as integer twips, which unitConverter turns into
 * the display unit when shown, along with alignment and leader. WBTabulator keeps its stops in
 * ascending position order. setStop either updates the stop already at a position or adds a new
 * one and re-sorts, so positions stay unique, and the previous/next lookups rely on that order.
 * WBTopOfPageRange turns a number into one of two localized messages.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Text;

namespace velbeRia
{
    /**************************************************************************/
    [Serializable]
    public class WBTabulatorStopComparer : velbeRia.WBObject, IComparer<WBTabulatorStop>
    {
        #region IComparer<WBTabulatorStop> Members
        /// <summary>
        /// Orders stops by the difference of their positions, so 720 against 1440 gives -720. A
        /// null on either side counts as equal.
        /// </summary>
        public int Compare(WBTabulatorStop x, WBTabulatorStop y)
        {
            if ((x != null) && (y != null))
                return x.position - y.position;
            return 0;
        }

        #endregion
    }
    /*************************************************************************/
    [Serializable]
    public class WBTopOfPageRange : WBObject
    {
        public int range = 0;

        public WBTopOfPageRange()
        {
            range = 0;
        }

        public WBTopOfPageRange(int r)
        {
            range = r;
        }

        /// <summary>
        /// A positive range such as 3 gives the extended message followed by " 3". Zero or less
        /// gives the normal message alone.
        /// </summary>
        public override string ToString()
        {
            if (range > 0)
            {
                string aresult = WBGlobalSettings.GetString("TopOfPageMessageExtended") + " " + range.ToString();
                return aresult;
            }
            else
            {
                string aresult = WBGlobalSettings.GetString("TopOfPageMessageNormal");
                return aresult; 
            }
        }

    };

    /*************************************************************************/
    [Serializable]
    public class WBTabulatorStop : velbeRia.WBObject
    {
        /// <summary>
        /// Held in twips; unit affects only how ToString shows it.
        /// </summary>
        public int position;
        public WBTabulatorAlignment alignment;
        public WBTabulatorLeader leader;
        public AppSettings.UoM unit;

        public string Position
        {
            get { return this.ToString(); }
        }

        /// <summary>
        /// The converters used here round to whole units before formatting. For example, 2160 twips
        /// at unitInch is 1.5 inches, rounded half to even to 2 and shown as "2.00 Inch". 1440
        /// twips is 25.4 mm, which shows as "4 ch" at 6 mm per character. Units without a case give
        /// an empty string.
        /// </summary>
        public override string ToString()
        {
            String Position = "";
            decimal Value = unitConverter.twipsToUnit(position);
            Value.ToString("####0.0");
            switch (unit)
            {
                case AppSettings.UoM.unitInch:
                    decimal Inch = unitConverter.twipsToInch(position);
                    Position = Inch.ToString("####0.00"); Position += " " + "Inch";
                    break;
                case AppSettings.UoM.unitMM:
                    decimal MM = unitConverter.twipsToMM(position);
                    Position = MM.ToString("####0.0");
                    Position += " " + "mm";
                    break;
                case AppSettings.UoM.unitPoints:
                    decimal Point = unitConverter.twipsToPoints(position);
                    Position = Point.ToString("####0.0");
                    Position += " " + "Points";
                    break;
                case AppSettings.UoM.unitTwips:
                    Position = position.ToString("####"); Position += " " + "Twips";
                    break;
                case AppSettings.UoM.unitCharacters:
                    Position = unitConverter.twipsToCh(position).ToString("####");
                    Position += " " + "ch"; 
                    break;

            }

            return Position;
        }

        public WBTabulatorStop()
        {
            position = 0;
            alignment = WBTabulatorAlignment.Left;
            leader = WBTabulatorLeader.NoLeader;
            unit = AppSettings.UoM.unitPoints;
        }

        public WBTabulatorStop(int aPosition, WBTabulatorAlignment anAlignment,
            WBTabulatorLeader aLeader, AppSettings.UoM aUnit)
        {
            position = aPosition;
            alignment = anAlignment;
            leader = aLeader;
            unit = aUnit;
        }
    };

    /*************************************************************************/
    [Serializable]
    public class WBTabulator : WBList<WBTabulatorStop>
    {
        WBTabulatorStopComparer comparer;

        public WBTabulator()
        {
            comparer = new WBTabulatorStopComparer();
        }

        /// <summary>
        /// Rebuilds the list through setStop, so the copy holds new stop objects. Editing the stops
        /// of one list leaves the other's alone.
        /// </summary>
        public WBTabulator copyTabStops()
        {
            WBTabulator TabulatorCopy = new WBTabulator();

            for (int i = 0; i < this.Count; i++)
            {
                TabulatorCopy.setStop(this[i].position, this[i].alignment, this[i].leader, this[i].unit);
            }

            return TabulatorCopy;
        }

        /// <summary>
        /// An existing stop at atPosition is updated in place without reordering. Otherwise a new
        /// stop is added and the whole list is re-sorted.
        /// </summary>
        public void setStop(int atPosition, WBTabulatorAlignment withAlignment,
                WBTabulatorLeader withLeader, AppSettings.UoM aUnit)
        {

            for (int i = 0; i < this.Count; i++)
            {
                if (this[i].position == atPosition)
                {
                    this[i].alignment = withAlignment;
                    this[i].leader = withLeader;
                    this[i].unit = aUnit;
                    return;
                }
            }

            WBTabulatorStop newTabStop = new WBTabulatorStop(atPosition, withAlignment, withLeader, aUnit);

            this.Add(newTabStop);
            this.Sort(comparer);
            return;
        }

        public WBTabulatorStop getStop(int atPosition)
        {
            for (int i = 0; i < this.Count; i++)
            {
                if (this[i].position == atPosition)
                {
                    return this[i];
                }
            }
            return null;
        }

        /// <summary>
        /// Out-of-range indexes, negative or at or past Count, give null instead of an exception.
        /// </summary>
        public WBTabulatorStop getStopNumber(int index)
        {
            if ((index >= 0) && (index < this.Count))
                return this[index];
            return null;
        }

        /// <summary>
        /// Returns the stop before the first one at or beyond curPosition. With stops at 720 and
        /// 1440 and curPosition 1440, the match is index 1, so the 720 stop comes back. A match at
        /// index 0 gives null.
        /// </summary>
        public WBTabulatorStop getPrevStop(int curPosition)
        {
            for (int i = 0; i < this.Count; i++)
            {
                if (this[i].position >= curPosition )
                {
                    if (i > 0)
                        return this[i - 1];
                    else
                        return null;
                }
            }
            return null;
        }

        /// <summary>
        /// Returns the first stop strictly after curPosition. With stops at 720 and 1440,
        /// curPosition 720 gives the 1440 stop.
        /// </summary>
        public WBTabulatorStop getNextStop(int curPosition)
        {
            for (int i = 0; i < this.Count; i++)
            {
                if (this[i].position > curPosition)
                {
                    return this[i];
                }
            }
            return null;
        }

        /// <summary>
        /// Matches by reference, so a different object with the same position stays in the list.
        /// Only the first match is removed.
        /// </summary>
        public void removeStop(WBTabulatorStop aStop)
        {
            for (int i = 0; i < this.Count; i++)
            {
                if (this[i] == aStop)
                {
                    this.RemoveAt(i);
                    WBTabulatorStopComparer aComparer = new WBTabulatorStopComparer();
                    this.Sort(aComparer);
                    return;
                }
            }
        }

        public void SortStops()
        {
            this.Sort(comparer);
        }
    };
}
