using System.Drawing;

namespace Customized_Panel.Global_Data.ToolClass
{
    /// <summary>
    /// The size parsers as reached through ToolClass.Parser; they forward to Customized_Panel.Parser.
    /// </summary>
    public static class Parser
    {
        public static Size string2size(string s)
        {
            return global::Customized_Panel.Parser.string2size(s);
        }

        public static void String2WH(string size, out int Width, out int Height)
        {
            global::Customized_Panel.Parser.String2WH(size, out Width, out Height);
        }
    }
}
