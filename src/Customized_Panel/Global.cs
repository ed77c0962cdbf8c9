/*
 * Holds the application's shared static state: version strings, trial flags, the language lookup
 * table, panel and label sizing, clipboards, default text formatting, separator characters and
 * several enums used as type codes. It also provides two numeric-string checks and a helper that
 * formats the current local time in one of seven fixed US-English layouts. These are plain mutable
 * statics that are read and written across the program, so changing a default affects every form
 * that reads it.
 */
using System;
using System.Drawing;
using System.Collections;
using System.Collections.Generic;

namespace Customized_Panel
{
    partial class Global
    {
        public const string Version1 = "3";
        public const string Version2 = "1";
        public const string Version3 = "1";
        public const string Version4 = "10";
        /// <summary>
        /// Must equal the four parts above joined with dots.
        /// </summary>
        public const string Version_Full = "3.1.1.10";
        public static String softwarName = "SOLVOFEN Stand-Alone Creator";
        
        #region exp
        public static bool IsTrial = false;
        public static bool IsNoLicense = true;
        public static int TrialDays = 30;
        public static int ExpDay = 30;
        #endregion

        #region LanguageData
        /// <summary>
        /// Maps text keys to display strings. A missing key returns null, so callers that call
        /// ToString on the result, as the BAS file form does, would throw.
        /// </summary>
        public static SortedList language_data = new SortedList();
        public static Customized_Panel.Language lang = new Customized_Panel.Language();
        #endregion

        public static bool ProgressFinished = true;                         //for Undo/Redo use, if false, do not record event (KeyUp, KeyDown, mouse...), wait until finish

        /// <summary>
        /// The values are explicit, from 1 to 11, and renumbering changes the integer that each
        /// name converts to.
        /// </summary>
        public enum StateDescription
        {
            AddObject = 1, MoveObject = 2, ScaleObject = 3,
            ModifyObject = 4, DeleteObject = 5, PasteObject = 6,
            ChangeObjectLayer = 7, ModifyPanel = 8, ModifyLabel = 9,
            ModifyVariable=10, RestoreLabel = 11
        }

        public delegate void CallBack_Par0();
        public delegate void CallBack_Obj_Par1( Object obj );

        public static int PanelNum = 10;
        public static int LabelNum = 10;
        public static int CurrentShow = 0;
        public static int CurrentPanelIndex = 0;
        public static int CurrentLabelIndex = 0;
        public static Size DefaultPanelSize = new Size( 272, 480 );
        public static Size DefaultLabelSize = new Size( 812, 507 );
        public static double MaxPanelRatio = 3;                             //(484*3)/(272*3) = 484/272, 572/272=2.1
        /// <summary>
        /// For example, a ratio of 2 gives a 544 by 960 panel from the 272 by 480 default.
        /// </summary>
        public static double PanelRatio = 1;                                //Panel = (272*PanelRatio)*(480*PanelRatio)
        public static double LabellRatio = 1;

        //clipboard for panel and label
        public static Global_Data.ObjectClipBorad ClipBoard_Panel = new Global_Data.ObjectClipBorad( 0 );                  //0 = panel, 1 = label
        public static Global_Data.ObjectClipBorad ClipBoard_Label = new Global_Data.ObjectClipBorad( 1 );

        public static int printerDPI = 203;

        public static Global_Data.DoubleBufferedPanel doubleBufferedPanel;

        /// <summary>
        /// Values follow declaration order from Exit = 0 to LoopEnd = 20, so inserting a name
        /// shifts the number of every name after it.
        /// </summary>
        public enum PanelToolBoxObjectType
        { Exit = 0, SwitchPanel, InputVariable, MenuList, SetVariable, IncreaseDecreaseValue, DisplayVariable, ImageBox, PrintLabel, TSPLCommand, Calibration, Speed, Density, Direction, Country, CodePage, PrintMode, CompoundEvent, QueryDB, LoopStart, LoopEnd }

        //Label Type (NOTE: ComboBox index starts at 1)
        public enum LabelObjectContentSource
        {
            /// <summary>
            /// Numbering continues from 1, so RTCTime is 6.
            /// </summary>
            Fixed = 1, StringVariable, NumericalVariable, FormulaVariable, CounterVariable, RTCTime
        }

        public enum PanelButtonImageMode
        { TextBoxMode = 0, TransparentMode, ImageMode, ImageBoxMode }

        //----------------------------SourceCreator----------------
        public static String File_Name = "MH_272x480";
        public static String File_Path = "";
        public static String DoubleClickLoadPath = "";

        /// <summary>
        /// The argument is converted to a string first, so null becomes an empty string and yields
        /// false. Parsing uses the current culture, so whether "1,5" passes depends on the
        /// machine's settings.
        /// </summary>
        public static bool IsNumeric(Object Expression)
        {
            Double result;
            return Double.TryParse(Convert.ToString(Expression), out result);
        }

        /// <summary>
        /// Accepts only whole numbers that fit in a 32-bit int: "12" passes, while "12.0" and
        /// "3000000000" do not.
        /// </summary>
        public static bool IsNumeric_Int(Object Expression)
        {
            int result;
            return int.TryParse(Convert.ToString(Expression), out result);
        }

        public static int DBNum = 10;
        /// <summary>
        /// The BAS file form offers ten radio buttons, which read entries 0 through 9.
        /// </summary>
        public static int BASNum = 10;

        public static Boolean TextIsBold = false;
        public static Boolean TextIsItalic = false;
        public static Boolean TextIsUnderline = false;
        public static Boolean TextIsStrikeout = false;

        public static Color TextColor = Color.Black;
        public static int TextFontSize = 12;
        public static String TextFontStyle = "Arial";

        public static List<String> RecentItems = new List<String>() { };
        public static SortedList USBPrinterData = new SortedList();

        public static char data_separ = (char)27;                           //ESC
        public static char data_separ2 = (char)28;                          //FS
        //20231018 add for RTC Time
        #region RTCTime
        public static string GetRTCTimeFormatString(int Idx)
        {
            // Each case reads DateTime.Now at the moment of the call and formats it with an en-US
            // culture, so month, day and AM/PM names are English whatever the system language is.
            // Any index outside 0 to 6 returns an empty string.
            switch (Idx)
            {
                case 0:     //4/13/2020 2:13:10 PM
                    return DateTime.Now.ToString("M/d/yyyy h:mm:ss tt", new System.Globalization.CultureInfo("en-US", true));
                case 1:     //Tuesday, April 13 2020
                    // DayOfWeek.ToString gives the English enum name, for example Tuesday,
                    // whatever the culture.
                    return DateTime.Now.DayOfWeek.ToString() + ", " + DateTime.Now.ToString("MMMM dd yyyy", new System.Globalization.CultureInfo("en-US", true));
                case 2:     //13-Apr-20
                    return DateTime.Now.ToString("dd-MMM-yy", new System.Globalization.CultureInfo("en-US", true));
                case 3:     //4/13/2020
                    return DateTime.Now.ToString("M/d/yyyy", new System.Globalization.CultureInfo("en-US", true));
                case 4:     //2:13:10 PM
                    return DateTime.Now.ToString("h:mm:ss tt", new System.Globalization.CultureInfo("en-US", true));
                case 5:     //02:34 PM
                    return DateTime.Now.ToString("hh:mm tt", new System.Globalization.CultureInfo("en-US", true));
                case 6:     //14:13
                    return DateTime.Now.ToString("HH:mm", new System.Globalization.CultureInfo("en-US", true));
                default:
                    return "";
            }
        }
        #endregion
    }
}
