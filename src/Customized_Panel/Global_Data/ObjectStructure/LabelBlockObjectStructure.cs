/*
 * Builds a TSPL BLOCK command that prints text inside the rectangle given by ObjectLocation and
 * ObjectSize. The font is DownloadFont when UseDownloadFont is set and FontTypeface otherwise.
 * TextContentResource decides how the content is written as the last argument: 1 quotes
 * TextContent, 2 and 5 add it as an expression, 3 wraps it in STR$, 4 takes it from
 * FindFORMULAValue, and 6 formats NOW with it. The five branches repeat the same leading
 * parameters, so any change to parameter order must be made in each one.
 */
using Customized_Panel.Global_Data.ToolClass;
using System;
using System.Drawing;
using System.Management;
using System.Text;
using System.Xml.Serialization;

namespace Customized_Panel.Global_Data.ObjectStructure
{
    [Serializable]
    public class LabelBlockObjectStructure : BaseObjectStructure
    {
        [XmlAttribute]
        public string PreviewText { get; set; } = "PREVIEW";
        [XmlAttribute]
        public int TextContentResource { get; set; } = 1;
        [XmlAttribute]
        public string TextContent { get; set; } = "PREVIEW";
        [XmlAttribute]
        public string FontTypeface { get; set; } = "ROMAN.TTF";
        [XmlAttribute]
        public string DownloadFont { get; set; } = "ARIAL.TTF";
        /// <summary>
        /// Decides which font name goes into the command; when false (the default), FontTypeface is
        /// used.
        /// </summary>
        [XmlAttribute]
        public bool UseDownloadFont { get; set; }
        /// <summary>
        /// X_Mul and Y_Mul are written to the command exactly as stored, with a default of 12 each.
        /// </summary>
        [XmlAttribute]
        public int X_Mul { get; set; } = 12;
        [XmlAttribute]
        public int Y_Mul { get; set; } = 12;
        [XmlAttribute]
        public int Rotate { get; set; }
        [XmlAttribute]
        public int Alignment { get; set; }
        /// <summary>
        /// LineSpace and Alignment follow Y_Mul in that order.
        /// </summary>
        [XmlAttribute]
        public int LineSpace { get; set; }
        public LabelBlockObjectStructure()
        {
        }

        public LabelBlockObjectStructure(bool NewID) : base(NewID)
        {
        }

        ~LabelBlockObjectStructure()
        {
            this.BitmapData = new byte[0];
            GC.Collect();
        }

        /// <summary>
        /// Copies by an XML round-trip, so the new object gets fresh instances of everything
        /// XmlSerializer writes and shares no references with this one.
        /// </summary>
        public override object Clone()
        {
            return XmlSerializeFunction.XmlDeserialize<LabelBlockObjectStructure>(XmlSerializeFunction.XmlSerialize(this));
        }

        public override byte[] ToTSPLCommand()
        {
            string CommandString = "";

            PointF objLocation = Parser.string2pointf(ObjectLocation);
            // Width and height come straight from the stored ObjectSize, so the block rectangle
            // matches the object's size.
            SizeF objSize = Parser.string2sizef(ObjectSize);
            string selected_font_set = (UseDownloadFont == true ? DownloadFont : FontTypeface);

            // With all defaults this yields BLOCK x, y, w, h, "ROMAN.TTF", 0, 12, 12, 0, 0,
            // "PREVIEW".
            if (TextContentResource == 1)
            {
                CommandString = "BLOCK " + objLocation.X + ", " + objLocation.Y + ", "
                              + objSize.Width + ", " + objSize.Height + ", "
                              + "\"" + selected_font_set + "\", "
                              + Rotate + ", " + X_Mul + ", " + Y_Mul + ", "
                              + LineSpace + ", " + Alignment + ", "
                              + "\"" + TextContent + "\""
                              + "\r\n";
            }
            else if (TextContentResource == 2 || TextContentResource == 5)
            {
                // After the empty string and plus sign, TextContent is written unquoted so the
                // printer reads it as an expression.
                CommandString = "BLOCK " + objLocation.X + ", " + objLocation.Y + ", "
                              + objSize.Width + ", " + objSize.Height + ", "
                              + "\"" + selected_font_set + "\", "
                              + Rotate + ", " + X_Mul + ", " + Y_Mul + ", "
                              + LineSpace + ", " + Alignment + ", "
                              + "\"\" + "
                              + TextContent + "\r\n";
            }
            else if (TextContentResource == 3)
            {
                CommandString = "BLOCK " + objLocation.X + ", " + objLocation.Y + ", "
                              + objSize.Width + ", " + objSize.Height + ", "
                              + "\"" + selected_font_set + "\", "
                              + Rotate + ", " + X_Mul + ", " + Y_Mul + ", "
                              + LineSpace + ", " + Alignment + ", "
                              + "\"\" + STR$("
                              + TextContent + ")\r\n";
            }
            else if (TextContentResource == 4)
            {
                // The content comes from FindFORMULAValue on the current undo/redo state, not from
                // TextContent directly.
                CommandString = "BLOCK " + objLocation.X + ", " + objLocation.Y + ", "
                              + objSize.Width + ", " + objSize.Height + ", "
                              + "\"" + selected_font_set + "\", "
                              + Rotate + ", " + X_Mul + ", " + Y_Mul + ", "
                              + LineSpace + ", " + Alignment + ", "
                              + "\"\" + "
                              + UndoRedo.GetCurrentState().FindFORMULAValue(TextContent)
                              + "\r\n";
            }
            else if (TextContentResource == 6)
            {
                // TextContent is the FORMAT$ pattern applied to NOW.
                CommandString = "BLOCK " + objLocation.X + ", " + objLocation.Y + ", "
                              + objSize.Width + ", " + objSize.Height + ", "
                              + "\"" + selected_font_set + "\", "
                              + Rotate + ", " + X_Mul + ", " + Y_Mul + ", "
                              + LineSpace + ", " + Alignment + ", "
                              + "\"\" + FORMAT$(NOW,\""
                              + TextContent + "\")\r\n";
            }

            // A TextContentResource other than 1 to 6 leaves CommandString empty, so zero bytes
            // are returned.
            return Encoding.UTF8.GetBytes(CommandString);
        }
    }
}
