/*
 * Converts between integers and Roman numerals in upper or lower case. It uses two enums whose
 * member names are the numeral symbols, including subtractive pairs such as IV and CM, and whose
 * values are their numbers. ParseRomanNumeral chooses the case with getCase, then reads the string
 * from right to left and folds a symbol into its left neighbour when the pair is itself a member.
 * The conversion methods return a member name directly when the number equals a member value;
 * otherwise they build the numeral greedily from the largest value down.
 */
using System;

namespace velbeRia
{
    public static class WBNumberingSystem
    {
        // Roman Numeral System
        public enum RomanNumeralsUpper
        {
            N = 0,
            I = 1,
            IV = 4,
            V = 5,
            IX = 9,
            X = 10,
            XL = 40,
            L = 50,
            XC = 90,
            C = 100,
            CD = 400,
            D = 500,
            CM = 900,
            M = 1000
        };

        public enum RomanNumeralsLower
        {
            n = 0,
            i = 1,
            iv = 4,
            v = 5,
            ix = 9,
            x = 10,
            xl = 40,
            l = 50,
            xc = 90,
            c = 100,
            cd = 400,
            d = 500,
            cm = 900,
            m = 1000
        };


		public enum RomanCase
		{
			RomanUpperCase = 0,
			RomanLowerCase = 1
		};

		/// <summary>
		/// Any lowercase numeral letter, including n, makes the whole string lowercase; a string
		/// with none, even an empty one, counts as uppercase.
		/// </summary>
		public static RomanCase getCase (string numeral)
		{
			int romanDigitsLowerCase = numeral.IndexOfAny(new char[]{'n', 'i', 'v', 'x', 'l', 'c', 'd', 'm'});

			if (romanDigitsLowerCase != -1)
			{ // string contains digits in lowercase

				return RomanCase.RomanLowerCase;// RomanNumeralsLower
			}
			else
			{ // Converting To Uppercase Inside Function ParseRomanNumeral

				return RomanCase.RomanUpperCase; // RomanNumeralsUpper;
			}
		}

        public static int ParseRomanNumeral(string numeral)
        {
			// The string is forced to the detected case, so a mixed string such as Xiv is read as
			// xiv, which gives 14.
			RomanCase useRomanCase = getCase(numeral);

            if (useRomanCase == RomanCase.RomanLowerCase)
                numeral = numeral.ToLower();
            else
                numeral = numeral.ToUpper();

            char[] aRomaNUm = numeral.ToCharArray();
            // i holds each position's value; a position folded into a pair with its right
            // neighbour stays 0, so the final sum counts the pair once.
            int[] i = new int[numeral.Length];

            int returnValue = 0;

            // Parse the numeral from end to start

            bool skip_next = false;
            for (int j = numeral.Length - 1; j >= 0; j--)
            {
                if (skip_next)
                {
                    skip_next = false;
                    continue;
                }

				if (useRomanCase == RomanCase.RomanLowerCase)
				{
					// A character that is not a member name makes Enum.Parse throw
					// ArgumentException here, outside any try.
					i[j] = (int)Enum.Parse(typeof(RomanNumeralsLower), aRomaNUm[j].ToString());
				}
				else
				{
					i[j] = (int)Enum.Parse(typeof(RomanNumeralsUpper), aRomaNUm[j].ToString());
				}

                // Maybe it could be a composite roman numeral
                if (i[j] % 5 == 0 && j > 0)
                {
                    string subNumeral = aRomaNUm[j - 1].ToString() + aRomaNUm[j].ToString();

                    try
                    {
						if (useRomanCase == RomanCase.RomanLowerCase)
						{
							i[j] = (int)Enum.Parse(typeof(RomanNumeralsLower), subNumeral);
						}
						else
						{
							i[j] = (int)Enum.Parse(typeof(RomanNumeralsUpper), subNumeral);
						}

                        // Reached only when the pair is a member; a pair such as XV throws before
                        // this line, and V keeps its single value of 5.
                        skip_next = true;
                    }
                    catch (ArgumentException)
                    {
                    }
                }
            }

            for (int j = 0; j < numeral.Length; j++)
            {
                returnValue += i[j];
            }

            return returnValue;
        }

		/// <summary>
		/// Any case other than RomanLowerCase yields uppercase.
		/// </summary>
		public static string ConvertToRomanNumeral (int num, RomanCase toCase)
		{
			string roman = "";

			if (toCase == RomanCase.RomanLowerCase)
			{
				roman = ConvertToRomanNumeralLower(num);
			}
			else
			{
				roman = ConvertToRomanNumeralUpper(num);
			}
			
			return roman;
		}

        public static string ConvertToRomanNumeralUpper(int num)
        {
            string roman = "";

            // Exact member values, including 0 as N, return the name directly.
            roman = Enum.GetName(typeof(RomanNumeralsUpper), num);

            if (roman == null)
            {

                // GetNames and GetValues are both in ascending value order, so s[j] names i[j].
                string[] s = Enum.GetNames(typeof(RomanNumeralsUpper));
                Array anArray = Enum.GetValues(typeof(RomanNumeralsUpper));

                int[] i = new int[s.Length];

                for (int j = 0; j < i.Length; j++)
                    i[j] = (int)anArray.GetValue(j);

                // Works greedily from M down and stops before index 0, so N's 0 is never a
                // divisor; e.g. 1994 gives M, CM, XC and IV, which is MCMXCIV. Values above 3999
                // repeat M, and negative numbers produce an empty string.
                for (int j = s.Length - 1; j > 0; j--)
                {
                    int aDivCounter = num / i[j];
                    num -= aDivCounter * i[j];

                    for (int k = 0; k < aDivCounter; k++)
                        roman += s[j];
                }
            }

            return roman;
        }

		/// <summary>
		/// Mirrors the uppercase version with the lowercase enum; e.g. 9 returns ix by direct
		/// lookup and 14 builds x then iv.
		/// </summary>
		public static string ConvertToRomanNumeralLower(int num)
		{
			string roman = "";

			roman = Enum.GetName(typeof(RomanNumeralsLower), num);

			if (roman == null)
			{

				string[] s = Enum.GetNames(typeof(RomanNumeralsLower));
				Array anArray = Enum.GetValues(typeof(RomanNumeralsLower));
				
				int[] i = new int[s.Length];

				for (int j = 0; j < i.Length; j++)
						i[j] = (int)anArray.GetValue(j);

				for (int j = s.Length-1; j > 0; j--)
				{
					int aDivCounter = num / i[j];
					num -= aDivCounter * i[j];

					for (int k = 0; k < aDivCounter; k++)
						roman += s[j];
				}
			}

			return roman;
		}

    }
}
