/*
 * Handles double-click and mouse-move for one drawable object inside a DoubleBufferedPanel, along
 * with the hit-testing and resize-handle geometry those handlers rely on. A line shape lets clicks
 * and moves pass through its empty bounding box. When the point misses the drawn stroke, the event
 * is converted through screen coordinates and re-sent to the first sibling after this control in
 * the parent's Controls that contains it. A double-click that hits opens a modal editor chosen by
 * object type, and most types wrap the edit in an undo copy state that is confirmed or removed
 * depending on the dialog result. Hovering finds the resize handle under the pointer, which sets
 * the cursor and the shared PressedControlPoint; while pressed, that cursor decides whether a drag
 * moves or scales the selection through the parent.
 */
using Customized_Panel.Global_Data.Key;
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using Customized_Panel.MainView;
using Customized_Panel.MainView.Label;
using Customized_Panel.Global_Data.ObjectStructure;

namespace Customized_Panel.Global_Data
{
    public partial class ViewObject : Panel
    {
        /// <summary>
        /// Handles a double-click at p, given in this control's client coordinates. A line shape
        /// clicked off its stroke defers to a sibling beneath it. Otherwise every selection is
        /// cleared and the editor for this object's type is opened, keyed by its ObjectID.
        /// </summary>
        public void MouseDoubleClickEvent(Point p)
        {
            // Set before any forwarding, so this control keeps the flag even when a lower sibling
            // ends up handling the click.
            IsDoubleClick = true;
            // Only line shapes are see-through to clicks; for every other type, any point inside
            // the control counts as a hit.
            if(baseObjectStructure.ObjectType == Parameter.ShapeType) //基本要案
            {
                //makesure the point in desired shape
                if (!IsOnLine(p))
                {
                    //還沒找到被按的
                    bool isMeet = false;
                    // Later entries in a WinForms Controls collection sit lower in z-order.
                    // Siblings before this one are skipped until isMeet flips, so only objects
                    // underneath are candidates.
                    foreach (Control item in ((DoubleBufferedPanel)Parent).Controls)
                    {
                        if (item.Equals(this))
                        {
                            isMeet = true;
                            continue;
                        }
                        if (isMeet)
                        {
                            // Maps p into the sibling's client space through screen coordinates,
                            // because the two controls have different origins. For example, with
                            // this control at (100,50), the sibling at (80,40) and p at (10,10),
                            // checkP is (30,20).
                            Point checkP = item.PointToClient(PointToScreen(p));
                            // The sibling's bounds expressed in its own client coordinates, so the
                            // origin is 0,0 rather than its Location.
                            Rectangle bound = new Rectangle(new Point(0, 0), item.Bounds.Size);
                            if (bound.Contains(checkP))
                            {
                                ((ViewObject)item).MouseDoubleClickEvent(checkP);
                                // The first sibling containing the point takes the click. If that
                                // sibling is also a line shape and misses, it forwards the click
                                // further down in the same way.
                                return;
                            }

                        }
                    }
                    ((DoubleBufferedPanel)Parent).UnSelectAll();
                    // Nothing lies under the point, so the selection is cleared and no lower
                    // object stays marked as pressed.
                    PressedBottomObjectIdx = -1;
                    return;
                }
            }
            ((DoubleBufferedPanel)Parent).UnSelectAll();
            
            // From here the click is a hit on this object itself, and the editor depends on its
            // ObjectType.
            switch (baseObjectStructure.ObjectType)
            {
                case global::Customized_Panel.Global_Data.Parameter.ShapeType:
                case global::Customized_Panel.Global_Data.Parameter.CircleType:
                case global::Customized_Panel.Global_Data.Parameter.LineType:
                case global::Customized_Panel.Global_Data.Parameter.RectangleType:
                case global::Customized_Panel.Global_Data.Parameter.RoundJobType:
                    {

                        // The second argument is true when the parent's name contains "Panel". The
                        // existing comment ties this to layer versus picture objects.
                        EditShapeObject esdb = new EditShapeObject(baseObjectStructure.ObjectID, Parent.Name.Contains("Panel") ? true : false); //Panel就是圖層 判斷是否為圖層 //圖案=false
                        esdb.StartPosition = FormStartPosition.Manual;
                        // Centres the dialog on the main form: x = form left + half the form width
                        // − half the dialog width. A form at 100 with width 1000 and a 400-wide
                        // dialog gives 100 + 500 − 200 = 400; y is computed the same way.
                        esdb.Location = new Point((Program.MainForm as Customized_Panel).Location.X + (Program.MainForm as Customized_Panel).Size.Width / 2 - esdb.Width / 2, (Program.MainForm as Customized_Panel).Location.Y + (Program.MainForm as Customized_Panel).Size.Height / 2 - esdb.Height / 2);
                        // ShowDialog blocks until the editor closes, so the code after it runs
                        // only once editing is finished.
                        esdb.ShowDialog();
                        break;
                    }
                case global::Customized_Panel.Global_Data.Parameter.ImageType:
                case global::Customized_Panel.Global_Data.Parameter.FixedImageType:
                {

                        // Both image kinds share the fixed-image editor and record no copy state
                        // here.
                        EditFixedImageObject esdb = new EditFixedImageObject(baseObjectStructure.ObjectID);
                        esdb.StartPosition = FormStartPosition.Manual;
                        esdb.Location = new Point((Program.MainForm as Customized_Panel).Location.X + (Program.MainForm as Customized_Panel).Size.Width / 2 - esdb.Width / 2, (Program.MainForm as Customized_Panel).Location.Y + (Program.MainForm as Customized_Panel).Size.Height / 2 - esdb.Height / 2);
                        esdb.ShowDialog();
                        break;
                    }
                case global::Customized_Panel.Global_Data.Parameter.TextType:
                    {
                        // The parent's current state is snapshotted before the editor runs, so the
                        // pending Edit step on the current panel's undo entry holds the objects as
                        // they were before the change.
                        UndoRedo.GetCurrentState().Panels[Global.CurrentPanelIndex].AddCopyState(((DoubleBufferedPanel)(Parent)).GetCurrentState(), (int)UndoRedoMethod.Edit);
                        EditTextObject esdb = new EditTextObject(baseObjectStructure.ObjectID);
                        esdb.StartPosition = FormStartPosition.Manual;
                        esdb.Location = new Point((Program.MainForm as Customized_Panel).Location.X + (Program.MainForm as Customized_Panel).Size.Width / 2 - esdb.Width / 2, (Program.MainForm as Customized_Panel).Location.Y + (Program.MainForm as Customized_Panel).Size.Height / 2 - esdb.Height / 2);
                        esdb.ShowDialog();
                        // On Cancel, the pending snapshot is discarded and the panel is redrawn.
                        // Any other result keeps the snapshot through ConfirmCopyState.
                        if (esdb.DialogResult == DialogResult.Cancel)
                        {
                            UndoRedo.RemoveCopyState();
                            (Program.MainForm as Customized_Panel).UpdateCurrentPanel(false);
                            break;
                        }
                        UndoRedo.GetCurrentState().Panels[Global.CurrentPanelIndex].ConfirmCopyState();
                        break;
                    }
                case global::Customized_Panel.Global_Data.Parameter.TouchType:
                    {
                        UndoRedo.GetCurrentState().Panels[Global.CurrentPanelIndex].AddCopyState(((DoubleBufferedPanel)(Parent)).GetCurrentState(), (int)UndoRedoMethod.Edit);
                        EditTouchEventItem esdb = new EditTouchEventItem(baseObjectStructure.ObjectID);
                        esdb.StartPosition = FormStartPosition.Manual;
                        esdb.Location = new Point((Program.MainForm as Customized_Panel).Location.X + (Program.MainForm as Customized_Panel).Size.Width / 2 - esdb.Width / 2, (Program.MainForm as Customized_Panel).Location.Y + (Program.MainForm as Customized_Panel).Size.Height / 2 - esdb.Height / 2);
                        esdb.ShowDialog();
                        if (esdb.DialogResult == DialogResult.Cancel)
                        {
                            UndoRedo.RemoveCopyState();
                            (Program.MainForm as Customized_Panel).UpdateCurrentPanel(false);
                            break;
                        }
                        // Touch items also redraw the panel after a confirmed edit, which the text
                        // case does not do.
                        UndoRedo.GetCurrentState().Panels[Global.CurrentPanelIndex].ConfirmCopyState();
                        (Program.MainForm as Customized_Panel).UpdateCurrentPanel(false);
                        break;
                    }
                case global::Customized_Panel.Global_Data.Parameter.LabelTextType:
                    {
                        // Label object types keep their snapshots under Labels at
                        // CurrentLabelIndex instead of Panels at CurrentPanelIndex. The
                        // add/cancel/confirm flow otherwise matches the text case, and so do the
                        // three label cases below.
                        UndoRedo.GetCurrentState().Labels[Global.CurrentLabelIndex].AddCopyState(((DoubleBufferedPanel)(Parent)).GetCurrentState(), (int)UndoRedoMethod.Edit);
                        EditLabelTextObject esdb = new EditLabelTextObject(baseObjectStructure.ObjectID);
                        esdb.StartPosition = FormStartPosition.Manual;
                        esdb.Location = new Point((Program.MainForm as Customized_Panel).Location.X + (Program.MainForm as Customized_Panel).Size.Width / 2 - esdb.Width / 2, (Program.MainForm as Customized_Panel).Location.Y + (Program.MainForm as Customized_Panel).Size.Height / 2 - esdb.Height / 2);
                        esdb.ShowDialog();
                        if (esdb.DialogResult == DialogResult.Cancel)
                        {
                            UndoRedo.RemoveCopyState();
                            (Program.MainForm as Customized_Panel).UpdateCurrentPanel(false);
                            break;
                        }
                        UndoRedo.GetCurrentState().Labels[Global.CurrentLabelIndex].ConfirmCopyState();
                        break;
                    }
                case global::Customized_Panel.Global_Data.Parameter.LabelBlockType:
                    {
                        UndoRedo.GetCurrentState().Labels[Global.CurrentLabelIndex].AddCopyState(((DoubleBufferedPanel)(Parent)).GetCurrentState(), (int)UndoRedoMethod.Edit);
                        EditLabelBlockObject esdb = new EditLabelBlockObject(baseObjectStructure.ObjectID);
                        esdb.StartPosition = FormStartPosition.Manual;
                        esdb.Location = new Point((Program.MainForm as Customized_Panel).Location.X + (Program.MainForm as Customized_Panel).Size.Width / 2 - esdb.Width / 2, (Program.MainForm as Customized_Panel).Location.Y + (Program.MainForm as Customized_Panel).Size.Height / 2 - esdb.Height / 2);
                        esdb.ShowDialog();
                        if (esdb.DialogResult == DialogResult.Cancel)
                        {
                            UndoRedo.RemoveCopyState();
                            (Program.MainForm as Customized_Panel).UpdateCurrentPanel(false);
                            break;
                        }
                        UndoRedo.GetCurrentState().Labels[Global.CurrentLabelIndex].ConfirmCopyState();
                        break;
                    }
                case global::Customized_Panel.Global_Data.Parameter.LabelBarcodeType:
                    {
                        UndoRedo.GetCurrentState().Labels[Global.CurrentLabelIndex].AddCopyState(((DoubleBufferedPanel)(Parent)).GetCurrentState(), (int)UndoRedoMethod.Edit);
                        EditLabelBarcodeObject esdb = new EditLabelBarcodeObject(baseObjectStructure.ObjectID);
                        esdb.StartPosition = FormStartPosition.Manual;
                        esdb.Location = new Point((Program.MainForm as Customized_Panel).Location.X + (Program.MainForm as Customized_Panel).Size.Width / 2 - esdb.Width / 2, (Program.MainForm as Customized_Panel).Location.Y + (Program.MainForm as Customized_Panel).Size.Height / 2 - esdb.Height / 2);
                        esdb.ShowDialog();
                        if (esdb.DialogResult == DialogResult.Cancel)
                        {
                            UndoRedo.RemoveCopyState();
                            (Program.MainForm as Customized_Panel).UpdateCurrentPanel(false);
                            break;
                        }
                        UndoRedo.GetCurrentState().Labels[Global.CurrentLabelIndex].ConfirmCopyState();
                        break;
                    }
                case global::Customized_Panel.Global_Data.Parameter.LabelDynamicImageType:
                    {
                        UndoRedo.GetCurrentState().Labels[Global.CurrentLabelIndex].AddCopyState(((DoubleBufferedPanel)(Parent)).GetCurrentState(), (int)UndoRedoMethod.Edit);
                        EditLabelDynamicImage esdb = new EditLabelDynamicImage(baseObjectStructure.ObjectID);
                        esdb.StartPosition = FormStartPosition.Manual;
                        esdb.Location = new Point((Program.MainForm as Customized_Panel).Location.X + (Program.MainForm as Customized_Panel).Size.Width / 2 - esdb.Width / 2, (Program.MainForm as Customized_Panel).Location.Y + (Program.MainForm as Customized_Panel).Size.Height / 2 - esdb.Height / 2);
                        esdb.ShowDialog();
                        if (esdb.DialogResult == DialogResult.Cancel)
                        {
                            UndoRedo.RemoveCopyState();
                            (Program.MainForm as Customized_Panel).UpdateCurrentPanel(false);
                            break;
                        }
                        UndoRedo.GetCurrentState().Labels[Global.CurrentLabelIndex].ConfirmCopyState();
                        break;
                    }
            }
        }
        //開始移動Shape時呼叫
        public void MouseMoveEvent(object sender, MouseEventArgs e)
        {
            // Forwards the event's client location to the point overload.
            MouseMoveEvent(e.Location);
        }
        /// <summary>
        /// Handles hover or drag at p in client coordinates, then may pass a missed line-shape move
        /// down to a lower sibling. Afterwards it shows the pointer position in unscaled panel
        /// pixels on the main form: (Location + p) / parent Ratio. For example, Location.X 50, p.X
        /// 10 and Ratio 2 give 30.
        /// </summary>
        public void MouseMoveEvent(Point p)
        {
            if (Selected)
            {
                // When a lower object has been marked pressed through a pass-through, only that
                // object drags. Any other selected object skips the move/scale step.
                if (PressedBottomObjectIdx == -1 || ((PressedBottomObjectIdx != -1) && ((ViewObject)((DoubleBufferedPanel)Parent).Controls[PressedBottomObjectIdx]).Equals(this)))
                {
                    if (Pressed)
                    {
                        // The offset from the press point to the current point. Both are in screen
                        // coordinates, so the control's own movement during the drag does not
                        // shift the reference.
                        Size size = new Size(PointToScreen(p).X - PressedLocation.X, PointToScreen(p).Y - PressedLocation.Y);
                        // An Arrow cursor means no handle was under the pointer while hovering, so
                        // the drag moves the selection. Any resize cursor makes the drag scale it
                        // instead.
                        if (Cursor.Equals(System.Windows.Forms.Cursors.Arrow))
                        {
                            // Shift locks the move to the dominant axis. An offset of (30,-10)
                            // becomes (30,0); on a tie such as (5,5), the width is zeroed and the
                            // move is vertical.
                            if ((ModifierKeys & Keys.Shift) == Keys.Shift)
                            {
                                if (Math.Abs(PointToScreen(p).X - PressedLocation.X) > Math.Abs(PointToScreen(p).Y - PressedLocation.Y))
                                {
                                    size.Height = 0;
                                }
                                else
                                {
                                    size.Width = 0;
                                }
                            }
                            ((DoubleBufferedPanel)Parent).MoveObject(size);
                        }
                        else
                        {
                            ((DoubleBufferedPanel)Parent).ScaleObject(size, false);
                        }
                        // Marks this object as changed by the drag.
                        IsEdit = true;
                    }
                    else
                    {
                        // Without a press, hovering only updates the cursor, and that also records
                        // the handle under the pointer.
                        ChangeCursor(p);
                    }
                }
            }
            // After its own handling, a line shape still passes moves that miss its stroke down to
            // the object underneath.
            if (baseObjectStructure.ObjectType == Parameter.ShapeType)
            {
                //makesure the point in desired shape
                if (!IsOnLine(p))
                {
                    // During a pass-through drag, the marked lower control gets the move directly,
                    // with no bounds test, so the drag continues even when the pointer leaves that
                    // control.
                    if (PressedBottomObjectIdx != -1)
                    {
                        Point checkP = ((ViewObject)((DoubleBufferedPanel)Parent).Controls[PressedBottomObjectIdx]).PointToClient(PointToScreen(p));
                        ((ViewObject)((DoubleBufferedPanel)Parent).Controls[PressedBottomObjectIdx]).MouseMoveEvent(checkP);
                    }
                    else
                    {
                        // Otherwise the same z-order search as the double-click runs. The
                        // receiving sibling sets its own cursor and status text, and the return
                        // skips this control's status update.
                        bool IsMeet = false;
                        foreach (Control item in ((DoubleBufferedPanel)Parent).Controls)
                        {
                            if (item.Equals(this))
                            {
                                IsMeet = true;
                                continue;
                            }

                            if (IsMeet)
                            {
                                Point checkP = item.PointToClient(PointToScreen(p));
                                Rectangle bound = new Rectangle(new Point(0, 0), item.Bounds.Size);
                                if (bound.Contains(checkP))
                                {
                                    ((ViewObject)item).MouseMoveEvent(checkP);
                                    return;
                                }
                            }
                        }
                    }
                }
            }
            (Program.MainForm as Customized_Panel).SetCurrentPixel_Panel("         " + Convert.ToInt32(((Location.X + p.X) / ((DoubleBufferedPanel)Parent).Ratio)).ToString() + ", " + Convert.ToInt32(((Location.Y + p.Y) / ((DoubleBufferedPanel)Parent).Ratio)).ToString() + " " + global::Customized_Panel.Global.language_data["Pixel"].ToString());
        }
        //假如是shape的話 要確認有沒有點擊在線上
        private bool IsOnLine(Point p)
        {
            // Without a parent there is no Ratio to scale by, so no point counts as on the line.
            if (Parent == null)
                return false;
            Pen pen = new Pen(Color.FromArgb(((ShapeObjectStructure)baseObjectStructure).BorderColor));
            pen.Alignment = PenAlignment.Inset;
            pen.Width = Convert.ToSingle(((ShapeObjectStructure)baseObjectStructure).BorderWidth * ((DoubleBufferedPanel)Parent).Ratio);
            // The hit band is the scaled border width plus 5 px. A BorderWidth of 2 at Ratio 1.5
            // gives an 8 px band, about 4 px on each side of the centre line.
            float markerSize = ((float)Convert.ToSingle(((ShapeObjectStructure)baseObjectStructure).BorderWidth * ((DoubleBufferedPanel)Parent).Ratio)) + 5f;
            // If MouseVector matches none of the eight pen vectors, both endpoints stay at (0,0)
            // and the test runs against a zero-length segment.
            Point x = new Point();
            Point y = new Point();
            if (((ShapeObjectStructure)baseObjectStructure).MouseVector == Global.PenVec4 || ((ShapeObjectStructure)baseObjectStructure).MouseVector == Global.PenVec8)
            {
                //4 ↖LeftUp-RightBottom↘
                x = new Point(0, 0);
                // Diagonals span the full control, including its last pixel, with no padding.
                y = new Point(Width - 1, Height - 1);
            }
            else if (((ShapeObjectStructure)baseObjectStructure).MouseVector == Global.PenVec2 || ((ShapeObjectStructure)baseObjectStructure).MouseVector == Global.PenVec6)
            {
                //2 ↗RightUp - BottomLeft↙
                x = new Point(0, Height - 1);
                y = new Point(Width - 1, 0);

            }
            else if (((ShapeObjectStructure)baseObjectStructure).MouseVector == Global.PenVec1 || ((ShapeObjectStructure)baseObjectStructure).MouseVector == Global.PenVec5)
            {
                //1 ⇑Up-Bottom⇓
                x = new Point(Convert.ToInt32(padding_X * ((DoubleBufferedPanel)Parent).Ratio), Convert.ToInt32(padding_Y * ((DoubleBufferedPanel)Parent).Ratio));
                // A vertical line runs along x = scaled padding_X and is inset by scaled padding_Y
                // at both ends.
                y = new Point(Convert.ToInt32(padding_X * ((DoubleBufferedPanel)Parent).Ratio), Height - 1 - Convert.ToInt32(padding_Y * ((DoubleBufferedPanel)Parent).Ratio));

            }
            else if (((ShapeObjectStructure)baseObjectStructure).MouseVector == Global.PenVec3 || ((ShapeObjectStructure)baseObjectStructure).MouseVector == Global.PenVec7)
            {
                //3 ⇐Left-Right⇒
                x = new Point(Convert.ToInt32(padding_X * ((DoubleBufferedPanel)Parent).Ratio), Convert.ToInt32(padding_Y * ((DoubleBufferedPanel)Parent).Ratio));
                // A horizontal line runs along y = scaled padding_Y and is inset by scaled
                // padding_X at both ends.
                y = new Point(Width - 1 - Convert.ToInt32(padding_X * ((DoubleBufferedPanel)Parent).Ratio), Convert.ToInt32(padding_Y * ((DoubleBufferedPanel)Parent).Ratio));
                
            }
            using (GraphicsPath path = new GraphicsPath())
            {
                // IsOutlineVisible checks p against the stroke this pen would trace along the
                // path. The transparent brush means the pen is used only for its width, which sets
                // the hit tolerance.
                using (Pen wide_pen = new Pen(Brushes.Transparent, markerSize))
                {
                    // Make the path.
                    path.AddLine(x, y);
                    // Test.
                    return path.IsOutlineVisible(p, wide_pen);
                }
            }
        }
        /// <summary>
        /// Returns the square handle of side sizeNodeRect at corner or edge p of the padded content
        /// rectangle. With Width 100, padding_X 5 and Ratio 2, the padding is 10, rect.X is 10 and
        /// rect.Width is 100 − 20 − 1 = 79, so the RightUp handle starts at x = 89 − sizeNodeRect.
        /// </summary>
        protected Rectangle GetRect(PosSizableRect p)
        {
            Rectangle rect = new Rectangle(Convert.ToInt32(padding_X * ((DoubleBufferedPanel)Parent).Ratio), Convert.ToInt32(padding_Y * ((DoubleBufferedPanel)Parent).Ratio), Width - (Convert.ToInt32(padding_X * ((DoubleBufferedPanel)Parent).Ratio)) * 2 - 1, Height - (Convert.ToInt32(padding_Y * ((DoubleBufferedPanel)Parent).Ratio)) * 2 - 1);
            switch (p)
            {
                case PosSizableRect.LeftUp:
                    return new Rectangle(rect.X, rect.Y, sizeNodeRect, sizeNodeRect);
                case PosSizableRect.LeftMiddle:
                    // Middle handles are centred on the edge using integer halves, then shifted
                    // one pixel back.
                    return new Rectangle(rect.X, rect.Y + rect.Height / 2 - sizeNodeRect / 2 - 1, sizeNodeRect, sizeNodeRect);
                case PosSizableRect.LeftBottom:
                    return new Rectangle(rect.X, rect.Y + rect.Height - sizeNodeRect, sizeNodeRect, sizeNodeRect);
                case PosSizableRect.BottomMiddle:
                    return new Rectangle(rect.X + rect.Width / 2 - sizeNodeRect / 2 - 1, rect.Y + rect.Height - sizeNodeRect, sizeNodeRect, sizeNodeRect);
                case PosSizableRect.RightUp:
                    return new Rectangle(rect.X + rect.Width - sizeNodeRect, rect.Y, sizeNodeRect, sizeNodeRect);
                case PosSizableRect.RightBottom:
                    return new Rectangle(rect.X + rect.Width - sizeNodeRect, rect.Y + rect.Height - sizeNodeRect, sizeNodeRect, sizeNodeRect);
                case PosSizableRect.RightMiddle:
                    return new Rectangle(rect.X + rect.Width - sizeNodeRect, rect.Y + rect.Height / 2 - sizeNodeRect / 2 - 1, sizeNodeRect, sizeNodeRect);
                case PosSizableRect.UpMiddle:
                    return new Rectangle(rect.X + rect.Width / 2 - sizeNodeRect / 2 - 1, rect.Y, sizeNodeRect, sizeNodeRect);
                default:
                    break;
            }
            // None, or any value not listed, yields an empty rectangle, which contains no point
            // and so can never be hit.
            return new Rectangle();
        }
        protected void ChangeCursor(Point p)
        {
            // The cursor doubles as drag-mode state, because MouseMoveEvent reads it to choose
            // between move and scale.
            Cursor = GetCursor(GetNodeSelectable(p));
        }
        protected Cursor GetCursor(PosSizableRect p)
        {
            // Side effect: records the handle in the shared PressedControlPoint, including None
            // when no handle is under the pointer.
            PressedControlPoint = p;
            switch (p)
            {
                case PosSizableRect.LeftUp:
                    return System.Windows.Forms.Cursors.SizeNWSE;
                case PosSizableRect.LeftMiddle:
                    return System.Windows.Forms.Cursors.SizeWE;
                case PosSizableRect.LeftBottom:
                    return System.Windows.Forms.Cursors.SizeNESW;
                case PosSizableRect.BottomMiddle:
                    return System.Windows.Forms.Cursors.SizeNS;
                case PosSizableRect.RightUp:
                    return System.Windows.Forms.Cursors.SizeNESW;
                case PosSizableRect.RightBottom:
                    return System.Windows.Forms.Cursors.SizeNWSE;
                case PosSizableRect.RightMiddle:
                    return System.Windows.Forms.Cursors.SizeWE;
                case PosSizableRect.UpMiddle:
                    return System.Windows.Forms.Cursors.SizeNS;
                default:
                    break;
            }
            return System.Windows.Forms.Cursors.Arrow;
        }
        
