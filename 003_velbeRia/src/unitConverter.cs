/*
 * Converts lengths between twips and the display units. Twips are the common form: 1440 per inch
 * and 20 per point, with 25.4 mm per inch. A character counts as 6 mm and a line as 10 mm, or 12.5
 * mm when dot8 is set. Single conversions come in plain and DecimalPlaces variants that differ in
 * rounding. The unitsToTwips, mmToUnits, chToUnits, linesToUnits and twipsToUnit dispatchers
 * choose a converter by AppSettings.UoM, defaulting to the unit in WBGlobalSettings.Settings.
 */
using System;

namespace velbeRia
{
    static public class unitConverter
    {
        //
        // the following methods are used to convert different dimensions
        // specified in twips (canonical form) to other formats.
        //
        public static decimal twipsToPoints(decimal aValue)
        {
            // Divides by 20 twips per point and rounds half to even to a whole point. For example,
            // 30 twips is 1.5 and becomes 2, and 50 twips is 2.5 and also becomes 2.
            return decimal.Round(aValue / 20, MidpointRounding.ToEven);
        }
        public static decimal twipsToPoints(decimal aValue, int DecimalPlaces)
        {
            // This variant rounds halves away from zero instead, so 50 twips at 0 places gives 3.
            return decimal.Round(aValue / 20, DecimalPlaces, MidpointRounding.AwayFromZero);
        }

        public static decimal twipsToMM(decimal aValue)
        {
            // Inches times 25.4 gives millimetres, rounded half to even to a whole number. For
            // example, 1440 twips is exactly 25.4 mm and rounds to 25.
            return decimal.Round((aValue / 1440.0m) * 25.4m, MidpointRounding.ToEven);
        }
        public static decimal twipsToMM(decimal aValue, int DecimalPlaces)
        {
            return decimal.Round((aValue / 1440.0m) * 25.4m, DecimalPlaces, MidpointRounding.AwayFromZero);
        }

        public static decimal twipsToInch(decimal aValue)
        {
            // Rounds to whole inches, half to even. For example, 2160 twips is 1.5 and gives 2,
            // and 3600 twips is 2.5 and also gives 2.
            return decimal.Round(aValue / 1440.0m, MidpointRounding.ToEven);
        }
        public static decimal twipsToInch(decimal aValue, int DecimalPlaces)
        {
            return decimal.Round((aValue / 1440.0m), DecimalPlaces, MidpointRounding.AwayFromZero);
        }

        public static decimal twipsToInch100(decimal twips)
        {
            // Gives hundredths of an inch with no rounding, so 720 twips gives 50.
            decimal res = twips / 1440.0m * 100.0m;
            return res;
        }
        public static decimal twipsToInch1000(decimal twips)
        {
            decimal res = twips / 1440.0m * 1000.0m;
            return res;
        }

        public static decimal twipsToLines(decimal aValue)
        {
            // Converts to lines of 10 mm, rounded half to even since no mode is given. For
            // example, 2835 twips is about 50.006 mm and gives 5 lines.
            return decimal.Round((aValue / 1440.0m) * 25.4m / 10.0m, 0);
        }

        public static decimal twipsToLinesFloor(decimal aValue)
        {
            // Same conversion, but the fraction is dropped by Floor, which moves negative values
            // further from zero.
            return decimal.Floor((aValue / 1440.0m) * 25.4m / 10.0m);
        }

        public static decimal twipsToLines(decimal aValue, bool dot8)
        {
            // dot8 switches the line height to 12.5 mm. For example, 1440 twips (25.4 mm) gives
            // 2.032, rounded to 2 lines, against 2.54, rounded to 3, with 10 mm lines.
            return decimal.Round((aValue / 1440.0m) * 25.4m /
                (dot8 ? 12.5m : 10.0m), 0);
        }

        public static decimal twipsToCh(decimal aValue)
        {
            // Converts to characters of 6 mm. For example, 1440 twips is 25.4 / 6 ≈ 4.23 and gives
            // 4.
            return decimal.Round((aValue / 1440.0m) * 25.4m / 6.0m, 0);
        }

        public static decimal twipsToChFloor(decimal aValue)
        {
            return decimal.Floor((aValue / 1440.0m) * 25.4m / 6.0m);
        }

        public static decimal twipsToLinespacing(decimal aValue)
        {
            // A line spacing value is twips divided by 100, so 240 twips gives 2.4.
            // linespacingToTwips multiplies it back.
            return (aValue / 100);
        }

        public static decimal mmToTwips(decimal aValue)
        {
            // Dividing by 254 and multiplying by 14400 is the same as dividing by 25.4 and
            // multiplying by 1440. For example, 10 mm is about 566.93 and rounds to 567 twips.
            return decimal.Round((aValue / 254) * 14400, MidpointRounding.ToEven);
        }

