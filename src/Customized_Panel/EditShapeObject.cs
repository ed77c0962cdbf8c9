/*
 * Edits a shape's border width, border and fill colors, position and size in a modal dialog,
 * writing each change straight into the object found by ObjectID and redrawing the main form so
 * the edit shows live. The full constructor first takes a copy of the current panel or label
 * state, builds the toolbar and loads the stored pixel values into the four text boxes, raw in
 * panel mode and converted to inches or millimetres in label mode. Only after loading does it set
 * IsInit, which every change handler checks before touching the object. OK confirms the copy with
 * an EditShape description and Cancel removes it. A line shape (ObjectType 0) is shown as two
 * endpoints and stored as a normalized box plus a MouseVector direction code.
 */
using BlackBeltCoder;
using Customized_Panel.Global_Data;
using System;
using System.Globalization;
using System.Drawing;
using System.Windows.Forms;
using ObjectStructure = Customized_Panel.Global_Data.ObjectStructure;

namespace Customized_Panel
{
    /// <summary>
    /// Encapsulates methods and properties for the Edit Shape Object.
    /// This class inherits Windows Form.
    /// </summary>
    public class EditShapeObject : Form
    {
        /// <summary>
        /// Static, so every instance shares the latest pair: create_toolbar_paint replaces both
        /// each time a full form is built, and the constructor and handlers read whichever was set
        /// last.
        /// </summary>
        public static ColorToolStripDropDownButton CDropDown;
        public static ColorToolStripDropDownButton CDropDown_Fill;
        /// <summary>
        /// checkBox_Fill, label_Fill and numericUpDown_BorderWidth are created in
        /// create_toolbar_paint, not in InitializeComponent, so they exist only after the full
        /// constructor has run.
        /// </summary>
        private CheckBox checkBox_Fill;
        private Label label_Fill;
        /// <summary>
        /// The form's own copy of the shape's fill flag. checkBox_Fill_Click flips this instead of
        /// reading checkBox_Fill.Checked, so it must be set together with the check box whenever
        /// the box is checked in code, as the constructor does.
        /// </summary>
        private Boolean IsFill;
        private NumericUpDown numericUpDown_BorderWidth;
        /// <summary>
        /// False until the constructor has filled every control. Setting Text or Value while
        /// loading raises the change events, and the handlers return early while this is false, so
        /// loading never writes back to the shape or redraws.
        /// </summary>
        private Boolean IsInit;
        private Int64 ObjectID;
        private Boolean IsPanelObject;
        private System.ComponentModel.IContainer components = null;
        private ToolStrip toolStrip_color;
        private Button button_Cancel;
        private Button button_OK;
        private Label label_X;
        private TextBox textBox_X;
        private Label label_Y;
        private TextBox textBox_Y;
        private Label label_P2XOrWidth;
        private TextBox textBox_P2XOrWidth;
        private Label label_P2YOrHeight;
        private TextBox textBox_P2YOrHeight;
        private Label label_Point1;
        private Label label_Point2;
        private Label label_Unit1;
        private Label label_Unit2;
        private Label label_Unit3;
        private Label label_Unit4;
        /// <summary>
        /// Dots per inch used for unit conversion. The value 203 holds only until the full
        /// constructor reads the current state's DPI, so only the parameterless constructor keeps
        /// it.
        /// </summary>
        private double _DPI = 203;
        public EditShapeObject()
        {
            // Builds only the designer controls. The toolbar, fill controls and numeric box are
            // not created and IsInit stays false, so every change handler does nothing.
            InitializeComponent();
        }

