/*
 * Fits this panel to the object it shows. It reads the stored location and size strings from
 * baseObjectStructure, scales them by the parent DoubleBufferedPanel's Ratio, and writes the
 * results to the control's Location and Size. Shapes are widened by a padding derived from the
 * border width. Text labels, blocks and barcodes are anchored according to Rotate and, for some
 * kinds, an alignment value. Any other object type is scaled directly. Parent must be a
 * DoubleBufferedPanel because every branch casts it. padding_X and padding_Y are fields, so values
 * from an earlier call carry into later ones.
 */
using Customized_Panel.Global_Data;
using System;
using System.Drawing;
using System.Windows.Forms;
using Customized_Panel.Global_Data.ObjectStructure;
using Customized_Panel.MainView.Label;

namespace Customized_Panel.Global_Data
{
    public partial class ViewObject : Panel
    {
        /// <summary>
        /// Recomputes bounds from the stored object and the current zoom Ratio, so it must run
        /// again whenever either changes. For label kinds, Size is always assigned before Location
        /// because the anchor offsets read the Size just written.
        /// </summary>
        public void UpdateObjectRatio()
        {
            // Shapes are the only kind whose panel is larger than the stored size. The padding
            // lets a thick border drawn on the outline stay inside the control.
            if (baseObjectStructure.ObjectType == (int)Global_Variable.ObjectType.Shape)
            {
                // The diagonal MouseVector values pad both axes equally. A stroke meeting a corner
                // at 45 degrees reaches half the border width times the square root of two
                // outward.
                if (((ShapeObjectStructure)baseObjectStructure).MouseVector == 2 || ((ShapeObjectStructure)baseObjectStructure).MouseVector == 4 || ((ShapeObjectStructure)baseObjectStructure).MouseVector == 6 || ((ShapeObjectStructure)baseObjectStructure).MouseVector == 8) //팬의 왼쪽위,오른쪽위,왼쪽아래,오른쪽 밑에 있을 경우
                {
                    // Worked example: a BorderWidth of 10 gives 10 / 2 * 1.414 = 7.07, and
                    // Math.Ceiling rounds this up to 8, so the border is never clipped by a
                    // fraction of a pixel.
                    padding_X = Convert.ToInt32(Math.Ceiling(((ShapeObjectStructure)baseObjectStructure).BorderWidth / 2 * Math.Pow(2, 0.5)));
                    padding_Y = padding_X;
                }
                else if (((ShapeObjectStructure)baseObjectStructure).MouseVector == 1 || ((ShapeObjectStructure)baseObjectStructure).MouseVector == 5)
                {
                    // MouseVector 1 or 5 updates only the horizontal padding, with a floor of 3. A
                    // BorderWidth of 4 gives Max(3, 2) = 3, and 10 gives 5. padding_Y keeps
                    // whatever value an earlier call left in it.
                    padding_X = Convert.ToInt32(Math.Max(3, ((ShapeObjectStructure)baseObjectStructure).BorderWidth / 2));
                }
                else if (((ShapeObjectStructure)baseObjectStructure).MouseVector == 3 || ((ShapeObjectStructure)baseObjectStructure).MouseVector == 7)
                {
                    // Mirror of the horizontal case. Only the vertical padding changes, and
                    // padding_X keeps its previous value.
                    padding_Y = Convert.ToInt32(Math.Max(3, ((ShapeObjectStructure)baseObjectStructure).BorderWidth / 2));
                }
                // Moves the origin up and left by the padding in stored units before scaling. With
                // a location of (100,50), padding 8 and Ratio 1.5, the result is ((100-8)*1.5,
                // (50-8)*1.5) = (138, 63). Convert.ToInt32 rounds halves to the nearest even
                // number.
                Location = new Point(Convert.ToInt32((Parser.string2point(baseObjectStructure.ObjectLocation).X - padding_X) * ((DoubleBufferedPanel)Parent).Ratio), Convert.ToInt32((Parser.string2point(baseObjectStructure.ObjectLocation).Y - padding_Y) * ((DoubleBufferedPanel)Parent).Ratio));
                // Adds the padding on both sides, so with the example above a 200x100 shape
                // becomes (216*1.5, 116*1.5) = 324x174. The box stays centred on the stored
                // rectangle.
                Size = new Size(Convert.ToInt32((Parser.string2size(baseObjectStructure.ObjectSize).Width + (padding_X * 2)) * ((DoubleBufferedPanel)Parent).Ratio), Convert.ToInt32((Parser.string2size(baseObjectStructure.ObjectSize).Height + (padding_Y * 2)) * ((DoubleBufferedPanel)Parent).Ratio));
            }
            else if (baseObjectStructure.ObjectType == (int)Global_Variable.ObjectType.Label_text)
            {
                // Label values are parsed as floats so fractional sizes survive until the final
                // rounding after scaling.
                SizeF objSize = Parser.string2sizef(baseObjectStructure.ObjectSize);
                PointF objPosition = Parser.string2pointf(baseObjectStructure.ObjectLocation);
                // The DPI comes from the current undo/redo state, so a DPI change is picked up on
                // the next call.
                double dpi = Convert.ToDouble(UndoRedo.GetCurrentState().DPI);

                // FontTypeface is compared with Equals, so a null typeface would throw here rather
                // than fall through to the variable-font branch.
                if (((LabelTextObjectStructure)baseObjectStructure).FontTypeface.Equals("0") || ((LabelTextObjectStructure)baseObjectStructure).FontTypeface.Equals("ROMAN.TTF")) //고정폰트
                {
                    // Fixed-font text is scaled by dpi / 203 as well as Ratio. For example, a
                    // stored width of 100 at DPI 300 and Ratio 1 gives 100 * 1.478 = 147.8, which
                    // rounds to 148.
                    Size = new Size(Convert.ToInt32(objSize.Width * (dpi / 203) * ((DoubleBufferedPanel)Parent).Ratio), Convert.ToInt32(objSize.Height * (dpi / 203) * ((DoubleBufferedPanel)Parent).Ratio));
                }
                else //가변폰트
                {
                    // Variable-font text already has a size in screen units, so only the zoom
                    // Ratio applies.
                    Size = new Size(Convert.ToInt32(objSize.Width * ((DoubleBufferedPanel)Parent).Ratio), Convert.ToInt32(objSize.Height * ((DoubleBufferedPanel)Parent).Ratio));
                }

                // Rotate selects which corner or edge of the panel the stored point marks. A value
                // other than 0, 90, 180 or 270 leaves Location unchanged, as does an Alignment
                // outside 0 to 3 within any case.
                switch (((LabelTextObjectStructure)baseObjectStructure).Rotate)
                {
                    case 0:
                        // Alignment 0 and 1 are handled identically: the stored point is treated
                        // as the start of the text.
                        if (((LabelTextObjectStructure)baseObjectStructure).Alignment == 0 || ((LabelTextObjectStructure)baseObjectStructure).Alignment == 1)
                        {
                            // Unrotated, left-aligned text: the stored point is the top-left
                            // corner.
                            Location = new Point(Convert.ToInt32(objPosition.X * ((DoubleBufferedPanel)Parent).Ratio), Convert.ToInt32(objPosition.Y * ((DoubleBufferedPanel)Parent).Ratio));
                        }
                        else if (((LabelTextObjectStructure)baseObjectStructure).Alignment == 2)
                        {
                            // Centred: the stored X is the horizontal middle. Size.Width / 2 is
                            // integer division, so a width of 101 at X 100 and Ratio 2 gives 200 -
                            // 50 = 150.
                            Location = new Point(Convert.ToInt32(objPosition.X * ((DoubleBufferedPanel)Parent).Ratio - (Size.Width / 2)), Convert.ToInt32(objPosition.Y * ((DoubleBufferedPanel)Parent).Ratio));
                        }
                        else if (((LabelTextObjectStructure)baseObjectStructure).Alignment == 3)
                        {
                            // Right-aligned: the stored X is the right edge, so the full scaled
                            // width is subtracted.
                            Location = new Point(Convert.ToInt32(objPosition.X * ((DoubleBufferedPanel)Parent).Ratio - Size.Width), Convert.ToInt32(objPosition.Y * ((DoubleBufferedPanel)Parent).Ratio));
                        }
                        break;
                    // At 90 degrees the stored point is always on the right edge, and alignment
                    // moves the box along Y instead of X.
                    case 90:
                        if (((LabelTextObjectStructure)baseObjectStructure).Alignment == 0 || ((LabelTextObjectStructure)baseObjectStructure).Alignment == 1)
                        {
                            // Start alignment: the stored point is the top-right corner.
                            Location = new Point(Convert.ToInt32(objPosition.X * ((DoubleBufferedPanel)Parent).Ratio - Size.Width), Convert.ToInt32(objPosition.Y * ((DoubleBufferedPanel)Parent).Ratio));
                        }
                        else if (((LabelTextObjectStructure)baseObjectStructure).Alignment == 2)
                        {
                            // Centred: the box is shifted up by half its height (integer
                            // division), so the stored Y sits at the vertical middle.
                            Location = new Point(Convert.ToInt32(objPosition.X * ((DoubleBufferedPanel)Parent).Ratio - Size.Width), Convert.ToInt32(objPosition.Y * ((DoubleBufferedPanel)Parent).Ratio - (Size.Height / 2)));
                        }
                        else if (((LabelTextObjectStructure)baseObjectStructure).Alignment == 3)
                        {
                            // End alignment: the stored point is the bottom-right corner.
                            Location = new Point(Convert.ToInt32(objPosition.X * ((DoubleBufferedPanel)Parent).Ratio - Size.Width), Convert.ToInt32(objPosition.Y * ((DoubleBufferedPanel)Parent).Ratio - Size.Height));
                        }
                        break;
                    // At 180 degrees the text runs right to left upside down, so start alignment
                    // anchors at the bottom-right and end alignment at the bottom-left.
                    case 180:
                        if (((LabelTextObjectStructure)baseObjectStructure).Alignment == 0 || ((LabelTextObjectStructure)baseObjectStructure).Alignment == 1)
                        {
                            // Start: subtract both width and height so the stored point is the
                            // bottom-right corner.
                            Location = new Point(Convert.ToInt32(objPosition.X * ((DoubleBufferedPanel)Parent).Ratio - Size.Width), Convert.ToInt32(objPosition.Y * ((DoubleBufferedPanel)Parent).Ratio - Size.Height));
                        }
                        else if (((LabelTextObjectStructure)baseObjectStructure).Alignment == 2)
                        {
                            // Centred: the stored point is the middle of the bottom edge.
                            Location = new Point(Convert.ToInt32(objPosition.X * ((DoubleBufferedPanel)Parent).Ratio - (Size.Width / 2)), Convert.ToInt32(objPosition.Y * ((DoubleBufferedPanel)Parent).Ratio - Size.Height));
                        }
                        else if (((LabelTextObjectStructure)baseObjectStructure).Alignment == 3)
                        {
                            // End: only the height is subtracted, leaving the stored X as the left
                            // edge.
                            Location = new Point(Convert.ToInt32(objPosition.X * ((DoubleBufferedPanel)Parent).Ratio), Convert.ToInt32(objPosition.Y * ((DoubleBufferedPanel)Parent).Ratio - Size.Height));
                        }
                        break;
                    // At 270 degrees the stored X is always the left edge, and alignment moves the
                    // box along Y, reversed compared with 90 degrees.
                    case 270:
                        if (((LabelTextObjectStructure)baseObjectStructure).Alignment == 0 || ((LabelTextObjectStructure)baseObjectStructure).Alignment == 1)
                        {
                            // Start: the stored point is the bottom-left corner.
                            Location = new Point(Convert.ToInt32(objPosition.X * ((DoubleBufferedPanel)Parent).Ratio), Convert.ToInt32(objPosition.Y * ((DoubleBufferedPanel)Parent).Ratio - Size.Height));
                        }
                        else if (((LabelTextObjectStructure)baseObjectStructure).Alignment == 2)
                        {
                            // Centred: the box is lifted by half its height, so the stored Y is
                            // the vertical middle.
                            Location = new Point(Convert.ToInt32(objPosition.X * ((DoubleBufferedPanel)Parent).Ratio), Convert.ToInt32(objPosition.Y * ((DoubleBufferedPanel)Parent).Ratio - (Size.Height / 2)));
                        }
                        else if (((LabelTextObjectStructure)baseObjectStructure).Alignment == 3)
                        {
                            // End: the stored point is the top-left corner.
                            Location = new Point(Convert.ToInt32(objPosition.X * ((DoubleBufferedPanel)Parent).Ratio), Convert.ToInt32(objPosition.Y * ((DoubleBufferedPanel)Parent).Ratio));
                        }
                        break;
                }

            }
            else if (baseObjectStructure.ObjectType == (int)Global_Variable.ObjectType.Label_block)
            {
                SizeF objSize = Parser.string2sizef(baseObjectStructure.ObjectSize);
                PointF objPosition = Parser.string2pointf(baseObjectStructure.ObjectLocation);
                double dpi = Convert.ToDouble(UndoRedo.GetCurrentState().DPI);
                // Blocks have no alignment. Their rotation both picks the anchor corner and
                // decides whether width and height are swapped.
                switch (((LabelBlockObjectStructure)baseObjectStructure).Rotate)
                {
                    case 0:
                        Location = new Point(Convert.ToInt32(objPosition.X * ((DoubleBufferedPanel)Parent).Ratio), Convert.ToInt32(objPosition.Y * ((DoubleBufferedPanel)Parent).Ratio));
                        // Unrotated: the size is scaled as stored and the point is the top-left
                        // corner.
                        Size = new Size(Convert.ToInt32(objSize.Width * ((DoubleBufferedPanel)Parent).Ratio), Convert.ToInt32(objSize.Height * ((DoubleBufferedPanel)Parent).Ratio));
                        break;
                    case 90:
                        // A quarter turn swaps the axes, so a stored 200x50 block becomes a 50x200
                        // panel at Ratio 1. The Location on the next line uses this swapped width.
                        Size = new Size(Convert.ToInt32(objSize.Height * ((DoubleBufferedPanel)Parent).Ratio), Convert.ToInt32(objSize.Width * ((DoubleBufferedPanel)Parent).Ratio));
                        // Anchors at the top-right corner, using the swapped width just assigned.
                        Location = new Point(Convert.ToInt32(objPosition.X * ((DoubleBufferedPanel)Parent).Ratio - Size.Width), Convert.ToInt32(objPosition.Y * ((DoubleBufferedPanel)Parent).Ratio));
                        break;
                    case 180:
                        // A half turn keeps the stored orientation, and the stored point becomes
                        // the bottom-right corner.
                        Size = new Size(Convert.ToInt32(objSize.Width * ((DoubleBufferedPanel)Parent).Ratio), Convert.ToInt32(objSize.Height * ((DoubleBufferedPanel)Parent).Ratio));
                        Location = new Point(Convert.ToInt32(objPosition.X * ((DoubleBufferedPanel)Parent).Ratio - Size.Width), Convert.ToInt32(objPosition.Y * ((DoubleBufferedPanel)Parent).Ratio - Size.Height));
                        break;
                    case 270:
                        // At three quarters the axes are swapped again. The Location on the next
                        // line uses the swapped height to anchor at the bottom-left corner.
                        Size = new Size(Convert.ToInt32(objSize.Height * ((DoubleBufferedPanel)Parent).Ratio), Convert.ToInt32(objSize.Width * ((DoubleBufferedPanel)Parent).Ratio));
                        Location = new Point(Convert.ToInt32(objPosition.X * ((DoubleBufferedPanel)Parent).Ratio), Convert.ToInt32(objPosition.Y * ((DoubleBufferedPanel)Parent).Ratio - Size.Height));
                        break;
                }
            }
            else if (baseObjectStructure.ObjectType == (int)Global_Variable.ObjectType.Label_barcode)
            {
                SizeF objSize = Parser.string2sizef(baseObjectStructure.ObjectSize);
                PointF objPosition = Parser.string2pointf(baseObjectStructure.ObjectLocation);
                // Barcode types up to TSPLBarcodeDatas.LastIdxOfBarcode, plus the four listed
                // values, use Option5 as an alignment. All other types are anchored by rotation
                // alone.
                if (((LabelBarcodeObjectStructure)baseObjectStructure).BarcodeType <= TSPLBarcodeDatas.LastIdxOfBarcode || ((LabelBarcodeObjectStructure)baseObjectStructure).BarcodeType == 44 || ((LabelBarcodeObjectStructure)baseObjectStructure).BarcodeType == 45 || ((LabelBarcodeObjectStructure)baseObjectStructure).BarcodeType == 46 || ((LabelBarcodeObjectStructure)baseObjectStructure).BarcodeType == 47) //고정바코드
                {
                    // Unlike blocks, barcode sizes are not swapped for 90 or 270 degrees; the
                    // stored size is used as is in both branches.
                    Size = new Size(Convert.ToInt32(objSize.Width * ((DoubleBufferedPanel)Parent).Ratio), Convert.ToInt32(objSize.Height * ((DoubleBufferedPanel)Parent).Ratio));
                    switch (((LabelBarcodeObjectStructure)baseObjectStructure).Rotate)
                    {
                        case 0:
                            // Option5 is compared as a string, and "0"/"1" behave alike, matching
                            // the text alignment table. A value outside "0" to "3" leaves Location
                            // unchanged.
                            if (((LabelBarcodeObjectStructure)baseObjectStructure).Option5 == "0" || ((LabelBarcodeObjectStructure)baseObjectStructure).Option5 == "1")
                            {
                                Location = new Point(Convert.ToInt32(objPosition.X * ((DoubleBufferedPanel)Parent).Ratio), Convert.ToInt32(objPosition.Y * ((DoubleBufferedPanel)Parent).Ratio));
                            }
                            else if (((LabelBarcodeObjectStructure)baseObjectStructure).Option5 == "2")
                            {
                                // Centred: half the scaled width (integer division) is subtracted
                                // so the stored X is the middle.
                                Location = new Point(Convert.ToInt32(objPosition.X * ((DoubleBufferedPanel)Parent).Ratio - (Size.Width / 2)), Convert.ToInt32(objPosition.Y * ((DoubleBufferedPanel)Parent).Ratio));
                            }
                            else if (((LabelBarcodeObjectStructure)baseObjectStructure).Option5 == "3")
                            {
                                // End: the stored X marks the right edge.
                                Location = new Point(Convert.ToInt32(objPosition.X * ((DoubleBufferedPanel)Parent).Ratio - Size.Width), Convert.ToInt32(objPosition.Y * ((DoubleBufferedPanel)Parent).Ratio));
                            }
                            break;
                        case 90:
                            // At 90 degrees the stored X is the right edge for every Option5
                            // value, and only the Y offset varies.
                            if (((LabelBarcodeObjectStructure)baseObjectStructure).Option5 == "0" || ((LabelBarcodeObjectStructure)baseObjectStructure).Option5 == "1")
                            {
                                Location = new Point(Convert.ToInt32(objPosition.X * ((DoubleBufferedPanel)Parent).Ratio - Size.Width), Convert.ToInt32(objPosition.Y * ((DoubleBufferedPanel)Parent).Ratio));
                            }
                            else if (((LabelBarcodeObjectStructure)baseObjectStructure).Option5 == "2")
                            {
                                // Centred: the box is lifted by half its height so the stored Y is
                                // the vertical middle.
                                Location = new Point(Convert.ToInt32(objPosition.X * ((DoubleBufferedPanel)Parent).Ratio - Size.Width), Convert.ToInt32(objPosition.Y * ((DoubleBufferedPanel)Parent).Ratio - (Size.Height / 2)));
                            }
                            else if (((LabelBarcodeObjectStructure)baseObjectStructure).Option5 == "3")
                            {
                                // End: the stored point is the bottom-right corner.
                                Location = new Point(Convert.ToInt32(objPosition.X * ((DoubleBufferedPanel)Parent).Ratio - Size.Width), Convert.ToInt32(objPosition.Y * ((DoubleBufferedPanel)Parent).Ratio - Size.Height));
                            }
                            break;
                        case 180:
                            // At 180 degrees the start anchor is the bottom-right corner.
                            if (((LabelBarcodeObjectStructure)baseObjectStructure).Option5 == "0" || ((LabelBarcodeObjectStructure)baseObjectStructure).Option5 == "1")
                            {
                                Location = new Point(Convert.ToInt32(objPosition.X * ((DoubleBufferedPanel)Parent).Ratio - Size.Width), Convert.ToInt32(objPosition.Y * ((DoubleBufferedPanel)Parent).Ratio - Size.Height));
                            }
                            else if (((LabelBarcodeObjectStructure)baseObjectStructure).Option5 == "2")
                            {
                                // Centred: the stored point is the middle of the bottom edge.
                                Location = new Point(Convert.ToInt32(objPosition.X * ((DoubleBufferedPanel)Parent).Ratio - (Size.Width / 2)), Convert.ToInt32(objPosition.Y * ((DoubleBufferedPanel)Parent).Ratio - Size.Height));
                            }
                            else if (((LabelBarcodeObjectStructure)baseObjectStructure).Option5 == "3")
                            {
                                // End: only the height is subtracted, leaving the stored X as the
                                // left edge.
                                Location = new Point(Convert.ToInt32(objPosition.X * ((DoubleBufferedPanel)Parent).Ratio), Convert.ToInt32(objPosition.Y * ((DoubleBufferedPanel)Parent).Ratio - Size.Height));
                            }
                            break;
                        case 270:
                            // At 270 degrees the stored X is the left edge, and the start anchor
                            // is the bottom-left corner.
                            if (((LabelBarcodeObjectStructure)baseObjectStructure).Option5 == "0" || ((LabelBarcodeObjectStructure)baseObjectStructure).Option5 == "1")
                            {
                                Location = new Point(Convert.ToInt32(objPosition.X * ((DoubleBufferedPanel)Parent).Ratio), Convert.ToInt32(objPosition.Y * ((DoubleBufferedPanel)Parent).Ratio - Size.Height));
                            }
                            else if (((LabelBarcodeObjectStructure)baseObjectStructure).Option5 == "2")
                            {
                                // Centred: half the height is subtracted so the stored Y is the
                                // vertical middle.
                                Location = new Point(Convert.ToInt32(objPosition.X * ((DoubleBufferedPanel)Parent).Ratio), Convert.ToInt32(objPosition.Y * ((DoubleBufferedPanel)Parent).Ratio - (Size.Height / 2)));
                            }
                            else if (((LabelBarcodeObjectStructure)baseObjectStructure).Option5 == "3")
                            {
                                // End: no offset, so the stored point is the top-left corner.
                                Location = new Point(Convert.ToInt32(objPosition.X * ((DoubleBufferedPanel)Parent).Ratio), Convert.ToInt32(objPosition.Y * ((DoubleBufferedPanel)Parent).Ratio));
                            }
                            break;
                    }
                }
                else  //가변바코드
                {
                    Size = new Size(Convert.ToInt32(objSize.Width * ((DoubleBufferedPanel)Parent).Ratio), Convert.ToInt32(objSize.Height * ((DoubleBufferedPanel)Parent).Ratio));
                    // Other barcodes use the same corner per rotation as the start-aligned case
                    // above.
                    switch (((LabelBarcodeObjectStructure)baseObjectStructure).Rotate)
                    {
                        case 0:
                            // Unrotated: the stored point is the top-left corner.
                            Location = new Point(Convert.ToInt32(objPosition.X * ((DoubleBufferedPanel)Parent).Ratio), Convert.ToInt32(objPosition.Y * ((DoubleBufferedPanel)Parent).Ratio));
                            break;
                        case 90:
                            // 90 degrees: the stored point is the top-right corner.
                            Location = new Point(Convert.ToInt32(objPosition.X * ((DoubleBufferedPanel)Parent).Ratio - Size.Width), Convert.ToInt32(objPosition.Y * ((DoubleBufferedPanel)Parent).Ratio));
                            break;
                        case 180:
                            // 180 degrees: the stored point is the bottom-right corner.
                            Location = new Point(Convert.ToInt32(objPosition.X * ((DoubleBufferedPanel)Parent).Ratio - Size.Width), Convert.ToInt32(objPosition.Y * ((DoubleBufferedPanel)Parent).Ratio - Size.Height));
                            break;
                        case 270:
                            // 270 degrees: the stored point is the bottom-left corner.
                            Location = new Point(Convert.ToInt32(objPosition.X * ((DoubleBufferedPanel)Parent).Ratio), Convert.ToInt32(objPosition.Y * ((DoubleBufferedPanel)Parent).Ratio - Size.Height));
                            break;
                    }
                }
            }
            else
            {
                // Any remaining type is parsed with the integer string2point and string2size and
                // scaled without padding or anchoring. Location is set before Size here because
                // neither depends on the other.
                Location = new Point(Convert.ToInt32((Parser.string2point(baseObjectStructure.ObjectLocation).X * ((DoubleBufferedPanel)Parent).Ratio)), Convert.ToInt32((Parser.string2point(baseObjectStructure.ObjectLocation).Y) * ((DoubleBufferedPanel)Parent).Ratio));
                Size = new Size(Convert.ToInt32((Parser.string2size(baseObjectStructure.ObjectSize).Width) * ((DoubleBufferedPanel)Parent).Ratio), Convert.ToInt32((Parser.string2size(baseObjectStructure.ObjectSize).Height) * ((DoubleBufferedPanel)Parent).Ratio));
            }
        }
    }
}