        public static decimal mmToTwips(decimal aValue, int DecimalPlaces)
        {
            return decimal.Round((aValue / 254) * 14400, DecimalPlaces, MidpointRounding.ToEven);
        }

        public static decimal mmToPoints(decimal aValue)
        {
            // 720 / 254 is 72 points per 25.4 mm. The fraction is dropped, so 10 mm, about 28.35
            // points, gives 28.
            return decimal.Floor((aValue / 254) * 720);
        }

        public static decimal mmToCh(decimal aValue)
        {
            return decimal.Round(aValue / 6.0m, 0);
        }

        public static decimal mmToLines(decimal aValue)
        {
            return decimal.Round(aValue / 10.0m, 0);
        }
        public static decimal mmToLines(decimal aValue, bool dot8)
        {
            return decimal.Round(aValue / (dot8 ? 12.5m : 10.0m), 0);
        }
        public static decimal mmToInch100(decimal mm)
        {
            decimal Res = (mm / 25.4m) * 100.0m;
            return Res;
        }
        public static decimal mmToInch(decimal aValue)
        {
            // Truncates to whole inches, so 50 mm, about 1.97 inches, gives 1.
            return decimal.Floor(aValue / 25.4m);
        }

        public static decimal chToLines(decimal aValue)
        {
            // A 6 mm character is 6/10 of a 10 mm line, so the factor is 60 / 100 and the fraction
            // is dropped. For example, 5 characters give 3 lines and 4 give 2.
            return decimal.Floor(aValue * 60 / 100);
        }
        public static decimal chToLines(decimal aValue, bool dot8)
        {
            // With dot8 the divisor becomes 125 for 12.5 mm lines. For example, 5 characters give
            // 30 / 12.5 = 2.4, truncated to 2.
            return decimal.Floor(aValue * 60 / (dot8 ? 125 : 100));
        }

        public static decimal chToTwips(decimal aValue)
        {
            // Expresses 6 mm as 60/254 inch and multiplies by 1440. One character is about 340.16
            // twips, truncated to 340.
            return decimal.Floor((aValue * 60 * 1440) / 254);
        }

        public static decimal chToTwips(decimal aValue, int DecimalPlaces)
        {
            return decimal.Round((aValue * 60 * 1440) / 254, DecimalPlaces, MidpointRounding.AwayFromZero);
        }

        public static decimal chToInch(decimal aValue)
        {
            return decimal.Floor((aValue * 60) / 254);
        }

        public static decimal chToInch100(decimal aValue)
        {
            // Gives hundredths of an inch, rounded half to even. One character is 6 / 25.4 ≈ 0.236
            // inch, which gives 24.
            return decimal.Round(((aValue * 60) / 254)*100);
        }

        public static decimal chToMM(decimal aValue)
        {
            return decimal.Floor((aValue * 6.0m));
        }
        public static decimal chToPoints(decimal aValue)
        {
            // One 6 mm character is 6 / 25.4 × 72 ≈ 17.01 points, truncated to 17.
            return decimal.Floor((aValue * 6.0m / 25.4m) * 72.0m);
        }

        public static decimal inchToTwips(decimal aValue)
        {
            // The plain inch, point and character conversions to twips truncate. Their
            // DecimalPlaces variants round instead: half to even for inches and points, half away
            // from zero for characters.
            return decimal.Floor(aValue * 1440.0m);
        }

        public static decimal inchToTwips(decimal aValue, int DecimalPlaces)
        {
            return decimal.Round(aValue * 1440.0m, DecimalPlaces, MidpointRounding.ToEven);
        }

        public static decimal inch100ToTwips(decimal inch)
        {
            // The input is hundredths of an inch, and dividing by 1000 then multiplying by 14400
            // equals multiplying by 14.4. For example, 100 gives 1440 twips; no rounding is
            // applied.
            decimal Res = (inch / 1000) * 14400;
            return Res;
        }
        public static decimal inch100ToMM(decimal inch)
        {
            // Uses the same scaling with 254 for millimetres, so 100 hundredths of an inch gives
            // 25.4 mm.
            decimal Res = (inch / 1000) * 254;
            return Res;
        }

        public static decimal pointsToTwips(decimal aValue)
        {
            return decimal.Floor(aValue * 20);
        }

        public static decimal pointsToTwips(decimal aValue, int DecimalPlaces)
        {
            return decimal.Round(aValue * 20, DecimalPlaces, MidpointRounding.ToEven);
        }

        public static decimal linesToTwips(decimal aValue)
        {
            // One 10 mm line is about 566.93 twips, rounded half away from zero to 567.
            return decimal.Round((aValue * 10.0m) / 25.4m * 1440.0m, 0, MidpointRounding.AwayFromZero);
        }