        /// <summary>
        /// Constructor for Shape Object Edit Form.
        /// </summary>
        /// <param name="ObjectID">Shape object id.</param>
        /// <param name="IsPanelObject">Is this object panel object?</param>
        public EditShapeObject(Int64 ObjectID, Boolean IsPanelObject)
        {
            InitializeComponent();

            // Both fields must be set before create_toolbar_paint runs, because it reads
            // IsPanelObject to enable the color and fill controls.
            this.ObjectID = ObjectID;
            this.IsPanelObject = IsPanelObject;

            this.Text = Global.language_data["Edit"].ToString();
            this.button_OK.Text = Global.language_data["OK"].ToString();
            this.button_Cancel.Text = Global.language_data["Cancel"].ToString();

            // Must run before the shape's values are loaded, since it creates CDropDown,
            // CDropDown_Fill, checkBox_Fill and numericUpDown_BorderWidth, which the following
            // lines assign.
            create_toolbar_paint();

            //Add copy for edit cancel
            if (Global.CurrentShow == 0) {
                // The copy is made before any live edit so Cancel can remove it and OK can confirm
                // it. CurrentShow 0 uses the panel list and 1 the label list; any other value
                // makes no copy.
                Global_Data.UndoRedo.GetCurrentState().Panels[Global.CurrentPanelIndex].AddCopyState();
            }else if (Global.CurrentShow == 1) {
                Global_Data.UndoRedo.GetCurrentState().Labels[Global.CurrentLabelIndex].AddCopyState();
            }
            
            // Colors are stored as ARGB integers. Color.FromArgb here and ToArgb in the handlers
            // convert between the two forms.
            CDropDown.Value = Color.FromArgb(((ObjectStructure.ShapeObjectStructure)Global_Data.UndoRedo.GetObjectByID(ObjectID)).BorderColor);
            // Setting Value raises ValueChanged, which is ignored here because IsInit is still
            // false. A stored width outside the 1 to 100 range set in create_toolbar_paint makes
            // NumericUpDown throw.
            this.numericUpDown_BorderWidth.Value = Convert.ToDecimal(((ObjectStructure.ShapeObjectStructure)Global_Data.UndoRedo.GetObjectByID(ObjectID)).BorderWidth, CultureInfo.InvariantCulture);
            _DPI = Convert.ToDouble(Global_Data.UndoRedo.GetCurrentState().DPI, CultureInfo.InvariantCulture);

            // Panel mode shows the stored pixel values as whole numbers with the unit labels
            // hidden. The else branch is label mode, which shows inches or millimetres.
            if (Global.CurrentShow == 0)
            {
                this.label_Unit1.Visible = false;
                this.label_Unit2.Visible = false;
                this.label_Unit3.Visible = false;
                this.label_Unit4.Visible = false;

                // ObjectType 0 is handled as a line: its labels read Point 1 and Point 2 and the
                // boxes hold two endpoints. Every other type shows a location plus a width and
                // height.
                if (Global_Data.UndoRedo.GetObjectByID(ObjectID).ObjectType.Equals(0))
                {
                    this.label_Point1.Visible = true;
                    this.label_Point2.Visible = true;
                    this.label_Point1.Text = Global.language_data["Point"].ToString() + " 1";
                    this.label_Point2.Text = Global.language_data["Point"].ToString() + " 2";
                    this.label_P2XOrWidth.Text = "X:";
                    this.label_P2YOrHeight.Text = "Y:";
                    Point P1 = Parser.string2point(((ObjectStructure.ShapeObjectStructure)Global_Data.UndoRedo.GetObjectByID(ObjectID)).ObjectLocation);
                    this.textBox_X.Text = P1.X.ToString();
                    this.textBox_Y.Text = P1.Y.ToString();
                    Size S = Parser.string2size(((ObjectStructure.ShapeObjectStructure)Global_Data.UndoRedo.GetObjectByID(ObjectID)).ObjectSize);
                    // The second endpoint is the far corner of the stored box. Location (10, 20)
                    // with size (30, 30) fills the boxes with 10, 20, 40 and 50 before
                    // ShowLineEndsAsDrawn reorders them.
                    this.textBox_P2XOrWidth.Text = (P1.X + S.Width).ToString();
                    this.textBox_P2YOrHeight.Text = (P1.Y + S.Height).ToString();
                    // With MouseVector 2 the Y boxes swap to 50 and 20, giving back start (10, 50)
                    // and end (40, 20) as they were entered.
                    ShowLineEndsAsDrawn();
                }
                else
                {
                    this.label_Point1.Visible = false;
                    this.label_Point2.Visible = false;
                    this.label_P2XOrWidth.Text = Global.language_data["Width"].ToString() + ":";
                    this.label_P2YOrHeight.Text = Global.language_data["Height"].ToString() + ":";
                    Point P1 = Parser.string2point(((ObjectStructure.ShapeObjectStructure)Global_Data.UndoRedo.GetObjectByID(ObjectID)).ObjectLocation);
                    this.textBox_X.Text = P1.X.ToString();
                    this.textBox_Y.Text = P1.Y.ToString();
                    Size S = Parser.string2size(((ObjectStructure.ShapeObjectStructure)Global_Data.UndoRedo.GetObjectByID(ObjectID)).ObjectSize);
                    this.textBox_P2XOrWidth.Text = S.Width.ToString();
                    this.textBox_P2YOrHeight.Text = S.Height.ToString();

                    // Only non-line shapes get their fill restored. For lines the fill check box
                    // stays unchecked and CDropDown_Fill stays disabled from create_toolbar_paint.
                    if (((ObjectStructure.ShapeObjectStructure)Global_Data.UndoRedo.GetObjectByID(ObjectID)).IsFill)
                    {
                        this.checkBox_Fill.Checked = true;
                        this.label_Fill.Enabled = true;
                        IsFill = true;
                        CDropDown_Fill.Enabled = true;
                        CDropDown_Fill.Value = Color.FromArgb(((ObjectStructure.ShapeObjectStructure)Global_Data.UndoRedo.GetObjectByID(ObjectID)).FillColor);
                    }
                }
            }
            else
            {
                // Every unit label shows the LabelUnit text. Below, only the exact string "mm"
                // selects millimetres; any other unit is treated as inches.
                this.label_Unit1.Text = Global_Data.UndoRedo.GetCurrentState().LabelUnit;
                this.label_Unit2.Text = Global_Data.UndoRedo.GetCurrentState().LabelUnit;
                this.label_Unit3.Text = Global_Data.UndoRedo.GetCurrentState().LabelUnit;
                this.label_Unit4.Text = Global_Data.UndoRedo.GetCurrentState().LabelUnit;
                // "0.##" keeps at most two decimals and drops trailing zeros, using the current
                // culture. At 203 DPI, 406 pixels show as 50.8 in millimetres or 2 in inches.
                String DecimalFormatType = "0.##";
                Console.WriteLine("The current culture is {0}, {1}", CultureInfo.CurrentCulture.Name, DecimalFormatType);
                
                if (Global_Data.UndoRedo.GetObjectByID(ObjectID).ObjectType.Equals(0))
                {
                    this.label_Point1.Visible = true;
                    this.label_Point2.Visible = true;
                    this.label_Point1.Text = Global.language_data["Point"].ToString() + " 1";
                    this.label_Point2.Text = Global.language_data["Point"].ToString() + " 2";
                    this.label_P2XOrWidth.Text = "X:";
                    this.label_P2YOrHeight.Text = "Y:";

                    if (Global_Data.UndoRedo.GetCurrentState().LabelUnit.Equals("mm"))
                    {
                        PointF P1 = Parser.string2pointf(((ObjectStructure.ShapeObjectStructure)Global_Data.UndoRedo.GetObjectByID(ObjectID)).ObjectLocation);
                        // Pixels become millimetres as pixels / DPI * 25.4. At 203 DPI one pixel
                        // is 0.125 mm and shows as 0.13; that reads back as 0.13 * 203 / 25.4 ≈
                        // 1.04 and rounds to 1 pixel.
                        this.textBox_X.Text = (P1.X / _DPI * 25.4).ToString(DecimalFormatType);
                        this.textBox_Y.Text = (P1.Y / _DPI * 25.4).ToString(DecimalFormatType);
                        SizeF S = Parser.string2sizef(((ObjectStructure.ShapeObjectStructure)Global_Data.UndoRedo.GetObjectByID(ObjectID)).ObjectSize);
                        this.textBox_P2XOrWidth.Text = ((P1.X + S.Width) / _DPI * 25.4).ToString(DecimalFormatType);
                        this.textBox_P2YOrHeight.Text = ((P1.Y + S.Height) / _DPI * 25.4).ToString(DecimalFormatType);
                    }
                    else
                    {
                        PointF P1 = Parser.string2pointf(((ObjectStructure.ShapeObjectStructure)Global_Data.UndoRedo.GetObjectByID(ObjectID)).ObjectLocation);
                        this.textBox_X.Text = (P1.X / _DPI).ToString(DecimalFormatType);
                        this.textBox_Y.Text = (P1.Y / _DPI).ToString(DecimalFormatType);
                        SizeF S = Parser.string2sizef(((ObjectStructure.ShapeObjectStructure)Global_Data.UndoRedo.GetObjectByID(ObjectID)).ObjectSize);
                        this.textBox_P2XOrWidth.Text = ((P1.X + S.Width) / _DPI).ToString(DecimalFormatType);
                        this.textBox_P2YOrHeight.Text = ((P1.Y + S.Height) / _DPI).ToString(DecimalFormatType);
                    }
                    ShowLineEndsAsDrawn();
                }
                else
                {
                    this.label_Point1.Visible = false;
                    this.label_Point2.Visible = false;
                    this.label_P2XOrWidth.Text = Global.language_data["Width"].ToString() + ":";
                    this.label_P2YOrHeight.Text = Global.language_data["Height"].ToString() + ":";

                    // Non-line shapes show the size itself rather than a far corner, in the same
                    // units.
                    if (Global_Data.UndoRedo.GetCurrentState().LabelUnit.Equals("mm"))
                    {
                        PointF P1 = Parser.string2pointf(((ObjectStructure.ShapeObjectStructure)Global_Data.UndoRedo.GetObjectByID(ObjectID)).ObjectLocation);
                        this.textBox_X.Text = (P1.X / _DPI * 25.4).ToString(DecimalFormatType);
                        this.textBox_Y.Text = (P1.Y / _DPI * 25.4).ToString(DecimalFormatType);
                        SizeF S = Parser.string2sizef(((ObjectStructure.ShapeObjectStructure)Global_Data.UndoRedo.GetObjectByID(ObjectID)).ObjectSize);
                        this.textBox_P2XOrWidth.Text = (Convert.ToDouble(S.Width, CultureInfo.InvariantCulture) / _DPI * 25.4).ToString(DecimalFormatType);
                        this.textBox_P2YOrHeight.Text = (Convert.ToDouble(S.Height, CultureInfo.InvariantCulture) / _DPI * 25.4).ToString(DecimalFormatType);
                    }
                    else
                    {
                        PointF P1 = Parser.string2pointf(((ObjectStructure.ShapeObjectStructure)Global_Data.UndoRedo.GetObjectByID(ObjectID)).ObjectLocation);
                        this.textBox_X.Text = (P1.X / _DPI).ToString(DecimalFormatType);
                        this.textBox_Y.Text = (P1.Y / _DPI).ToString(DecimalFormatType);
                        SizeF S = Parser.string2sizef(((ObjectStructure.ShapeObjectStructure)Global_Data.UndoRedo.GetObjectByID(ObjectID)).ObjectSize);
                        this.textBox_P2XOrWidth.Text = (S.Width / _DPI).ToString(DecimalFormatType);
                        this.textBox_P2YOrHeight.Text = (S.Height / _DPI).ToString(DecimalFormatType);
                    }

                    if (((ObjectStructure.ShapeObjectStructure)Global_Data.UndoRedo.GetObjectByID(ObjectID)).IsFill)
                    {
                        this.checkBox_Fill.Checked = true;
                        this.label_Fill.Enabled = true;
                        IsFill = true;
                        CDropDown_Fill.Enabled = true;
                        CDropDown_Fill.Value = Color.FromArgb(((ObjectStructure.ShapeObjectStructure)Global_Data.UndoRedo.GetObjectByID(ObjectID)).FillColor);
                    }
                }
            }

            // Set last so that the change events raised while filling the controls above were
            // ignored. From here on, every edit is written to the shape live.
            IsInit = true;
        }

