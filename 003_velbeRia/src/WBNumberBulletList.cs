/*
 * Holds the numbering or bullet settings of one list: its name, start value, current number and
 * text, style type and level. It also keeps a per-level integer table.
 */
using System;
using System.Collections.Generic;

namespace velbeRia
{
    public class WBNumberBulletList
    {
        const int MaxNumLevels = 9;

        public string name = ""; // 3 outline
        public int startAt = -1; // 2 outline
        public int currentNumber = -1; // sequence
        public string currentText = ""; 
        public int type = -1; // List-Style-Type  
        public int level; // ilvl
        public string listText = "";
        public int levelCount;

        WBList<int> levelArray = new WBList<int>();

        public bool numberingTurnedON;

        public WBNumberBulletList()
        {
            initLevelArray();
        }

        public WBNumberBulletList(string aName)
        {
            name = aName;
            initLevelArray();
        }

        /// <summary>
        /// Both constructors call this, so levelArray always starts with MaxNumLevels (9) entries,
        /// each set to -1.
        /// </summary>
        void initLevelArray()
        {
            for (int i = 0; i < MaxNumLevels; i++)
            {
                levelArray.Add(-1);
            }
        }
    }
}
