/*
 * Builds the TSPL barcode command for one label barcode object from its XML-serialized settings.
 * ToTSPLCommand first turns TextContent into a data argument according to TextContentResource. It
 * then picks a command layout by BarcodeType: types 35 to 43 each have their own command, and any
 * other type goes through a generic BARCODE command whose symbology name comes from
 * TSPLBarcodeDatas. What Option1 to Option8 mean depends on BarcodeType, so the same property
 * feeds different parameters in each branch. The result is returned as UTF-8 bytes ending in CRLF.
 */
using Customized_Panel.Global_Data.ToolClass;
using Customized_Panel.MainView.Label;
using System;
using System.Globalization;
using System.Text;
using System.Xml.Serialization;

namespace Customized_Panel.Global_Data.ObjectStructure
{
    [Serializable]
    public class LabelBarcodeObjectStructure : BaseObjectStructure
    {
        [XmlAttribute]
        public string PreviewText { get; set; } = "PREVIEW";
        [XmlAttribute]
        public int TextContentResource { get; set; } = 1;
        [XmlAttribute]
        public string TextContent { get; set; } = "PREVIEW";
        [XmlAttribute]
        public int Rotate { get; set; } = 0;
        /// <summary>
        /// The default of 39 selects the QRCODE branch, so a freshly made object produces a QR code
        /// command.
        /// </summary>
        [XmlAttribute]
        public int BarcodeType { get; set; } = 39;
        /// <summary>
        /// Option1 through Option8 are kept as strings and are mostly copied into the command as
        /// written. With the defaults, only Option1 to Option6 are read, by the QRCODE branch.
        /// </summary>
        [XmlAttribute]
        public string Option1 { get; set; } = "M: 15%";
        [XmlAttribute]
        public string Option2 { get; set; } = "3";
        [XmlAttribute]
        public string Option3 { get; set; } = "0";
        [XmlAttribute]
        public string Option4 { get; set; } = "2";
        [XmlAttribute]
        public string Option5 { get; set; } = "7";
        [XmlAttribute]
        public string Option6 { get; set; } = "0";
        [XmlAttribute]
        public string Option7 { get; set; } = "";
        [XmlAttribute]
        public string Option8 { get; set; } = "";
        public LabelBarcodeObjectStructure()
        {
        }

        public LabelBarcodeObjectStructure(bool NewID) : base(NewID)
        {
        }

        /// <summary>
        /// The finalizer replaces the bitmap buffer with an empty array and forces a garbage
        /// collection.
        /// </summary>
        ~LabelBarcodeObjectStructure()
        {
            this.BitmapData = new byte[0];
            GC.Collect();
        }

        /// <summary>
        /// Makes a deep copy by serializing to XML and reading it back, so the copy carries only
        /// what XmlSerializer writes, such as the public XmlAttribute properties here.
        /// </summary>
        public override object Clone()
        {
            return XmlSerializeFunction.XmlDeserialize<LabelBarcodeObjectStructure>(XmlSerializeFunction.XmlSerialize(this));
        }

