using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Text;
using Customized_Panel.Global_Data;
using Customized_Panel.Global_Data.ObjectStructure;
using Customized_Panel.MainView.Both;

namespace Customized_Panel.MainView.Label
{
    partial class TSPLParser
    {
        /// <summary>
        /// Position of the first occurrence of pattern in data at or after start, -1 if none.
        /// </summary>
        public static int IndexOfByteArray(byte[] data, byte[] pattern, int start)
        {
            for (int i = start; i <= data.Length - pattern.Length; i++)
            {
                int j = 0;
                while (j < pattern.Length && data[i + j] == pattern[j])
                    j++;
                if (j == pattern.Length)
                    return i;
            }
            return -1;
        }

        /// <summary>
        /// The bytes from start to end, both included; empty when end is before start.
        /// </summary>
        public static byte[] SubByteArray(byte[] src, int start, int end)
        {
            byte[] result = new byte[Math.Max(0, end - start + 1)];
            Array.Copy(src, start, result, 0, result.Length);
            return result;
        }

        /// <summary>
        /// Reads the command held in lines[idx]: splits it into tmp_arr (quoted strings stay one
        /// token with their quotes, \["] inside them included), evaluates brackets, functions and
        /// operators through compute_brackets, and returns what syntactic_analysis makes of it
        /// ("papersize", "direction", "print", an object's values, or nothing). Only the commands
        /// of keyWord_Header, CLS, PRINT, REFERENCE and assignments are read; any other line gives
        /// an empty list.
        /// </summary>
        public static SortedList decode_tspl(List<byte[]> lines, ref int idx)
        {
            string line = Encoding.UTF8.GetString(lines[idx]);
            tmp_arr.Clear();
            last_left_brackets.Clear();
            tmp_value = "";
            IsString = false;

            // AZTEC data, and PDF417/MAXICODE data after an L<length> option, follows its last
            // comma unquoted; RestoreFromFile has cut the chunk at the end of that data.
            string raw = null;
            if (line.IndexOf(colon[0]) < 0)
            {
                int cut = -1;
                if (line.StartsWith("AZTEC"))
                {
                    cut = 0;
                    for (int j = 0; j < 10 && cut >= 0; j++)
                        cut = line.IndexOf(',', cut + 1);
                }
                else if ((line.StartsWith("PDF417") || line.StartsWith("MAXICODE")) && line.IndexOf('L') >= 0)
                    cut = line.IndexOf(',', line.IndexOf('L'));
                if (cut > 0)
                {
                    raw = line.Substring(cut + 1);
                    line = line.Substring(0, cut);
                }
            }
            line = line.Trim(' ', '\t', '\r', '\n', '\uFEFF');

            int wordEnd = line.IndexOfAny(new char[] { ' ', ',', '\t', op_equal[0] });
            string word = wordEnd < 0 ? line : line.Substring(0, wordEnd);
            bool assignment = wordEnd >= 0 && line.Substring(wordEnd).TrimStart(delimiter).StartsWith("=");
            if (word.Equals("CLS") || word.Equals("PRINT") || word.Equals("REFERENCE"))
            {
                tmp_arr.Add(word);
                return syntactic_analysis();
            }
            if (!IsMatch(keyWord_Header, word) && !assignment)
                return new SortedList();

            // The arguments are read as one bracket opened after the command word, so that the
            // operators between them are folded by compute_brackets like those inside brackets.
            tmp_arr.Add(word);
            tmp_arr.Add("(");
            // True where an operand is expected, so that a sign before a digit belongs to the
            // number ("-5" after a comma) instead of subtracting from the previous argument.
            bool operand = true;
            for (pos_end = word.Length; pos_end < line.Length; pos_end++)
            {
                char c = line[pos_end];
                if (IsString)
                {
                    tmp_value += c;
                    bool escaped = pos_end >= 2 && line[pos_end - 1] == '[' && line[pos_end - 2] == '\\' && pos_end + 1 < line.Length && line[pos_end + 1] == ']';
                    if (c == colon[0] && !escaped)
                    {
                        tmp_arr.Add(tmp_value);
                        tmp_value = "";
                        IsString = false;
                        operand = false;
                    }
                }
                else if (c == colon[0])
                {
                    FlushToken(ref operand);
                    IsString = true;
                    tmp_value = c.ToString();
                }
                else if (IsMatch(delimiter, c))
                {
                    FlushToken(ref operand);
                    if (c == ',')
                        operand = true;
                }
                else if (c == brackets[0])
                {
                    FlushToken(ref operand);
                    last_left_brackets.Add(tmp_arr.Count);
                    tmp_arr.Add(c.ToString());
                    operand = true;
                }
                else if (c == brackets[1])
                {
                    FlushToken(ref operand);
                    if (last_left_brackets.Count == 0)
                    {
                        tmp_arr.Clear();
                        break;
                    }
                    compute_brackets(last_left_brackets[last_left_brackets.Count - 1]);
                    last_left_brackets.RemoveAt(last_left_brackets.Count - 1);
                    operand = false;
                }
                else if (IsMatch(op_pm, c) && operand && tmp_value.Length == 0 && pos_end + 1 < line.Length && char.IsDigit(line[pos_end + 1]))
                {
                    tmp_value += c;
                }
                else if (IsMatch(op_md, c) || IsMatch(op_pm, c) || IsMatch(op_equal, c))
                {
                    FlushToken(ref operand);
                    tmp_arr.Add(c.ToString());
                    operand = true;
                }
                else
                {
                    tmp_value += c;
                }
            }
            if (tmp_value.Length > 0)
                tmp_arr.Add(tmp_value);
            tmp_value = "";
            IsString = false;

            if (tmp_arr.Count > 1)
            {
                compute_brackets(1);
                // compute_brackets drops the bracket itself only when it is near the end.
                if (tmp_arr.Count > 1 && tmp_arr[1].Equals("("))
                    tmp_arr.RemoveAt(1);
            }
            if (raw != null && tmp_arr.Count > 0)
                tmp_arr.Add(raw);
            return syntactic_analysis();
        }

