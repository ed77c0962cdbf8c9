namespace Customized_Panel.ToolBoxControl
{
    /// <summary>
    /// Default entries of the six system-setting menus. A new menu control stores one "True" or
    /// "False" per entry, in this order, in Option1 (DoubleBufferedPanel.DragDropEvent), so the
    /// order and count of each list are part of the saved project. Each entry is the value of the
    /// printer setting (SPEED, DENSITY, DIRECTION, COUNTRY, CODEPAGE, print mode); a country entry
    /// is its code followed by the country name.
    /// </summary>
    public static class DefaultSystemMenu
    {
        public static string[] SpeedMenu = { "2", "3", "4", "5", "6", "7", "8", "9", "10" };

        public static string[] DensityMenu = { "0", "1", "2", "3", "4", "5", "6", "7", "8", "9", "10", "11", "12", "13", "14", "15" };

        public static string[] DirectionMenu = { "0", "1" };

        public static string[] CountryMenu =
        {
            "001 USA", "002 Canadian-French", "003 Spanish (Latin America)", "031 Dutch", "032 Belgian",
            "033 French (France)", "034 Spanish (Spain)", "036 Hungarian", "038 Yugoslavian", "039 Italian",
            "041 Switzerland", "042 Slovak", "044 United Kingdom", "045 Danish", "046 Swedish",
            "047 Norwegian", "048 Polish", "049 German", "055 Brazil", "061 English (International)",
            "351 Portuguese", "358 Finnish"
        };

        public static string[] CodePageMenu =
        {
            "437", "850", "852", "860", "863", "865", "857", "861", "862", "855", "866", "737", "851", "869",
            "1250", "1251", "1252", "1253", "1254", "1255", "1256", "1257", "1258",
            "8859-1", "8859-2", "8859-3", "8859-4", "8859-5", "8859-6", "8859-7", "8859-8", "8859-9",
            "8859-10", "8859-15", "UTF-8"
        };

        public static string[] PrintModeMenu = { "BATCH", "TEAR", "PEEL", "CUTTER" };
    }
}
