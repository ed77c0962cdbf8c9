/*
 * Builds a single TSPL TEXT command for a label text object placed at ObjectLocation. The content
 * rules match the block object: 1 quotes TextContent, 2 and 5 add it as an expression after "" +,
 * 3 wraps it in STR$, 4 takes it from FindFORMULAValue on the current undo/redo state, and 6
 * formats NOW with it. Unlike BLOCK, no size or line spacing is sent.
 */
using Customized_Panel.Global_Data.ToolClass;
using System;
using System.Management;
using System.Text;
using System.Xml.Serialization;

namespace Customized_Panel.Global_Data.ObjectStructure
{
    [Serializable]
    public class LabelTextObjectStructure : BaseObjectStructure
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
        /// When true, DownloadFont is written as the font name instead of FontTypeface.
        /// </summary>
        [XmlAttribute]
        public bool UseDownloadFont { get; set; }
        [XmlAttribute]
        public int X_Mul { get; set; } = 12;
        [XmlAttribute]
        public int Y_Mul { get; set; } = 12;
        [XmlAttribute]
        public int Rotate { get; set; }
        /// <summary>
        /// Alignment is the last parameter before the content, with a default of 0.
        /// </summary>
        [XmlAttribute]
        public int Alignment { get; set; }
        public LabelTextObjectStructure()
        {
        }

        public LabelTextObjectStructure(bool NewID) : base(NewID)
        {
        }

        ~LabelTextObjectStructure()
        {
            this.BitmapData = new byte[0];
            GC.Collect();
        }

        public override object Clone()
        {
            // Copies by an XML round-trip, so only members that XmlSerializer writes carry over.
            return XmlSerializeFunction.XmlDeserialize<LabelTextObjectStructure>(XmlSerializeFunction.XmlSerialize(this));
        }

        public override byte[] ToTSPLCommand()
        {
            string CommandString = "";

            System.Drawing.PointF objLocation = Parser.string2pointf(ObjectLocation);
            // The font name is chosen once here and reused by every branch.
            string selected_font_set = (UseDownloadFont == true ? DownloadFont : FontTypeface);

            if (TextContentResource == 1)
            {
                // With all defaults this yields TEXT x, y, "ROMAN.TTF", 0, 12, 12, 0, "PREVIEW".
                CommandString = "TEXT " + objLocation.X + ", " + objLocation.Y + ", "
                                + "\"" + selected_font_set + "\", "
                                + Rotate + ", " + X_Mul + ", " + Y_Mul + ", "
                                + Alignment + ", " + "\"" + TextContent + "\""
                                + "\r\n";
            }
            else if (TextContentResource == 2 || TextContentResource == 5)
            {
                // The content is unquoted after "" +, so VAR1 gives "" + VAR1.
                CommandString = "TEXT " + objLocation.X + ", " + objLocation.Y + ", "
                                + "\"" + selected_font_set + "\", "
                                + Rotate + ", " + X_Mul + ", " + Y_Mul + ", "
                                + Alignment + ", " + "\"\" + " + TextContent + ""
                                + "\r\n";
            }
            else if (TextContentResource == 3)
            {
                CommandString = "TEXT " + objLocation.X + ", " + objLocation.Y + ", "
                                + "\"" + selected_font_set + "\", "
                                + Rotate + ", " + X_Mul + ", " + Y_Mul + ", "
                                + Alignment + ", " + "\"\" + STR$(" + TextContent + ")"
                                + "\r\n";
            }
            else if (TextContentResource == 4)
            {
                // The output depends on the shared undo/redo state when the method is called.
                CommandString = "TEXT " + objLocation.X + ", " + objLocation.Y + ", "
                                 + "\"" + selected_font_set + "\", "
                                 + Rotate + ", " + X_Mul + ", " + Y_Mul + ", "
                                 + Alignment + ", " + "\"\" + "
                                 + UndoRedo.GetCurrentState().FindFORMULAValue(TextContent)
                                 + "\r\n";
            }
            else if (TextContentResource == 6)
            {
                CommandString = "TEXT " + objLocation.X + ", " + objLocation.Y + ", "
                                + "\"" + selected_font_set + "\", "
                                + Rotate + ", " + X_Mul + ", " + Y_Mul + ", "
                                + Alignment + ", " + "\"\" + FORMAT$(NOW,\"" + TextContent + "\")"
                                + "\r\n";
            }

            // Any other TextContentResource leaves the string empty, so zero bytes are returned.
            return Encoding.UTF8.GetBytes(CommandString);
        }
    }
}
