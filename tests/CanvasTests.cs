/*
 * Runs the canvas tests on both tabs (0 for the panel, 1 for the label) without real input. Mouse
 * gestures go to the controls' protected On... handlers through reflection, and shortcuts and
 * alignment go to the main form's private handlers. Each test follows the same order: the
 * constructor builds a fresh main form and resets the static drawing settings, Open puts the
 * objects on the current page and shows a new canvas, and gestures follow. Checks read the current
 * undo state through Page and Stored. The tests share state only through statics such as
 * Global.CurrentShow, DoubleBufferedPanel.currentType, the undo history and the X11 key table,
 * which Dispose partly resets.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Customized_Panel;
using Customized_Panel.Global_Data;
using Customized_Panel.Global_Data.Key;
using Customized_Panel.Global_Data.ObjectStructure;
using Xunit;
using MainForm = Customized_Panel.Customized_Panel;
using Tool = Customized_Panel.Global_Data.ViewObject.PaintToolType;

namespace Tests
{
    /// <summary>
    /// The canvas jobs of both tabs, driven through the canvas's and the objects' own mouse handlers
    /// and the main form's key and align handlers.
    /// </summary>
    public class CanvasTests : IDisposable
    {
        /// <summary>
        /// Target of Key and of the Reflect calls on the form's private ribbon handlers.
        /// </summary>
        readonly MainForm form;
        /// <summary>
        /// A real, shown parent for the canvas, so the PointToScreen and PointToClient calls in
        /// Drag have window positions to work with.
        /// </summary>
        readonly Form host = new Form();
        /// <summary>
        /// Set by Open. Null until Open runs, so View and DragCanvas need Open first.
        /// </summary>
        DoubleBufferedPanel canvas;

        public CanvasTests()
        {
            form = UiHelpers.NewForm();
            // This is a static setting, so it is reset here to keep a value left by an earlier
            // test from carrying over.
            MainForm.PaintToolDoubleClick = false;
            // A canvas drag starts as a rubber-band selection unless a test picks a shape tool.
            // RubberBand and the drag and align tests rely on this.
            DoubleBufferedPanel.currentType = Tool.Select;
        }

        public void Dispose()
        {
            // The key table HoldKey writes to is a static field. A Shift or Ctrl left down would
            // change the clicks and drags of the next test.
            HoldKey(16, false);
            HoldKey(17, false);
            host.Dispose();
        }

        /// <summary>
        /// This is evaluated on every access, so it follows the CurrentShow set by Open and the
        /// state that Undo and Redo make current.
        /// </summary>
        static PanelLabelStructure Page =>
            Global.CurrentShow == 0 ? UndoRedo.GetCurrentState().Panels[0] : UndoRedo.GetCurrentState().Labels[0];

        /// <summary>
        /// The location and size are kept as Point and Size ToString text, and the tests compare
        /// them in that same text form.
        /// </summary>
        static ShapeObjectStructure Shape(Tool type, int x, int y, int w, int h, int mouseVector = 4) =>
            new ShapeObjectStructure(true)
            {
                ObjectType = (int)type, ObjectLocation = new Point(x, y).ToString(), ObjectSize = new Size(w, h).ToString(),
                Scalable = true, IsVisible = true, BorderWidth = 1, BorderColor = Color.Black.ToArgb(), MouseVector = mouseVector
            };

        /// <summary>The current page of tab show (0 panel, 1 label) with these objects, on screen.</summary>
        DoubleBufferedPanel Open(int show, params BaseObjectStructure[] objects)
        {
            // This must come first, because Page and CreateCurrentPanel both depend on the tab.
            Global.CurrentShow = show;
            Page.Objects.AddRange(objects);
            // The objects are added before the base state is taken, so they belong to the first
            // state. That is why the Click test can still assert IsFirstState.
            Page.CreateBaseState();
            canvas = UndoRedo.CreateCurrentPanel();
            canvas.Location = Point.Empty;
            // The host is sized to the canvas and shown so the controls get handles and screen
            // positions before any gesture.
            host.ClientSize = canvas.Size;
            host.Controls.Add(canvas);
            host.Show();
            // Code that reads the global canvas sees this one. The paste test waits for this
            // reference to change.
            Global.doubleBufferedPanel = canvas;
            return canvas;
        }

        /// <summary>
        /// Single throws if there is no view, or more than one, with that ObjectID.
        /// </summary>
        ViewObject View(BaseObjectStructure o) =>
            canvas.Controls.OfType<ViewObject>().Single(v => v.baseObjectStructure.ObjectID == o.ObjectID);

        /// <summary>
        /// Reads the stored location rather than the control's, so it shows what Undo and Redo
        /// restore.
        /// </summary>
        static string Stored(BaseObjectStructure o) => Page.Objects.Single(s => s.ObjectID == o.ObjectID).ObjectLocation;

        static void Mouse(Control c, string what, Point p, int clicks = 1)
        {
            // Calls the protected handler directly with the left button. p is in c's client
            // coordinates. clicks is 2 only for the double-click test.
            typeof(Control).GetMethod("On" + what, BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(c, new object[] { new MouseEventArgs(MouseButtons.Left, clicks, p.X, p.Y, 0) });
        }

        void DragCanvas(int x1, int y1, int x2, int y2)
        {
            // One move straight to the end point is the whole drag. All three points are in canvas
            // coordinates.
            Mouse(canvas, "MouseDown", new Point(x1, y1));
            Mouse(canvas, "MouseMove", new Point(x2, y2));
            Mouse(canvas, "MouseUp", new Point(x2, y2));
        }

        static void Click(ViewObject v, Point p)
        {
            // Press and release at the same point with no move between them.
            Mouse(v, "MouseDown", p);
            Mouse(v, "MouseUp", p);
        }

        /// <summary>Presses on v at from and moves the pointer by delta on the screen.</summary>
        static void Drag(ViewObject v, Point from, Size delta)
        {
            Point screen = v.PointToScreen(from);
            Mouse(v, "MouseDown", from);
            // This is computed after the press. The release point therefore stays delta away on
            // screen from the pressed spot even if the press changed where v lies. When v does not
            // move, (20,20) plus (30,20) gives (50,40).
            Point to = v.PointToClient(screen + delta);
            Mouse(v, "MouseMove", to);
            Mouse(v, "MouseUp", to);
        }

        /// <summary>Holds Shift (16) or Ctrl (17) in the keyboard state Control.ModifierKeys reads under Mono.</summary>
        static void HoldKey(int virtualKey, bool down)
        {
            // This is looked up by name. Under any other backend the lookup gives null and the
            // method does nothing, so the Shift and Ctrl tests then run with the key up.
            Type x11 = typeof(Control).Assembly.GetType("System.Windows.Forms.XplatUIX11");
            object keyboard = x11?.GetField("Keyboard", BindingFlags.NonPublic | BindingFlags.Static)?.GetValue(null);
            if (keyboard == null) return;
            var table = (byte[])keyboard.GetType().GetField("key_state_table", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(keyboard);
            // Indexed by virtual-key code. 0x80 marks the key as down and 0 as up.
            table[virtualKey] = (byte)(down ? 0x80 : 0);
        }

        void Key(Keys keys)
        {
            // Shortcuts are fed to the form's private KeyUp handler, so they act on key release.
            typeof(MainForm).GetMethod("Customized_Panel_KeyUp", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(form, new object[] { form, new KeyEventArgs(keys) });
        }

        [Theory]
        [InlineData(0)]
        [InlineData(1)]
        public void ShapeTool_DrawsEachShapeAsOneUndoStep(int show)
        {
            Open(show);
            var tools = new[] { Tool.Line, Tool.Rectangle, Tool.Ellipse, Tool.Triangle, Tool.RightTriangle };
            foreach (Tool tool in tools)
            {
                DoubleBufferedPanel.currentType = tool;
                // The drag from (20,30) to (120,90) gives location (20,30) and size 100 by 60 for
                // every tool, as the checks below assert.
                DragCanvas(20, 30, 120, 90);
                Assert.Equal((int)Global.StateDescription.AddObject, UndoRedo.GetCurrentStateDescription());
            }

            // The types are sorted before comparing, so the order in which objects are stored does
            // not matter.
            Assert.Equal(tools.Select(t => (int)t).OrderBy(t => t), Page.Objects.Select(o => o.ObjectType).OrderBy(t => t));
            var line = (ShapeObjectStructure)Page.Objects.Single(o => o.ObjectType == (int)Tool.Line);
            // After this down-right drag, the line's MouseVector must equal Global.PenVec4.
            Assert.Equal(Global.PenVec4, line.MouseVector);
            foreach (ShapeObjectStructure shape in Page.Objects)
            {
                Assert.Equal(new Point(20, 30).ToString(), shape.ObjectLocation);
                Assert.Equal(new Size(100, 60).ToString(), shape.ObjectSize);
                // A label shape gets the printer's black 5-dot outline, a panel shape the user's pen.
                Assert.Equal(show == 1 ? 5 : MainForm.PenBorderWidth, shape.BorderWidth);
            }
            // One view per shape: the canvas shows all five without a rebuild.
            Assert.Equal(5, canvas.Controls.OfType<ViewObject>().Count());

            // Each shape was its own step, so one Undo removes only the last one (5 to 4) and Redo
            // brings it back.
            UndoRedo.Undo();
            Assert.Equal(4, Page.Objects.Count);
            UndoRedo.Redo();
            Assert.Equal(5, Page.Objects.Count);
        }

        [Fact]
        public void ShapeTool_WithShiftDrawsASquare()
        {
            Open(0);
            DoubleBufferedPanel.currentType = Tool.Rectangle;
            HoldKey(16, true);
            // The drag is 100 by 40. With Shift held, the larger side (100) is used for both
            // sides.
            DragCanvas(10, 10, 110, 50);
            Assert.Equal(new Size(100, 100).ToString(), Page.Objects.Single().ObjectSize);
        }

        [Fact]
        public void ShapeTool_BorderWidthBox_KeepsTheLastWidthWhileItIsRetyped()
        {
            Open(0);
            var width = Reflect.Field<RibbonUpDown>(form, "ribbonUpDown_Width");
            width.TextBoxText = "3";
            // The box is cleared, as while retyping. The up button then steps from the last valid
            // width, 3, to 4.
            width.TextBoxText = "";
            Reflect.Call(form, "ribbonUpDown_Width_UpButtonClicked", width, null);
            Assert.Equal("4", width.TextBoxText);
            DoubleBufferedPanel.currentType = Tool.Rectangle;
            DragCanvas(10, 10, 110, 50);
            // A later change to the box must not reach the shape already drawn, which keeps width
            // 4.
            width.TextBoxText = "1";
            Assert.Equal(4, ((ShapeObjectStructure)Page.Objects.Single()).BorderWidth);
        }

        [Fact]
        public void Click_SelectsOneObject_CtrlClickAddsOne()
        {
            var a = Shape(Tool.Rectangle, 10, 10, 50, 40);
            var b = Shape(Tool.Ellipse, 100, 10, 50, 40);
            Open(1, a, b);

            // A plain click selects only the clicked object.
            Click(View(a), new Point(5, 5));
            Assert.True(View(a).IsSelected());
            Assert.False(View(b).IsSelected());

            // A plain click on b drops a from the selection.
            Click(View(b), new Point(5, 5));
            Assert.False(View(a).IsSelected());
            Assert.True(View(b).IsSelected());

            // With Ctrl held, the click adds a to b instead of replacing it.
            HoldKey(17, true);
            Click(View(a), new Point(5, 5));
            Assert.True(View(a).IsSelected() && View(b).IsSelected());
            // A click that moves nothing records no step.
            Assert.True(UndoRedo.IsFirstState());
        }

        [Fact]
        public void RubberBand_SelectsTheObjectsItEncloses()
        {
            var a = Shape(Tool.Rectangle, 10, 10, 50, 40);
            var b = Shape(Tool.Rectangle, 100, 10, 50, 40);
            Open(0, a, b);
            // The band from (0,0) to (80,80) fully holds a (10 to 60, 10 to 50) but not b, which
            // starts at x 100.
            DragCanvas(0, 0, 80, 80);
            Assert.True(View(a).IsSelected());
            Assert.False(View(b).IsSelected());
            // After the release no helper control is left on the canvas, only the object views.
            Assert.DoesNotContain(canvas.Controls.Cast<Control>(), c => c.GetType() != typeof(ViewObject));
        }

        [Theory]
        [InlineData(0)]
        [InlineData(1)]
        public void Drag_MovesTheSelectionAsOneUndoStep(int show)
        {
            var a = Shape(Tool.Rectangle, 10, 10, 50, 40);
            var b = Shape(Tool.Triangle, 100, 10, 50, 40);
            Open(show, a, b);
            // The band (0,0) to (200,100) holds both a and b, so both are selected.
            DragCanvas(0, 0, 200, 100);

            // a moves from (10,10) by (30,20) to (40,30). b, which is also selected, moves by the
            // same amount from (100,10) to (130,30).
            Drag(View(a), new Point(20, 20), new Size(30, 20));
            Assert.Equal(new Point(40, 30), View(a).Location);
            Assert.Equal(new Point(40, 30).ToString(), Stored(a));
            Assert.Equal(new Point(130, 30).ToString(), Stored(b));
            Assert.Equal((int)Global.StateDescription.MoveObject, UndoRedo.GetCurrentStateDescription());

            // The single MoveObject step restores both objects at once.
            UndoRedo.Undo();
            Assert.Equal(new Point(10, 10).ToString(), Stored(a));
            Assert.Equal(new Point(100, 10).ToString(), Stored(b));
            UndoRedo.Redo();
            Assert.Equal(new Point(130, 30).ToString(), Stored(b));
        }

        [Fact]
        public void DragWithShift_KeepsTheLargerAxis()
        {
            var a = Shape(Tool.Rectangle, 10, 10, 50, 40);
            Open(0, a);
            HoldKey(16, true);
            // The delta is (25,5). The larger axis x is kept and y is dropped, so (10,10) becomes
            // (35,10).
            Drag(View(a), new Point(20, 20), new Size(25, 5));
            Assert.Equal(new Point(35, 10).ToString(), Stored(a));
        }

        [Fact]
        public void ZoomedLabel_ShowsARotatedBlockAtItsAnchor_AndMovesItByTheDragOverTheZoom()
        {
            // The label zoom is 2, so on-screen sizes and drags are twice the stored dots.
            Global.LabellRatio = 2;
            var block = new LabelBlockObjectStructure(true)
            {
                ObjectType = (int)Tool.LabelBlock, ObjectLocation = new Point(300, 200).ToString(), ObjectSize = new Size(100, 60).ToString(),
                Rotate = 180, Scalable = true, IsVisible = true
            };
            // The stored size 100 by 60 shows as 200 by 120. The anchor (300,200) x 2 is
            // (600,400), less that size gives (400,280).
            Open(1, block);
            // At 180 degrees the anchor is the bottom-right corner: (300, 200) x 2 less the on-screen size.
            Assert.Equal(new Rectangle(400, 280, 200, 120), View(block).Bounds);

            // The first click selects the block, so the drag that follows moves it.
            Click(View(block), new Point(20, 20));
            // The screen drag (30,20) divided by the zoom of 2 adds (15,10), taking (300,200) to
            // (315,210).
            Drag(View(block), new Point(20, 20), new Size(30, 20));
            Assert.Equal(new Point(315, 210).ToString(), Stored(block));
        }

        [Fact]
        public void DragOnAHandle_ResizesAsOneUndoStep()
        {
            var a = Shape(Tool.Rectangle, 10, 10, 50, 40);
            Open(0, a);
            // Selecting first shows the handles that the next press must hit.
            Click(View(a), new Point(20, 20));

            // The bottom-right handle is the 8-pixel square in the corner.
            Drag(View(a), new Point(45, 35), new Size(20, 10));
            // The point (45,35) lies in the 8-pixel corner square of the 50 by 40 view, from 42 to
            // 50 and 32 to 40. The drag grows the view by (20,10) to 70 by 50.
            Assert.Equal(new Size(70, 50), View(a).Size);
            Assert.Equal(new Size(70, 50).ToString(), Page.Objects.Single().ObjectSize);
            Assert.Equal((int)Global.StateDescription.ScaleObject, UndoRedo.GetCurrentStateDescription());

            // One Undo brings back 50 by 40, so the whole resize was one ScaleObject step.
            UndoRedo.Undo();
            Assert.Equal(new Size(50, 40).ToString(), Page.Objects.Single().ObjectSize);
        }

        [Fact]
        public void PressBesideALine_GoesToTheObjectBelow()
        {
            // The line runs from the bottom-left to the top-right corner of its box and covers the
            // rectangle, which lies in the box's empty top-left corner.
            var line = Shape(Tool.Line, 10, 10, 100, 100, Global.PenVec2);
            var rect = Shape(Tool.Rectangle, 10, 10, 30, 30);
            Open(0, line, rect);

            // (5,5) is in the line box's empty top-left corner, inside the rectangle. The press
            // and the 10-pixel drag go to the rectangle, which moves from (10,10) to (20,10),
            // while the line stays put.
            Drag(View(line), new Point(5, 5), new Size(10, 0));
            Assert.True(View(rect).IsSelected());
            Assert.False(View(line).IsSelected());
            Assert.Equal(new Point(20, 10).ToString(), Stored(rect));
            Assert.Equal(new Point(10, 10).ToString(), Stored(line));
        }

        [Fact]
        public void Keys_SelectAllCopyDeleteAndPaste_EachUndoable()
        {
            var a = Shape(Tool.Rectangle, 10, 10, 50, 40);
            var b = Shape(Tool.Ellipse, 100, 10, 50, 40);
            Open(0, a, b);

            // Ctrl+A selects every view, Ctrl+C copies that selection and Delete removes it as one
            // DeleteObject step.
            Key(Keys.Control | Keys.A);
            Assert.All(canvas.Controls.OfType<ViewObject>(), v => Assert.True(v.IsSelected()));
            Key(Keys.Control | Keys.C);
            Key(Keys.Delete);
            Assert.Empty(Page.Objects);
            Assert.Equal((int)Global.StateDescription.DeleteObject, UndoRedo.GetCurrentStateDescription());

            // The pasted objects get new IDs, so the copies are told apart from the deleted
            // originals.
            Key(Keys.Control | Keys.V);
            Assert.Equal(2, Page.Objects.Count);
            Assert.DoesNotContain(Page.Objects, o => o.ObjectID == a.ObjectID || o.ObjectID == b.ObjectID);
            Assert.Equal((int)Global.StateDescription.PasteObject, UndoRedo.GetCurrentStateDescription());
            // Paste rebuilds the canvas in the background; let it finish.
            for (int i = 0; i < 250 && Global.doubleBufferedPanel == canvas; i++)
            {
                // The wait ends when the global canvas changes, or after 250 rounds of 20 ms (5
                // seconds).
                Application.DoEvents();
                Thread.Sleep(20);
            }

            // The first Undo takes back the paste and leaves the page empty. The second takes back
            // the delete and restores both objects.
            UndoRedo.Undo();
            Assert.Empty(Page.Objects);
            UndoRedo.Undo();
            Assert.Equal(2, Page.Objects.Count);
        }

        [Theory]
        [InlineData(0)]
        [InlineData(1)]
        public void AlignDropDown_LinesUpTheSelectionAsOneUndoStep(int show)
        {
            var a = Shape(Tool.Rectangle, 10, 10, 50, 40);
            var b = Shape(Tool.Rectangle, 100, 60, 50, 40);
            Open(show, a, b);
            // The band (0,0) to (200,150) holds both rectangles, so the align command works on a
            // selection of two.
            DragCanvas(0, 0, 200, 150);

            var item = Reflect.Field<RibbonButton>(form, "ribbonButton_HL");
            // The HL item moves b's left edge to a's, x 10, and leaves its y of 60 unchanged.
            Reflect.Call(form, "ribbonButton_Align_DropDownItemClicked", item, new RibbonItemEventArgs(item));

            Assert.Equal(new Point(10, 60).ToString(), Stored(b));
            Assert.Equal((int)Global.StateDescription.MoveObject, UndoRedo.GetCurrentStateDescription());
            UndoRedo.Undo();
            Assert.Equal(new Point(100, 60).ToString(), Stored(b));
        }

        [Fact]
        public void LabelBlock_ShowsItsPreviewTextOnTheCanvas()
        {
            var block = new LabelBlockObjectStructure(true)
            {
                ObjectType = (int)Tool.LabelBlock, ObjectLocation = new Point(10, 10).ToString(), ObjectSize = new Size(120, 60).ToString(),
                Scalable = true, IsVisible = true
            };
            Open(1, block);
            ViewObject view = View(block);
            // The view has the stored size here, so the preview is painted at one dot per pixel.
            Assert.Equal(new Size(120, 60), view.Size);
            using (var shot = new Bitmap(view.Width, view.Height))
            using (Graphics g = Graphics.FromImage(shot))
            {
                g.Clear(Color.White);
                // Paints the view straight into a bitmap cleared to white, with no screen drawing
                // needed.
                typeof(Control).GetMethod("OnPaint", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(view, new object[] { new PaintEventArgs(g, new Rectangle(Point.Empty, view.Size)) });
                var pixels = Enumerable.Range(0, shot.Width).SelectMany(x => Enumerable.Range(0, shot.Height).Select(y => shot.GetPixel(x, y)));
                // At least one dark pixel (each channel below 128) shows that the painted text
                // reached the bitmap.
                Assert.Contains(pixels, c => c.R < 128 && c.G < 128 && c.B < 128);
            }
        }

        [Fact]
        public void PanelPicture_HoldsTheObjectsInTheirOrder()
        {
            var a = Shape(Tool.Rectangle, 10, 10, 60, 40);
            var b = Shape(Tool.Rectangle, 40, 30, 60, 40);
            a.IsFill = b.IsFill = true;
            a.FillColor = Color.Red.ToArgb();
            b.FillColor = Color.Blue.ToArgb();
            Open(0, a, b);
            // Index 0 is the top of the z-order.
            int top = canvas.Controls.GetChildIndex(View(a)) == 0 ? a.FillColor : b.FillColor;
            // a covers (10 to 70, 10 to 50) and b covers (40 to 100, 30 to 70). (20,20) is only in
            // a and (90,60) only in b. (50,40) is where they overlap, so the top view's colour
            // must show there. (150,150) is outside both and shows the white background.
            using (Bitmap picture = canvas.GetPanelImg())
            {
                Assert.Equal(a.FillColor, picture.GetPixel(20, 20).ToArgb());
                Assert.Equal(b.FillColor, picture.GetPixel(90, 60).ToArgb());
                Assert.Equal(top, picture.GetPixel(50, 40).ToArgb());
                Assert.Equal(Color.White.ToArgb(), picture.GetPixel(150, 150).ToArgb());
            }
        }

        [Fact]
        public void DoubleClick_OpensTheObjectsEditor()
        {
            var a = Shape(Tool.Rectangle, 10, 10, 50, 40);
            Open(0, a);
            // Clicks is 2, and any dialog that opens is answered with Cancel.
            var seen = UiHelpers.AnswerDialogs(() => Mouse(View(a), "MouseDoubleClick", new Point(5, 5), 2), DialogResult.Cancel);
            Assert.Single(seen);
            // The one dialog recorded must begin with the language table's Edit text followed by
            // '|'.
            Assert.StartsWith(Global.language_data["Edit"].ToString() + "|", seen[0]);
        }
    }
}
