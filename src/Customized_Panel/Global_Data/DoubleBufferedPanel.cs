/*
 * Hosts the editable objects of one panel or label design as ViewObject child controls. It turns
 * mouse drags into new shapes, text, barcodes, images and boxes, and turns drops from a tool list
 * into tool box objects. A press adds a temporary PreviewObject, moves resize it, and release
 * removes it; the static currentType then decides whether objects inside the dragged rectangle are
 * selected or a new structure is built from it, with screen values divided by Ratio. After each
 * insert, delete, drop or align, GetCurrentState gathers the structure of every child and hands
 * the list to UndoRedo's current panel or label entry, picked by Global.CurrentShow and the global
 * indexes. It can also paint a grid background and capture the panel and its children as a bitmap.
 */
using Customized_Panel.Global_Data.ObjectStructure;
using Customized_Panel.Global_Data.ToolClass;
using Customized_Panel.MainView.Label;
using Customized_Panel.Properties;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using static Customized_Panel.PrintLayOut;

namespace Customized_Panel.Global_Data
{
    /// <summary>
    /// Structures hold unscaled coordinates and the controls show them at Ratio, so every value
    /// read from the screen is divided by Ratio before it is stored: at Ratio 2, a 100 pixel drag
    /// becomes 50. Apart from the preview that exists during a drag, the code expects each child
    /// control to be a ViewObject, because GetCurrentState casts every child without checking.
    /// </summary>
    public class DoubleBufferedPanel : Panel
    {
        /// <summary>
        /// Static, so the selected drawing tool is shared by every instance; it picks the cursor in
        /// MouseEnterEvent and the branch MouseUpEvent takes when the button is released.
        /// </summary>
        public static ViewObject.PaintToolType currentType = ViewObject.PaintToolType.Select;

        /// <summary>
        /// Static and shared by all instances; EnableGridView sets it, and the background is
        /// rebuilt only for labels.
        /// </summary>
        public static bool IsGridView = false;

        /// <summary>
        /// Zoom factor between stored units and screen pixels; coordinates and sizes are divided by
        /// it on the way into a structure, and it also scales the grid spacing.
        /// </summary>
        public double Ratio { get; set; } = 1.0;
        /// <summary>
        /// These two fields are set only by the constructor; the methods in this class read
        /// Global.CurrentShow, Global.CurrentPanelIndex and Global.CurrentLabelIndex instead.
        /// </summary>
        public int CurrentShow = -1;
        public int CurrentIndex = -1;
        /// <summary>
        /// Rubber-band control created on each mouse press; its FirstPoint is where the press
        /// happened and its SecondPoint follows the pointer, and MouseUpEvent reads its final
        /// bounds.
        /// </summary>
        private PreviewObject tmpViewObject;
        
        /// <summary>
        /// True between MouseDownEvent and MouseUpEvent; only while it is set does a move resize
        /// the preview and show the dragged size.
        /// </summary>
        private bool IsPressed;
        public DoubleBufferedPanel()
        {
            InitDoubleBuffered();
            InitMouseEvent();
            InitDragdropEvent();
        }

        /// <summary>
        /// Builds a panel already holding the given objects, each wrapped in a ViewObject around a
        /// Clone of its structure, not around the passed instance. AlloDragDrop false leaves the
        /// tool list drop handlers unhooked, so such a panel refuses drops.
        /// </summary>
        public DoubleBufferedPanel(double Ratio, List<BaseObjectStructure> Objs, int _CurrentShow, int _CurrentIndex, bool AlloDragDrop = true)
        {
            CurrentShow = _CurrentShow;
            CurrentIndex = _CurrentIndex;
            InitDoubleBuffered();
            InitMouseEvent();
            if (AlloDragDrop)
                InitDragdropEvent();
            this.Ratio = Ratio;
            for (int i = 0; i < Objs.Count; i++)
            {
                ViewObject c = new ViewObject((BaseObjectStructure)Objs[i].Clone());
                this.Controls.Add(c);
                // The control joins Controls before UpdateObjectRatio is called, and that is the
                // same order AddObject and AddObjects follow.
                c.UpdateObjectRatio();
                GC.Collect();
            }
        }