        /// <summary>
        /// Create dynamic custom tool bar.
        /// </summary>
        private void create_toolbar_paint()
        {
            // Fills the empty toolStrip_color. The insert indices depend on the item count at each
            // step, ending as border label, width box, spacer, border color, fill check box, fill
            // label and fill color, so reordering these steps changes the layout.
            ToolStripControlHost tsh0 = new ToolStripControlHost(new Label()
            {
                Text = (String)Global.language_data["Border"] + ":",
                BackColor = Color.Transparent,
                TextAlign = ContentAlignment.MiddleCenter,
            });
            this.toolStrip_color.Items.Insert(0, tsh0);

            // Value is set to 1 before Minimum and Maximum. ValueChanged is attached afterwards,
            // and the 1 to 100 range limits which widths the constructor can load.
            this.numericUpDown_BorderWidth = new NumericUpDown();
            this.numericUpDown_BorderWidth.Value = 1;
            this.numericUpDown_BorderWidth.Minimum = 1;
            this.numericUpDown_BorderWidth.Maximum = 100;
            this.numericUpDown_BorderWidth.ValueChanged += new EventHandler(this.SelectedValueChanged);
            ToolStripControlHost tsh1 = new ToolStripControlHost(this.numericUpDown_BorderWidth);
            this.toolStrip_color.Items.Insert(1, tsh1);

            // Clicking either color button runs SelectedValueChanged, which writes both colors and
            // the width together.
            CDropDown = new ColorToolStripDropDownButton();
            CDropDown.Click += new ColorToolStripDropDownButton.ColorPaletteEventHandler(this.SelectedValueChanged);
            CDropDown.Enabled = IsPanelObject;
            this.toolStrip_color.Items.Add(CDropDown);

            ToolStripControlHost tsh2 = new ToolStripControlHost(new Label()
            {
                Text = " ",
                BackColor = Color.Transparent,
            });
            // Inserted at index 2, this pushes CDropDown from index 2 to 3, so the spacer sits
            // between the width box and the border color.
            this.toolStrip_color.Items.Insert(2, tsh2);

            this.checkBox_Fill = new CheckBox();
            this.checkBox_Fill.Padding = new Padding(5, 0, 0, 0);
            this.checkBox_Fill.BackColor = Color.Transparent;
            this.checkBox_Fill.Enabled = IsPanelObject;
            this.checkBox_Fill.Click += new EventHandler(checkBox_Fill_Click);
            ToolStripControlHost tsh4 = new ToolStripControlHost(this.checkBox_Fill);
            // Index 4 is the end of the strip at this point, which holds four items.
            this.toolStrip_color.Items.Insert(4, tsh4);

            this.label_Fill = new Label();
            this.label_Fill.Text = (String)Global.language_data["Fill"] + ":";
            this.label_Fill.BackColor = Color.Transparent;
            this.label_Fill.TextAlign = ContentAlignment.MiddleCenter;
            // Grey text marks fill as off; checkBox_Fill_Click turns it black when fill is
            // switched on.
            this.label_Fill.ForeColor = Color.SlateGray;
            this.label_Fill.Enabled = IsPanelObject;
            ToolStripControlHost tsh5 = new ToolStripControlHost(this.label_Fill);
            this.toolStrip_color.Items.Insert(5, tsh5);

            CDropDown_Fill = new ColorToolStripDropDownButton();
            CDropDown_Fill.Click += new ColorToolStripDropDownButton.ColorPaletteEventHandler(this.SelectedValueChanged);
            CDropDown_Fill.Enabled = IsPanelObject;
            this.toolStrip_color.Items.Add(CDropDown_Fill);
            // The fill color button always starts disabled, whatever IsPanelObject is. The
            // constructor re-enables it for a filled shape and checkBox_Fill_Click toggles it.
            CDropDown_Fill.Enabled = false;
        }

