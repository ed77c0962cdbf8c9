/*
 * Draws a red outline preview of a shape over its parent, picking the figure from the base
 * structure's ObjectType and, for lines and triangles, the orientation from the signs of
 * SecondPoint minus FirstPoint. Nothing is painted unless the control has a parent and a
 * transparent background. Every figure is fitted to the control's own Width and Height, so only
 * the direction between the two points matters here, not the distance between them.
 */
using Customized_Panel.Global_Data.ObjectStructure;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Customized_Panel.Global_Data
{
    class PreviewObject : ViewObject
    {
        /// <summary>
        /// Only the signs of SecondPoint minus FirstPoint are read below. Their magnitudes never
        /// change the drawing, which always spans the control's own size.
        /// </summary>
        public Point FirstPoint;
        public Point SecondPoint;

        public PreviewObject(BaseObjectStructure baseObjectStructure) : base(baseObjectStructure)
        {
        }
        protected override void OnPaint(PaintEventArgs e)
        {
            // Both conditions must hold or nothing is drawn at all, so any non-transparent
            // background leaves the control blank.
            if (Parent != null && BackColor == Color.Transparent)
            {
                // Any drawing exception is caught and only its stack trace is printed, so a failed
                // preview does not escape the paint call.
                try
                {
                    switch (baseObjectStructure.ObjectType)
                    {
                        case -1:
                            {
                                // Width - 1 and Height - 1 keep the right and bottom edges inside
                                // the control, because GDI+ draws a rectangle of width W across W
                                // + 1 pixel columns. An alpha of 32 out of 255 leaves the parent
                                // mostly visible under the sky-blue tint.
                                e.Graphics.FillRectangle(new SolidBrush(Color.FromArgb(32, 135, 206, 235)), new Rectangle(0, 0, Width - 1, Height - 1));
                                e.Graphics.DrawRectangle(new Pen(Color.SkyBlue), new Rectangle(0, 0, Width - 1, Height - 1));
                                break;
                            }
                        case 0:
                            {
                                // Deltas with the same sign give the top-left to bottom-right
                                // diagonal, and opposite signs give the bottom-left to top-right
                                // one. For example, First (10,10) and Second (4,20) give dx -6 and
                                // dy 10, which draws the rising diagonal. The zero checks come
                                // last, so dx 0 yields the vertical line even when dy is also 0.
                                if (SecondPoint.X - FirstPoint.X < 0 && SecondPoint.Y - FirstPoint.Y < 0)
                                {
                                    e.Graphics.DrawLine(new Pen(Color.Red), new Point(1, 1), new Point(Width - 1, Height - 1));
                                }
                                else if (SecondPoint.X - FirstPoint.X < 0 && SecondPoint.Y - FirstPoint.Y > 0)
                                {
                                    e.Graphics.DrawLine(new Pen(Color.Red), new Point(1, Height - 1), new Point(Width - 1, 1));
                                }
                                else if (SecondPoint.X - FirstPoint.X > 0 && SecondPoint.Y - FirstPoint.Y > 0)
                                {
                                    e.Graphics.DrawLine(new Pen(Color.Red), new Point(1, 1), new Point(Width - 1, Height - 1));
                                }
                                else if (SecondPoint.X - FirstPoint.X > 0 && SecondPoint.Y - FirstPoint.Y < 0)
                                {
                                    e.Graphics.DrawLine(new Pen(Color.Red), new Point(1, Height - 1), new Point(Width - 1, 1));
                                }
                                else if (SecondPoint.X == FirstPoint.X)
                                {
                                    e.Graphics.DrawLine(new Pen(Color.Red), new Point(1, 1), new Point(1, Height - 1));
                                }
                                else if (SecondPoint.Y == FirstPoint.Y)
                                {
                                    e.Graphics.DrawLine(new Pen(Color.Red), new Point(1, 1), new Point(Width - 1, 1));
                                }
                                break;
                            }
                        case 1:
                        // Both type codes draw the same inset outline.
                        case 90001:
                            {
                                e.Graphics.DrawRectangle(new Pen(Color.Red), new Rectangle(0, 0, Width - 1, Height - 1));
                                break;
                            }
                        case 2:
                            {
                                // The ellipse is inscribed in the same inset bounds as the
                                // rectangle in the cases above.
                                e.Graphics.DrawEllipse(new Pen(Color.Red), new Rectangle(0, 0, Width - 1, Height - 1));
                                break;
                            }
                        case 3:
                            {
                                // This builds an isosceles triangle whose apex sits mid-edge. It
                                // is on the left when both deltas are negative, on the bottom for
                                // dx negative and dy positive, on the right when both are
                                // positive, and on the top for dx positive and dy negative.
                                // Math.Round rounds halves to even, so Width 41 puts the apex at x
                                // 20. If either delta is 0, no branch runs and all three points
                                // stay at (0,0).
                                Point[] points = new Point[3];
                                if (SecondPoint.X - FirstPoint.X < 0 && SecondPoint.Y - FirstPoint.Y < 0)
                                {
                                    points[0] = new Point(0, (int)Math.Round(Height / 2d));
                                    points[1] = new Point(Width - 1, 0);
                                    points[2] = new Point(Width - 1, Height - 1);
                                }
                                else if (SecondPoint.X - FirstPoint.X < 0 && SecondPoint.Y - FirstPoint.Y > 0)
                                {
                                    points[0] = new Point(0, 0);
                                    points[1] = new Point(Width - 1, 0);
                                    points[2] = new Point((int)Math.Round(Width / 2d), Height - 1);
                                }
                                else if (SecondPoint.X - FirstPoint.X > 0 && SecondPoint.Y - FirstPoint.Y > 0)
                                {
                                    points[0] = new Point(0, 0);
                                    points[1] = new Point(0, Height - 1);
                                    points[2] = new Point(Width - 1, (int)Math.Round(Height / 2d));
                                }
                                else if (SecondPoint.X - FirstPoint.X > 0 && SecondPoint.Y - FirstPoint.Y < 0)
                                {
                                    points[0] = new Point(0, Height - 1);
                                    points[1] = new Point(Width - 1, Height - 1);
                                    points[2] = new Point((int)Math.Round(Width / 2d), 0);
                                }
                                // DrawPolygon joins the last point back to the first, so three
                                // points give a closed triangle.
                                e.Graphics.DrawPolygon(new Pen(Color.Red), points);
                                break;
                            }
                        case 4:
                            {
                                // This builds a right triangle whose right angle sits in the
                                // corner opposite the direction from FirstPoint to SecondPoint.
                                // Both deltas positive put it at top-left, both negative at
                                // bottom-right, dx negative with dy positive at top-right, and dx
                                // positive with dy negative at bottom-left. A zero delta again
                                // leaves every point at (0,0).
                                Point[] points = new Point[3];
                                if (SecondPoint.X - FirstPoint.X < 0 && SecondPoint.Y - FirstPoint.Y < 0)
                                {
                                    points[0] = new Point(0, Height - 1);
                                    points[1] = new Point(Width - 1, 0);
                                    points[2] = new Point(Width - 1, Height - 1);
                                }
                                else if (SecondPoint.X - FirstPoint.X < 0 && SecondPoint.Y - FirstPoint.Y > 0)
                                {
                                    points[0] = new Point(0, 0);
                                    points[1] = new Point(Width - 1, Height - 1);
                                    points[2] = new Point(Width - 1, 0);
                                }
                                else if (SecondPoint.X - FirstPoint.X > 0 && SecondPoint.Y - FirstPoint.Y > 0)
                                {
                                    points[0] = new Point(0, 0);
                                    points[1] = new Point(0, Height - 1);
                                    points[2] = new Point(Width - 1, 0);
                                }
                                else if (SecondPoint.X - FirstPoint.X > 0 && SecondPoint.Y - FirstPoint.Y < 0)
                                {
                                    points[0] = new Point(0, 0);
                                    points[1] = new Point(Width - 1, Height - 1);
                                    points[2] = new Point(0, Height - 1);
                                }
                                e.Graphics.DrawPolygon(new Pen(Color.Red), points);
                                break;
                            }
                    }
                }
                catch (Exception ex)
                {
                    Console.WriteLine(ex.StackTrace);
                }
            }
        }
    }
}