        /// <summary>
        /// Takes children out from index 0 until none remain, disposing each one; removing shifts
        /// the collection down, which is why index 0 is read on every turn rather than an advancing
        /// index.
        /// </summary>
        ~DoubleBufferedPanel()
        {
            while (this.Controls.Count > 0)
            {
                Control c = this.Controls[0];
                this.Controls.Remove(c);
                c.Dispose();
            }
        }
        private void InitDoubleBuffered()
        {
            // Double buffering is switched on twice: through the property here and through
            // reflection in SetDoubleBuffered, which also works on controls other than this one.
            // ResizeRedraw makes a resize repaint the whole client area.
            this.DoubleBuffered = true;
            SetDoubleBuffered(this);
            this.ResizeRedraw = true;
        }
        private void InitMouseEvent()
        {
            // Press, move and release together form the drag that creates or selects objects. A
            // click also clears the selection through MouseClickEvent.
            this.MouseMove += new MouseEventHandler(MouseMoveEvent);
            this.MouseDown += new MouseEventHandler(MouseDownEvent);
            this.MouseUp += new MouseEventHandler(MouseUpEvent);
            this.MouseClick += new MouseEventHandler(MouseClickEvent);
            this.MouseEnter += new EventHandler(MouseEnterEvent);
            this.MouseLeave += new EventHandler(MouseLeaveEvent);
        }
        private void InitDragdropEvent()
        {
            // Drops are accepted only after AllowDrop is set; DragEnterEvent then decides the
            // effect and DragDropEvent builds the tool box object.
            this.AllowDrop = true;
            this.DragDrop += new DragEventHandler(DragDropEvent);
            this.DragEnter += new DragEventHandler(DragEnterEvent);
        }
        /// <summary>
        /// Wraps the structure itself (no Clone) in a new ViewObject placed on top of the z-order.
        /// IsEnable false is what the mouse tools pass, so a freshly drawn object starts disabled.
        /// </summary>
        public void AddObject(BaseObjectStructure baseObject, bool IsEnable = true)
        {
            ViewObject c = new ViewObject(baseObject);
            this.Controls.Add(c);
            c.BringToFront();
            c.UpdateObjectRatio();
            c.Enabled = IsEnable;
        }
        /// <summary>
        /// Pastes a list of structures, giving each a fresh ID first, and returns the new ID of the
        /// list's last element, or 0 for an empty list.
        /// </summary>
        public long AddObjects(List<BaseObjectStructure> baseObjects, int OffsetVal, bool IsEnable = true)
        {
            long id = 0;
            // Walking backwards and calling BringToFront on each means the list's first element is
            // added last and ends up topmost; with three items the z-order from top is items 0, 1,
            // 2.
            for (int i = baseObjects.Count - 1; i >= 0; i--)
            {
                // RenewID runs before Clone, so the clone is taken from the structure after its ID
                // changed, and the caller's list also keeps the new IDs.
                baseObjects[i].RenewID();
                if (i == baseObjects.Count - 1)
                {
                    id = baseObjects[i].ObjectID;
                }
                ViewObject c = new ViewObject((BaseObjectStructure)baseObjects[i].Clone());
                this.Controls.Add(c);
                // The offset goes onto the clone held by the control, so the caller's structures
                // keep their original positions.
                c.baseObjectStructure.SetOffset(OffsetVal);
                c.BringToFront();
                c.UpdateObjectRatio();
                c.Enabled = IsEnable;
            }
            return id;
        }
        /// <summary>
        /// On a terminal server session the method returns and leaves the flag unchanged. Otherwise
        /// the protected Control.DoubleBuffered property is set through reflection, so any control
        /// passed in can be buffered, not just subclasses of this one.
        /// </summary>
        public static void SetDoubleBuffered(Control c)
        {
            if (System.Windows.Forms.SystemInformation.TerminalServerSession)
            {
                return;
            }
            PropertyInfo aProp = typeof(Control).GetProperty("DoubleBuffered", BindingFlags.NonPublic | BindingFlags.Instance);
            aProp.SetValue(c, true, null);
        }
        /// <summary>
        /// Adding the extended composited style to the window parameters makes Windows paint this
        /// panel and its children bottom to top in one buffered pass.
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                cp.ExStyle |= 0x02000000;    // Turn on WS_EX_COMPOSITED
                return cp;
            }
        }
        /// <summary>
        /// While the button is held, it rebuilds the preview rectangle from the press point and the
        /// current point, whichever way the user drags; it also reports the dragged size and the
        /// pointer position, both divided by Ratio, in the main form's status fields. Without a
        /// press the selection field is cleared.
        /// </summary>
        public void MouseMoveEvent(object sender, MouseEventArgs e)
        {
            if (IsPressed)
            {
                tmpViewObject.SecondPoint = e.Location;
                int MinY = Math.Min(tmpViewObject.FirstPoint.Y, tmpViewObject.SecondPoint.Y);
                int MaxY = Math.Max(tmpViewObject.FirstPoint.Y, tmpViewObject.SecondPoint.Y);
                int MinX = Math.Min(tmpViewObject.FirstPoint.X, tmpViewObject.SecondPoint.X);
                int MaxX = Math.Max(tmpViewObject.FirstPoint.X, tmpViewObject.SecondPoint.X);
                // Min and max are taken on both axes so the rectangle has non-negative size:
                // pressing at (50,40) and moving to (20,10) gives left 20, top 10, width 30,
                // height 30.
                Rectangle rect = Rectangle.FromLTRB(MinX, MinY, MaxX, MaxY);
                // A line keeps its two ends inside a rectangle padded by one pixel on each side,
                // so a horizontal or vertical line, whose rectangle is zero thick, still gets a
                // visible control.
                if (currentType == ViewObject.PaintToolType.Line)
                {
                    if ((ModifierKeys & Keys.Shift) == Keys.Shift)
                    {
                        if (rect.Width > rect.Height)
                        {
                            MinY = tmpViewObject.FirstPoint.Y;
                            rect.Height = 0;
                        }
                        else
                        {
                            MinX = tmpViewObject.FirstPoint.X;
                            rect.Width = 0;
                        }
                    }
                    // The 1 pixel shift left and up and the 2 pixel growth are taken back in the
                    // Line case of MouseUpEvent, which adds 1 to the location and subtracts 2 from
                    // the size.
                    tmpViewObject.Location = new Point(MinX - 1, MinY - 1);
                    tmpViewObject.Size = new Size(rect.Width + 2, rect.Height + 2);
                }
                else
                {
                    // For shapes, Shift makes a square from the larger side, grown right and down
                    // from the top-left corner: a 60 by 20 drag becomes 60 by 60, whatever the
                    // drag direction.
                    if ((ModifierKeys & Keys.Shift) == Keys.Shift)
                    {
                        if (rect.Width > rect.Height)
                        {
                            rect.Height = rect.Width;
                        }
                        else
                        {
                            rect.Width = rect.Height;
                        }
                    }
                    tmpViewObject.Location = new Point(MinX, MinY);
                    tmpViewObject.Size = new Size(rect.Width, rect.Height);
                }
                ((Customized_Panel)Key.Program.MainForm).SetSelectPixel_Panel("         " + Convert.ToInt32(rect.Width / Ratio, CultureInfo.InvariantCulture) + ", " + Convert.ToInt32(rect.Height / Ratio, CultureInfo.InvariantCulture) + " " + Global.language_data["Pixel"].ToString());
            }
            else
            {
                ((Customized_Panel)Key.Program.MainForm).SetSelectPixel_Panel("");
            }
            ((Customized_Panel)Key.Program.MainForm).SetCurrentPixel_Panel("         " + Convert.ToInt32(e.X / Ratio, CultureInfo.InvariantCulture) + ", " + Convert.ToInt32(e.Y / Ratio, CultureInfo.InvariantCulture) + " " + Global.language_data["Pixel"].ToString());
        }
        /// <summary>
        /// Starts a drag for any tool: it marks the press, builds a preview whose ObjectType is the
        /// current tool, places it on top, and sets both points and the location to the press
        /// point, so a release without moving leaves a zero-size preview.
        /// </summary>
        public void MouseDownEvent(object sender, MouseEventArgs e)
        {
            IsPressed = true;
            BaseObjectStructure baseObjectStructure = new BaseObjectStructure(false);
            baseObjectStructure.ObjectType = (int)currentType;
            tmpViewObject = new PreviewObject(baseObjectStructure);
            this.Controls.Add(tmpViewObject);
            tmpViewObject.BringToFront();
            tmpViewObject.FirstPoint = e.Location;
            tmpViewObject.SecondPoint = e.Location;
            tmpViewObject.Location = e.Location;
        }
        /// <summary>
        /// Finishes the drag begun in MouseDownEvent; without a preview nothing happens. It removes
        /// the preview from Controls before anything else, so the later GetCurrentState snapshots
        /// see only placed objects. Then it runs the branch for currentType and, at the end,
        /// refreshes all ViewObjects and disposes the preview.
        /// </summary>
        public void MouseUpEvent(object sender, MouseEventArgs e)
        {
            if (tmpViewObject == null) return;
            this.Controls.Remove(tmpViewObject);
            IsPressed = false;
            switch (currentType)
            {
                case ViewObject.PaintToolType.Select:
                    {
                        // Only controls whose exact type is ViewObject are tested, and each one
                        // fully inside the dragged rectangle is selected; touching it or lying
                        // partly inside is not enough, and nothing already selected is cleared
                        // here.
                        for (int i = 0; i < this.Controls.Count; i++)
                        {
                            if (this.Controls[i].GetType().Equals(typeof(ViewObject)))
                            {
                                Rectangle rect = new Rectangle(tmpViewObject.Location, tmpViewObject.Size);
                                if (rect.Contains(new Rectangle(this.Controls[i].Location, this.Controls[i].Size)))
                                {
                                    ((ViewObject)this.Controls[i]).SetSelected(true);
                                }
                            }
                        }
                    }
                    break;
                case ViewObject.PaintToolType.Line:
                    {
                        ShapeObjectStructure shove = new ShapeObjectStructure(true);
                        shove.ObjectType = (int)currentType;
                        // Undoes the one pixel padding from MouseMoveEvent before scaling. At
                        // Ratio 2, a preview at (49,19) sized (62,2) is stored at (25,10) with
                        // size (30,0), since Convert.ToInt32 rounds 24.5 to the even 24 only for
                        // the value that is exactly half: (49+1)/2 is 25, exactly.
                        shove.ObjectSize = new Size(Convert.ToInt32((tmpViewObject.Size.Width - 2) / Ratio, CultureInfo.InvariantCulture), Convert.ToInt32((tmpViewObject.Size.Height - 2) / Ratio, CultureInfo.InvariantCulture)).ToString();
                        shove.ObjectLocation = new Point(Convert.ToInt32((tmpViewObject.Location.X + 1) / Ratio, CultureInfo.InvariantCulture), Convert.ToInt32((tmpViewObject.Location.Y + 1) / Ratio, CultureInfo.InvariantCulture)).ToString();
                        shove.Scalable = true;
                        shove.IsVisible = true;
                        // A panel whose Name contains "Panel" takes its pen and brush from the
                        // main form's current settings; any other panel uses a black border 5
                        // wide, no fill and a white fill colour.
                        if (this.Name.Contains("Panel"))
                        {
                            shove.BorderColor = Customized_Panel.PenBorderColor.ToArgb();
                            shove.BorderWidth = Customized_Panel.PenBorderWidth;
                            shove.IsFill = Customized_Panel.BrushIsFill;
                            shove.FillColor = Customized_Panel.BrushFillColor.ToArgb();
                        }
                        else
                        {
                            shove.BorderColor = Color.Black.ToArgb();
                            shove.BorderWidth = 5;
                            shove.IsFill = false;
                            shove.FillColor = Color.White.ToArgb();
                        }
                        // The direction code from GetMouseVector records which way the drag went,
                        // and this is information the normalized location and size alone cannot
                        // hold.
                        shove.MouseVector = GetMouseVector(tmpViewObject);
                        AddObject(shove, false);
                        // Unless PaintToolDoubleClick is set, the tool buttons are released and
                        // the cursor reset after one shape; with it set, the tool stays active for
                        // further drags.
                        if (!Customized_Panel.PaintToolDoubleClick)
                        {
                            ((Customized_Panel)Key.Program.MainForm).paint_tool_UnFocusAll();
                            ((Customized_Panel)Key.Program.MainForm).LabelPaint_tool_UnFocusAll();
                            this.Cursor = Cursors.Arrow;
                        }
                        // Global.CurrentShow 0 sends the snapshot to the current panel's history;
                        // any other value sends it to the current label's history.
                        if (Global.CurrentShow == 0)
                            UndoRedo.GetCurrentState().Panels[Global.CurrentPanelIndex].AddState(GetCurrentState(), 1);
                        else
                            UndoRedo.GetCurrentState().Labels[Global.CurrentLabelIndex].AddState(GetCurrentState(), 1);
                        shove = null;
                        GC.Collect();
                    }
                    break;
                case ViewObject.PaintToolType.Rectangle:
                case ViewObject.PaintToolType.Ellipse:
                case ViewObject.PaintToolType.Triangle:
                case ViewObject.PaintToolType.RightTriangle:
                    {
                        ShapeObjectStructure shove = new ShapeObjectStructure(true);
                        shove.ObjectType = (int)currentType;
                        // Shapes carry no padding, so the preview bounds are only divided by
                        // Ratio: a 120 by 80 preview at (40,60) with Ratio 2 is stored as size 60
                        // by 40 at (20,30).
                        shove.ObjectSize = new Size(Convert.ToInt32(tmpViewObject.Size.Width / Ratio, CultureInfo.InvariantCulture), Convert.ToInt32(tmpViewObject.Size.Height / Ratio, CultureInfo.InvariantCulture)).ToString();
                        shove.ObjectLocation = new Point(Convert.ToInt32(tmpViewObject.Location.X / Ratio, CultureInfo.InvariantCulture), Convert.ToInt32(tmpViewObject.Location.Y / Ratio, CultureInfo.InvariantCulture)).ToString();
                        shove.MouseVector = GetMouseVector(tmpViewObject);
                        shove.Scalable = true;
                        shove.IsVisible = true;
                        if (this.Name.Contains("Panel"))
                        {
                            shove.BorderColor = Customized_Panel.PenBorderColor.ToArgb();
                            shove.BorderWidth = Customized_Panel.PenBorderWidth;
                            shove.IsFill = Customized_Panel.BrushIsFill;
                            shove.FillColor = Customized_Panel.BrushFillColor.ToArgb();
                        }
                        else
                        {
                            shove.BorderColor = Color.Black.ToArgb();
                            shove.BorderWidth = 5;
                            shove.IsFill = false;
                            shove.FillColor = Color.White.ToArgb();
                        }
                        AddObject(shove, false);
                        if (!Customized_Panel.PaintToolDoubleClick)
                        {
                            ((Customized_Panel)Key.Program.MainForm).paint_tool_UnFocusAll();
                            ((Customized_Panel)Key.Program.MainForm).LabelPaint_tool_UnFocusAll();
                            this.Cursor = Cursors.Arrow;
                        }
                        if (Global.CurrentShow == 0)
                            UndoRedo.GetCurrentState().Panels[Global.CurrentPanelIndex].AddState(GetCurrentState(), 1);
                        else
                            UndoRedo.GetCurrentState().Labels[Global.CurrentLabelIndex].AddState(GetCurrentState(), 1);
                        shove = null;
                        GC.Collect();
                    }
                    break;
                case ViewObject.PaintToolType.Text:
                    {
                        TextObjectStructure textshove = new TextObjectStructure(true);
                        textshove.ObjectType = (int)currentType;
                        // Text starts as a 1 by 1 object at the press point; only its location
                        // comes from the drag, and the editor opened below fills it in.
                        textshove.ObjectSize = new Size(1, 1).ToString();
                        textshove.ObjectLocation = new Point(Convert.ToInt32(tmpViewObject.Location.X / Ratio, CultureInfo.InvariantCulture), Convert.ToInt32(tmpViewObject.Location.Y / Ratio, CultureInfo.InvariantCulture)).ToString();
                        textshove.Scalable = false;
                        textshove.IsVisible = true;
                        AddObject(textshove, false);
                        if (!Customized_Panel.PaintToolDoubleClick)
                        {
                            ((Customized_Panel)Key.Program.MainForm).paint_tool_UnFocusAll();
                            this.Cursor = Cursors.Arrow;
                        }
                        // This branch always writes to the panel history, even when a label is
                        // shown. The state is added as a copy state, and the dialog result then
                        // decides whether RemoveCopyState or ConfirmCopyState follows.
                        UndoRedo.GetCurrentState().Panels[Global.CurrentPanelIndex].AddCopyState(GetCurrentState(), 1);
                        // The editor receives only the object ID, so it must find the object that
                        // AddObject just placed on this panel. It is centred on the main form and
                        // shown modally, so the code after ShowDialog waits for it to close.
                        EditTextObject t = new EditTextObject(textshove.ObjectID);
                        t.StartPosition = FormStartPosition.Manual;
                        t.Location = new Point(((Customized_Panel)Key.Program.MainForm).Location.X + ((Customized_Panel)Key.Program.MainForm).Size.Width / 2 - t.Width / 2, ((Customized_Panel)Key.Program.MainForm).Location.Y + ((Customized_Panel)Key.Program.MainForm).Size.Height / 2 - t.Height / 2);
                        t.ShowDialog();
                        textshove = null;
                        GC.Collect();
                        // On Cancel the copy state is removed and the main form redraws the
                        // current panel; any other result confirms it.
                        if (t.DialogResult == System.Windows.Forms.DialogResult.Cancel)
                        {
                            UndoRedo.RemoveCopyState();
                            ((Customized_Panel)Key.Program.MainForm).UpdateCurrentPanel(false);
                        }
                        else
                        {
                            UndoRedo.GetCurrentState().Panels[Global.CurrentPanelIndex].ConfirmCopyState();
                        }
                    }
                    break;
                case ViewObject.PaintToolType.Image:
                    {
                        OpenFileDialog openFileDialog = new OpenFileDialog();
                        openFileDialog.Title = Global.language_data["Select Image"].ToString();
                        openFileDialog.InitialDirectory = ".\\";
                        openFileDialog.Filter = "image files (*.jpg;*.jpeg;*.gif;*.png;*.bmp)|*.jpg;*.jpeg;*.gif;*.png;*.bmp";
                        string imgPath = "";
                        if (openFileDialog.ShowDialog() == DialogResult.OK)
                        {
                            imgPath = openFileDialog.FileName.ToString(); //getting path
                        }
                        // Closing the file dialog without a file leaves the method here, before
                        // the refresh loop and the disposal of the preview at its end.
                        if (imgPath == "") return;
                        openFileDialog.Dispose();

                        try
                        {
                            // The using block disposes the decoded bitmap when the branch ends. A
                            // file that cannot be decoded, or any failure inside, lands in the
                            // catch, which shows a warning and adds no object.
                            using (Image bitmap = new Bitmap(imgPath))
                            {
                                ImageObjectStructure image = new ImageObjectStructure(true);
                                image.ObjectType = (int)ViewObject.PaintToolType.Image;
                                // The limit is the default panel size times MaxPanelRatio; only an
                                // image larger than that on either side is scaled down before it
                                // is stored.
                                Size MaxSize = new Size(Convert.ToInt32(Global.DefaultPanelSize.Width * Global.MaxPanelRatio, CultureInfo.InvariantCulture), Convert.ToInt32(Global.DefaultPanelSize.Height * Global.MaxPanelRatio, CultureInfo.InvariantCulture));
                                if (bitmap.Width > MaxSize.Width || bitmap.Height > MaxSize.Height)
                                {
                                    Image targetimg = ImageTool.ScaleToFitRectangle((Bitmap)bitmap, MaxSize);
                                    image.BitmapData = ImageTool.ImageToByte(targetimg);
                                    // The stored pixels come from the image fitted to MaxSize, but
                                    // ObjectSize is the original size fitted to the current
                                    // panel's ObjectSize, so the two can differ.
                                    image.ObjectSize = ImageTool.GetScaledSizeToFitRectangle(new Size(Convert.ToInt32(bitmap.Size.Width, CultureInfo.InvariantCulture), Convert.ToInt32(bitmap.Size.Height, CultureInfo.InvariantCulture)), ToolClass.Parser.string2size(UndoRedo.GetCurrentState().Panels[Global.CurrentPanelIndex].ObjectSize)).ToString();
                                    targetimg.Dispose();
                                    GC.Collect();
                                }
                                else
                                {
                                    image.BitmapData = ImageTool.ImageToByte(bitmap);
                                    image.ObjectSize = bitmap.Size.ToString();
                                }
                                // The image is placed at the release point, not at the preview's
                                // top-left corner, so the drag direction affects where it lands.
                                image.ObjectLocation = new Point(Convert.ToInt32(e.Location.X / Ratio, CultureInfo.InvariantCulture), Convert.ToInt32(e.Location.Y / Ratio, CultureInfo.InvariantCulture)).ToString();
                                image.NeedMonochromatized = false;
                                image.Scalable = true;
                                image.IsVisible = true;
                                AddObject(image, false);
                                if (!Customized_Panel.PaintToolDoubleClick)
                                {
                                    ((Customized_Panel)Key.Program.MainForm).paint_tool_UnFocusAll();
                                    this.Cursor = Cursors.Arrow;
                                }
                                // Image insertion records a plain state on the panel history with
                                // no confirm step, because no editor is opened.
                                UndoRedo.GetCurrentState().Panels[Global.CurrentPanelIndex].AddState(GetCurrentState(), 1);
                                image = null;
                            }
                            GC.Collect();
                        }
                        catch
                        {
                            MessageBox.Show(Global.language_data["Bad image data!!!"].ToString(), "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            GC.Collect();
                        }
                    }
                    break;
                case ViewObject.PaintToolType.LabelText:
                    {
                        LabelTextObjectStructure textshove = new LabelTextObjectStructure(true);
                        textshove.ObjectType = (int)currentType;
                        textshove.ObjectSize = new Size(1, 1).ToString();
                        textshove.ObjectLocation = new Point(Convert.ToInt32(tmpViewObject.Location.X / Ratio, CultureInfo.InvariantCulture), Convert.ToInt32(tmpViewObject.Location.Y / Ratio, CultureInfo.InvariantCulture)).ToString();
                        textshove.Scalable = false;
                        textshove.IsVisible = true;
                        AddObject(textshove, false);
                        if (!Customized_Panel.PaintToolDoubleClick)
                        {
                            ((Customized_Panel)Key.Program.MainForm).LabelPaint_tool_UnFocusAll();
                            this.Cursor = Cursors.Arrow;
                        }
                        UndoRedo.GetCurrentState().Labels[Global.CurrentLabelIndex].AddCopyState(GetCurrentState(), 1);
                        EditLabelTextObject t = new EditLabelTextObject(textshove.ObjectID);               
                        t.StartPosition = FormStartPosition.Manual;
                        t.Location = new Point(((Customized_Panel)Key.Program.MainForm).Location.X + ((Customized_Panel)Key.Program.MainForm).Size.Width / 2 - t.Width / 2, ((Customized_Panel)Key.Program.MainForm).Location.Y + ((Customized_Panel)Key.Program.MainForm).Size.Height / 2 - t.Height / 2);
                        t.ShowDialog();
                        textshove = null;
                        GC.Collect();
                        if (t.DialogResult == System.Windows.Forms.DialogResult.Cancel)
                        {
                            UndoRedo.RemoveCopyState();
                            ((Customized_Panel)Key.Program.MainForm).UpdateCurrentPanel(false);
                        }
                        else
                        {
                            UndoRedo.GetCurrentState().Labels[Global.CurrentLabelIndex].ConfirmCopyState();
                        }
                    }
                    break;
                case ViewObject.PaintToolType.LabelBlock:
                    {
                        // A block needs a real region: a release with no movement leaves a
                        // zero-size preview and only shows a message, and no object is added.
                        if (tmpViewObject.Size.Width > 0 && tmpViewObject.Size.Height > 0)
                        {
                            LabelBlockObjectStructure lb = new LabelBlockObjectStructure(true);
                            lb.ObjectType = (int)currentType;
                            lb.ObjectSize = new Size(Convert.ToInt32(tmpViewObject.Size.Width / Ratio, CultureInfo.InvariantCulture), Convert.ToInt32(tmpViewObject.Size.Height / Ratio, CultureInfo.InvariantCulture)).ToString();
                            lb.ObjectLocation = new Point(Convert.ToInt32(tmpViewObject.Location.X / Ratio, CultureInfo.InvariantCulture), Convert.ToInt32(tmpViewObject.Location.Y / Ratio, CultureInfo.InvariantCulture)).ToString();
                            lb.Scalable = true;
                            lb.IsVisible = true;
                            AddObject(lb, false);
                            if (!Customized_Panel.PaintToolDoubleClick)
                            {
                                ((Customized_Panel)Key.Program.MainForm).LabelPaint_tool_UnFocusAll();
                                this.Cursor = Cursors.Arrow;
                            }
                            UndoRedo.GetCurrentState().Labels[Global.CurrentLabelIndex].AddCopyState(GetCurrentState(), 1);
                            EditLabelBlockObject lbe = new EditLabelBlockObject(lb.ObjectID);
                            lbe.StartPosition = FormStartPosition.Manual;
                            lbe.Location = new Point(((Customized_Panel)Key.Program.MainForm).Location.X + ((Customized_Panel)Key.Program.MainForm).Size.Width / 2 - lbe.Width / 2, ((Customized_Panel)Key.Program.MainForm).Location.Y + ((Customized_Panel)Key.Program.MainForm).Size.Height / 2 - lbe.Height / 2);
                            lbe.ShowDialog();
                            lb = null;
                            GC.Collect();
                            if (lbe.DialogResult == System.Windows.Forms.DialogResult.Cancel)
                            {
                                UndoRedo.RemoveCopyState();
                                ((Customized_Panel)Key.Program.MainForm).UpdateCurrentPanel(false);
                            }
                            else
                            {
                                UndoRedo.GetCurrentState().Labels[Global.CurrentLabelIndex].ConfirmCopyState();
                            }
                        }
                        else
                        {
                            MessageBox.Show(Global.language_data["Please drag a region!"].ToString());
                        }
                    }
                    break;
                case ViewObject.PaintToolType.LabelBarcode:
                    {
                        LabelBarcodeObjectStructure textshove = new LabelBarcodeObjectStructure(true);
                        textshove.ObjectType = (int)currentType;
                        textshove.ObjectSize = new Size(1, 1).ToString();
                        textshove.ObjectLocation = new Point(Convert.ToInt32(tmpViewObject.Location.X / Ratio, CultureInfo.InvariantCulture), Convert.ToInt32(tmpViewObject.Location.Y / Ratio, CultureInfo.InvariantCulture)).ToString();
                        textshove.Scalable = false;
                        textshove.IsVisible = true;
                        // The barcode starts as a 1 by 1 object like text, with Option6 given the
                        // value "200" before its editor opens.
                        textshove.Option6 = "200";
                        AddObject(textshove, false);
                        if (!Customized_Panel.PaintToolDoubleClick)
                        {
                            ((Customized_Panel)Key.Program.MainForm).LabelPaint_tool_UnFocusAll();
                            this.Cursor = Cursors.Arrow;
                        }
                        UndoRedo.GetCurrentState().Labels[Global.CurrentLabelIndex].AddCopyState(GetCurrentState(), 1);
                        EditLabelBarcodeObject t = new EditLabelBarcodeObject(textshove.ObjectID);
                        t.StartPosition = FormStartPosition.Manual;
                        t.Location = new Point(((Customized_Panel)Key.Program.MainForm).Location.X + ((Customized_Panel)Key.Program.MainForm).Size.Width / 2 - t.Width / 2, ((Customized_Panel)Key.Program.MainForm).Location.Y + ((Customized_Panel)Key.Program.MainForm).Size.Height / 2 - t.Height / 2);
                        t.ShowDialog();
                        textshove = null;
                        GC.Collect();
                        if (t.DialogResult == System.Windows.Forms.DialogResult.Cancel)
                        {
                            UndoRedo.RemoveCopyState();
                            ((Customized_Panel)Key.Program.MainForm).UpdateCurrentPanel(false);
                        }
                        else
                        {
                            UndoRedo.GetCurrentState().Labels[Global.CurrentLabelIndex].ConfirmCopyState();
                        }
                    }
                    break;
                case ViewObject.PaintToolType.LabelSelectImageType:
                    {
                        // The source dialog's result picks the path: OK loads a file as a fixed
                        // image, Retry creates an empty dynamic image box, and any other result
                        // adds nothing.
                        SelectImageSource imageSource = new SelectImageSource();
                        imageSource.StartPosition = FormStartPosition.CenterParent;
                        imageSource.ShowDialog();
                        if (imageSource.DialogResult == System.Windows.Forms.DialogResult.OK)
                        {
                            bool useDithering = imageSource.UseDithering;
                            OpenFileDialog openFileDialog = new OpenFileDialog();
                            openFileDialog.Title = Global.language_data["Select Image"].ToString();
                            openFileDialog.InitialDirectory = ".\\";
                            openFileDialog.Filter = "image files (*.jpg;*.jpeg;*.gif;*.png;*.bmp)|*.jpg;*.jpeg;*.gif;*.png;*.bmp";
                            string imgPath = "";
                            if (openFileDialog.ShowDialog() == DialogResult.OK)
                            {
                                imgPath = openFileDialog.FileName.ToString(); //getting path
                            }
                            if (imgPath == "") return;

                            try
                            {
                                using (Image bitmap = new Bitmap(imgPath))
                                {
                                    ImageObjectStructure image = new ImageObjectStructure(true);
                                    image.ObjectType = (int)ViewObject.PaintToolType.Image;
                                    double dpi = Convert.ToDouble(UndoRedo.GetCurrentState().DPI, CultureInfo.InvariantCulture);
                                    // The visible area in stored units is the panel size divided
                                    // by Ratio; an image over half of it on either side is fitted
                                    // to the full area. Example: a panel 800 wide at Ratio 2 gives
                                    // 400 units, so a 250 pixel wide image is scaled to fit 400 by
                                    // the height.
                                    if (bitmap.Width > (double)this.Width / Ratio / 2.0f || bitmap.Height > (double)this.Height / Ratio / 2.0f)
                                    {
                                        Size MaxSize = new Size(Convert.ToInt32(this.Width / Ratio, CultureInfo.InvariantCulture), Convert.ToInt32(this.Height / Ratio, CultureInfo.InvariantCulture));
                                        Image targetimg = ImageTool.ScaleToFitRectangle((Bitmap)bitmap, MaxSize);
                                        image.BitmapData = ImageTool.ImageToByte(targetimg);
                                        image.ObjectSize = targetimg.Size.ToString();
                                        targetimg.Dispose();
                                        GC.Collect();
                                    }
                                    else
                                    {
                                        image.BitmapData = ImageTool.ImageToByte(bitmap);
                                        image.ObjectSize = bitmap.Size.ToString();
                                    }
                                    image.ObjectLocation = new Point(Convert.ToInt32(e.Location.X / Ratio, CultureInfo.InvariantCulture), Convert.ToInt32(e.Location.Y / Ratio, CultureInfo.InvariantCulture)).ToString();

                                    // Width and Height are read back from the stored size string,
                                    // so they reflect any scaling that was just applied.
                                    ToolClass.Parser.String2WH(image.ObjectSize, out int Width, out int Height);

                                    int MAXIMGSIZE = 300;
                                    // Past 300 on either side, the image data is passed through
                                    // ConvertToMonochrome with 300 as the limit; the call returns
                                    // the new width and height along with the bytes, and those
                                    // replace the stored data and size.
                                    if (Width > MAXIMGSIZE || Height > MAXIMGSIZE)
                                    {
                                        Bitmap scaledBmp = null;
                                        // The output buffer starts the size of the current data
                                        // and is passed by ref, so the conversion can replace it
                                        // with an array of a different length.
                                        byte[] bytes = new byte[image.BitmapData.Length];
                                        bool isOk = ConvertToMonochrome(image.BitmapData, out Width, out Height, out scaledBmp, ref bytes, MAXIMGSIZE, true, image.Dithering);
                                        if (!isOk)
                                        {
                                            MessageBox.Show("Unable to convert image to bytes!");
                                            return;
                                        }
                                        image.BitmapData = bytes;
                                        image.ObjectSize = new Size(Width, Height).ToString();
                                        bitmap.Dispose();
                                        GC.Collect();
                                    }

                                    image.Scalable = true;
                                    image.IsVisible = true;
                                    // The dithering choice from the source dialog is written onto
                                    // the structure only at this point, after any conversion above
                                    // has run.
                                    image.Dithering = useDithering;
                                    AddObject(image, false);
                                    if (!Customized_Panel.PaintToolDoubleClick)
                                    {
                                        ((Customized_Panel)Key.Program.MainForm).LabelPaint_tool_UnFocusAll();
                                        this.Cursor = Cursors.Arrow;
                                    }
                                    UndoRedo.GetCurrentState().Labels[Global.CurrentLabelIndex].AddState(GetCurrentState(), 1);
                                    image = null;
                                    GC.Collect();
                                }
                                GC.Collect();
                            }
                            catch
                            {
                                MessageBox.Show(Global.language_data["Bad image data!!!"].ToString(), "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                return;
                            }
                        }
                        else if (imageSource.DialogResult == DialogResult.Retry)
                        {
                            // Retry creates a dynamic image box, 200 by 200 at the release point,
                            // named "IB" followed by its ID; its content is set in the editor and
                            // kept or dropped by the dialog result, like text.
                            ImageBoxObjectStructure imagebox = new ImageBoxObjectStructure(true);
                            imagebox.ImageBoxName = "IB" + imagebox.ObjectID;
                            imagebox.ObjectType = (int)ViewObject.PaintToolType.LabelSelectDynamicImage;
                            imagebox.ObjectSize = new Size(200, 200).ToString();
                            imagebox.ObjectLocation = new Point(Convert.ToInt32(e.Location.X / Ratio, CultureInfo.InvariantCulture), Convert.ToInt32(e.Location.Y / Ratio, CultureInfo.InvariantCulture)).ToString();
                            imagebox.Scalable = true;
                            imagebox.IsVisible = true;
                            AddObject(imagebox, false);
                            if (!Customized_Panel.PaintToolDoubleClick)
                            {
                                ((Customized_Panel)Key.Program.MainForm).LabelPaint_tool_UnFocusAll();
                                this.Cursor = Cursors.Arrow;
                            }
                            UndoRedo.GetCurrentState().Labels[Global.CurrentLabelIndex].AddCopyState(GetCurrentState(), 1);
                            EditLabelDynamicImage t = new EditLabelDynamicImage(imagebox.ObjectID);
                            t.StartPosition = FormStartPosition.Manual;
                            t.Location = new Point(((Customized_Panel)Key.Program.MainForm).Location.X + ((Customized_Panel)Key.Program.MainForm).Size.Width / 2 - t.Width / 2, ((Customized_Panel)Key.Program.MainForm).Location.Y + ((Customized_Panel)Key.Program.MainForm).Size.Height / 2 - t.Height / 2);
                            t.ShowDialog();
                            imagebox = null;
                            GC.Collect();
                            if (t.DialogResult == System.Windows.Forms.DialogResult.Cancel)
                            {
                                UndoRedo.RemoveCopyState();
                                ((Customized_Panel)Key.Program.MainForm).UpdateCurrentPanel(false);
                            }
                            else
                            {
                                UndoRedo.GetCurrentState().Labels[Global.CurrentLabelIndex].ConfirmCopyState();
                            }
                        }
                        imageSource.Dispose();
                        GC.Collect();
                    }
                    break;
            }
            // Every ViewObject, not just the new one, re-reads its location and size and repaints,
            // so the screen matches the structures after whatever branch ran.
            for (int i = 0; i < this.Controls.Count; i++)
            {
                if (this.Controls[i].GetType().Equals(typeof(ViewObject)))
                {
                    ((ViewObject)this.Controls[i]).UpdateLocationAndSize();
                    ((ViewObject)this.Controls[i]).RefreshObject();
                }
            }
            // The preview was already removed at the start of this handler; here it is disposed,
            // so the next press builds a new one.
            tmpViewObject.Dispose();
            GC.Collect();
        }
        /// <summary>
        /// The arrow shows only for the Select tool; every drawing tool shows a cross while the
        /// pointer is over the panel.
        /// </summary>
        public void MouseEnterEvent(object sender, EventArgs e)
        {
            if (currentType == ViewObject.PaintToolType.Select)
                this.Cursor = Cursors.Arrow;
            else
                this.Cursor = Cursors.Cross;
        }
        public void MouseLeaveEvent(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Arrow;
        }

        /// <summary>
        /// Any click on the panel's own surface clears the selection of every object.
        /// </summary>
        public void MouseClickEvent(object sender, MouseEventArgs e)
        {
            UnSelectAll();
        }
        /// <summary>
        /// Removes every selected ViewObject, records one delete state for the whole group,
        /// repaints the remaining objects, and invalidates the panel.
        /// </summary>
        public void DeleteSelectedObject()
        {
            // Going from the end means removing a control does not shift the children still to be
            // checked; a forward loop would skip the control that slides into the freed index.
            for (int i = this.Controls.Count - 1; i >= 0; i--)
            {
                if (this.Controls[i].GetType().Equals(typeof(ViewObject)))
                {
                    if (((ViewObject)this.Controls[i]).IsSelected())
                    {
                        this.Controls.Remove(this.Controls[i]);
                    }
                }
            }
            // Unlike the insert paths, a Global.CurrentShow that is neither 0 nor 1 records
            // nothing.
            if (Global.CurrentShow == 0)
                UndoRedo.GetCurrentState().Panels[Global.CurrentPanelIndex].AddState(GetCurrentState(), 5);
            else if (Global.CurrentShow == 1)
                UndoRedo.GetCurrentState().Labels[Global.CurrentLabelIndex].AddState(GetCurrentState(), 5);
            for (int i = 0; i < this.Controls.Count; i++)
            {
                if (this.Controls[i].GetType().Equals(typeof(ViewObject)))
                    ((ViewObject)this.Controls[i]).RefreshObject();
            }
            this.Invalidate();
        }

        /// <summary>
        /// Removes one given control and records the same kind of state as DeleteSelectedObject,
        /// then repaints the rest.
        /// </summary>
        public void DeleteObject(Control c)
        {
            this.Controls.Remove(c);
            if (Global.CurrentShow == 0)
                UndoRedo.GetCurrentState().Panels[Global.CurrentPanelIndex].AddState(GetCurrentState(), 5);
            else if (Global.CurrentShow == 1)
                UndoRedo.GetCurrentState().Labels[Global.CurrentLabelIndex].AddState(GetCurrentState(), 5);
            for (int i = 0; i < this.Controls.Count; i++)
            {
                if (this.Controls[i].GetType().Equals(typeof(ViewObject)))
                    ((ViewObject)this.Controls[i]).RefreshObject();
            }
            this.Invalidate();
        }
        /// <summary>
        /// Encodes the drag direction from the first point to the second on the compass grid in the
        /// comment below, 1 being straight up and counting clockwise; equal points give 0. For a
        /// diagonal with Shift held, the code snaps to the axis of the preview's larger side, for
        /// example up and to the right with width greater than height gives 3.
        /// </summary>
        private int GetMouseVector(PreviewObject tmpViewObject)
        {
            int MouseVector = 0;
            /*
             * 1 2 3
             * 8   4
             * 7 6 5
             */
            if (tmpViewObject.FirstPoint.X == tmpViewObject.SecondPoint.X && tmpViewObject.FirstPoint.Y > tmpViewObject.SecondPoint.Y)
            {
                MouseVector = 1;
            }
            else if (tmpViewObject.FirstPoint.X < tmpViewObject.SecondPoint.X && tmpViewObject.FirstPoint.Y > tmpViewObject.SecondPoint.Y)
            {
                // Shift is read now, at release, so the result depends on whether Shift is down
                // when the button is released, and it uses the preview's final Width and Height,
                // which MouseMoveEvent already adjusted.
                if ((ModifierKeys & Keys.Shift) == Keys.Shift)
                {
                    if (tmpViewObject.Width > tmpViewObject.Height)
                    {
                        MouseVector = 3;
                    }
                    else
                    {
                        MouseVector = 1;
                    }
                }
                else
                {
                    MouseVector = 2;
                }
            }
            else if (tmpViewObject.FirstPoint.X < tmpViewObject.SecondPoint.X && tmpViewObject.FirstPoint.Y == tmpViewObject.SecondPoint.Y)
            {
                MouseVector = 3;
            }
            else if (tmpViewObject.FirstPoint.X < tmpViewObject.SecondPoint.X && tmpViewObject.FirstPoint.Y < tmpViewObject.SecondPoint.Y)
            {
                if ((ModifierKeys & Keys.Shift) == Keys.Shift)
                {
                    if (tmpViewObject.Width > tmpViewObject.Height)
                    {
                        MouseVector = 3;
                    }
                    else
                    {
                        MouseVector = 5;
                    }
                }
                else
                {
                    MouseVector = 4;
                }
            }
            else if (tmpViewObject.FirstPoint.X == tmpViewObject.SecondPoint.X && tmpViewObject.FirstPoint.Y < tmpViewObject.SecondPoint.Y)
            {
                MouseVector = 5;
            }
            else if (tmpViewObject.FirstPoint.X > tmpViewObject.SecondPoint.X && tmpViewObject.FirstPoint.Y < tmpViewObject.SecondPoint.Y)
            {
                if ((ModifierKeys & Keys.Shift) == Keys.Shift)
                {
                    if (tmpViewObject.Width > tmpViewObject.Height)
                    {
                        MouseVector = 7;
                    }
                    else
                    {
                        MouseVector = 5;
                    }
                }
                else
                {
                    MouseVector = 6;
                }
            }
            else if (tmpViewObject.FirstPoint.X > tmpViewObject.SecondPoint.X && tmpViewObject.FirstPoint.Y == tmpViewObject.SecondPoint.Y)
            {
                MouseVector = 7;
            }
            else if (tmpViewObject.FirstPoint.X > tmpViewObject.SecondPoint.X && tmpViewObject.FirstPoint.Y > tmpViewObject.SecondPoint.Y)
            {
                if ((ModifierKeys & Keys.Shift) == Keys.Shift)
                {
                    if (tmpViewObject.Width > tmpViewObject.Height)
                    {
                        MouseVector = 7;
                    }
                    else
                    {
                        MouseVector = 1;
                    }
                }
                else
                {
                    MouseVector = 8;
                }
            }
            return MouseVector;
        }
        /// <summary>
        /// Clears the selection on every child whose exact type is ViewObject.
        /// </summary>
        public void UnSelectAll()
        {
            for (int i = 0; i < this.Controls.Count; i++)
            {
                if (this.Controls[i].GetType().Equals(typeof(ViewObject)))
                {
                    ((ViewObject)this.Controls[i]).SetSelected(false);
                }
            }
        }
        /// <summary>
        /// Moves only the selected objects by the same offset; no state is recorded here.
        /// </summary>
        public void MoveObject(Size Offset)
        {
            for (int i = 0; i < this.Controls.Count; i++)
            {
                if (this.Controls[i].GetType().Equals(typeof(ViewObject)))
                {
                    if (((ViewObject)this.Controls[i]).IsSelected())
                        ((ViewObject)this.Controls[i]).MoveObject(Offset);
                }
            }
        }
        /// <summary>
        /// Each case first finds the extreme edge of the selected objects in screen coordinates,
        /// then aligns each selected object to it with a mode of 0, 1 or 2 (start, centre or end),
        /// and repaints every ViewObject. An unknown name skips both steps but still records a
        /// state through ObjectUpdateLocationAndSize.
        /// </summary>
        public void Align(string Alignment)
        {
            switch (Alignment)
            {
                case "Align Left":
                    {
                        // int.MaxValue as the start means the first selected object always
                        // replaces it; with nothing selected it stays that way and the second loop
                        // moves nothing.
                        int MinX = int.MaxValue;
                        for (int i = 0; i < this.Controls.Count; i++)
                        {
                            if (this.Controls[i].GetType().Equals(typeof(ViewObject)))
                            {
                                if (((ViewObject)this.Controls[i]).IsSelected())
                                {
                                    if (((ViewObject)this.Controls[i]).Location.X < MinX)
                                        MinX = ((ViewObject)this.Controls[i]).Location.X;
                                }
                            }
                        }
                        for (int i = 0; i < this.Controls.Count; i++)
                        {
                            if (this.Controls[i].GetType().Equals(typeof(ViewObject)))
                            {
                                if (((ViewObject)this.Controls[i]).IsSelected())
                                    ((ViewObject)this.Controls[i]).AlignObjectX(MinX, 0);
                                ((ViewObject)this.Controls[i]).RefreshObject();
                            }
                        }
                    }
                    break;
                case "Align Center":
                    {
                        int MinX = int.MaxValue;
                        int MaxX = int.MinValue;
                        for (int i = 0; i < this.Controls.Count; i++)
                        {
                            if (this.Controls[i].GetType().Equals(typeof(ViewObject)))
                            {
                                if (((ViewObject)this.Controls[i]).IsSelected())
                                {
                                    if (((ViewObject)this.Controls[i]).Location.X < MinX)
                                        MinX = ((ViewObject)this.Controls[i]).Location.X;
                                    if (((ViewObject)this.Controls[i]).Location.X + ((ViewObject)this.Controls[i]).Size.Width > MaxX)
                                        MaxX = ((ViewObject)this.Controls[i]).Location.X + ((ViewObject)this.Controls[i]).Size.Width;
                                }
                            }
                        }
                        // The centre of the selection's joint span: left edges at 10 and 40 with
                        // right edges at 30 and 100 give (10 + 100) / 2 = 55. With no selection,
                        // int.MaxValue plus int.MinValue is -1, so CenterX is 0, but then no
                        // object uses it.
                        int CenterX = (MinX + MaxX) / 2;
                        for (int i = 0; i < this.Controls.Count; i++)
                        {
                            if (this.Controls[i].GetType().Equals(typeof(ViewObject)))
                            {
                                if (((ViewObject)this.Controls[i]).IsSelected())
                                    ((ViewObject)this.Controls[i]).AlignObjectX(CenterX, 1);
                                ((ViewObject)this.Controls[i]).RefreshObject();
                            }
                        }
                    }
                    break;
                case "Align Right":
                    {
                        int MaxX = int.MinValue;
                        for (int i = 0; i < this.Controls.Count; i++)
                        {
                            if (this.Controls[i].GetType().Equals(typeof(ViewObject)))
                            {
                                if (((ViewObject)this.Controls[i]).IsSelected())
                                {
                                    if (((ViewObject)this.Controls[i]).Location.X + ((ViewObject)this.Controls[i]).Size.Width > MaxX)
                                        MaxX = ((ViewObject)this.Controls[i]).Location.X + ((ViewObject)this.Controls[i]).Size.Width;
                                }
                            }
                        }
                        for (int i = 0; i < this.Controls.Count; i++)
                        {
                            if (this.Controls[i].GetType().Equals(typeof(ViewObject)))
                            {
                                if (((ViewObject)this.Controls[i]).IsSelected())
                                    ((ViewObject)this.Controls[i]).AlignObjectX(MaxX, 2);
                                ((ViewObject)this.Controls[i]).RefreshObject();
                            }
                        }
                    }
                    break;
                case "Align Top":
                    {
                        int MinY = int.MaxValue;
                        for (int i = 0; i < this.Controls.Count; i++)
                        {
                            if (this.Controls[i].GetType().Equals(typeof(ViewObject)))
                            {
                                if (((ViewObject)this.Controls[i]).IsSelected())
                                {
                                    if (((ViewObject)this.Controls[i]).Location.Y < MinY)
                                        MinY = ((ViewObject)this.Controls[i]).Location.Y;
                                }
                            }
                        }
                        for (int i = 0; i < this.Controls.Count; i++)
                        {
                            if (this.Controls[i].GetType().Equals(typeof(ViewObject)))
                            {
                                if (((ViewObject)this.Controls[i]).IsSelected())
                                    ((ViewObject)this.Controls[i]).AlignObjectY(MinY, 0);
                                ((ViewObject)this.Controls[i]).RefreshObject();
                            }
                        }
                    }
                    break;
                case "Align Middle":
                    {
                        int MinY = int.MaxValue;
                        int MaxY = int.MinValue;
                        for (int i = 0; i < this.Controls.Count; i++)
                        {
                            if (this.Controls[i].GetType().Equals(typeof(ViewObject)))
                            {
                                if (((ViewObject)this.Controls[i]).IsSelected())
                                {
                                    if (((ViewObject)this.Controls[i]).Location.Y < MinY)
                                        MinY = ((ViewObject)this.Controls[i]).Location.Y;
                                    if (((ViewObject)this.Controls[i]).Location.Y + ((ViewObject)this.Controls[i]).Size.Height > MaxY)
                                        MaxY = ((ViewObject)this.Controls[i]).Location.Y + ((ViewObject)this.Controls[i]).Size.Height;
                                }
                            }
                        }
                        int CenterY = (MinY + MaxY) / 2;
                        for (int i = 0; i < this.Controls.Count; i++)
                        {
                            if (this.Controls[i].GetType().Equals(typeof(ViewObject)))
                            {
                                if (((ViewObject)this.Controls[i]).IsSelected())
                                    ((ViewObject)this.Controls[i]).AlignObjectY(CenterY, 1);
                                ((ViewObject)this.Controls[i]).RefreshObject();
                            }
                        }
                    }
                    break;
                case "Align Bottom":
                    {
                        int MaxY = int.MinValue;
                        for (int i = 0; i < this.Controls.Count; i++)
                        {
                            if (this.Controls[i].GetType().Equals(typeof(ViewObject)))
                            {
                                if (((ViewObject)this.Controls[i]).IsSelected())
                                {
                                    if (((ViewObject)this.Controls[i]).Location.Y + ((ViewObject)this.Controls[i]).Size.Height > MaxY)
                                        MaxY = ((ViewObject)this.Controls[i]).Location.Y + ((ViewObject)this.Controls[i]).Size.Height;
                                }
                            }
                        }
                        for (int i = 0; i < this.Controls.Count; i++)
                        {
                            if (this.Controls[i].GetType().Equals(typeof(ViewObject)))
                            {
                                if (((ViewObject)this.Controls[i]).IsSelected())
                                    ((ViewObject)this.Controls[i]).AlignObjectY(MaxY, 2);
                                ((ViewObject)this.Controls[i]).RefreshObject();
                            }
                        }
                    }
                    break;
            }
            // Aligning only moves the controls; this call writes their new bounds into the
            // structures and records a state, with 2 given as the description.
            ObjectUpdateLocationAndSize(2);
            this.Invalidate();
        }
        /// <summary>
        /// Scales only the selected objects and repaints each one; PressShift is passed on to every
        /// object, and no state is recorded here.
        /// </summary>
        public void ScaleObject(Size newSize, bool PressShift = false)
        {
            for (int i = 0; i < this.Controls.Count; i++)
            {
                if (this.Controls[i].GetType().Equals(typeof(ViewObject)))
                {
                    if (((ViewObject)this.Controls[i]).IsSelected())
                    {
                        ((ViewObject)this.Controls[i]).ScaleObject(newSize, PressShift);
                        ((ViewObject)this.Controls[i]).RefreshObject();
                    }
                }
            }
        }
        /// <summary>
        /// The order matters: the selected controls first write their screen bounds into their
        /// structures, then the snapshot is taken, and only then are the controls reset from those
        /// structures; taking the snapshot first would store the old bounds.
        /// </summary>
        public void ObjectUpdateLocationAndSize(int stateDescription)
        {
            for (int i = 0; i < this.Controls.Count; i++)
            {
                if (this.Controls[i].GetType().Equals(typeof(ViewObject)))
                {
                    if (((ViewObject)this.Controls[i]).IsSelected())
                    {
                        ((ViewObject)this.Controls[i]).UpdateBaseObjectStructure();
                    }
                }
            }
            if (Global.CurrentShow == 0)
                UndoRedo.GetCurrentState().Panels[Global.CurrentPanelIndex].AddState(GetCurrentState(), stateDescription);
            else if (Global.CurrentShow == 1)
                UndoRedo.GetCurrentState().Labels[Global.CurrentLabelIndex].AddState(GetCurrentState(), stateDescription);
            for (int i = 0; i < this.Controls.Count; i++)
            {
                if (this.Controls[i].GetType().Equals(typeof(ViewObject)))
                {
                    if (((ViewObject)this.Controls[i]).IsSelected())
                    {
                        ((ViewObject)this.Controls[i]).UpdateLocationAndSize();
                    }
                }
            }
        }
        /// <summary>
        /// Builds a list with the structure of every child in Controls order, which is the list
        /// each AddState call stores. Each child is cast to ViewObject, so the call is made only
        /// while no other control type is among the children.
        /// </summary>
        public List<BaseObjectStructure> GetCurrentState()
        {
            List<BaseObjectStructure> l = new List<BaseObjectStructure>();
            for (int i = 0; i < this.Controls.Count; i++)
            {
                l.Add(((ViewObject)this.Controls[i]).GetBaseObjectStructure());
                GC.Collect();
            }
            return l;
        }
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // DoubleBufferedPanel
            // 
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Draws grid lines straight into bmp's pixels: each square boundary gets one shade, every
        /// fifth a stronger one, and every tenth the strongest, with the tenth check winning when
        /// several apply. squareSize must be at least 1 on each side, as the code takes the modulo
        /// by it.
        /// </summary>
        public static unsafe void ApplyGridPixelate(ref Bitmap bmp, Size squareSize)
        {
            Bitmap copy = (Bitmap)bmp.Clone();

            var sourceData = bmp.LockBits(new Rectangle(0, 0, bmp.Width, bmp.Height), ImageLockMode.ReadWrite, PixelFormat.Format32bppArgb);
            var copyData = copy.LockBits(new Rectangle(0, 0, copy.Width, copy.Height), ImageLockMode.ReadOnly, PixelFormat.Format32bppArgb);

            // The unsafe pointer walks the locked 32 bit buffer four bytes at a time. A 32 bit row
            // is always exactly 4 * width bytes, so a running pixel counter gives x and y without
            // reading the stride again.
            byte* pPixel = (byte*)sourceData.Scan0.ToPointer();
            byte* pPixelCopy = (byte*)copyData.Scan0.ToPointer();

            //in bytes
            int lenght = sourceData.Stride * sourceData.Height;
            byte* pEnd = pPixel + lenght;
            int x = 0;
            int y = 0;
            int line1 = 0;
            int w = bmp.Width;
            int h = bmp.Height;
            int sw = squareSize.Width;
            int sh = squareSize.Height;

            int r = 0;
            int s = 0;
            // The loop ends when the pointer reaches Stride * Height bytes past the start, that is
            // after width * height pixels.
            while (pPixel != pEnd)
            {
                // line1 counts pixels from the top-left: with w = 10, pixel 23 is at x = 3, y = 2.
                x = line1 % w;
                y = line1 / w;

                // r becomes the x of the next square boundary at or after x, and s the same for y.
                // With sw = 4 and w = 10: x = 8 gives r = 0 because 8 is on a boundary, x = 5
                // gives r = 8, and x = 9 gives r = 12.
                r = sw - x % sw;
                s = sh - y % sh;
                if (r == sw) r = x + (-x);
                else if (r > 0 && r < w) r = x + r;
                if (s == sh) s = y + (-y);
                else if (s > 0 && s < h) s = y + s;
                // A pixel is drawn only when its next boundary lies inside the bitmap, so a
                // partial square at the right or bottom edge gets no lines; in the example, x = 9
                // with r = 12 is skipped.
                if (r >= 0 && r < w && s >= 0 && s < h)
                {
                    // Boundary pixels are picked by x or y being a multiple of the spacing times
                    // 10, times 5 or once: with sw = 4, x = 40 takes the first shade, x = 20 the
                    // second, and x = 8 the third.
                    if ((x % (sw * 10)) == 0 || (y % (sh * 10)) == 0)
                    {
                        pPixel[0] = 255;
                        pPixel[1] = 168;
                        pPixel[2] = 168;
                        pPixel[3] = 168;
                    }
                    else if ((x % (sw * 5)) == 0 || (y % (sh * 5)) == 0)
                    {
                        pPixel[0] = 255;
                        pPixel[1] = 224;
                        pPixel[2] = 224;
                        pPixel[3] = 224;
                    }
                    else if ((x % sw) == 0 || (y % sh) == 0)
                    {
                        pPixel[0] = 255;
                        pPixel[1] = 236;
                        pPixel[2] = 236;
                        pPixel[3] = 236;
                    }
                }
                pPixel += 4;//go next pixel

                line1 += 1;//next linenumber
            }
            bmp.UnlockBits(sourceData);
            copy.UnlockBits(copyData);
        }

        /// <summary>
        /// Stores the choice in the shared static flag but rebuilds the background only when
        /// Global.CurrentShow is 1; for panels the flag changes and the background stays as it is.
        /// </summary>
        public void EnableGridView(bool OnOff)
        {
            IsGridView = OnOff;
            if (Global.CurrentShow == 1)
            {
                if (IsGridView)
                {
                    CreateGridViewBackground();
                }
                else
                {
                    CreateWhiteBackground();
                }
            }
        }

        /// <summary>
        /// Grid spacing in screen pixels is DPI * Ratio divided by 25.4 for mm labels, or by 10 for
        /// any other unit, then rounded: at DPI 203 and Ratio 1, 203 / 25.4 = 7.99 gives 8. Spacing
        /// must come out at least 1, since the size below takes the modulo by it.
        /// </summary>
        public void CreateGridViewBackground()
        {
            int PixelVal = 1;
            if (UndoRedo.GetCurrentState().LabelUnit.Equals("mm"))
                PixelVal = Convert.ToInt32(Math.Round((UndoRedo.GetCurrentState().DPI * Ratio) / 25.4), CultureInfo.InvariantCulture);
            else
                PixelVal = Convert.ToInt32(Math.Round((UndoRedo.GetCurrentState().DPI * Ratio) / 10.0), CultureInfo.InvariantCulture);
            // The bitmap is made larger than the panel up to a whole number of squares plus one
            // spare square: width 100 with spacing 8 gives 100 + 8 + 4 = 112. The partial square
            // that ApplyGridPixelate leaves blank therefore falls outside the visible 100 pixels.
            Bitmap B = new Bitmap(this.Width + PixelVal + (PixelVal - (this.Width % PixelVal)), this.Height + PixelVal + (PixelVal - (this.Height % PixelVal)));
            using (Graphics graphics = Graphics.FromImage(B))
            {
                graphics.Clear(Color.White);
            }
            // The grid is drawn over the white-filled bitmap in place, then the bitmap becomes the
            // background at its natural size and placement, with no tiling or stretching.
            DoubleBufferedPanel.ApplyGridPixelate(ref B, new Size(PixelVal, PixelVal));
            this.BackgroundImage = B;
            this.BackgroundImageLayout = ImageLayout.None;
            GC.Collect();
            this.Invalidate();
        }

        /// <summary>
        /// Replaces the background with a white bitmap of the panel's current size; the layout
        /// setting left by the grid background is not changed here.
        /// </summary>
        public void CreateWhiteBackground()
        {
            Bitmap B = new Bitmap(this.Width, this.Height);
            using (Graphics graphics = Graphics.FromImage(B))
            {
                graphics.Clear(Color.White);
            }
            this.BackgroundImage = B;
            GC.Collect();
            this.Invalidate();
        }

        /// <summary>
        /// Builds a tool box object from the dropped tool item, named by its Tag, at the drop
        /// point. Every tool starts as an 80 by 40 touch object labelled with its Tag, and the
        /// switch then overrides type, size, reference variable and options per tool; a Tag that no
        /// case matches keeps only those defaults.
        /// </summary>
        private void DragDropEvent(object sender, DragEventArgs e)
        {
            MyToolItem item = e.Data.GetData(typeof(MyToolItem)) as MyToolItem;
            // The drag reports screen coordinates, so they are turned into panel coordinates
            // before being divided by Ratio.
            Point p = this.PointToClient(new Point(e.X, e.Y));
            ToolBoxObjectStructure t = new ToolBoxObjectStructure(true);
            t.ObjectType = Parameter.TouchType;
            t.ObjectSize = new Size(80, 40).ToString();
            t.ObjectLocation = new Point(Convert.ToInt32(p.X / Ratio, CultureInfo.InvariantCulture), Convert.ToInt32(p.Y / Ratio, CultureInfo.InvariantCulture)).ToString();
            t.TextContent = item.Tag;
            // The reference variable and options are strings, so booleans and numbers are stored
            // as text, for example "True" or 1.0f formatted as "1.00".
            switch (item.Tag)
            {
                case "Exit":
                    t.ToolBoxObjectType = ToolBoxObjectStructure.ToolBoxObjectTypes.PressExit;
                    break;
                case "Switch Panel":
                    t.ToolBoxObjectType = ToolBoxObjectStructure.ToolBoxObjectTypes.PressSwitchPanel;
                    t.ReferenceVariable = "0";
                    break;
                case "Compound Event":
                    t.ToolBoxObjectType = ToolBoxObjectStructure.ToolBoxObjectTypes.PressCompound;
                    t.ReferenceVariable = "";
                    break;
                case "Input Variable":
                    t.ToolBoxObjectType = ToolBoxObjectStructure.ToolBoxObjectTypes.InputVariable;
                    t.TextContent = "";
                    t.TextColor = Color.Black.ToArgb();
                    t.BackgroundColor = Color.White.ToArgb();
                    t.HasBorderColor = true;
                    t.ObjectSize = new Size(160, 30).ToString();
                    t.ReferenceVariable = "STR0$";
                    t.Option1 = true.ToString();
                    t.Option2 = "20";
                    t.Option3 = true.ToString();
                    t.Option4 = "Input Variable";
                    t.Option5 = false.ToString();
                    break;
                case "Menu List":
                    t.ToolBoxObjectType = ToolBoxObjectStructure.ToolBoxObjectTypes.MenuList;
                    t.TextContent = "";
                    t.TextColor = Color.Black.ToArgb();
                    t.BackgroundColor = Color.White.ToArgb();
                    t.HasBorderColor = true;
                    t.ObjectSize = new Size(160, 30).ToString();
                    t.ReferenceVariable = "STR0$";
                    t.Option1 = true.ToString();
                    t.Option2 = "Select Item";
                    t.Option3 = false.ToString();
                    t.Option4 = "";
                    break;
                case "Set Variable":
                    t.ToolBoxObjectType = ToolBoxObjectStructure.ToolBoxObjectTypes.PressSetVariable;
                    t.ReferenceVariable = "STR0$";
                    t.Option1 = "";
                    break;
                case "Increase / Decrease Value":
                    t.ToolBoxObjectType = ToolBoxObjectStructure.ToolBoxObjectTypes.PressIncreaseDecreaseValue;
                    t.TextContent = "+";
                    t.ReferenceVariable = "VAL0";
                    t.Option1 = true.ToString();
                    t.Option2 = 1.0f.ToString("0.00");
                    t.Option3 = 10.0f.ToString("0.00");
                    break;
                case "Display Variable":
                    t.TextContent = "";
                    t.TextColor = Color.Black.ToArgb();
                    t.BackgroundColor = Color.LightGray.ToArgb();
                    t.HasBorderColor = true;
                    t.ObjectSize = new Size(160, 30).ToString();
                    t.ReferenceVariable = "STR0$";
                    t.ToolBoxObjectType = ToolBoxObjectStructure.ToolBoxObjectTypes.DisplayVariable;
                    break;
                case "Image Box":
                    t.ReferenceVariable = "STR0$";
                    t.ButtonImageMode = 3;
                    t.ObjectSize = new Size(160, 160).ToString();
                    t.ToolBoxObjectType = ToolBoxObjectStructure.ToolBoxObjectTypes.ImageBox;
                    t.ImageBoxName = "IB" + t.ObjectID;
                    break;
                case "Print Label":
                    t.ToolBoxObjectType = ToolBoxObjectStructure.ToolBoxObjectTypes.PrintLabel;
                    t.ReferenceVariable = "0";
                    t.Option1 = "1";
                    t.Option2 = "1";
                    break;
                case "TSPL Command":
                    t.ReferenceVariable = false.ToString();
                    t.Option1 = "";
                    t.Option2 = "";
                    t.ToolBoxObjectType = ToolBoxObjectStructure.ToolBoxObjectTypes.TSPLCommand;
                    break;
                case "Calibration":
                    t.ToolBoxObjectType = ToolBoxObjectStructure.ToolBoxObjectTypes.Calibration;
                    break;
                case "Speed":
                    t.ReferenceVariable = false.ToString();
                    // Option1 holds one "True" for each entry of the default menu, joined by
                    // Global.data_separ and then UTF-8 encoded as Base64; a menu of three entries
                    // gives three "True" tokens. The Density, Direction, Country, Code Page and
                    // Print Mode cases follow the same pattern with their own menu.
                    t.Option1 = Convert.ToBase64String(Encoding.UTF8.GetBytes(string.Join(Global.data_separ.ToString(), ToolBoxControl.DefaultSystemMenu.SpeedMenu.Select(x => true.ToString()).ToArray())));
                    t.ToolBoxObjectType = ToolBoxObjectStructure.ToolBoxObjectTypes.Speed;
                    break;
                case "Density":
                    t.ReferenceVariable = false.ToString();
                    t.Option1 = Convert.ToBase64String(Encoding.UTF8.GetBytes(string.Join(Global.data_separ.ToString(), ToolBoxControl.DefaultSystemMenu.DensityMenu.Select(x => true.ToString()).ToArray())));
                    t.ToolBoxObjectType = ToolBoxObjectStructure.ToolBoxObjectTypes.Density;
                    break;
                case "Direction":
                    t.ReferenceVariable = false.ToString();
                    t.Option1 = Convert.ToBase64String(Encoding.UTF8.GetBytes(string.Join(Global.data_separ.ToString(), ToolBoxControl.DefaultSystemMenu.DirectionMenu.Select(x => true.ToString()).ToArray())));
                    t.ToolBoxObjectType = ToolBoxObjectStructure.ToolBoxObjectTypes.Direction;
                    break;
                case "Country":
                    t.ReferenceVariable = false.ToString();
                    t.Option1 = Convert.ToBase64String(Encoding.UTF8.GetBytes(string.Join(Global.data_separ.ToString(), ToolBoxControl.DefaultSystemMenu.CountryMenu.Select(x => true.ToString()).ToArray())));
                    t.ToolBoxObjectType = ToolBoxObjectStructure.ToolBoxObjectTypes.Country;
                    break;
                case "Code Page":
                    t.ReferenceVariable = false.ToString();
                    t.Option1 = Convert.ToBase64String(Encoding.UTF8.GetBytes(string.Join(Global.data_separ.ToString(), ToolBoxControl.DefaultSystemMenu.CodePageMenu.Select(x => true.ToString()).ToArray())));
                    t.ToolBoxObjectType = ToolBoxObjectStructure.ToolBoxObjectTypes.CodePage;
                    break;
                case "Print Mode":
                    t.ReferenceVariable = false.ToString();
                    t.Option1 = Convert.ToBase64String(Encoding.UTF8.GetBytes(string.Join(Global.data_separ.ToString(), ToolBoxControl.DefaultSystemMenu.PrintModeMenu.Select(x => true.ToString()).ToArray())));
                    t.ToolBoxObjectType = ToolBoxObjectStructure.ToolBoxObjectTypes.PrintMode;
                    break;
                case "Query Database": //資料庫Index
                    t.ReferenceVariable = "0";
                    t.Option1 = "0";
                    t.Option2 = "STR0$";
                    t.Option3 = "";
                    t.ToolBoxObjectType = ToolBoxObjectStructure.ToolBoxObjectTypes.QueryDatabase;
                    break;
            }
            t.Scalable = true;
            t.IsVisible = true;
            // The object is added disabled and the state recorded on the panel history only. The
            // loop below then enables every child, including the new one.
            AddObject(t, false);
            UndoRedo.GetCurrentState().Panels[Global.CurrentPanelIndex].AddState(GetCurrentState(), 1);
            t = null;
            this.Cursor = Cursors.Arrow;
            for (int i = 0; i < this.Controls.Count; i++)
            {
                this.Controls[i].Enabled = true;
            }
            UnSelectAll();
        }
        /// <summary>
        /// The effect is set only when the source allows exactly Copy; a source offering several
        /// effects at once does not match this test.
        /// </summary>
        private void DragEnterEvent(object sender, DragEventArgs e)
        {
            if (e.AllowedEffect == DragDropEffects.Copy)
            {
                e.Effect = DragDropEffects.Copy;
            }
        }
        /// <summary>
        /// Returns a 1 bit per pixel capture of the panel and its children, taken with the
        /// selection cleared. The caller owns the returned bitmap.
        /// </summary>
        public Bitmap GetPreviewImg()
        {
            this.UnSelectAll();
            this.SuspendLayout();
            // The z-order is inverted around the capture and inverted again afterwards, which
            // restores the original order, so the same child index order holds before and after.
            InvertZOrderOfControls(this);
            Bitmap capture = new Bitmap(this.Width, this.Height);
            this.DrawToBitmap(capture, new Rectangle(0, 0, this.Width, this.Height));
            DrawChildrenToBitmap(capture);
            // Cloning into Format1bppIndexed turns each pixel into black or white; the full-colour
            // capture is disposed right after.
            Bitmap monochrome = capture.Clone(new Rectangle(0, 0, capture.Width, capture.Height), PixelFormat.Format1bppIndexed);
            capture.Dispose();
            GC.Collect();
            InvertZOrderOfControls(this);
            this.ResumeLayout();
            return monochrome;
        }

        /// <summary>
        /// Same capture as GetPreviewImg but returned in 24 bit colour without the monochrome step;
        /// the caller owns the bitmap.
        /// </summary>
        public Bitmap GetPanelImg()
        {
            this.UnSelectAll();
            this.SuspendLayout();
            InvertZOrderOfControls(this);
            Bitmap capture = new Bitmap(this.Width, this.Height, PixelFormat.Format24bppRgb);
            this.DrawToBitmap(capture, new Rectangle(0, 0, this.Width, this.Height));
            DrawChildrenToBitmap(capture);
            InvertZOrderOfControls(this);
            this.ResumeLayout();
            return capture;
        }

        /// <summary>
        /// Mono's DrawToBitmap paints the panel without its children, so each visible child is
        /// drawn at its place over it. The z-order is inverted meanwhile, so index 0 is the bottom.
        /// </summary>
        private void DrawChildrenToBitmap(Bitmap bitmap)
        {
            // Controls enumerates in child index order, so after the inversion the first control
            // drawn is the one that was at the back, and later controls are painted over it.
            foreach (Control c in this.Controls)
            {
                if (c.Visible)
                    c.DrawToBitmap(bitmap, c.Bounds);
            }
        }

        /// <summary>
        /// Reverses the child index order of ctrlParent and then of every descendant, so calling it
        /// twice restores the tree. The children are first collected by ascending index through
        /// FindControlWithMinZOrder, then swapped in pairs from both ends inward; with an odd
        /// count, the middle control stays where it is.
        /// </summary>
        static void InvertZOrderOfControls(Control ctrlParent)
        {
            //Quit if there are no controls in this parent control.
            if (ctrlParent.Controls.Count == 0)
                return;

            //Create a copy of the child controls that exist directly in this control.
            List<Control> children = new List<Control>();
            foreach (Control child in ctrlParent.Controls)
                children.Add(child);

            //Create a new list, but sorted in order of highest z-order to lowest z-order.
            List<Control> sorted = new List<Control>();
            while (children.Count > 0)
            {
                Control next = FindControlWithMinZOrder(ctrlParent, children);
                sorted.Add(next);
                children.Remove(next);
            }

            //Invert the z-order of controls that directly reside in this parent control.
            for (int i = 0; i < sorted.Count / 2; i++)
            {
                // Both indexes are read just before the swap because each SetChildIndex shifts the
                // others. Children A, B, C, D at 0 to 3: moving A to 3 gives B, C, D, A, then
                // moving D to 0 gives D, B, C, A, and the second pair gives D, C, B, A.
                Control a = sorted[i];
                Control b = sorted[sorted.Count - 1 - i];
                int startIndex = ctrlParent.Controls.GetChildIndex(a);
                int endIndex = ctrlParent.Controls.GetChildIndex(b);
                ctrlParent.Controls.SetChildIndex(a, endIndex);
                ctrlParent.Controls.SetChildIndex(b, startIndex);
            }

            //Recursively process this method for all child controls within this parent.
            foreach (Control ctrlChild in ctrlParent.Controls)
                InvertZOrderOfControls(ctrlChild);
        }

        /// <summary>
        /// Linear search for the child with the lowest index in the parent's collection, returning
        /// null for an empty list. Called once per child, so sorting n children takes about n
        /// squared index lookups.
        /// </summary>
        static Control FindControlWithMinZOrder(Control ctrlParent, List<Control> children)
        {
            //Quit if there are no children.
            if (children.Count == 0)
                return null;

            //Store the first child as a candidate.
            Control candidate = children[0];

            //If there are more children to process, see if any have an even lower z-order.
            foreach (Control child in children)
            {
                //Store this child as a candidate if its z-order is lower than that of the current candidate.
                if (ctrlParent.Controls.GetChildIndex(child) < ctrlParent.Controls.GetChildIndex(candidate))
                    candidate = child;
            }

            //Return the final candidate.
            return candidate;
        }
    }
}
