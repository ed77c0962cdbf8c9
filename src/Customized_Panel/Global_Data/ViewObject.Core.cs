using System;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Customized_Panel.Global_Data.ObjectStructure;
using Customized_Panel.MainView.Both;

namespace Customized_Panel.Global_Data
{
    /// <summary>
    /// One object of the panel or label canvas (a DoubleBufferedPanel). The control is transparent
    /// and draws its object itself; a press selects it and starts a move or, on a handle, a resize,
    /// which the release records as one undo step.
    /// </summary>
    public partial class ViewObject : Panel
    {
        /// <summary>
        /// The canvas tools. The number of a tool is the ObjectType stored for the objects it makes,
        /// which project files keep: -1 is the selection box, 0 to 4 the shapes, 900 the toolbox items.
        /// </summary>
        public enum PaintToolType
        {
            Select = -1,
            Line = 0,
            Rectangle = 1,
            Ellipse = 2,
            Triangle = 3,
            RightTriangle = 4,
            Text = 5,
            Image = 6,
            LabelText = 90000,
            LabelBlock = 90001,
            LabelBarcode = 90002,
            LabelSelectImageType = 90003,
            LabelSelectDynamicImage = 90004
        }

        public BaseObjectStructure baseObjectStructure;
        /// <summary>The object's picture, decoded once from BitmapData.</summary>
        public Image Image { get; set; }

        bool Selected;
        /// <summary>True while a press on this object has moved or resized it.</summary>
        bool IsEdit;
        bool Pressed;
        bool IsDoubleClick;
        bool Scalable;
        /// <summary>Where the press happened, in screen coordinates.</summary>
        Point PressedLocation;
        /// <summary>Bounds at the press, the base of MoveObject, AlignObjectX/Y and ScaleObject.</summary>
        Point OriginalLocation;
        Size OriginalSize;
        /// <summary>Blank margin around a free line, in unzoomed units.</summary>
        int padding_X;
        int padding_Y;
        /// <summary>Side of a handle square, in pixels.</summary>
        int sizeNodeRect = 8;
        /// <summary>The handle under the pointer, shared by every object.</summary>
        static PosSizableRect PressedControlPoint = PosSizableRect.None;
        /// <summary>
        /// Index in the canvas's Controls of the object a free line passed its press on to, because
        /// the press missed the line; -1 when there is none.
        /// </summary>
        static int PressedBottomObjectIdx = -1;

        public ViewObject(BaseObjectStructure baseObjectStructure)
        {
            this.baseObjectStructure = baseObjectStructure;
            Image = baseObjectStructure.GetImage();
            Scalable = baseObjectStructure.Scalable;
            DoubleBufferedPanel.SetDoubleBuffered(this);
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            BackColor = Color.Transparent;
            // No area until UpdateObjectRatio or the dragging sizes it: a drag preview of a simple
            // click has zero size (DoubleBufferedPanel.MouseUpEvent).
            Size = new Size(0, 0);
            MouseDown += new MouseEventHandler(MouseDownEvent);
            MouseMove += new MouseEventHandler(MouseMoveEvent);
            MouseUp += new MouseEventHandler(MouseUpEvent);
            MouseDoubleClick += new MouseEventHandler(MouseDoubleClickEvent);
        }

        /// <summary>
        /// Keeps the size set before the handle exists: Mono takes a new window's size, at least
        /// 1 x 1, as the bounds, which would give a simple click's preview an area.
        /// </summary>
        protected override void CreateHandle()
        {
            Size size = Size;
            base.CreateHandle();
            Size = size;
        }

        public bool IsSelected()
        {
            return Selected;
        }

        public void SetSelected(bool selected)
        {
            Selected = selected;
            Invalidate();
        }

        /// <summary>
        /// A copy of the object, so undo states and the clipboard do not change with the control.
        /// </summary>
        public BaseObjectStructure GetBaseObjectStructure()
        {
            return (BaseObjectStructure)baseObjectStructure.Clone();
        }

        public void MouseDownEvent(object sender, MouseEventArgs e)
        {
            MouseDownEvent(e.Location);
        }

        public void MouseDownEvent(Point p)
        {
            IsDoubleClick = false;
            // A free line takes only presses near the drawn line; the others go to the first
            // element under the point that comes after it in Controls, as in MouseDoubleClickEvent.
            if (baseObjectStructure.ObjectType == Parameter.ShapeType && !IsOnLine(p))
            {
                bool isMeet = false;
                foreach (Control item in ((DoubleBufferedPanel)Parent).Controls)
                {
                    if (item.Equals(this))
                    {
                        isMeet = true;
                        continue;
                    }
                    if (isMeet)
                    {
                        Point checkP = item.PointToClient(PointToScreen(p));
                        Rectangle bound = new Rectangle(new Point(0, 0), item.Bounds.Size);
                        if (bound.Contains(checkP))
                        {
                            PressedBottomObjectIdx = ((DoubleBufferedPanel)Parent).Controls.IndexOf(item);
                            ((ViewObject)item).MouseDownEvent(checkP);
                            return;
                        }
                    }
                }
                ((DoubleBufferedPanel)Parent).UnSelectAll();
                PressedBottomObjectIdx = -1;
                return;
            }
            if (!Selected)
            {
                // Ctrl adds the object to the selection; otherwise it becomes the only one. A press
                // on an object that was not selected moves it, since it showed no handles.
                if ((ModifierKeys & Keys.Control) != Keys.Control)
                    ((DoubleBufferedPanel)Parent).UnSelectAll();
                SetSelected(true);
                Cursor = GetCursor(PosSizableRect.None);
            }
            else
            {
                ChangeCursor(p);
            }
            Pressed = true;
            IsEdit = false;
            PressedLocation = PointToScreen(p);
            foreach (Control item in ((DoubleBufferedPanel)Parent).Controls)
            {
                if (item.GetType().Equals(typeof(ViewObject)))
                    ((ViewObject)item).UpdateLocationAndSize();
            }
        }

