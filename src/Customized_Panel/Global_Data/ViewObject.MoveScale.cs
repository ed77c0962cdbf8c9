/*
 * Moves, aligns and resizes a selected panel-based view object from mouse offsets, always measured
 * from the OriginalLocation and OriginalSize snapshot that UpdateLocationAndSize takes. Because of
 * this, every call during a drag recomputes from the same baseline instead of adding to the last
 * step. ScaleObject has two paths: objects of the ObjectList.圖形 type are resized in unscaled units
 * inside their padding, can be dragged past the opposite edge and flip, and record the drag
 * direction; all other objects are resized in panel pixels with a 10-pixel minimum. A helper also
 * picks a tooltip text colour from a numeric source code.
 */
using Customized_Panel.Global_Data.ObjectStructure;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Customized_Panel.Global_Data
{
    public partial class ViewObject : Panel
    {
        /// <summary>
        /// Maps a content source code to a text colour: code 1 gives black, codes 2 to 5 give blue
        /// and code 6 gives green.
        /// </summary>
        protected Color GetTooltipContentSourceColor(int TextContentResource)
        {
            var color = Color.Black;

            // Any code outside 1 to 6 matches no case and keeps the initial black.
            switch (TextContentResource)
            {
                case 1://客戶端
                    color = Color.Black;
                    break;
                case 2://變數表單
                case 3://字串表單
                case 4://圖片選單
                case 5://數值表單
                    color = Color.Blue;
                    break;
                case 6://裝置端
                    color = Color.Green;
                    break;
            }
            return color;
        }

        /// <summary>
        /// Size is the total offset from OriginalLocation, not the step since the last call.
        /// Calling this repeatedly with growing offsets during one drag therefore places the object
        /// correctly without accumulating error.
        /// </summary>
        public bool MoveObject(Size size)
        {
            if (Selected)
            {
                // Returns true only when the position actually changes, so the caller can skip
                // repainting when the offset lands on the current spot. Unselected objects always
                // return false.
                if (!Location.Equals(OriginalLocation + size))
                {
                    Location = OriginalLocation + size;

                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Aligns the object horizontally to X: 0 puts its left edge on X, 1 its centre, 2 its
        /// right edge. Any other value leaves it unchanged.
        /// </summary>
        public void AlignObjectX(int X, int alignment)
        {
            if (Selected)
            {
                // The vertical position is reset to OriginalLocation.Y rather than the current Y.
                // Example for centring: X = 100, Width = 41 gives 41 / 2 = 20 by integer division,
                // so the left edge lands at 80.
                if (alignment == 0)
                    Location = new Point(X, OriginalLocation.Y);
                else if (alignment == 1)
                    Location = new Point(X - Width / 2, OriginalLocation.Y);
                else if (alignment == 2)
                    Location = new Point(X - Width, OriginalLocation.Y);
            }
        }

        /// <summary>
        /// This is the vertical counterpart of AlignObjectX: 0 aligns the top edge, 1 the centre
        /// and 2 the bottom edge to Y. The X position is taken from OriginalLocation.
        /// </summary>
        public void AlignObjectY(int Y, int alignment)
        {
            if (Selected)
            {
                if (alignment == 0)
                    Location = new Point(OriginalLocation.X, Y);
                else if (alignment == 1)
                    Location = new Point(OriginalLocation.X, Y - Height / 2);
                else if (alignment == 2)
                    Location = new Point(OriginalLocation.X, Y - Height);
            }
        }

        /// <summary>
        /// Size is the total mouse offset since the last UpdateLocationAndSize. Which edges move is
        /// decided by PressedControlPoint. PressShift is not read here.
        /// </summary>
        public void ScaleObject(Size size, bool PressShift)
        {
            if (Selected && Scalable)
            {
                var size_bias = new Size(0, 0);
                var point_bias = new Point(0, 0);

                // This path casts Parent to DoubleBufferedPanel and baseObjectStructure to
                // ShapeObjectStructure. Both must hold for objects of this type, or the casts
                // throw.
                if (baseObjectStructure.ObjectType == (int)ObjectList.圖形.GetHashCode())
                {
                    // Shape resizing happens only while a control point is held; the other path
                    // below does not check Pressed. BitmapData is then refreshed from the current
                    // Image, before any geometry changes, and set to null when there is no image.
                    if (!Pressed) return;

                    //更新baseObjectStructure
                    baseObjectStructure.BitmapData = Image == null ? null : Global_Data.ToolClass.ImageTool.ImageToByte(Image);

                    //圖形周圍需留白
                    Point RealPoint = new Point(Convert.ToInt32(OriginalLocation.X / ((DoubleBufferedPanel)Parent).Ratio),
                                                Convert.ToInt32(OriginalLocation.Y / ((DoubleBufferedPanel)Parent).Ratio)) + new Size(padding_X, padding_Y);

                    //尺寸亦需扣除留白
                    Size RealSize = new Size(Convert.ToInt32(OriginalSize.Width / ((DoubleBufferedPanel)Parent).Ratio),
                                             Convert.ToInt32(OriginalSize.Height / ((DoubleBufferedPanel)Parent).Ratio)) - new Size(padding_X * 2, padding_Y * 2);

                    // RealPoint and RealSize describe the drawable area, in units divided by
                    // Ratio. Example: Ratio 2, OriginalLocation (40,60), OriginalSize (100,80) and
                    // padding 5 give RealPoint (25,35) and RealSize (40,30), so the rectangle
                    // spans 25 to 65 across and 35 to 65 down.
                    Rectangle rectangle = new Rectangle(RealPoint, RealSize);

                    // The mouse offset is scaled the same way, so all the arithmetic below happens
                    // in the same unscaled units.
                    size = new Size(Convert.ToInt32(size.Width / ((DoubleBufferedPanel)Parent).Ratio),
                                    Convert.ToInt32(size.Height / ((DoubleBufferedPanel)Parent).Ratio));

                    switch (PressedControlPoint)//size >> 實際滑鼠移動量，size_bias >> 真正要更動的尺寸，point_bias >> 需添加的座標偏量
                    {
                        // All three handles share one computation that applies both components of
                        // the offset to the left and top edges. A negative size_bias component
                        // means the edge was dragged past the opposite edge.
                        case PosSizableRect.LeftUp:
                        case PosSizableRect.LeftMiddle:
                        case PosSizableRect.UpMiddle:
                            size_bias = RealSize - size;
                            point_bias = RealPoint + size;

                            // When flipped, the new rectangle starts at the old far edge.
                            // Continuing the example with an offset of (120,0) in panel pixels,
                            // which is 60 in real units: the width becomes 40 - 60 = -20, so X is
                            // set to Right = 65 and the span becomes 65 to 85.
                            if (size_bias.Width < 0) point_bias.X = rectangle.Right;
                            if (size_bias.Height < 0) point_bias.Y = rectangle.Bottom;

                            //紀錄滑鼠移動方向
                            if (size_bias.Width == 0 && size_bias.Height > 0)//上
                                ((ShapeObjectStructure)baseObjectStructure).MouseVector = (int)MouseVector.UP;
                            else if (size_bias.Width < 0 && size_bias.Height > 0)//右上
                                ((ShapeObjectStructure)baseObjectStructure).MouseVector = (int)MouseVector.RightUP;
                            else if (size_bias.Width < 0 && size_bias.Height == 0)//右
                                ((ShapeObjectStructure)baseObjectStructure).MouseVector = (int)MouseVector.RIGHT;
                            else if (size_bias.Width < 0 && size_bias.Height < 0)//右下
                                ((ShapeObjectStructure)baseObjectStructure).MouseVector = (int)MouseVector.RightDOWN;
                            else if (size_bias.Width == 0 && size_bias.Height < 0)//下
                                ((ShapeObjectStructure)baseObjectStructure).MouseVector = (int)MouseVector.DOWN;
                            else if (size_bias.Width > 0 && size_bias.Height < 0)//左下
                                ((ShapeObjectStructure)baseObjectStructure).MouseVector = (int)MouseVector.LeftDOWN;
                            else if (size_bias.Width > 0 && size_bias.Height == 0)//左
                                ((ShapeObjectStructure)baseObjectStructure).MouseVector = (int)MouseVector.LEFT;
                            else if (size_bias.Width > 0 && size_bias.Height > 0)//左上
                                ((ShapeObjectStructure)baseObjectStructure).MouseVector = (int)MouseVector.LeftUP;
                            break;
                        // The left edge and the bottom edge move here, while the top stays put. A
                        // negative height means the handle went above the top edge, so the top
                        // becomes Top plus the negative height.
                        case PosSizableRect.LeftBottom:
                        case PosSizableRect.BottomMiddle:
                            point_bias = new Point(RealPoint.X + size.Width, RealPoint.Y);
                            size_bias = new Size(RealSize.Width - size.Width, RealSize.Height + size.Height);

                            if (size_bias.Width < 0) point_bias.X = rectangle.Right;
                            if (size_bias.Height < 0) point_bias.Y = rectangle.Top + size_bias.Height;

                            //紀錄滑鼠移動方向
                            if (size_bias.Width == 0 && size_bias.Height > 0)
                                ((ShapeObjectStructure)baseObjectStructure).MouseVector = (int)MouseVector.DOWN;
                            else if (size_bias.Width < 0 && size_bias.Height > 0)
                                ((ShapeObjectStructure)baseObjectStructure).MouseVector = (int)MouseVector.RightDOWN;
                            else if (size_bias.Width < 0 && size_bias.Height == 0)
                                ((ShapeObjectStructure)baseObjectStructure).MouseVector = (int)MouseVector.RIGHT;
                            else if (size_bias.Width < 0 && size_bias.Height < 0)
                                ((ShapeObjectStructure)baseObjectStructure).MouseVector = (int)MouseVector.RightUP;
                            else if (size_bias.Width == 0 && size_bias.Height < 0)
                                ((ShapeObjectStructure)baseObjectStructure).MouseVector = (int)MouseVector.UP;
                            else if (size_bias.Width > 0 && size_bias.Height < 0)
                                ((ShapeObjectStructure)baseObjectStructure).MouseVector = (int)MouseVector.LeftUP;
                            else if (size_bias.Width > 0 && size_bias.Height == 0)
                                ((ShapeObjectStructure)baseObjectStructure).MouseVector = (int)MouseVector.LEFT;
                            else if (size_bias.Width > 0 && size_bias.Height > 0)
                                ((ShapeObjectStructure)baseObjectStructure).MouseVector = (int)MouseVector.LeftDOWN;
                            break;
                        // The right edge and the top edge move here, while the left stays put. A
                        // negative width means the right edge crossed the left edge, so X becomes
                        // Left plus the negative width.
                        case PosSizableRect.RightUp:
                        case PosSizableRect.RightMiddle:
                            point_bias = new Point(RealPoint.X, RealPoint.Y + size.Height);
                            size_bias = new Size(RealSize.Width + size.Width, RealSize.Height - size.Height);

                            if (size_bias.Width < 0) point_bias.X = rectangle.Left + size_bias.Width;
                            if (size_bias.Height < 0) point_bias.Y = rectangle.Bottom;

                            //紀錄滑鼠移動方向
                            if (size_bias.Width == 0 && size_bias.Height > 0)
                                ((ShapeObjectStructure)baseObjectStructure).MouseVector = (int)MouseVector.UP;
                            else if (size_bias.Width < 0 && size_bias.Height > 0)
                                ((ShapeObjectStructure)baseObjectStructure).MouseVector = (int)MouseVector.LeftUP;
                            else if (size_bias.Width < 0 && size_bias.Height == 0)
                                ((ShapeObjectStructure)baseObjectStructure).MouseVector = (int)MouseVector.LEFT;
                            else if (size_bias.Width < 0 && size_bias.Height < 0)
                                ((ShapeObjectStructure)baseObjectStructure).MouseVector = (int)MouseVector.LeftDOWN;
                            else if (size_bias.Width == 0 && size_bias.Height < 0)
                                ((ShapeObjectStructure)baseObjectStructure).MouseVector = (int)MouseVector.DOWN;
                            else if (size_bias.Width > 0 && size_bias.Height < 0)
                                ((ShapeObjectStructure)baseObjectStructure).MouseVector = (int)MouseVector.RightDOWN;
                            else if (size_bias.Width > 0 && size_bias.Height == 0)
                                ((ShapeObjectStructure)baseObjectStructure).MouseVector = (int)MouseVector.RIGHT;
                            else if (size_bias.Width > 0 && size_bias.Height > 0)
                                ((ShapeObjectStructure)baseObjectStructure).MouseVector = (int)MouseVector.RightUP;
                            break;
                        // Only the right and bottom edges move, and the top-left corner stays
                        // fixed. Example: Left 25 with width 40 and an offset of -60 gives a width
                        // of -20, so X = 5 and the span becomes 5 to 25.
                        case PosSizableRect.RightBottom:
                            point_bias = RealPoint;
                            size_bias = RealSize + size;

                            if (size_bias.Width < 0) point_bias.X = rectangle.Left + size_bias.Width;
                            if (size_bias.Height < 0) point_bias.Y = rectangle.Top + size_bias.Height;

                            //紀錄滑鼠移動方向
                            if (size_bias.Width == 0 && size_bias.Height > 0)
                                ((ShapeObjectStructure)baseObjectStructure).MouseVector = (int)MouseVector.DOWN;
                            else if (size_bias.Width < 0 && size_bias.Height > 0)
                                ((ShapeObjectStructure)baseObjectStructure).MouseVector = (int)MouseVector.LeftDOWN;
                            else if (size_bias.Width < 0 && size_bias.Height == 0)
                                ((ShapeObjectStructure)baseObjectStructure).MouseVector = (int)MouseVector.LEFT;
                            else if (size_bias.Width < 0 && size_bias.Height < 0)
                                ((ShapeObjectStructure)baseObjectStructure).MouseVector = (int)MouseVector.LeftUP;
                            else if (size_bias.Width == 0 && size_bias.Height < 0)
                                ((ShapeObjectStructure)baseObjectStructure).MouseVector = (int)MouseVector.UP;
                            else if (size_bias.Width > 0 && size_bias.Height < 0)
                                ((ShapeObjectStructure)baseObjectStructure).MouseVector = (int)MouseVector.RightUP;
                            else if (size_bias.Width > 0 && size_bias.Height == 0)
                                ((ShapeObjectStructure)baseObjectStructure).MouseVector = (int)MouseVector.RIGHT;
                            else if (size_bias.Width > 0 && size_bias.Height > 0)
                                ((ShapeObjectStructure)baseObjectStructure).MouseVector = (int)MouseVector.RightDOWN;
                            break;
                    }

                    // The padding is recalculated before the outer bounds are computed. The
                    // padding_X and padding_Y values read below are therefore the ones in effect
                    // after this call, not the ones used to build RealPoint.
                    CaculateLinePadding(false);

                    // Converts back to panel pixels: the padding is subtracted from the inner
                    // corner, and the result is multiplied by Ratio. In the flip example, (65 - 5)
                    // * 2 = 120 for X.
                    Location = new Point(Convert.ToInt32((point_bias.X - padding_X) * ((DoubleBufferedPanel)Parent).Ratio),
                                         Convert.ToInt32((point_bias.Y - padding_Y) * ((DoubleBufferedPanel)Parent).Ratio));
                    // Math.Abs turns a flipped, negative extent into a positive control size. In
                    // the flip example, (20 + 10) * 2 = 60 for the width.
                    Size = new Size(Convert.ToInt32((Math.Abs(size_bias.Width) + padding_X * 2) * ((DoubleBufferedPanel)Parent).Ratio),
                                    Convert.ToInt32((Math.Abs(size_bias.Height) + padding_Y * 2) * ((DoubleBufferedPanel)Parent).Ratio));
                }
                else
                {
                    // Non-shape objects are resized directly in panel pixels. They cannot flip and
                    // are never smaller than 10 on any axis the handle resizes.
                    switch (PressedControlPoint)
                    {
                        // Both edges of the top-left corner move by the offset, and the
                        // bottom-right corner stays at OriginalLocation plus OriginalSize.
                        case PosSizableRect.LeftUp:
                            size_bias = OriginalSize - size;
                            point_bias = OriginalLocation + size;

                            // When clamped to 10, the moving edge is pinned so the opposite edge
                            // does not move. Example: X 50, width 30 and an offset of +25 give 5,
                            // which clamps to 10 at X = 50 + 30 - 10 = 70, so the right edge stays
                            // at 80.
                            if (size_bias.Width < 10) point_bias.X = OriginalLocation.X + OriginalSize.Width - 10;
                            if (size_bias.Height < 10) point_bias.Y = OriginalLocation.Y + OriginalSize.Height - 10;

                            Size = new Size((size_bias.Width < 10) ? 10 : size_bias.Width, (size_bias.Height < 10) ? 10 : size_bias.Height);
                            Location = point_bias;
                            break;
                        // Only the width changes; the height stays OriginalSize.Height and the top
                        // stays OriginalLocation.Y.
                        case PosSizableRect.LeftMiddle:
                            point_bias = new Point(OriginalLocation.X + size.Width, OriginalLocation.Y);
                            size_bias = new Size(OriginalSize.Width - size.Width, OriginalSize.Height);

                            if (size_bias.Width < 10) point_bias.X = OriginalLocation.X + OriginalSize.Width - 10;

                            Size = new Size((size_bias.Width < 10) ? 10 : size_bias.Width, size_bias.Height);
                            Location = point_bias;
                            break;
                        // Here Y stays at OriginalLocation.Y because the bottom edge is the one
                        // that moves. A height below 10 is clamped without repositioning.
                        case PosSizableRect.LeftBottom:
                            point_bias = new Point(OriginalLocation.X + size.Width, OriginalLocation.Y);
                            size_bias = new Size(OriginalSize.Width - size.Width, OriginalSize.Height + size.Height);

                            if (size_bias.Width < 10) point_bias.X = OriginalLocation.X + OriginalSize.Width - 10;

                            Size = new Size((size_bias.Width < 10) ? 10 : size_bias.Width, (size_bias.Height < 10) ? 10 : size_bias.Height);
                            Location = point_bias;
                            break;
                        // The top-left corner stays fixed and only the bottom edge follows the
                        // offset.
                        case PosSizableRect.BottomMiddle:
                            point_bias = OriginalLocation;
                            size_bias = new Size(OriginalSize.Width, OriginalSize.Height + size.Height);

                            Size = new Size(size_bias.Width, (size_bias.Height < 10) ? 10 : size_bias.Height);
                            Location = point_bias;
                            break;
                        // Only a small height needs the top edge pinned, because the left edge
                        // does not move. A small width is simply clamped.
                        case PosSizableRect.RightUp:
                            point_bias = new Point(OriginalLocation.X, OriginalLocation.Y + size.Height);
                            size_bias = new Size(OriginalSize.Width + size.Width, OriginalSize.Height - size.Height);

                            if (size_bias.Height < 10) point_bias.Y = OriginalLocation.Y + OriginalSize.Height - 10;

                            Size = new Size((size_bias.Width < 10) ? 10 : size_bias.Width,
                                            (size_bias.Height < 10) ? 10 : size_bias.Height);
                            Location = point_bias;
                            break;
                        // The top-left corner stays fixed, so clamping either axis never requires
                        // a position change.
                        case PosSizableRect.RightBottom:
                            point_bias = OriginalLocation;
                            size_bias = new Size(OriginalSize.Width + size.Width, OriginalSize.Height + size.Height);

                            Size = new Size((size_bias.Width < 10) ? 10 : size_bias.Width, (size_bias.Height < 10) ? 10 : size_bias.Height);
                            Location = point_bias;
                            break;
                        // Only the width follows the offset; the height and position stay as in
                        // the snapshot.
                        case PosSizableRect.RightMiddle:
                            point_bias = OriginalLocation;
                            size_bias = new Size(OriginalSize.Width + size.Width, OriginalSize.Height);

                            Size = new Size((size_bias.Width < 10) ? 10 : size_bias.Width, size_bias.Height);
                            Location = point_bias;
                            break;
                        // The top edge moves with the vertical offset, and the bottom edge stays
                        // fixed when the height clamps to 10.
                        case PosSizableRect.UpMiddle:
                            point_bias = new Point(OriginalLocation.X, OriginalLocation.Y + size.Height);
                            size_bias = new Size(OriginalSize.Width, OriginalSize.Height - size.Height);

                            if (size_bias.Height < 10) point_bias.Y = OriginalLocation.Y + OriginalSize.Height - 10;

                            Size = new Size(size_bias.Width, (size_bias.Height < 10) ? 10 : size_bias.Height);
                            Location = point_bias;
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Invalidate only queues a repaint of this control; painting happens later in the message
        /// loop.
        /// </summary>
        public void RefreshObject()
        {
            Invalidate();
        }

        /// <summary>
        /// Commits the current position and size as the baseline that later offsets are measured
        /// from. Call it after a move, align or resize finishes; otherwise the next drag starts
        /// from the old snapshot. Unselected objects keep their snapshot.
        /// </summary>
        public void UpdateLocationAndSize()
        {
            if (Selected)
            {
                OriginalLocation = Location;
                OriginalSize = Size;
            }
        }
    }
}