        /// <summary>
        /// Listens the value of the border width or the selected colors.
        /// </summary>
        /// <param name="sender">Sender object.</param>
        /// <param name="e">Sender parameters.</param>
        private void SelectedValueChanged(object sender, EventArgs e)
        {
            // Writes all three values on any change, whichever control raised it, so FillColor is
            // stored from CDropDown_Fill even while fill is off. The width is cast to Int32, and
            // the main form's current panel is then redrawn.
            if (IsInit)
            {
                ((ObjectStructure.ShapeObjectStructure)Global_Data.UndoRedo.GetObjectByID(ObjectID)).BorderColor = CDropDown.Value.ToArgb();
                ((ObjectStructure.ShapeObjectStructure)Global_Data.UndoRedo.GetObjectByID(ObjectID)).FillColor = CDropDown_Fill.Value.ToArgb();
                ((ObjectStructure.ShapeObjectStructure)Global_Data.UndoRedo.GetObjectByID(ObjectID)).BorderWidth = (Int32)this.numericUpDown_BorderWidth.Value;
                ((Customized_Panel)Global_Data.Key.Program.MainForm).UpdateCurrentPanel(false);
            }
        }

        /// <summary>
        /// Listens the state of checkbox. Fill or Unfill.
        /// </summary>
        /// <param name="sender">Sender object.</param>
        /// <param name="e">Sender parameters.</param>
        private void checkBox_Fill_Click(object sender, EventArgs e)
        {
            if (IsInit)
            {
                // Toggles on IsFill rather than Checked. The check box toggles its own mark on
                // click, so the two agree only if IsFill matched the box when the dialog opened.
                if (!IsFill)
                {
                    // Switching on stores the fill button's current color along with the flag, so
                    // the shape is drawn with the color the button shows.
                    IsFill = true;
                    CDropDown_Fill.Enabled = true;
                    this.label_Fill.ForeColor = Color.Black;
                    ((ObjectStructure.ShapeObjectStructure)Global_Data.UndoRedo.GetObjectByID(ObjectID)).IsFill = true;
                    ((ObjectStructure.ShapeObjectStructure)Global_Data.UndoRedo.GetObjectByID(ObjectID)).FillColor = CDropDown_Fill.Value.ToArgb();
                }
                else
                {
                    // Switching off clears only the flag; FillColor keeps its last value for the
                    // next time fill is enabled.
                    IsFill = false;
                    CDropDown_Fill.Enabled = false;
                    this.label_Fill.ForeColor = Color.SlateGray;
                    ((ObjectStructure.ShapeObjectStructure)Global_Data.UndoRedo.GetObjectByID(ObjectID)).IsFill = false;
                }
                ((Customized_Panel)Global_Data.Key.Program.MainForm).UpdateCurrentPanel(false);
            }

        }