        static void FlushToken(ref bool operand)
        {
            if (tmp_value.Length > 0)
            {
                tmp_arr.Add(tmp_value);
                tmp_value = "";
                operand = false;
            }
        }

        /// <summary>
        /// The current label rebuilt from the objects in print_obj (in script order). It is a
        /// Clone of the current label, so it keeps its size and direction as just read, its history
        /// and the copy taken by AddCopyState: SetStateDescription and ConfirmCopyState then record
        /// the restore as one undo step. Commands that have no label object (ERASE, REVERSE, an
        /// unknown symbology) are left out.
        /// </summary>
        public static PanelLabelStructure GenerateRestoredLabel()
        {
            PanelLabelStructure label = UndoRedo.GetCurrentState().Labels[Global.CurrentLabelIndex].Clone();
            label.Objects = new List<BaseObjectStructure>();
            foreach (DictionaryEntry entry in print_obj)
            {
                SortedList sl = (SortedList)entry.Value;
                BaseObjectStructure restored = null;
                if (sl.Contains("bar_type"))
                    restored = RestoreBarcode(sl);
                else if (sl.Contains("tspl"))
                    restored = sl.Contains("width") ? RestoreBlock(sl) : RestoreText(sl);
                else if (sl.Contains("line1"))
                {
                    Point p1 = (Point)sl["line1"];
                    Point p2 = (Point)sl["line2"];
                    restored = NewShape(ViewObject.PaintToolType.Line, new Rectangle(Math.Min(p1.X, p2.X), Math.Min(p1.Y, p2.Y), Math.Abs(p2.X - p1.X), Math.Abs(p2.Y - p1.Y)),
                                        (float)sl["stroke"], LineVector(p2.X - p1.X, p2.Y - p1.Y));
                }
                else if (sl.Contains("rectangle") && !sl.Contains("erase") && !sl.Contains("reverse"))
                {
                    ShapeObjectStructure box = NewShape(ViewObject.PaintToolType.Rectangle, (Rectangle)sl["rectangle"], (float)sl["stroke"], LineVector(1, 1));
                    // BAR is a filled box.
                    if (sl.Contains("solid"))
                    {
                        box.IsFill = true;
                        box.FillColor = Color.Black.ToArgb();
                    }
                    restored = box;
                }
                else if (sl.Contains("circle"))
                    restored = NewShape(ViewObject.PaintToolType.Ellipse, (Rectangle)sl["circle"], (float)sl["stroke"], LineVector(1, 1));
                if (restored != null)
                    label.Objects.Add(restored);
            }
            return label;
        }