        /// <summary>
        /// Returns the handle under p, or None. A control that is not Scalable always returns None.
        /// </summary>
        protected PosSizableRect GetNodeSelectable(Point p)
        {
            if (Scalable)
            {
                if (baseObjectStructure.ObjectType == global::Customized_Panel.Global_Data.Parameter.ShapeType)
                {
                    // A line shape offers only the two handles at the ends of its drawn line,
                    // matching the endpoints IsOnLine uses for the same MouseVector.
                    if (((ShapeObjectStructure)baseObjectStructure).MouseVector == Global.PenVec4 || (((ShapeObjectStructure)baseObjectStructure).MouseVector == Global.PenVec8))
                    {
                        if (GetRect(PosSizableRect.LeftUp).Contains(p))
                        {
                            return PosSizableRect.LeftUp;
                        }
                        if (GetRect(PosSizableRect.RightBottom).Contains(p))
                        {
                            return PosSizableRect.RightBottom;
                        }
                    }
                    else if ((((ShapeObjectStructure)baseObjectStructure).MouseVector == Global.PenVec2) || (((ShapeObjectStructure)baseObjectStructure).MouseVector == Global.PenVec6))
                    {
                        if (GetRect(PosSizableRect.RightUp).Contains(p))
                        {
                            return PosSizableRect.RightUp;
                        }
                        if (GetRect(PosSizableRect.LeftBottom).Contains(p))
                        {
                            return PosSizableRect.LeftBottom;
                        }
                    }
                    else if ((((ShapeObjectStructure)baseObjectStructure).MouseVector == Global.PenVec1) || (((ShapeObjectStructure)baseObjectStructure).MouseVector == Global.PenVec5))
                    {
                        if (GetRect(PosSizableRect.UpMiddle).Contains(p))
                        {
                            return PosSizableRect.UpMiddle;
                        }
                        if (GetRect(PosSizableRect.BottomMiddle).Contains(p))
                        {
                            return PosSizableRect.BottomMiddle;
                        }
                    }
                    else if ((((ShapeObjectStructure)baseObjectStructure).MouseVector == Global.PenVec3) || (((ShapeObjectStructure)baseObjectStructure).MouseVector == Global.PenVec7))
                    {
                        if (GetRect(PosSizableRect.LeftMiddle).Contains(p))
                        {
                            return PosSizableRect.LeftMiddle;
                        }
                        if (GetRect(PosSizableRect.RightMiddle).Contains(p))
                        {
                            return PosSizableRect.RightMiddle;
                        }
                    }
                }
                else
                {
                    // Other types test every enum value in declared order, and the first handle
                    // containing p wins. This order decides the result when the object is small
                    // enough for its handles to overlap.
                    foreach (PosSizableRect item in Enum.GetValues(typeof(PosSizableRect)))
                    {
                        if (GetRect(item).Contains(p))
                        {
                            return item;
                        }
                    }
                }
            }
            return PosSizableRect.None;
        }
        /// <summary>
        /// Clears the handle shared by every ViewObject. GetCursor otherwise leaves it at the last
        /// hovered value.
        /// </summary>
        public static void ResetPressedControlPoint()
        {
            PressedControlPoint = PosSizableRect.None;
        }

    }
}
