/*
 * Copies a view object's on-screen bounds back into its stored structure. Each pixel value is
 * divided by the parent panel's Ratio, and the result is written as a Point or Size string. Text
 * objects store an anchor point chosen by rotation (0, 90, 180 or 270) and alignment. Barcode
 * objects do the same, but some barcode types use rotation alone. Block objects store a corner
 * chosen by rotation and a size whose sides swap at 90 and 270, and any other type stores its
 * location and size with the padding_X and padding_Y margins removed.
 */
using Customized_Panel.Global_Data.ObjectStructure;
using System.Drawing;
using System.Drawing.Drawing2D;
using System;
using System.Globalization;
using System.Windows.Forms;
using System.Drawing.Imaging;
using Customized_Panel.MainView;

namespace Customized_Panel.Global_Data {
    public partial class ViewObject : Panel {
        #region Funciton   
        /// <summary>
        /// Depending on the branch, ObjectLocation and sometimes ObjectSize are replaced, and
        /// nothing else in the structure is written. Parent is cast to DoubleBufferedPanel on each
        /// use, so a parent of another type throws InvalidCastException, and a null parent throws
        /// NullReferenceException when Ratio is read. When Ratio is floating point, Convert.ToInt32
        /// rounds halves to even, so 2.5 stores as 2 and 3.5 as 4.
        /// </summary>
        public virtual void UpdateBaseObjectStructure() {
            // ObjectType picks the branch, and the branch then casts baseObjectStructure to the
            // matching subclass. The stored type number and the runtime class must agree, or the
            // cast throws InvalidCastException.
            if(baseObjectStructure.ObjectType == (Int32)enumObject.Type.TextObject) {
                SizeF oSize = Parser.string2sizef(baseObjectStructure.ObjectSize);
                PointF oPPPoint = Parser.string2pointf(baseObjectStructure.ObjectLocation);
                double DPI = Convert.ToDouble(UndoRedo.GetCurrentState().DPI, CultureInfo.InvariantCulture);

                // Rotate is matched against exactly 0, 90, 180 and 270. Any other value hits no
                // case and leaves ObjectLocation as it was. For text only the location is
                // rewritten, so ObjectSize keeps its stored value.
                switch(((LabelTextObjectStructure)baseObjectStructure).Rotate) {
                    case 0:
                        // Alignment 0 and 1 share one anchor, which at rotation 0 is the top-left
                        // corner. Alignment values outside 0 to 3 match no branch and leave the
                        // location unchanged.
                        if(((LabelTextObjectStructure)baseObjectStructure).Alignment == 0 || ((LabelTextObjectStructure)baseObjectStructure).Alignment == 1) {
                            // Each coordinate is divided by Ratio and converted on its own, and
                            // the Point's ToString text replaces the stored string. For example,
                            // Location (100, 50) with Ratio 2 becomes {X=50,Y=25}.
                            baseObjectStructure.ObjectLocation = new Point
                                (
                                    Convert.ToInt32((Location.X / ((DoubleBufferedPanel)Parent).Ratio), CultureInfo.InvariantCulture),
                                    Convert.ToInt32((Location.Y / ((DoubleBufferedPanel)Parent).Ratio), CultureInfo.InvariantCulture)
                                    ).ToString();
                        } else if(((LabelTextObjectStructure)baseObjectStructure).Alignment == 2) {
                            // The anchor is the horizontal middle. Size.Width / 2 is integer
                            // division, so an odd width of 41 adds 20. The on-screen Width offset
                            // is added before the division by Ratio.
                            baseObjectStructure.ObjectLocation = new Point
                                (
                                    Convert.ToInt32((Location.X + Size.Width / 2) / ((DoubleBufferedPanel)Parent).Ratio, CultureInfo.InvariantCulture),
                                    Convert.ToInt32((Location.Y / ((DoubleBufferedPanel)Parent).Ratio), CultureInfo.InvariantCulture)
                                    ).ToString();
                        } else if(((LabelTextObjectStructure)baseObjectStructure).Alignment == 3) {
                            // The anchor is the right edge. For example, Location.X 100, Ratio 2
                            // and Width 40 give (100 + 40) / 2 = 70.
                            baseObjectStructure.ObjectLocation = new Point
                                (
                                    Convert.ToInt32((Location.X + Size.Width) / ((DoubleBufferedPanel)Parent).Ratio, CultureInfo.InvariantCulture),
                                    Convert.ToInt32((Location.Y / ((DoubleBufferedPanel)Parent).Ratio), CultureInfo.InvariantCulture)
                                    ).ToString();
                        }
                        break;

                    // At 90 degrees the anchor lies on the right edge: X always adds Size.Width.
                    // Alignment moves Y from the top (0 or 1) through the middle (2) to the bottom
                    // (3).
                    case 90:
                        if(((LabelTextObjectStructure)baseObjectStructure).Alignment == 0 || ((LabelTextObjectStructure)baseObjectStructure).Alignment == 1) {
                            baseObjectStructure.ObjectLocation = new Point
                                (
                                    Convert.ToInt32((Location.X + Size.Width) / ((DoubleBufferedPanel)Parent).Ratio, CultureInfo.InvariantCulture),
                                    Convert.ToInt32((Location.Y / ((DoubleBufferedPanel)Parent).Ratio), CultureInfo.InvariantCulture)
                                    ).ToString();
                        } else if(((LabelTextObjectStructure)baseObjectStructure).Alignment == 2) {
                            // Size.Height / 2 is integer division done before the sum is scaled,
                            // so a height of 201 adds 100.
                            baseObjectStructure.ObjectLocation = new Point
                                (
                                    Convert.ToInt32((Location.X + Size.Width) / ((DoubleBufferedPanel)Parent).Ratio, CultureInfo.InvariantCulture),
                                    Convert.ToInt32((Location.Y + Size.Height / 2) / ((DoubleBufferedPanel)Parent).Ratio, CultureInfo.InvariantCulture)
                                    ).ToString();
                        } else if(((LabelTextObjectStructure)baseObjectStructure).Alignment == 3) {
                            // For example, Location (100, 50), Size (40, 200) and Ratio 2 give
                            // ((100 + 40) / 2, (50 + 200) / 2) = (70, 125).
                            baseObjectStructure.ObjectLocation = new Point
                                (
                                    Convert.ToInt32((Location.X + Size.Width) / ((DoubleBufferedPanel)Parent).Ratio, CultureInfo.InvariantCulture),
                                    Convert.ToInt32((Location.Y + Size.Height) / ((DoubleBufferedPanel)Parent).Ratio, CultureInfo.InvariantCulture)
                                    ).ToString();
                        }
                        break;

                    // At 180 degrees the anchor lies on the bottom edge: Y always adds
                    // Size.Height. X runs from the right corner (0 or 1) through the middle (2) to
                    // the left corner (3), mirroring rotation 0.
                    case 180:
                        if(((LabelTextObjectStructure)baseObjectStructure).Alignment == 0 || ((LabelTextObjectStructure)baseObjectStructure).Alignment == 1) {
                            // With alignment 0 or 1 at 180 the stored point is the bottom-right
                            // corner. Location (100, 50), Size (40, 20) and Ratio 2 store (70,
                            // 35).
                            baseObjectStructure.ObjectLocation = new Point
                                (
                                    Convert.ToInt32((Location.X + Size.Width) / ((DoubleBufferedPanel)Parent).Ratio, CultureInfo.InvariantCulture),
                                    Convert.ToInt32((Location.Y + Size.Height) / ((DoubleBufferedPanel)Parent).Ratio, CultureInfo.InvariantCulture)
                                    ).ToString();
                        } else if(((LabelTextObjectStructure)baseObjectStructure).Alignment == 2) {
                            baseObjectStructure.ObjectLocation = new Point
                                (
                                    Convert.ToInt32((Location.X + Size.Width / 2) / ((DoubleBufferedPanel)Parent).Ratio, CultureInfo.InvariantCulture),
                                    Convert.ToInt32((Location.Y + Size.Height) / ((DoubleBufferedPanel)Parent).Ratio, CultureInfo.InvariantCulture)
                                    ).ToString();
                        } else if(((LabelTextObjectStructure)baseObjectStructure).Alignment == 3) {
                            // Alignment 3 here uses the bare Location.X, so Location (100, 50),
                            // Size (40, 20) and Ratio 2 store (50, 35).
                            baseObjectStructure.ObjectLocation = new Point
                                (
                                    Convert.ToInt32(Location.X / ((DoubleBufferedPanel)Parent).Ratio, CultureInfo.InvariantCulture),
                                    Convert.ToInt32((Location.Y + Size.Height) / ((DoubleBufferedPanel)Parent).Ratio, CultureInfo.InvariantCulture)
                                    ).ToString();
                        }


                        break;

                    // At 270 degrees the anchor lies on the left edge: X is always the bare
                    // Location.X. Y runs from the bottom (0 or 1) through the middle (2) to the
                    // top (3), mirroring the 90 case.
                    case 270:
                        if(((LabelTextObjectStructure)baseObjectStructure).Alignment == 0 || ((LabelTextObjectStructure)baseObjectStructure).Alignment == 1) {
                            // Left alignment at 270 stores the bottom-left corner. With Location
                            // (100, 50), Size (40, 200) and Ratio 2 the result is (50, 125).
                            baseObjectStructure.ObjectLocation = new Point
                                (
                                    Convert.ToInt32(Location.X / ((DoubleBufferedPanel)Parent).Ratio, CultureInfo.InvariantCulture),
                                    Convert.ToInt32((Location.Y + Size.Height) / ((DoubleBufferedPanel)Parent).Ratio, CultureInfo.InvariantCulture)
                                    ).ToString();
                        } else if(((LabelTextObjectStructure)baseObjectStructure).Alignment == 2) {
                            // This is the middle of the left edge. Location (100, 50), Size (40,
                            // 200) and Ratio 2 store (50, 75).
                            baseObjectStructure.ObjectLocation = new Point
                                (
                                    Convert.ToInt32(Location.X / ((DoubleBufferedPanel)Parent).Ratio, CultureInfo.InvariantCulture),
                                    Convert.ToInt32((Location.Y + Size.Height / 2) / ((DoubleBufferedPanel)Parent).Ratio, CultureInfo.InvariantCulture)
                                    ).ToString();
                        } else if(((LabelTextObjectStructure)baseObjectStructure).Alignment == 3) {
                            // Alignment 3 at 270 ends at the top-left corner, the same point that
                            // alignment 0 stores at rotation 0.
                            baseObjectStructure.ObjectLocation = new Point
                                (
                                    Convert.ToInt32(Location.X / ((DoubleBufferedPanel)Parent).Ratio, CultureInfo.InvariantCulture),
                                    Convert.ToInt32(Location.Y / ((DoubleBufferedPanel)Parent).Ratio, CultureInfo.InvariantCulture)
                                    ).ToString();
                        }
                        break;
                }
            } else if(baseObjectStructure.ObjectType == (Int32)enumObject.Type.BlockObject) {
                SizeF oSize = Parser.string2sizef(baseObjectStructure.ObjectSize);
                PointF oPPPoint = Parser.string2pointf(baseObjectStructure.ObjectLocation);
                double DPI = Convert.ToDouble(UndoRedo.GetCurrentState().DPI, CultureInfo.InvariantCulture);

                // A Rotate value outside 0, 90, 180 and 270 leaves both ObjectLocation and
                // ObjectSize untouched.
                switch(((LabelBlockObjectStructure)baseObjectStructure).Rotate) {
                    case 0:
                        // Rotation 0 stores the plain top-left corner, with no offset.
                        baseObjectStructure.ObjectLocation = new Point
                            (
                                Convert.ToInt32((Location.X / ((DoubleBufferedPanel)Parent).Ratio), CultureInfo.InvariantCulture),
                                Convert.ToInt32((Location.Y / ((DoubleBufferedPanel)Parent).Ratio), CultureInfo.InvariantCulture)
                                ).ToString();
                        // At rotation 0 and 180 the size is stored as shown on screen, each side
                        // divided by Ratio and written in Size's ToString form, {Width=...,
                        // Height=...}.
                        baseObjectStructure.ObjectSize = new Size
                            (
                                Convert.ToInt32((Size.Width / ((DoubleBufferedPanel)Parent).Ratio), CultureInfo.InvariantCulture),
                                Convert.ToInt32((Size.Height / ((DoubleBufferedPanel)Parent).Ratio), CultureInfo.InvariantCulture)
                                ).ToString();
                        break;

                    case 90:
                        // At 90 the stored corner is the top-right one, Location.X plus
                        // Size.Width.
                        baseObjectStructure.ObjectLocation = new Point
                            (
                                Convert.ToInt32((Location.X + Size.Width) / ((DoubleBufferedPanel)Parent).Ratio, CultureInfo.InvariantCulture),
                                Convert.ToInt32((Location.Y / ((DoubleBufferedPanel)Parent).Ratio), CultureInfo.InvariantCulture)
                                ).ToString();
                        // Width and Height are swapped here, so the stored size is the unrotated
                        // one. An on-screen box 40 wide and 200 high at Ratio 2 stores width 100
                        // and height 20.
                        baseObjectStructure.ObjectSize = new Size
                           (
                               Convert.ToInt32((Size.Height / ((DoubleBufferedPanel)Parent).Ratio), CultureInfo.InvariantCulture),
                               Convert.ToInt32((Size.Width / ((DoubleBufferedPanel)Parent).Ratio), CultureInfo.InvariantCulture)
                               ).ToString();
                        break;

                    case 180:
                        // At 180 the stored corner is the bottom-right one, offset by both Width
                        // and Height before scaling.
                        baseObjectStructure.ObjectLocation = new Point
                            (
                                Convert.ToInt32((Location.X + Size.Width) / ((DoubleBufferedPanel)Parent).Ratio, CultureInfo.InvariantCulture),
                                Convert.ToInt32((Location.Y + Size.Height) / ((DoubleBufferedPanel)Parent).Ratio, CultureInfo.InvariantCulture)
                                ).ToString();
                        baseObjectStructure.ObjectSize = new Size
                            (
                                Convert.ToInt32((Size.Width / ((DoubleBufferedPanel)Parent).Ratio), CultureInfo.InvariantCulture),
                                Convert.ToInt32((Size.Height / ((DoubleBufferedPanel)Parent).Ratio), CultureInfo.InvariantCulture)
                                ).ToString();
                        break;

                    case 270:
                        // At 270 degrees this branch offsets Y by Size.Height, the same as the
                        // text and barcode 270 cases.
                        baseObjectStructure.ObjectLocation = new Point
                            (
                                Convert.ToInt32((Location.X / ((DoubleBufferedPanel)Parent).Ratio), CultureInfo.InvariantCulture),
                                Convert.ToInt32((Location.Y + Size.Height) / ((DoubleBufferedPanel)Parent).Ratio, CultureInfo.InvariantCulture)
                                ).ToString();
                        // As at 90, the sides are swapped, so the stored width is the on-screen
                        // height divided by Ratio.
                        baseObjectStructure.ObjectSize = new Size
                           (
                               Convert.ToInt32((Size.Height / ((DoubleBufferedPanel)Parent).Ratio), CultureInfo.InvariantCulture),
                               Convert.ToInt32((Size.Width / ((DoubleBufferedPanel)Parent).Ratio), CultureInfo.InvariantCulture)
                               ).ToString();
                        break;
                }
            } else if(baseObjectStructure.ObjectType == (Int32)enumObject.Type.BarcodeObject) {
                SizeF oSize = Parser.string2sizef(baseObjectStructure.ObjectSize);
                PointF oPPPoint = Parser.string2pointf(baseObjectStructure.ObjectLocation);
                double DPI = Convert.ToDouble(UndoRedo.GetCurrentState().DPI, CultureInfo.InvariantCulture);

                // Types up to TSPLBarcodeDatas.LastIdxOfBarcode, plus types 44 to 47, take an
                // alignment from Option5. Every other barcode type goes to the else branch and
                // anchors by rotation alone.
                if(((LabelBarcodeObjectStructure)baseObjectStructure).BarcodeType <= global::Customized_Panel.MainView.Label.TSPLBarcodeDatas.LastIdxOfBarcode ||
                    ((LabelBarcodeObjectStructure)baseObjectStructure).BarcodeType == 44 ||
                    ((LabelBarcodeObjectStructure)baseObjectStructure).BarcodeType == 45 ||
                    ((LabelBarcodeObjectStructure)baseObjectStructure).BarcodeType == 46 ||
                    ((LabelBarcodeObjectStructure)baseObjectStructure).BarcodeType == 47) {
                    // The corner table below matches the text branch, with the string Option5 in
                    // place of the integer Alignment. Rotation picks the edge, and Option5 slides
                    // the anchor along it.
                    switch(((LabelBarcodeObjectStructure)baseObjectStructure).Rotate) {
                        case 0:
                            // Option5 is compared as a string with ==, so only the exact texts "0"
                            // to "3" match. A null value or any other text, such as "02", hits no
                            // branch and leaves the location unchanged.
                            if(((LabelBarcodeObjectStructure)baseObjectStructure).Option5 == "0" || ((LabelBarcodeObjectStructure)baseObjectStructure).Option5 == "1") {
                                baseObjectStructure.ObjectLocation = new Point
                                        (
                                            Convert.ToInt32((Location.X / ((DoubleBufferedPanel)Parent).Ratio), CultureInfo.InvariantCulture),
                                            Convert.ToInt32((Location.Y / ((DoubleBufferedPanel)Parent).Ratio), CultureInfo.InvariantCulture)
                                            ).ToString();
                            } else if(((LabelBarcodeObjectStructure)baseObjectStructure).Option5 == "2") {
                                // This anchor is centered horizontally. Location (100, 50), Size
                                // (40, 20) and Ratio 2 store (60, 25).
                                baseObjectStructure.ObjectLocation = new Point
                                        (
                                            Convert.ToInt32((Location.X + Size.Width / 2) / ((DoubleBufferedPanel)Parent).Ratio, CultureInfo.InvariantCulture),
                                            Convert.ToInt32((Location.Y / ((DoubleBufferedPanel)Parent).Ratio), CultureInfo.InvariantCulture)
                                            ).ToString();
                            } else if(((LabelBarcodeObjectStructure)baseObjectStructure).Option5 == "3") {
                                baseObjectStructure.ObjectLocation = new Point
                                        (
                                            Convert.ToInt32((Location.X + Size.Width) / ((DoubleBufferedPanel)Parent).Ratio, CultureInfo.InvariantCulture),
                                            Convert.ToInt32((Location.Y / ((DoubleBufferedPanel)Parent).Ratio), CultureInfo.InvariantCulture)
                                            ).ToString();

                            }
                            break;

                        // At 90, X always adds Size.Width, and Option5 moves Y from the top
                        // through the middle to the bottom of that right edge.
                        case 90:
                            if(((LabelBarcodeObjectStructure)baseObjectStructure).Option5 == "0" || ((LabelBarcodeObjectStructure)baseObjectStructure).Option5 == "1") {
                                // For Option5 "0" or "1" the stored point is the top-right corner,
                                // the same as a text object with alignment 0 at this rotation.
                                baseObjectStructure.ObjectLocation = new Point
                                        (
                                            Convert.ToInt32((Location.X + Size.Width) / ((DoubleBufferedPanel)Parent).Ratio, CultureInfo.InvariantCulture),
                                            Convert.ToInt32((Location.Y / ((DoubleBufferedPanel)Parent).Ratio), CultureInfo.InvariantCulture)
                                            ).ToString();
                            } else if(((LabelBarcodeObjectStructure)baseObjectStructure).Option5 == "2") {
                                baseObjectStructure.ObjectLocation = new Point
                                        (
                                            Convert.ToInt32((Location.X + Size.Width) / ((DoubleBufferedPanel)Parent).Ratio, CultureInfo.InvariantCulture),
                                            Convert.ToInt32((Location.Y + Size.Height / 2) / ((DoubleBufferedPanel)Parent).Ratio, CultureInfo.InvariantCulture)
                                            ).ToString();
                            } else if(((LabelBarcodeObjectStructure)baseObjectStructure).Option5 == "3") {
                                // Option5 "3" at 90 stores the bottom-right corner.
                                baseObjectStructure.ObjectLocation = new Point
                                        (
                                            Convert.ToInt32((Location.X + Size.Width) / ((DoubleBufferedPanel)Parent).Ratio, CultureInfo.InvariantCulture),
                                            Convert.ToInt32((Location.Y + Size.Height) / ((DoubleBufferedPanel)Parent).Ratio, CultureInfo.InvariantCulture)
                                            ).ToString();

                            }
                            break;

                        // At 180, Y always adds Size.Height. Option5 "3" uses the bare Location.X,
                        // the left end of the bottom edge.
                        case 180:
                            if(((LabelBarcodeObjectStructure)baseObjectStructure).Option5 == "0" || ((LabelBarcodeObjectStructure)baseObjectStructure).Option5 == "1") {
                                baseObjectStructure.ObjectLocation = new Point
                                        (
                                            Convert.ToInt32((Location.X + Size.Width) / ((DoubleBufferedPanel)Parent).Ratio, CultureInfo.InvariantCulture),
                                            Convert.ToInt32((Location.Y + Size.Height) / ((DoubleBufferedPanel)Parent).Ratio, CultureInfo.InvariantCulture)
                                            ).ToString();
                            } else if(((LabelBarcodeObjectStructure)baseObjectStructure).Option5 == "2") {
                                // This anchor is centered on the bottom edge, and the halved width
                                // is rounded down before scaling.
                                baseObjectStructure.ObjectLocation = new Point
                                        (
                                            Convert.ToInt32((Location.X + Size.Width / 2) / ((DoubleBufferedPanel)Parent).Ratio, CultureInfo.InvariantCulture),
                                            Convert.ToInt32((Location.Y + Size.Height) / ((DoubleBufferedPanel)Parent).Ratio, CultureInfo.InvariantCulture)
                                            ).ToString();
                            } else if(((LabelBarcodeObjectStructure)baseObjectStructure).Option5 == "3") {
                                baseObjectStructure.ObjectLocation = new Point
                                        (
                                            Convert.ToInt32(Location.X / ((DoubleBufferedPanel)Parent).Ratio, CultureInfo.InvariantCulture),
                                            Convert.ToInt32((Location.Y + Size.Height) / ((DoubleBufferedPanel)Parent).Ratio, CultureInfo.InvariantCulture)
                                            ).ToString();
                            }


                            break;

                        // At 270, X is always the bare Location.X. Option5 "3" reaches the
                        // top-left corner, where both offsets drop out.
                        case 270:
                            if(((LabelBarcodeObjectStructure)baseObjectStructure).Option5 == "0" || ((LabelBarcodeObjectStructure)baseObjectStructure).Option5 == "1") {
                                baseObjectStructure.ObjectLocation = new Point
                                        (
                                            Convert.ToInt32(Location.X / ((DoubleBufferedPanel)Parent).Ratio, CultureInfo.InvariantCulture),
                                            Convert.ToInt32((Location.Y + Size.Height) / ((DoubleBufferedPanel)Parent).Ratio, CultureInfo.InvariantCulture)
                                            ).ToString();
                            } else if(((LabelBarcodeObjectStructure)baseObjectStructure).Option5 == "2") {
                                // This is the middle of the left edge. Location (100, 50), Size
                                // (40, 200) and Ratio 2 store (50, 75).
                                baseObjectStructure.ObjectLocation = new Point
                                        (
                                            Convert.ToInt32(Location.X / ((DoubleBufferedPanel)Parent).Ratio, CultureInfo.InvariantCulture),
                                            Convert.ToInt32((Location.Y + Size.Height / 2) / ((DoubleBufferedPanel)Parent).Ratio, CultureInfo.InvariantCulture)
                                            ).ToString();
                            } else if(((LabelBarcodeObjectStructure)baseObjectStructure).Option5 == "3") {
                                baseObjectStructure.ObjectLocation = new Point
                                        (
                                            Convert.ToInt32(Location.X / ((DoubleBufferedPanel)Parent).Ratio, CultureInfo.InvariantCulture),
                                            Convert.ToInt32(Location.Y / ((DoubleBufferedPanel)Parent).Ratio, CultureInfo.InvariantCulture)
                                            ).ToString();
                            }
                            break;
                    }
                } else {
                    // Barcode types outside the aligned set ignore Option5 and store the same
                    // corner as alignment 0: top-left at 0, top-right at 90, bottom-right at 180
                    // and bottom-left at 270.
                    switch(((LabelBarcodeObjectStructure)baseObjectStructure).Rotate) {
                        case 0:
                            baseObjectStructure.ObjectLocation = new Point
                                    (
                                        Convert.ToInt32((Location.X / ((DoubleBufferedPanel)Parent).Ratio), CultureInfo.InvariantCulture),
                                        Convert.ToInt32((Location.Y / ((DoubleBufferedPanel)Parent).Ratio), CultureInfo.InvariantCulture)
                                        ).ToString();
                            break;

                        case 90:
                            // Location (100, 50), Size (40, 200) and Ratio 2 store (70, 25) here.
                            baseObjectStructure.ObjectLocation = new Point
                                    (
                                        Convert.ToInt32((Location.X + Size.Width) / ((DoubleBufferedPanel)Parent).Ratio, CultureInfo.InvariantCulture),
                                        Convert.ToInt32((Location.Y / ((DoubleBufferedPanel)Parent).Ratio), CultureInfo.InvariantCulture)
                                        ).ToString();
                            break;

                        case 180:
                            // This is the bottom-right corner, the same as aligned barcodes with
                            // Option5 "0" or "1" at 180.
                            baseObjectStructure.ObjectLocation = new Point
                                    (
                                        Convert.ToInt32((Location.X + Size.Width) / ((DoubleBufferedPanel)Parent).Ratio, CultureInfo.InvariantCulture),
                                        Convert.ToInt32((Location.Y + Size.Height) / ((DoubleBufferedPanel)Parent).Ratio, CultureInfo.InvariantCulture)
                                        ).ToString();
                            break;

                        // This is the bottom-left corner. A Rotate value outside the four cases
                        // leaves the location as stored.
                        case 270:
                            baseObjectStructure.ObjectLocation = new Point
                                    (
                                        Convert.ToInt32((Location.X / ((DoubleBufferedPanel)Parent).Ratio), CultureInfo.InvariantCulture),
                                        Convert.ToInt32((Location.Y + Size.Height) / ((DoubleBufferedPanel)Parent).Ratio, CultureInfo.InvariantCulture)
                                        ).ToString();
                            break;
                    }

                }
            } else {
                // Any other object type stores its bounds with the padding margins removed.
                // padding_X and padding_Y are added after the division, so they count in stored
                // units, not screen pixels. For example, Location (20, 30), Ratio 2 and padding 5
                // store (15, 20).
                baseObjectStructure.ObjectLocation = (new Point
                        (
                            Convert.ToInt32((Location.X / ((DoubleBufferedPanel)Parent).Ratio), CultureInfo.InvariantCulture),
                            Convert.ToInt32((Location.Y / ((DoubleBufferedPanel)Parent).Ratio), CultureInfo.InvariantCulture)
                            ) + new Size(padding_X, padding_Y)).ToString();
                // The size loses the padding on both sides, so each side shrinks by twice its
                // padding. Size (100, 60), Ratio 2 and padding 5 store (40, 20). A padding larger
                // than half the scaled side gives a negative stored size.
                baseObjectStructure.ObjectSize = (new Size
                        (
                            Convert.ToInt32((Size.Width / ((DoubleBufferedPanel)Parent).Ratio), CultureInfo.InvariantCulture),
                            Convert.ToInt32((Size.Height / ((DoubleBufferedPanel)Parent).Ratio), CultureInfo.InvariantCulture)
                            ) - new Size(padding_X * 2, padding_Y * 2)).ToString();
            }
        }
        #endregion
    }
}