        public static decimal linesToTwips(decimal aValue, bool dot8)
        {
            return decimal.Round((aValue * (dot8 ? 12.5m : 10.0m)) / 25.4m * 1440.0m,
                0, MidpointRounding.AwayFromZero);
        }

        public static decimal linesToTwips(decimal aValue, int DecimalPlaces)
        {
            return decimal.Round((aValue * 10.0m) / 25.4m * 1440.0m, DecimalPlaces, MidpointRounding.AwayFromZero);
        }

        public static decimal linesToCh(decimal aValue)
        {
            // Inverse of chToLines, also truncated. For example, 3 lines give 5 characters and 1
            // line gives 1.
            return decimal.Floor((aValue * 100) / 60);
        }

        public static decimal linesToCh(decimal aValue, bool dot8)
        {
            return decimal.Floor((aValue * (dot8 ? 125 : 100)) / 60);
        }

        public static decimal linesToInch(decimal aValue)
        {
            return decimal.Floor((aValue * 100) / 254);
        }

        public static decimal linesToInch100(decimal aValue)
        {
            // Gives hundredths of an inch, rounded half to even. One 10 mm line is 10000 / 254 ≈
            // 39.37, which gives 39.
            return decimal.Round((aValue * 10000) / 254);
        }

        public static decimal linesToInch(decimal aValue, bool dot8)
        {
            return decimal.Floor((aValue * (dot8 ? 125 : 100)) / 254);
        }

        public static decimal linesToMM(decimal aValue)
        {
            return decimal.Floor(aValue * 10.0m);
        }
        public static decimal linesToMM(decimal aValue, bool dot8)
        {
            return decimal.Floor(aValue * (dot8 ? 12.5m : 10.0m));
        }

        public static decimal linesToPoints(decimal aValue)
        {
            // One 10 mm line is about 28.35 points, truncated to 28.
            return decimal.Floor((aValue * 10.0m / 25.4m) * 72.0m);
        }
        public static decimal linesToPoints(decimal aValue, bool dot8)
        {
            return decimal.Floor((aValue * (dot8 ? 12.5m : 10.0m) / 25.4m) * 72.0m);
        }

        public static decimal linespacingToTwips(decimal aValue)
        {
            return (aValue * 100);
        }

        public static decimal linespacingToTwips(decimal aValue, int DecimalPlaces)
        {
            return decimal.Round((aValue * 100), DecimalPlaces, MidpointRounding.AwayFromZero);
        }

        public static decimal unitsToTwips(decimal val)
        {
            return unitsToTwips(val, WBGlobalSettings.Settings.Unit);
        }

        /// <summary>
        /// Chooses the converter for the given unit. Twips pass through unchanged, and a unit
        /// without a case leaves the result at 0.
        /// </summary>
        public static decimal unitsToTwips(decimal val, AppSettings.UoM unit)
        {
            decimal result = 0;
            switch (unit)
            {
                case AppSettings.UoM.unitInch: result = unitConverter.inchToTwips(val); break;
                case AppSettings.UoM.unitMM: result = unitConverter.mmToTwips(val); break;
                case AppSettings.UoM.unitPoints: result = unitConverter.pointsToTwips(val); break;
                case AppSettings.UoM.unitTwips: result = val; break;
                case AppSettings.UoM.unitCharacters: result = unitConverter.chToTwips(val); break;
                case AppSettings.UoM.unitLines: result = unitConverter.linesToTwips(val); break;
                case AppSettings.UoM.unitLinespacing: result = unitConverter.linespacingToTwips(val); break;
            }

            return result;
        }

        public static decimal unitsToTwips(decimal val, AppSettings.UoM unit, int DecimalPlaces)
        {
            decimal result = 0;
            switch (unit)
            {
                case AppSettings.UoM.unitInch: result = unitConverter.inchToTwips(val, DecimalPlaces); break;
                case AppSettings.UoM.unitMM: result = unitConverter.mmToTwips(val, DecimalPlaces); break;
                case AppSettings.UoM.unitPoints: result = unitConverter.pointsToTwips(val, DecimalPlaces); break;
                case AppSettings.UoM.unitTwips: result = val; break;
                case AppSettings.UoM.unitCharacters: result = unitConverter.chToTwips(val, DecimalPlaces); break;
                case AppSettings.UoM.unitLines: result = unitConverter.linesToTwips(val, DecimalPlaces); break;
                case AppSettings.UoM.unitLinespacing: result = unitConverter.linespacingToTwips(val, DecimalPlaces); break;
            }

            return result;
        }

        public static decimal mmToUnits(decimal val)
        {
            return mmToUnits(val, WBGlobalSettings.Settings.Unit);
        }