        /// <summary>
        /// Drag direction code of a line, as DoubleBufferedPanel.GetMouseVector numbers it:
        /// 1 up, 2 up-right, 3 right, 4 down-right, 5 down, 6 down-left, 7 left, 8 up-left.
        /// </summary>
        static int LineVector(int dx, int dy)
        {
            if (dx == 0)
                return dy < 0 ? 1 : 5;
            if (dx > 0)
                return dy < 0 ? 2 : (dy == 0 ? 3 : 4);
            return dy > 0 ? 6 : (dy == 0 ? 7 : 8);
        }

        /// <summary>
        /// A label shape as the label canvas creates it: black outline, no fill.
        /// </summary>
        static ShapeObjectStructure NewShape(ViewObject.PaintToolType type, Rectangle area, float stroke, int vector)
        {
            ShapeObjectStructure shape = new ShapeObjectStructure(true);
            shape.ObjectType = (int)type;
            shape.ObjectLocation = area.Location.ToString();
            shape.ObjectSize = area.Size.ToString();
            shape.MouseVector = vector;
            shape.Scalable = true;
            shape.IsVisible = true;
            shape.BorderColor = Color.Black.ToArgb();
            shape.BorderWidth = Convert.ToInt32(stroke, CultureInfo.InvariantCulture);
            shape.IsFill = false;
            shape.FillColor = Color.White.ToArgb();
            return shape;
        }

        static int ToInt(SortedList sl, string key)
        {
            return Convert.ToInt32((string)sl[key], CultureInfo.InvariantCulture);
        }

        static LabelTextObjectStructure RestoreText(SortedList sl)
        {
            LabelTextObjectStructure text = new LabelTextObjectStructure(true);
            text.ObjectType = (int)ViewObject.PaintToolType.LabelText;
            text.ObjectLocation = ((Point)sl["location"]).ToString();
            string font = (string)sl["font"];
            // The built-in fonts are those of the text editor's list; any other is a download font.
            if (Array.IndexOf(new string[] { "0", "1", "2", "3", "4", "5", "6", "7", "8", "ROMAN.TTF" }, font) >= 0)
                text.FontTypeface = font;
            else
            {
                text.UseDownloadFont = true;
                text.DownloadFont = font;
            }
            text.Rotate = ToInt(sl, "rotate");
            text.X_Mul = ToInt(sl, "multi-x");
            text.Y_Mul = ToInt(sl, "multi-y");
            text.Alignment = ToInt(sl, "align");
            text.TextContentResource = (int)LabelObjectStructure.TextContentSource.FixedText;
            text.TextContent = (string)sl["content"];
            text.PreviewText = text.TextContent;
            text.Scalable = false;
            text.IsVisible = true;
            Bitmap bmp = TextBitmap(font, text.X_Mul, text.Y_Mul, text.PreviewText) ?? Properties.Resources.if_sign_error_299045;
            if (text.Rotate == 90)
                bmp.RotateFlip(RotateFlipType.Rotate90FlipNone);
            else if (text.Rotate == 180)
                bmp.RotateFlip(RotateFlipType.Rotate180FlipNone);
            else if (text.Rotate == 270)
                bmp.RotateFlip(RotateFlipType.Rotate270FlipNone);
            text.BitmapData = Global_Data.ToolClass.ImageTool.ImageToByte(bmp);
            text.ObjectSize = bmp.Size.ToString();
            bmp.Dispose();
            return text;
        }

        static LabelBlockObjectStructure RestoreBlock(SortedList sl)
        {
            LabelBlockObjectStructure block = new LabelBlockObjectStructure(true);
            block.ObjectType = (int)ViewObject.PaintToolType.LabelBlock;
            block.ObjectLocation = ((Point)sl["location"]).ToString();
            block.ObjectSize = new Size(ToInt(sl, "width"), ToInt(sl, "height")).ToString();
            block.FontTypeface = (string)sl["font"];
            block.Rotate = ToInt(sl, "rotate");
            block.X_Mul = ToInt(sl, "multi-x");
            block.Y_Mul = ToInt(sl, "multi-y");
            block.LineSpace = ToInt(sl, "space");
            block.Alignment = ToInt(sl, "align");
            block.TextContentResource = (int)LabelObjectStructure.TextContentSource.FixedText;
            block.TextContent = (string)sl["content"];
            block.PreviewText = block.TextContent;
            block.Scalable = true;
            block.IsVisible = true;
            return block;
        }

