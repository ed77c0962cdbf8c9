/*
 * Holds a text object's content, colour, size, typeface and style flags in XML-serializable form,
 * taking its defaults from the current Global text settings.
 */
using Customized_Panel.Global_Data.ToolClass;
using System;
using System.Xml.Serialization;

namespace Customized_Panel.Global_Data.ObjectStructure
{
    [Serializable]
    public class TextObjectStructure : BaseObjectStructure
    {
        /// <summary>
        /// Stored as an ARGB integer so it fits an XML attribute. Initializers like this run on
        /// every construction, including XML deserialization, so any attribute missing from the XML
        /// keeps the current global value.
        /// </summary>
        [XmlAttribute]
        public int TextColor { get; set; } = Global.TextColor.ToArgb();

        [XmlAttribute]
        public string TextContent { get; set; } = "";

        [XmlAttribute]
        public int TextSize { get; set; } = Global.TextFontSize;

        [XmlAttribute]
        public string FontTypeface { get; set; } = Global.TextFontStyle;

        [XmlAttribute]
        public bool Bold { get; set; } = Global.TextIsBold;

        [XmlAttribute]
        public bool Italic { get; set; } = Global.TextIsItalic;

        [XmlAttribute]
        public bool Underline { get; set; } = Global.TextIsUnderline;

        [XmlAttribute]
        public bool StrikeThrough { get; set; } = Global.TextIsStrikeout;

        public TextObjectStructure()
        {
        }

        public TextObjectStructure(bool NewID) : base(NewID)
        {
        }

        ~TextObjectStructure()
        {
            this.BitmapData = new byte[0];
            GC.Collect();
        }

        public override object Clone()
        {
            // Copies by an XML round-trip.
            return XmlSerializeFunction.XmlDeserialize<TextObjectStructure>(XmlSerializeFunction.XmlSerialize(this));
        }
    }
}