        #region OK and Cancel
        private void button_OK_Click(object sender, EventArgs e)
        {
            // Uses the general numeric check in both modes. On failure the message shows and the
            // dialog stays open, with the copy still neither confirmed nor removed.
            if (!Global.IsNumeric(this.textBox_X.Text) ||
                            !Global.IsNumeric(this.textBox_Y.Text) ||
                            !Global.IsNumeric(this.textBox_P2XOrWidth.Text) ||
                            !Global.IsNumeric(this.textBox_P2YOrHeight.Text)
                )
            {
                MessageBox.Show(Global.language_data["Invalid Value!!!"].ToString());
            }
            else
            {
                // The edits are already on the object from the live handlers. OK only records the
                // EditShape description, redraws, and then confirms the copy the constructor made.
                if (Global.CurrentShow == 0)
                {
                    Global_Data.UndoRedo.GetCurrentState().Panels[Global.CurrentPanelIndex].SetStateDescription((Int32)Global_Data.StateStructure.State.EditShape);
                }
                else if (Global.CurrentShow == 1)
                {
                    Global_Data.UndoRedo.GetCurrentState().Labels[Global.CurrentLabelIndex].SetStateDescription((Int32)Global_Data.StateStructure.State.EditShape);
                }

                ((Customized_Panel)Global_Data.Key.Program.MainForm).UpdateCurrentPanel(false);

                //Confirm copy if ok was click
                if (Global.CurrentShow == 0)
                {
                    Global_Data.UndoRedo.GetCurrentState().Panels[Global.CurrentPanelIndex].ConfirmCopyState();
                }
                else if (Global.CurrentShow == 1)
                {
                    Global_Data.UndoRedo.GetCurrentState().Labels[Global.CurrentLabelIndex].ConfirmCopyState();
                }
                // DialogResult tells the caller which button closed the modal dialog.
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }

        private void button_Cancel_Click(object sender, EventArgs e)
        {
            // Removes the pending copy through UndoRedo rather than through the panel or label
            // that added it, then redraws the main form.
            Global_Data.UndoRedo.RemoveCopyState();
            ((Customized_Panel)Global_Data.Key.Program.MainForm).UpdateCurrentPanel(false);
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
        #endregion

        /// <summary>
        /// The boxes are filled from the top-left corner and the far corner of the line's box. A
        /// line drawn up-right (2) or down-left (6) runs along the other diagonal, so its two Y
        /// (2) or two X (6) values are swapped.
        /// </summary>
        private void ShowLineEndsAsDrawn()
        {
            // MouseVector is set by textBox_X_TextChanged from the endpoint order. For the other
            // codes the displayed corners already lie on the drawn line, though for 1, 7 and 8 in
            // the order end then start.
            if (((ObjectStructure.ShapeObjectStructure)Global_Data.UndoRedo.GetObjectByID(ObjectID)).MouseVector == 2)
            {
                string Y2 = this.textBox_P2YOrHeight.Text;
                this.textBox_P2YOrHeight.Text = this.textBox_Y.Text;
                this.textBox_Y.Text = Y2;
            }
            else if (((ObjectStructure.ShapeObjectStructure)Global_Data.UndoRedo.GetObjectByID(ObjectID)).MouseVector == 6)
            {
                string X2 = this.textBox_P2XOrWidth.Text;
                this.textBox_P2XOrWidth.Text = this.textBox_X.Text;
                this.textBox_X.Text = X2;
            }
        }

        /// <summary>
        /// One handler serves all four text boxes. All four boxes are checked, for whole numbers
        /// in panel mode and for numbers in label mode. Each valid keystroke writes to the shape
        /// and redraws it.
        /// </summary>
        private void textBox_X_TextChanged(object sender, EventArgs e)
        {
            // Every keystroke in any of the four boxes comes here. Stored values are pixels, and
            // the main form is redrawn at the end of each accepted change.
            if (IsInit)
            {
                if (Global.CurrentShow == 0)
                {
                    // A single partial entry, such as an empty box while retyping, leaves the
                    // shape unchanged until all four boxes parse.
                    if (!Global.IsNumeric_Int(this.textBox_X.Text) || !Global.IsNumeric_Int(this.textBox_Y.Text) ||
                        !Global.IsNumeric_Int(this.textBox_P2XOrWidth.Text) || !Global.IsNumeric_Int(this.textBox_P2YOrHeight.Text)) { return; }
                    if (Global_Data.UndoRedo.GetObjectByID(ObjectID).ObjectType.Equals(0))
                    {
                        Point start_point = new Point(Convert.ToInt32(this.textBox_X.Text), Convert.ToInt32(this.textBox_Y.Text));    //确定Location
                        Point end_point = new Point(Convert.ToInt32(this.textBox_P2XOrWidth.Text), Convert.ToInt32(this.textBox_P2YOrHeight.Text));
                        // Normalizes the two endpoints into a top-left location and a nonnegative
                        // size; the direction lost here is kept in MouseVector. For example, start
                        // (10, 50) and end (40, 20) give location (10, 20) and size (30, 30).
                        Rectangle r = new Rectangle(Math.Min(start_point.X, end_point.X),
                            Math.Min(start_point.Y, end_point.Y),
                            Math.Abs(start_point.X - end_point.X),
                            Math.Abs(start_point.Y - end_point.Y));

                        ((ObjectStructure.ShapeObjectStructure)Global_Data.UndoRedo.GetObjectByID(ObjectID)).ObjectLocation = r.Location.ToString();
                        ((ObjectStructure.ShapeObjectStructure)Global_Data.UndoRedo.GetObjectByID(ObjectID)).ObjectSize = r.Size.ToString();

                        // A vertical line gets 1 when drawn upward and 5 otherwise. This includes
                        // equal endpoints, where width and height are both 0.
                        if (r.Width == 0)
                        {
                            if (start_point.Y > end_point.Y)
                            {
                                ((ObjectStructure.ShapeObjectStructure)Global_Data.UndoRedo.GetObjectByID(ObjectID)).MouseVector = 1;
                            }
                            else
                            {
                                ((ObjectStructure.ShapeObjectStructure)Global_Data.UndoRedo.GetObjectByID(ObjectID)).MouseVector = 5;
                            }
                        }
                        else if (r.Height == 0)
                        {
                            // A horizontal line gets 3 rightward and 7 leftward. The four diagonal
                            // codes follow; the example above gets 2 because X rises and Y falls.
                            if (start_point.X < end_point.X)
                            {
                                ((ObjectStructure.ShapeObjectStructure)Global_Data.UndoRedo.GetObjectByID(ObjectID)).MouseVector = 3;
                            }
                            else
                            {
                                ((ObjectStructure.ShapeObjectStructure)Global_Data.UndoRedo.GetObjectByID(ObjectID)).MouseVector = 7;
                            }
                        }
                        else if (start_point.X < end_point.X && start_point.Y > end_point.Y)
                        {
                            ((ObjectStructure.ShapeObjectStructure)Global_Data.UndoRedo.GetObjectByID(ObjectID)).MouseVector = 2; /* ↗ */
                        }
                        else if (start_point.X < end_point.X && start_point.Y < end_point.Y)
                        {
                            ((ObjectStructure.ShapeObjectStructure)Global_Data.UndoRedo.GetObjectByID(ObjectID)).MouseVector = 4; /* ↘ */
                        }
                        else if (start_point.X > end_point.X && start_point.Y < end_point.Y)
                        {
                            ((ObjectStructure.ShapeObjectStructure)Global_Data.UndoRedo.GetObjectByID(ObjectID)).MouseVector = 6; /* ↙ */
                        }
                        else if (start_point.X > end_point.X && start_point.Y > end_point.Y)
                        {
                            ((ObjectStructure.ShapeObjectStructure)Global_Data.UndoRedo.GetObjectByID(ObjectID)).MouseVector = 8; /* ↖ */
                        }
                    }
                    else
                    {
                        // Non-line shapes take the location and size as typed, with no
                        // normalization, so the width and height boxes are stored exactly as
                        // given.
                        Point start_point = new Point(Convert.ToInt32(this.textBox_X.Text, CultureInfo.InvariantCulture), Convert.ToInt32(this.textBox_Y.Text, CultureInfo.InvariantCulture));    //确定Location
                        ((ObjectStructure.ShapeObjectStructure)Global_Data.UndoRedo.GetObjectByID(ObjectID)).ObjectLocation = start_point.ToString();
                        Size S = new Size(Convert.ToInt32(this.textBox_P2XOrWidth.Text, CultureInfo.InvariantCulture), Convert.ToInt32(this.textBox_P2YOrHeight.Text, CultureInfo.InvariantCulture));
                        ((ObjectStructure.ShapeObjectStructure)Global_Data.UndoRedo.GetObjectByID(ObjectID)).ObjectSize = S.ToString();
                    }
                }
                else
                {
                    // Label mode accepts decimals in the unit shown.
                    if (!Global.IsNumeric(this.textBox_X.Text) || !Global.IsNumeric(this.textBox_Y.Text) ||
                        !Global.IsNumeric(this.textBox_P2XOrWidth.Text) || !Global.IsNumeric(this.textBox_P2YOrHeight.Text)) { return; }
                    if (Global_Data.UndoRedo.GetObjectByID(ObjectID).ObjectType.Equals(0))
                    {
                        Point start_point;    //确定Location
                        Point end_point;
                        if (Global_Data.UndoRedo.GetCurrentState().LabelUnit.Equals("mm"))
                        {
                            // Converts back to pixels as value * DPI / 25.4 and rounds to the
                            // nearest whole pixel, with ties going to even. For example, 12.7 mm
                            // at 203 DPI is 101.5, stored as 102.
                            start_point = new Point(Convert.ToInt32(Convert.ToDouble(this.textBox_X.Text) * _DPI / 25.4, CultureInfo.InvariantCulture),
                                                    Convert.ToInt32(Convert.ToDouble(this.textBox_Y.Text) * _DPI / 25.4, CultureInfo.InvariantCulture));    //确定Location
                            end_point = new Point(Convert.ToInt32(Convert.ToDouble(this.textBox_P2XOrWidth.Text) * _DPI / 25.4, CultureInfo.InvariantCulture),
                                                    Convert.ToInt32(Convert.ToDouble(this.textBox_P2YOrHeight.Text) * _DPI / 25.4, CultureInfo.InvariantCulture));
                        }
                        else
                        {
                            // Inches convert as value * DPI. For example, 0.5 at 203 DPI is 101.5,
                            // also stored as 102.
                            start_point = new Point(Convert.ToInt32(Convert.ToDouble(this.textBox_X.Text) * _DPI, CultureInfo.InvariantCulture),
                                                    Convert.ToInt32(Convert.ToDouble(this.textBox_Y.Text) * _DPI, CultureInfo.InvariantCulture));    //确定Location
                            end_point = new Point(Convert.ToInt32(Convert.ToDouble(this.textBox_P2XOrWidth.Text) * _DPI, CultureInfo.InvariantCulture),
                                                    Convert.ToInt32(Convert.ToDouble(this.textBox_P2YOrHeight.Text) * _DPI, CultureInfo.InvariantCulture));
                        }

                        // Uses the same normalization and direction codes as panel mode, applied
                        // to the converted pixel points.
                        Rectangle r = new Rectangle(Math.Min(start_point.X, end_point.X),
                                                    Math.Min(start_point.Y, end_point.Y),
                                                    Math.Abs(start_point.X - end_point.X),
                                                    Math.Abs(start_point.Y - end_point.Y));

                        ((ObjectStructure.ShapeObjectStructure)Global_Data.UndoRedo.GetObjectByID(ObjectID)).ObjectLocation = r.Location.ToString();
                        ((ObjectStructure.ShapeObjectStructure)Global_Data.UndoRedo.GetObjectByID(ObjectID)).ObjectSize = r.Size.ToString();

                        if (r.Width == 0)
                        {
                            if (start_point.Y > end_point.Y)
                            {
                                ((ObjectStructure.ShapeObjectStructure)Global_Data.UndoRedo.GetObjectByID(ObjectID)).MouseVector = 1;
                            }
                            else
                            {
                                ((ObjectStructure.ShapeObjectStructure)Global_Data.UndoRedo.GetObjectByID(ObjectID)).MouseVector = 5;
                            }
                        }
                        else if (r.Height == 0)
                        {
                            if (start_point.X < end_point.X)
                            {
                                ((ObjectStructure.ShapeObjectStructure)Global_Data.UndoRedo.GetObjectByID(ObjectID)).MouseVector = 3;
                            }
                            else
                            {
                                ((ObjectStructure.ShapeObjectStructure)Global_Data.UndoRedo.GetObjectByID(ObjectID)).MouseVector = 7;
                            }
                        }
                        else if (start_point.X < end_point.X && start_point.Y > end_point.Y)
                        {
                            ((ObjectStructure.ShapeObjectStructure)Global_Data.UndoRedo.GetObjectByID(ObjectID)).MouseVector = 2; /* ↗ */
                        }
                        else if (start_point.X < end_point.X && start_point.Y < end_point.Y)
                        {
                            ((ObjectStructure.ShapeObjectStructure)Global_Data.UndoRedo.GetObjectByID(ObjectID)).MouseVector = 4; /* ↘ */
                        }
                        else if (start_point.X > end_point.X && start_point.Y < end_point.Y)
                        {
                            ((ObjectStructure.ShapeObjectStructure)Global_Data.UndoRedo.GetObjectByID(ObjectID)).MouseVector = 6; /* ↙ */
                        }
                        else if (start_point.X > end_point.X && start_point.Y > end_point.Y)
                        {
                            ((ObjectStructure.ShapeObjectStructure)Global_Data.UndoRedo.GetObjectByID(ObjectID)).MouseVector = 8; /* ↖ */
                        }
                    }
                    else
                    {
                        if (Global_Data.UndoRedo.GetCurrentState().LabelUnit.Equals("mm"))
                        {
                            // Only the first pair is a point. The size boxes are a width and
                            // height, converted the same way without adding the location.
                            Point start_point = new Point(Convert.ToInt32(Convert.ToDouble(this.textBox_X.Text, CultureInfo.CurrentCulture) * _DPI / 25.4, CultureInfo.InvariantCulture),
                                                    Convert.ToInt32(Convert.ToDouble(this.textBox_Y.Text, CultureInfo.CurrentCulture) * _DPI / 25.4, CultureInfo.InvariantCulture));    //确定Location
                            ((ObjectStructure.ShapeObjectStructure)Global_Data.UndoRedo.GetObjectByID(ObjectID)).ObjectLocation = start_point.ToString();

                            Size S = new Size(Convert.ToInt32(Convert.ToDouble(this.textBox_P2XOrWidth.Text, CultureInfo.CurrentCulture) * _DPI / 25.4, CultureInfo.InvariantCulture),
                                                    Convert.ToInt32(Convert.ToDouble(this.textBox_P2YOrHeight.Text, CultureInfo.CurrentCulture) * _DPI / 25.4, CultureInfo.InvariantCulture));
                            ((ObjectStructure.ShapeObjectStructure)Global_Data.UndoRedo.GetObjectByID(ObjectID)).ObjectSize = S.ToString();
                        }
                        else
                        {
                            Point start_point = new Point(Convert.ToInt32(Convert.ToDouble(this.textBox_X.Text, CultureInfo.CurrentCulture) * _DPI, CultureInfo.InvariantCulture),
                                                    Convert.ToInt32(Convert.ToDouble(this.textBox_Y.Text, CultureInfo.CurrentCulture) * _DPI, CultureInfo.InvariantCulture));    //确定Location
                            ((ObjectStructure.ShapeObjectStructure)Global_Data.UndoRedo.GetObjectByID(ObjectID)).ObjectLocation = start_point.ToString();

                            Size S = new Size(Convert.ToInt32(Convert.ToDouble(this.textBox_P2XOrWidth.Text, CultureInfo.CurrentCulture) * _DPI, CultureInfo.InvariantCulture),
                                                    Convert.ToInt32(Convert.ToDouble(this.textBox_P2YOrHeight.Text, CultureInfo.CurrentCulture) * _DPI, CultureInfo.InvariantCulture));
                            ((ObjectStructure.ShapeObjectStructure)Global_Data.UndoRedo.GetObjectByID(ObjectID)).ObjectSize = S.ToString();
                        }
                    }
                }

                ((Customized_Panel)Global_Data.Key.Program.MainForm).UpdateCurrentPanel(false);
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // base.Dispose releases the form together with the controls in its Controls
            // collection, including the hosted toolbar controls.
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Designer layout. All four text boxes share textBox_X_TextChanged, and ControlBox is
        /// false, so the title bar has no close button and OK and Cancel are the shown ways to
        /// close.
        /// </summary>
        private void InitializeComponent()
        {
            this.toolStrip_color = new System.Windows.Forms.ToolStrip();
            this.button_Cancel = new System.Windows.Forms.Button();
            this.button_OK = new System.Windows.Forms.Button();
            this.label_X = new System.Windows.Forms.Label();
            this.textBox_X = new System.Windows.Forms.TextBox();
            this.label_Y = new System.Windows.Forms.Label();
            this.textBox_Y = new System.Windows.Forms.TextBox();
            this.label_P2XOrWidth = new System.Windows.Forms.Label();
            this.textBox_P2XOrWidth = new System.Windows.Forms.TextBox();
            this.label_P2YOrHeight = new System.Windows.Forms.Label();
            this.textBox_P2YOrHeight = new System.Windows.Forms.TextBox();
            this.label_Point1 = new System.Windows.Forms.Label();
            this.label_Point2 = new System.Windows.Forms.Label();
            this.label_Unit1 = new System.Windows.Forms.Label();
            this.label_Unit2 = new System.Windows.Forms.Label();
            this.label_Unit3 = new System.Windows.Forms.Label();
            this.label_Unit4 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // toolStrip_color
            // 
            this.toolStrip_color.Location = new System.Drawing.Point(0, 0);
            this.toolStrip_color.Name = "toolStrip_color";
            this.toolStrip_color.Size = new System.Drawing.Size(381, 25);
            this.toolStrip_color.TabIndex = 7;
            this.toolStrip_color.Text = "toolStrip_font";
            // 
            // button_Cancel
            // 
            this.button_Cancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button_Cancel.Location = new System.Drawing.Point(199, 133);
            this.button_Cancel.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.button_Cancel.Name = "button_Cancel";
            this.button_Cancel.Size = new System.Drawing.Size(93, 29);
            this.button_Cancel.TabIndex = 12;
            this.button_Cancel.Text = "Cancel";
            this.button_Cancel.UseVisualStyleBackColor = true;
            this.button_Cancel.Click += new System.EventHandler(this.button_Cancel_Click);
            // 
            // button_OK
            // 
            this.button_OK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button_OK.Location = new System.Drawing.Point(92, 133);
            this.button_OK.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.button_OK.Name = "button_OK";
            this.button_OK.Size = new System.Drawing.Size(93, 29);
            this.button_OK.TabIndex = 13;
            this.button_OK.Text = "OK";
            this.button_OK.UseVisualStyleBackColor = true;
            this.button_OK.Click += new System.EventHandler(this.button_OK_Click);
            // 
            // label_X
            // 
            this.label_X.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label_X.AutoSize = true;
            this.label_X.Location = new System.Drawing.Point(24, 78);
            this.label_X.Name = "label_X";
            this.label_X.Size = new System.Drawing.Size(17, 15);
            this.label_X.TabIndex = 14;
            this.label_X.Text = "X:";
            this.label_X.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBox_X
            // 
            this.textBox_X.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox_X.Location = new System.Drawing.Point(47, 75);
            this.textBox_X.Name = "textBox_X";
            this.textBox_X.Size = new System.Drawing.Size(73, 21);
            this.textBox_X.TabIndex = 15;
            this.textBox_X.TextChanged += new System.EventHandler(this.textBox_X_TextChanged);
            // 
            // label_Y
            // 
            this.label_Y.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label_Y.AutoSize = true;
            this.label_Y.Location = new System.Drawing.Point(24, 105);
            this.label_Y.Name = "label_Y";
            this.label_Y.Size = new System.Drawing.Size(16, 15);
            this.label_Y.TabIndex = 14;
            this.label_Y.Text = "Y:";
            this.label_Y.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBox_Y
            // 
            this.textBox_Y.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox_Y.Location = new System.Drawing.Point(47, 102);
            this.textBox_Y.Name = "textBox_Y";
            this.textBox_Y.Size = new System.Drawing.Size(73, 21);
            this.textBox_Y.TabIndex = 15;
            this.textBox_Y.TextChanged += new System.EventHandler(this.textBox_X_TextChanged);
            // 
            // label_P2XOrWidth
            // 
            this.label_P2XOrWidth.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label_P2XOrWidth.Location = new System.Drawing.Point(167, 78);
            this.label_P2XOrWidth.Name = "label_P2XOrWidth";
            this.label_P2XOrWidth.Size = new System.Drawing.Size(80, 15);
            this.label_P2XOrWidth.TabIndex = 14;
            this.label_P2XOrWidth.Text = "Width:";
            this.label_P2XOrWidth.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBox_P2XOrWidth
            // 
            this.textBox_P2XOrWidth.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox_P2XOrWidth.Location = new System.Drawing.Point(253, 75);
            this.textBox_P2XOrWidth.Name = "textBox_P2XOrWidth";
            this.textBox_P2XOrWidth.Size = new System.Drawing.Size(73, 21);
            this.textBox_P2XOrWidth.TabIndex = 15;
            this.textBox_P2XOrWidth.TextChanged += new System.EventHandler(this.textBox_X_TextChanged);
            // 
            // label_P2YOrHeight
            // 
            this.label_P2YOrHeight.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label_P2YOrHeight.Location = new System.Drawing.Point(167, 105);
            this.label_P2YOrHeight.Name = "label_P2YOrHeight";
            this.label_P2YOrHeight.Size = new System.Drawing.Size(80, 15);
            this.label_P2YOrHeight.TabIndex = 14;
            this.label_P2YOrHeight.Text = "Height:";
            this.label_P2YOrHeight.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBox_P2YOrHeight
            // 
            this.textBox_P2YOrHeight.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox_P2YOrHeight.Location = new System.Drawing.Point(253, 102);
            this.textBox_P2YOrHeight.Name = "textBox_P2YOrHeight";
            this.textBox_P2YOrHeight.Size = new System.Drawing.Size(73, 21);
            this.textBox_P2YOrHeight.TabIndex = 15;
            this.textBox_P2YOrHeight.TextChanged += new System.EventHandler(this.textBox_X_TextChanged);
            // 
            // label_Point1
            // 
            this.label_Point1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label_Point1.Location = new System.Drawing.Point(23, 55);
            this.label_Point1.Name = "label_Point1";
            this.label_Point1.Size = new System.Drawing.Size(80, 15);
            this.label_Point1.TabIndex = 14;
            this.label_Point1.Text = "Point 1";
            this.label_Point1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_Point2
            // 
            this.label_Point2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label_Point2.Location = new System.Drawing.Point(230, 55);
            this.label_Point2.Name = "label_Point2";
            this.label_Point2.Size = new System.Drawing.Size(80, 15);
            this.label_Point2.TabIndex = 14;
            this.label_Point2.Text = "Point 2";
            this.label_Point2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_Unit1
            // 
            this.label_Unit1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label_Unit1.AutoSize = true;
            this.label_Unit1.Location = new System.Drawing.Point(126, 78);
            this.label_Unit1.Name = "label_Unit1";
            this.label_Unit1.Size = new System.Drawing.Size(30, 15);
            this.label_Unit1.TabIndex = 14;
            this.label_Unit1.Text = "inch";
            this.label_Unit1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_Unit2
            // 
            this.label_Unit2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label_Unit2.AutoSize = true;
            this.label_Unit2.Location = new System.Drawing.Point(126, 105);
            this.label_Unit2.Name = "label_Unit2";
            this.label_Unit2.Size = new System.Drawing.Size(30, 15);
            this.label_Unit2.TabIndex = 14;
            this.label_Unit2.Text = "inch";
            this.label_Unit2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_Unit3
            // 
            this.label_Unit3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label_Unit3.AutoSize = true;
            this.label_Unit3.Location = new System.Drawing.Point(332, 78);
            this.label_Unit3.Name = "label_Unit3";
            this.label_Unit3.Size = new System.Drawing.Size(30, 15);
            this.label_Unit3.TabIndex = 14;
            this.label_Unit3.Text = "inch";
            this.label_Unit3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_Unit4
            // 
            this.label_Unit4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label_Unit4.AutoSize = true;
            this.label_Unit4.Location = new System.Drawing.Point(332, 105);
            this.label_Unit4.Name = "label_Unit4";
            this.label_Unit4.Size = new System.Drawing.Size(30, 15);
            this.label_Unit4.TabIndex = 14;
            this.label_Unit4.Text = "inch";
            this.label_Unit4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // EditShapeObject
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(381, 176);
            this.ControlBox = false;
            this.Controls.Add(this.textBox_P2YOrHeight);
            this.Controls.Add(this.textBox_Y);
            this.Controls.Add(this.label_P2YOrHeight);
            this.Controls.Add(this.label_Unit4);
            this.Controls.Add(this.label_Unit2);
            this.Controls.Add(this.label_Y);
            this.Controls.Add(this.textBox_P2XOrWidth);
            this.Controls.Add(this.label_P2XOrWidth);
            this.Controls.Add(this.textBox_X);
            this.Controls.Add(this.label_Unit3);
            this.Controls.Add(this.label_Point2);
            this.Controls.Add(this.label_Unit1);
            this.Controls.Add(this.label_Point1);
            this.Controls.Add(this.label_X);
            this.Controls.Add(this.button_Cancel);
            this.Controls.Add(this.button_OK);
            this.Controls.Add(this.toolStrip_color);
            this.Font = new System.Drawing.Font("Arial", 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "EditShapeObject";
            this.ShowInTaskbar = false;
            this.Text = "Edit";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