        /// <summary>
        /// Narrow and wide widths as the editor keeps them: the reduced ratio and its multiplier,
        /// e.g. 4 and 10 give "2:5" and 2 (ToTSPLCommand multiplies them back).
        /// </summary>
        static void SplitRatio(string narrow, string wide, out string ratio, out string multiplier)
        {
            int n = Convert.ToInt32(narrow, CultureInfo.InvariantCulture);
            int w = Convert.ToInt32(wide, CultureInfo.InvariantCulture);
            int a = n, b = w;
            while (b != 0)
            {
                int r = a % b;
                a = b;
                b = r;
            }
            if (a == 0)
                a = 1;
            ratio = (n / a) + ":" + (w / a);
            multiplier = a.ToString(CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// A barcode object with BarcodeType and Option1..8 as the barcode editor keeps them for
        /// the command that was read; null for a symbology the editor does not offer.
        /// </summary>
        static LabelBarcodeObjectStructure RestoreBarcode(SortedList sl)
        {
            string bar_type = (string)sl["bar_type"];
            string type = bar_type.Equals("BARCODE") ? (string)sl["type"] : bar_type;
            int idx = -1;
            for (int i = 0; i < TSPLBarcodeDatas.tspl_barcode_data.Length && idx < 0; i++)
            {
                if (TSPLBarcodeDatas.tspl_barcode_data[i].type.Equals(type))
                    idx = i;
            }
            if (idx < 0)
                return null;

            LabelBarcodeObjectStructure barcode = new LabelBarcodeObjectStructure(true);
            barcode.ObjectType = (int)ViewObject.PaintToolType.LabelBarcode;
            barcode.ObjectLocation = ((Point)sl["location"]).ToString();
            barcode.BarcodeType = idx;
            barcode.Rotate = ToInt(sl, "rotate");
            barcode.TextContentResource = (int)LabelObjectStructure.TextContentSource.FixedText;
            barcode.TextContent = (string)sl["content"];
            barcode.PreviewText = barcode.TextContent;
            barcode.Scalable = false;
            barcode.IsVisible = true;
            string ratio, multiplier;
            switch (bar_type)
            {
                case "TLC39":
                    SplitRatio((string)sl["narrow"], (string)sl["wide"], out ratio, out multiplier);
                    barcode.Option1 = (string)sl["cellwidth"];
                    barcode.Option2 = (string)sl["cellheight"];
                    barcode.Option3 = (string)sl["height"];
                    barcode.Option4 = ratio;
                    barcode.Option5 = multiplier;
                    break;
                case "CODABLOCK":
                    barcode.Option1 = (string)sl["height"];
                    barcode.Option2 = (string)sl["narrow"];
                    break;
                case "AZTEC":
                    barcode.Option1 = (string)sl["size"];
                    barcode.Option2 = (string)sl["ecp"];
                    barcode.Option3 = (string)sl["flg"];
                    barcode.Option4 = (string)sl["menu"];
                    barcode.Option5 = (string)sl["multi"];
                    barcode.Option6 = (string)sl["rev"];
                    break;
                case "MPDF417":
                    barcode.Option1 = (string)sl["W"];
                    barcode.Option2 = (string)sl["H"];
                    barcode.Option3 = (string)sl["C"];
                    break;
                case "QRCODE":
                    // The editor keeps the ECC level as its list text ("M: 15%"), the input mode
                    // as its index (0 auto, 1 manual).
                    foreach (string level in new string[] { "L:  7%", "M: 15%", "Q: 25%", "H: 30%" })
                    {
                        if (level.StartsWith((string)sl["ecc"]))
                            barcode.Option1 = level;
                    }
                    barcode.Option2 = (string)sl["size"];
                    barcode.Option3 = ((string)sl["mode"]).Equals("A") ? "0" : "1";
                    barcode.Option4 = sl.Contains("M") ? (string)sl["M"] : "2";
                    barcode.Option5 = sl.Contains("S") ? (string)sl["S"] : "7";
                    barcode.Option6 = sl.Contains("X") ? (string)sl["X"] : "0";
                    break;
                case "DMATRIX":
                    barcode.Option1 = ((string)sl["row"]).Equals("0") ? "Auto" : (string)sl["row"] + " x " + (string)sl["col"];
                    barcode.Option2 = (string)sl["width"];
                    barcode.Option3 = (string)sl["height"];
                    barcode.Option4 = (string)sl["c"];
                    barcode.Option5 = (string)sl["x"];
                    break;
                case "RSS":
                    barcode.Option1 = (string)sl["sym"];
                    barcode.Option2 = (string)sl["pixMult"];
                    barcode.Option3 = (string)sl["sepHt"];
                    barcode.Option4 = (string)sl["segWidth"];
                    barcode.Option5 = (string)sl["linHeight"];
                    break;
                case "MAXICODE":
                    barcode.Option1 = (string)sl["mode"];
                    barcode.Option2 = (string)sl["class"];
                    barcode.Option3 = (string)sl["country"];
                    barcode.Option4 = (string)sl["post"];
                    break;
                case "PDF417":
                    // Options the script leaves out stay "Auto", which the command does not send.
                    barcode.Option1 = ((string)sl["W"]).Equals("0") ? "Auto" : (string)sl["W"];
                    barcode.Option2 = ((string)sl["H"]).Equals("0") ? "Auto" : (string)sl["H"];
                    barcode.Option3 = (string)sl["width"];
                    barcode.Option4 = (string)sl["height"];
                    barcode.Option5 = ((string)sl["E"]).Equals("-1") ? "Auto" : (string)sl["E"];
                    barcode.Option6 = ((string)sl["T"]).Equals("0") ? "0" : "1";
                    barcode.Option7 = (string)sl["R"];
                    barcode.Option8 = (string)sl["C"];
                    break;
                default:
                    SplitRatio((string)sl["narrow"], (string)sl["wide"], out ratio, out multiplier);
                    barcode.Option1 = (string)sl["readable"];
                    barcode.Option2 = (string)sl["height"];
                    barcode.Option3 = ratio;
                    barcode.Option4 = multiplier;
                    barcode.Option5 = (string)sl["align"];
                    break;
            }
            EditLabelBarcodeObject.UpdateBarcodeBitmap(barcode);
            return barcode;
        }

        /// <summary>
        /// The text drawn by the renderer and trimmed as the label canvas does; null if the
        /// renderer fails.
        /// </summary>
        static Bitmap TextBitmap(string font, int x_mul, int y_mul, string content)
        {
            byte[] buf = new byte[1024 * 1024 * 128];
            long w = 0, h = 0;
            Bitmap bmp = null;
            if (TSPLLIB.TSPL_TEXT(buf, ref w, ref h, Encoding.UTF8.GetBytes("UTF-8"), Encoding.UTF8.GetBytes(font), x_mul, y_mul,
                                  Encoding.UTF8.GetBytes(content.Replace("\\[\"]", "\""))) == 0)
            {
                Point p;
                bmp = TSPLLIB.Trim_bmp(TSPLLIB.MonoByteArray2Bitmap(buf, w, h), out p, true);
            }
            buf = new byte[0];
            GC.Collect();
            return bmp;
        }

        /// <summary>
        /// TEXTPIXEL: width in dots of the text in the font at the size (used as both
        /// multipliers); 0 if it cannot be drawn.
        /// </summary>
        static int get_TEXTPIXEL(string font, string content, string size)
        {
            int mul = Convert.ToInt32(Convert.ToDouble(size, CultureInfo.InvariantCulture), CultureInfo.InvariantCulture);
            Bitmap bmp = TextBitmap(font, mul, mul, content);
            if (bmp == null)
                return 0;
            int width = bmp.Width;
            bmp.Dispose();
            return width;
        }

        /// <summary>
        /// BARCODEPIXEL: width in dots of the content as a BARCODE of the type with the narrow and
        /// wide bar widths; 0 if it cannot be drawn.
        /// </summary>
        static int get_BARCODEPIXEL(string type, string content, string narrow, string wide)
        {
            byte[] buf = new byte[1024 * 1024 * 128];
            long w = 0, h = 0;
            int width = 0;
            if (TSPLLIB.TSPL_BARCODE(buf, ref w, ref h, Encoding.UTF8.GetBytes(type), 10, 0,
                                     Convert.ToInt32(Convert.ToDouble(narrow, CultureInfo.InvariantCulture), CultureInfo.InvariantCulture),
                                     Convert.ToInt32(Convert.ToDouble(wide, CultureInfo.InvariantCulture), CultureInfo.InvariantCulture),
                                     Encoding.UTF8.GetBytes(content)) == 0)
            {
                Point p;
                using (Bitmap bmp = TSPLLIB.Trim_bmp(TSPLLIB.MonoByteArray2Bitmap(buf, w, h), out p, true))
                    width = bmp.Width;
            }
            buf = new byte[0];
            GC.Collect();
            return width;
        }
    }
}