        /// <summary>
        /// Each unit uses the rounding of its single converter. Millimetres pass through unchanged,
        /// and a unit without a case returns 0.
        /// </summary>
        public static decimal mmToUnits(decimal val, AppSettings.UoM unit)
        {
            decimal result = 0;
            switch (unit)
            {
                case AppSettings.UoM.unitInch: result = unitConverter.mmToInch(val); break;
                case AppSettings.UoM.unitMM: result = val; break;
                case AppSettings.UoM.unitPoints: result = unitConverter.mmToPoints(val); break;
                case AppSettings.UoM.unitTwips: result = unitConverter.mmToTwips(val); break;
                case AppSettings.UoM.unitCharacters: result = unitConverter.mmToCh(val); break;
                case AppSettings.UoM.unitLines: result = unitConverter.mmToLines(val); break;
            }

            return result;
        }

        public static decimal chToUnits(decimal val)
        {
            return chToUnits(val, WBGlobalSettings.Settings.Unit);
        }

        /// <summary>
        /// Characters pass through unchanged; other units use the character converters. For
        /// example, 5 characters in lines gives 3.
        /// </summary>
        public static decimal chToUnits(decimal val, AppSettings.UoM unit)
        {
            decimal result = 0;
            switch (unit)
            {
                case AppSettings.UoM.unitInch: result = unitConverter.chToInch(val); break;
                case AppSettings.UoM.unitMM: result = unitConverter.chToMM(val); break;
                case AppSettings.UoM.unitPoints: result = unitConverter.chToPoints(val); break;
                case AppSettings.UoM.unitTwips: result = unitConverter.chToTwips(val); break;
                case AppSettings.UoM.unitCharacters: result = val; break;
                case AppSettings.UoM.unitLines: result = unitConverter.chToLines(val); break;
            }

            return result;
        }

        /// <summary>
        /// Lines pass through unchanged; other units use the line converters, four of the five of
        /// which truncate.
        /// </summary>
        public static decimal linesToUnits(decimal val, AppSettings.UoM unit)
        {
            decimal result = 0;
            switch (unit)
            {
                case AppSettings.UoM.unitInch: result = unitConverter.linesToInch(val); break;
                case AppSettings.UoM.unitMM: result = unitConverter.linesToMM(val); break;
                case AppSettings.UoM.unitPoints: result = unitConverter.linesToPoints(val); break;
                case AppSettings.UoM.unitTwips: result = unitConverter.linesToTwips(val); break;
                case AppSettings.UoM.unitCharacters: result = unitConverter.linesToCh(val); break;
                case AppSettings.UoM.unitLines: result = val; break;
            }

            return result;
        }

        public static decimal twipsToUnit(decimal val)
        {
            return twipsToUnit(val, WBGlobalSettings.Settings.Unit);
        }

        public static decimal twipsToUnit(decimal val, int DecimalPlaces)
        {
            return twipsToUnit(val, WBGlobalSettings.Settings.Unit, DecimalPlaces);
        }
        /// <summary>
        /// unitTwips returns the value itself, and every other unit uses its plain converter. All
        /// results except twips and line spacing are therefore whole numbers.
        /// </summary>
        public static decimal twipsToUnit(decimal val, AppSettings.UoM unit)
        {
            decimal result = 0;
            switch (unit)
            {
                case AppSettings.UoM.unitInch: result = unitConverter.twipsToInch(val); break;
                case AppSettings.UoM.unitMM: result = unitConverter.twipsToMM(val); break;
                case AppSettings.UoM.unitPoints: result = unitConverter.twipsToPoints(val); break;
                case AppSettings.UoM.unitTwips: result = val; break;
                case AppSettings.UoM.unitCharacters: result = unitConverter.twipsToCh(val); break;
                case AppSettings.UoM.unitLines: result = unitConverter.twipsToLines(val); break;
                case AppSettings.UoM.unitLinespacing: result = unitConverter.twipsToLinespacing(val); break;
            }

            return result;
        }
        /// <summary>
        /// Inches, millimetres and points use their DecimalPlaces variants here, which round halves
        /// away from zero. For example, 2160 twips in inches at 2 places gives 1.50.
        /// </summary>
        public static decimal twipsToUnit(decimal val, AppSettings.UoM unit, int DecimalPlaces)
        {
            decimal result = 0;
            switch (unit)
            {
                case AppSettings.UoM.unitInch: result = unitConverter.twipsToInch(val, DecimalPlaces); break;
                case AppSettings.UoM.unitMM: result = unitConverter.twipsToMM(val, DecimalPlaces); break;
                case AppSettings.UoM.unitPoints: result = unitConverter.twipsToPoints(val, DecimalPlaces); break;
                case AppSettings.UoM.unitTwips: result = val; break;
                case AppSettings.UoM.unitCharacters: result = unitConverter.twipsToCh(val); break;
                case AppSettings.UoM.unitLines: result = unitConverter.twipsToLines(val); break;
                case AppSettings.UoM.unitLinespacing: result = unitConverter.twipsToLinespacing(val); break;
            }

            return result;
        }
    };
}
