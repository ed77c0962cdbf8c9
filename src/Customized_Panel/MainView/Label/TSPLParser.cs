/*
 * Static helpers for the TSPL label parser. They split a string around backslash escape pairs,
 * turn a named date or time style into en-US text, number weeks, test array membership, look
 * values up in the class's parameterTable and XOR a string with a repeating key. The methods do
 * not call one another, except that DateTimeFormat uses GetWeekNumberOfYear. Only replaceByVar
 * reads shared state.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace Customized_Panel.MainView.Label {
    partial class TSPLParser {

        /// <summary>
        /// Each backslash and the character after it become one item, and the text between pairs
        /// becomes its own item, which may be empty. For example, "a\nb" gives "a", "\n", "b".
        /// Every backslash must be followed by a character, or Substring throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        static List<string> SplitExp(string s) {
            List<string> strlist = new List<string>();

            string text = s;
            while (text.IndexOf('\\') != -1) {
                strlist.Add(text.Substring(0, text.IndexOf('\\')));
                strlist.Add(text.Substring(text.IndexOf('\\'), 2));

                // Resumes right after the two-character pair, so the escaped character is never
                // searched again.
                text = text.Substring(text.IndexOf('\\') + 2);
            }
            // The remainder is always added, so n pairs yield 2n+1 items.
            strlist.Add(text);

            return strlist;
        }
        /// <summary>
        /// Maps style names to .NET custom formats under a fixed en-US culture, so the output does
        /// not depend on the machine's culture. Month uses m, minutes use n and hours use h in
        /// 24-hour form. An unknown style returns an empty string.
        /// </summary>
        public static string DateTimeFormat(string style,DateTime dt) {

            string s="";
            switch (style) {
                case ("c"):
                    s = dt.ToString("M/d/yyyy h:m:s tt", new CultureInfo("en-US"));
                    break;
                case ("d"):
                    // The % prefix makes a one-letter custom specifier; plain "d" would be read as
                    // the standard short-date pattern.
                    s = dt.ToString("%d", new CultureInfo("en-US"));
                    break;
                case ("dd"):
                    s = dt.ToString("dd", new CultureInfo("en-US"));
                    break;
                case ("ddd"):
                    s = dt.ToString("ddd", new CultureInfo("en-US"));
                    break;
                case ("dddd"):
                    s = dt.ToString("dddd", new CultureInfo("en-US"));
                    break;
                case ("ddddd"):
                    s = dt.ToString("M/d/yyyy", new CultureInfo("en-US"));
                    break;
                case ("dddddd"):
                    s = dt.ToString("dddd, MMMM dd yyyy", new CultureInfo("en-US"));
                    break;
                case ("w"):
                    // DayOfWeek counts Sunday as 0, so Sunday gives 1 and Saturday gives 7.
                    s = ((int)dt.DayOfWeek+1).ToString();
                    break;
                case ("ww"):
                    // Unlike the other cases, this uses the current culture's calendar.
                    s = GetWeekNumberOfYear(dt).ToString();
                    break;
                case ("m"):
                    s = dt.ToString("%M", new CultureInfo("en-US"));
                    break;
                case ("mm"):
                    s = dt.ToString("MM", new CultureInfo("en-US"));
                    break;
                case ("mmm"):
                    s = dt.ToString("MMM", new CultureInfo("en-US"));
                    break;
                case ("mmmm"):
                    s = dt.ToString("MMMM", new CultureInfo("en-US"));
                    break;
                case ("q"):
                    // Integer division groups months in threes: March gives 1+2/3=1, October gives
                    // 1+9/3=4.
                    s = (1 + (dt.Month - 1) / 3).ToString();
                    break;
                case ("y"):
                    s = dt.DayOfYear.ToString();
                    break;
                case ("yy"):
                    s = dt.ToString("yy", new CultureInfo("en-US"));
                    break;
                case ("yyyy"):
                    s = dt.ToString("yyyy", new CultureInfo("en-US"));
                    break;
                case ("h"):
                    s = dt.ToString("%H", new CultureInfo("en-US"));
                    break;
                case ("hh"):
                    s = dt.ToString("HH", new CultureInfo("en-US"));
                    break;
                case ("n"):
                    s = dt.ToString("%m", new CultureInfo("en-US"));
                    break;
                case ("nn"):
                    s = dt.ToString("mm", new CultureInfo("en-US"));
                    break;
                case ("s"):
                    s = dt.ToString("%s", new CultureInfo("en-US"));
                    break;
                case ("ss"):
                    s = dt.ToString("ss", new CultureInfo("en-US"));
                    break;
                case ("ttttt"):
                    s = dt.ToString("%h:m:s tt", new CultureInfo("en-US"));
                    break;
                case ("AM/PM"):
                    s = dt.ToString("tt", new CultureInfo("en-US"));
                    break;
                case ("am/pm"):
                    s = dt.ToString("tt", new CultureInfo("en-US")).ToLower();
                    break;
                case ("A/P"):
                    // %t yields only the first letter of the designator, "A" or "P".
                    s = dt.ToString("%t", new CultureInfo("en-US"));
                    break;
                case ("a/p"):
                    s = dt.ToString("%t", new CultureInfo("en-US")).ToLower();
                    break;
                case ("AMPM"):
                    s = dt.ToString("tt", new CultureInfo("en-US"));
                    break;
                case ("General Date"):
                    s= dt.ToString("M/d/yyyy h:m:s tt", new CultureInfo("en-US"));
                    break;
                case ("Long Date"):
                    s = dt.ToString("dddd, MMMM dd yyyy", new CultureInfo("en-US"));
                    break;
                case ("Medium Date"):
                    s = dt.ToString("dd-MMM-yy", new CultureInfo("en-US"));
                    break;
                case ("Short Date"):
                    s = dt.ToString("M/d/yyyy", new CultureInfo("en-US"));
                    break;
                case ("Long Time"):
                    s = dt.ToString("%h:m:s tt", new CultureInfo("en-US"));
                    break;
                case ("Medium Time"):
                    s = dt.ToString("hh:mm tt", new CultureInfo("en-US"));
                    break;
                case ("Short Time"):
                    s = dt.ToString("HH:mm", new CultureInfo("en-US"));
                    break;
            }

            return s;
        }
        /// <summary>
        /// Weeks start on Monday, and week 1 ends on the month's first Sunday. For a month starting
        /// on a Wednesday, firstWeekEndDay is 5. Day 5 gives week 1, day 6 (Monday) gives diffday 1
        /// and week 2, day 12 gives diffday 7 and week 2, and day 13 gives week 3.
        /// </summary>
        static int GetWeekNumberOfMonth(DateTime date) {
            int i = date.Day;
            DateTime firstDay = date.AddDays(1 - date.Day);
            // Sunday is remapped to 7 so that Monday is 1.
            int weekday = firstDay.DayOfWeek == 0 ? 7 : (int)firstDay.DayOfWeek;
            int firstWeekEndDay = 7 - (weekday - 1);
            int diffday = i - firstWeekEndDay;
            diffday = diffday > 0 ? diffday : 1;
            int week_index = (diffday % 7 == 0 ? diffday / 7 - 1 : diffday / 7) + 1;
            week_index += i > firstWeekEndDay ? 1 : 0;
            return week_index;
        }
        /// <summary>
        /// Week 1 is the first week with at least four days, with weeks starting Monday, using the
        /// current culture's calendar.
        /// </summary>
        public static int GetWeekNumberOfYear(DateTime date) {
            return CultureInfo.CurrentCulture.Calendar.GetWeekOfYear(date, CalendarWeekRule.FirstFourDayWeek, DayOfWeek.Monday);
        }

        /// <summary>
        /// Calls Equals on each element, so a null element in arr throws NullReferenceException.
        /// </summary>
        static bool IsMatch<T>(T[] arr, T s) {
            return Array.Exists(arr, element => element.Equals(s));
        }


        /// <summary>
        /// When s is a key in parameterTable, returns the stored value cast to string; otherwise
        /// returns s unchanged.
        /// </summary>
        public static string replaceByVar(string s) {
            if (parameterTable.Contains(s)) {
                return (string)parameterTable[s];
            }
            return s;
        }

        /// <summary>
        /// Applying the same key a second time restores the input. An empty key with a non-empty
        /// Org throws DivideByZeroException from i % key.Length.
        /// </summary>
        static string XOR_Encrypt(string Org, string key) {
            string Encrypt_res = "";
            if (Org.Length == 0) {
                Encrypt_res = "";
            }
            for (int i = 0; i < Org.Length; i++) {
                // The key repeats cyclically. For example, 'A' (0x41) XOR 'B' (0x42) gives the
                // character 0x03.
                Encrypt_res = Encrypt_res + ((char)(Org[i] ^ key[(i % key.Length)]));
            }
            return Encrypt_res;
        }
    }
}