        public override byte[] ToTSPLCommand()
        {
            // Stays empty if no branch below assigns it, for example MAXICODE with an Option1
            // other than 2 to 6, and the method then returns zero bytes.
            string CommandString = "";

            System.Drawing.PointF objLocation = Parser.string2pointf(ObjectLocation);

            // SpecificString is the data argument appended last to every barcode command. For
            // TextContentResource values outside 1 to 6 it stays empty, and the command ends with
            // a comma and space before CRLF.
            string SpecificString = "";
            if (TextContentResource == 1)
            {
                SpecificString = "\"" + TextContent + "\"";
            }
            else if (TextContentResource == 2 || TextContentResource == 5)
            {
                // Putting an empty string literal and a plus sign first makes the printer read
                // TextContent as an expression joined to a string, so TextContent VAR1 becomes ""
                // + VAR1.
                SpecificString = "\"\" + " + TextContent + "";
            }
            else if (TextContentResource == 3)
            {
                // The value is wrapped in STR$ so a numeric expression is turned into text, so
                // TextContent N gives "" + STR$(N).
                SpecificString = "\"\" + " + "STR$(" + TextContent + ")";
            }
            else if (TextContentResource == 4)
            {
                // The expression comes from FindFORMULAValue on the current undo/redo state, not
                // from TextContent directly, so the output depends on that shared state when the
                // method is called.
                SpecificString = "\"\" + " + UndoRedo.GetCurrentState().FindFORMULAValue(TextContent);
            }
            else if (TextContentResource == 6)
            {
                // TextContent is passed as the format string to FORMAT$ together with NOW.
                SpecificString = "\"\" + FORMAT$(NOW,\"" + TextContent + "\")";
            }

            switch (BarcodeType)
            {
                case 35:
                    // Option4 holds two integers separated by a colon, and each is multiplied by
                    // Option5. For Option4 2:3 and Option5 4, the two values become 8 and 12.
                    string[] _35barcode_dw = Option4.Split(':');

                    int _35text_dw_0 = Convert.ToInt32(_35barcode_dw[0], CultureInfo.InvariantCulture) * Convert.ToInt32(Option5, CultureInfo.InvariantCulture);
                    int _35text_dw_1 = Convert.ToInt32(_35barcode_dw[1], CultureInfo.InvariantCulture) * Convert.ToInt32(Option5, CultureInfo.InvariantCulture);

                    // Parameter order is X, Y, rotation, Option3, the two scaled values, Option1,
                    // Option2 and then the data. Changing this order changes the command the
                    // printer receives.
                    CommandString = "TLC39 " + objLocation.X + ", " + objLocation.Y + ", "
                                    + Rotate + ", "
                                    + Option3 + ", " + _35text_dw_0 + ", " + _35text_dw_1 + ", "
                                    + Option1 + ", " + Option2 + ", " + SpecificString
                                    + "\r\n";
                    break;
                case 36:
                    CommandString = "CODABLOCK " + objLocation.X + ", " + objLocation.Y + ", "
                                    + Rotate + ", "
                                    + Option1 + ", " + Option2 + ", " + SpecificString
                                    + "\r\n";
                    break;
                case 37:
                    // Option4 and Option6 are reduced to flags: "0" stays 0 and any other text
                    // becomes 1.
                    CommandString = "AZTEC " + objLocation.X + ", " + objLocation.Y + ", "
                                    + Rotate + ", "
                                    + Option1 + ", " + Option2 + ", " + Option3 + ", "
                                    + (Option4.Equals("0") ? "0" : "1") + ", " + Option5 + ", "
                                    + (Option6.Equals("0") ? "0" : "1") + ", "
                                    + SpecificString + "\r\n";
                    break;
                case 38:
                    // Option1 to Option3 are sent with W, H and C prefixes, so 4, 6 and 3 give W4,
                    // H6, C3.
                    CommandString = "MPDF417 " + objLocation.X + ", " + objLocation.Y + ", "
                                    + Rotate + ", "
                                    + "W" + Option1 + ", " + "H" + Option2 + ", " + "C" + Option3 + ", "
                                    + SpecificString + "\r\n";
                    break;
                case 39:
                    // Only the first character of Option1 is kept (M from "M: 15%"), and an
                    // Option3 of "0" selects A while any other value selects M. With all defaults
                    // this yields QRCODE x, y, M, 3, A, 0, M2, S7, X0, "PREVIEW".
                    CommandString = "QRCODE " + objLocation.X + ", " + objLocation.Y + ", "
                                    + Option1.Substring(0, 1) + ", " + Option2 + ", " + (Option3.Equals("0") ? "A" : "M") + ", "
                                    + Rotate + ", "
                                    + "M" + Option4 + ", " + "S" + Option5 + ", " + "X" + Option6 + ", "
                                    + SpecificString + "\r\n";
                    break;
                case 40:
                    string _dw_option = "";
                    string col = "";
                    string row = "";
                    // Rotation is written only when it is nonzero, as r plus the angle, so Rotate
                    // 90 gives "r90, ".
                    string rotation = Rotate == 0 ? "" : "r" + Rotate + ", ";

                    // An Option1 such as "16 x 24" is split on x and trimmed into columns 16 and
                    // rows 24, and the a1 flag is added only when the two differ. Without " x ",
                    // the size part is left out entirely.
                    if (Option1.Contains(" x "))
                    {
                        string[] temp = Option1.Split('x');
                        col = temp[0].Trim() + ", ";
                        row = temp[1].Trim() + ", ";
                        _dw_option = col.Equals(row) ? "" : "a1, ";
                    }
                    else
                    {
                        _dw_option = "";
                        col = "";
                        row = "";
                    }
                    CommandString = "DMATRIX " + objLocation.X + ", " + objLocation.Y + ", "
                                    + Option2 + ", " + Option3 + ", "
                                    + "c" + Option4 + ", " + "x" + Option5 + ", "
                                    + rotation
                                    + _dw_option + col + row + SpecificString
                                    + "\r\n";
                    break;
                case 41:
                    // RSSEXP adds Option4 as an extra parameter, and UCC128CCA or UCC128CCC adds
                    // Option5 instead. Every other RSS type stops after Option3.
                    if (Option1.Equals("RSSEXP"))
                    {
                        CommandString = "RSS " + objLocation.X + ", " + objLocation.Y + ", "
                                        + "\"" + Option1 + "\", "
                                        + Rotate + ", "
                                        + Option2 + ", " + Option3 + ", "
                                        + Option4 + ", " + SpecificString + "\r\n";
                    }
                    else if (Option1.Equals("UCC128CCA") || Option1.Equals("UCC128CCC"))
                    {
                        CommandString = "RSS " + objLocation.X + ", " + objLocation.Y + ", "
                                        + "\"" + Option1 + "\", "
                                        + Rotate + ", "
                                        + Option2 + ", " + Option3 + ", "
                                        + Option5 + ", " + SpecificString + "\r\n";
                    }
                    else
                    {
                        CommandString = "RSS " + objLocation.X + ", " + objLocation.Y + ", "
                                        + "\"" + Option1 + "\", "
                                        + Rotate + ", "
                                        + Option2 + ", " + Option3 + ", " + SpecificString + "\r\n";
                    }
                    break;
                case 42:
                    // Mode 2 sends three plain options, mode 3 sends Option4 in quotes, and modes
                    // 4 to 6 send only the mode. Any other Option1 assigns nothing.
                    if (Option1.Equals("2"))
                    {
                        CommandString = "MAXICODE " + objLocation.X + ", " + objLocation.Y + ", "
                                        + Option1 + ", "
                                        + Option2 + ", " + Option3 + ", " + Option4 + ", "
                                        + SpecificString + "\r\n";
                    }
                    else if (Option1.Equals("3"))
                    {
                        CommandString = "MAXICODE " + objLocation.X + ", " + objLocation.Y + ", "
                                        + Option1 + ", "
                                        + Option2 + ", " + Option3 + ", " + "\"" + Option4 + "\", "
                                        + SpecificString + "\r\n";
                    }
                    else if (Option1.Equals("4") || Option1.Equals("5") || Option1.Equals("6"))
                    {
                        CommandString = "MAXICODE " + objLocation.X + ", " + objLocation.Y + ", "
                                        + Option1 + ", "
                                        + SpecificString + "\r\n";
                    }

                    break;
                case 43:
                    // W, H and E are sent only when their option parses as an integer; T1, R and C
                    // are dropped for index 0 ("Not truncated") or "0".
                    string _pdf417_w = (Global.IsNumeric_Int(Option1)) ? "W" + Option1 + ", " : "";
                    string _pdf417_h = (Global.IsNumeric_Int(Option2)) ? "H" + Option2 + ", " : "";
                    string _pdf417_e = (Global.IsNumeric_Int(Option5)) ? "E" + Option5 + ", " : "";
                    string _pdf417_t = (Option6.Equals("0")) ? "" : "T1, ";
                    string _pdf417_r = (Option7.Equals("0")) ? "" : "R" + Option7 + ", ";
                    string _pdf417_c = (Option8.Equals("0")) ? "" : "C" + Option8 + ", ";

                    CommandString = "PDF417 " + objLocation.X + ", " + objLocation.Y + ", "
                                    + Option3 + ", " + Option4 + ", " + Rotate + ", " + _pdf417_w
                                    + _pdf417_h + _pdf417_e + _pdf417_t + _pdf417_r + _pdf417_c
                                    + SpecificString + "\r\n";
                    break;

                default:
                    // Generic path for types outside 35 to 43: the TSPL type name is looked up
                    // from BarcodeType and written in quotes.
                    string BarcodeTypeString = TSPLBarcodeDatas.get_tspl_barcode_type(BarcodeType);
                    // Option3 is read as two integers separated by a colon, and each is multiplied
                    // by Option4, so Option3 2:3 with Option4 2 gives 4 and 6. Convert.ToInt32
                    // throws on non-numeric text, and a missing colon makes dw[1] throw an index
                    // error.
                    string[] dw = Option3.Split(':');

                    int text_dw_0 = Convert.ToInt32(dw[0], CultureInfo.InvariantCulture) * Convert.ToInt32(Option4, CultureInfo.InvariantCulture);
                    int text_dw_1 = Convert.ToInt32(dw[1], CultureInfo.InvariantCulture) * Convert.ToInt32(Option4, CultureInfo.InvariantCulture);

                    // Option2 is written before Option1 in this command.
                    CommandString = "BARCODE " + objLocation.X + ", " + objLocation.Y + ", "
                                    + "\"" + BarcodeTypeString + "\", "
                                    + Option2 + ", " + Option1 + ", "
                                    + Rotate + ", " + text_dw_0 + ", " + text_dw_1 + ", "
                                    + Option5 + ", " + SpecificString
                                    + "\r\n";
                    break;
            }

            // The text is encoded as UTF-8, so any non-ASCII characters in TextContent become
            // multibyte sequences.
            return Encoding.UTF8.GetBytes(CommandString);
        }
    }
}