        public void MouseUpEvent(object sender, MouseEventArgs e)
        {
            MouseUpEvent(e.Location);
        }

        /// <summary>
        /// Ends the press. A move (arrow cursor) or resize made during it is written back and recorded
        /// as one undo step; the release of a double click records nothing.
        /// </summary>
        public void MouseUpEvent(Point p)
        {
            if (PressedBottomObjectIdx != -1 && !((DoubleBufferedPanel)Parent).Controls[PressedBottomObjectIdx].Equals(this))
            {
                ViewObject target = (ViewObject)((DoubleBufferedPanel)Parent).Controls[PressedBottomObjectIdx];
                IsDoubleClick = false;
                target.MouseUpEvent(target.PointToClient(PointToScreen(p)));
                return;
            }
            PressedBottomObjectIdx = -1;
            if (Pressed && IsEdit && !IsDoubleClick)
            {
                IsEdit = false;
                ((DoubleBufferedPanel)Parent).ObjectUpdateLocationAndSize(Cursor.Equals(System.Windows.Forms.Cursors.Arrow) ? (int)Global.StateDescription.MoveObject : (int)Global.StateDescription.ScaleObject);
                RefreshObject();
            }
            Pressed = false;
            IsEdit = false;
            IsDoubleClick = false;
        }

        public void MouseDoubleClickEvent(object sender, MouseEventArgs e)
        {
            MouseDoubleClickEvent(e.Location);
        }

        /// <summary>
        /// Recomputes a free line's padding from its direction and border width, as UpdateObjectRatio
        /// does: a diagonal gets the half border stretched by the square root of 2 on both axes, a
        /// vertical line at least 3 on X, a horizontal one at least 3 on Y. With ResetPadding false the
        /// axis the direction does not set keeps its value; true sets it to 0 first.
        /// </summary>
        void CaculateLinePadding(bool ResetPadding)
        {
            ShapeObjectStructure shape = (ShapeObjectStructure)baseObjectStructure;
            if (ResetPadding)
            {
                padding_X = 0;
                padding_Y = 0;
            }
            if (shape.MouseVector == Global.PenVec2 || shape.MouseVector == Global.PenVec4 || shape.MouseVector == Global.PenVec6 || shape.MouseVector == Global.PenVec8)
            {
                padding_X = Convert.ToInt32(Math.Ceiling(shape.BorderWidth / 2 * Math.Pow(2, 0.5)));
                padding_Y = padding_X;
            }
            else if (shape.MouseVector == Global.PenVec1 || shape.MouseVector == Global.PenVec5)
            {
                padding_X = Convert.ToInt32(Math.Max(3, shape.BorderWidth / 2));
            }
            else if (shape.MouseVector == Global.PenVec3 || shape.MouseVector == Global.PenVec7)
            {
                padding_Y = Convert.ToInt32(Math.Max(3, shape.BorderWidth / 2));
            }
        }

        /// <summary>
        /// Renders a label text block's preview text into its unrotated size with the printer's
        /// rasteriser, then turns it by Rotate; the error icon when the rasteriser fails.
        /// </summary>
        Bitmap UpdateLabelBlockBitmap()
        {
            LabelBlockObjectStructure block = (LabelBlockObjectStructure)baseObjectStructure;
            Size size = Parser.string2size(block.ObjectSize);
            Bitmap bmp;
            if (size.Width > 0 && size.Height > 0)
            {
                byte[] data = new byte[(size.Width + 7) / 8 * size.Height];
                byte[] font = Encoding.UTF8.GetBytes(block.UseDownloadFont ? block.DownloadFont : block.FontTypeface);
                // Stored text writes a double quote as \["].
                byte[] content = Encoding.UTF8.GetBytes(block.PreviewText.Replace("\\[\"]", "\""));
                if (TSPLLIB.TSPL_BLOCK(data, size.Width, size.Height, "UTF-8", font, block.X_Mul, block.Y_Mul, block.LineSpace, block.Alignment, 0, content) == 0)
                    bmp = TSPLLIB.MonoByteArray2Bitmap(data, size.Width, size.Height);
                else
                    bmp = Properties.Resources.if_sign_error_299045;
            }
            else
            {
                bmp = Properties.Resources.if_sign_error_299045;
            }
            if (block.Rotate == 90)
                bmp.RotateFlip(RotateFlipType.Rotate90FlipNone);
            else if (block.Rotate == 180)
                bmp.RotateFlip(RotateFlipType.Rotate180FlipNone);
            else if (block.Rotate == 270)
                bmp.RotateFlip(RotateFlipType.Rotate270FlipNone);
            return bmp;
        }
    }
}
