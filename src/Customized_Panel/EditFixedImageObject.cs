/*
 * Edits the position and size of one image object, found by its ID in the undo/redo store, through
 * four text boxes. The constructor calls AddCopyState on the current panel or label. It then fills
 * the boxes from the object's stored location and size strings: raw integers when
 * Global.CurrentShow is 0, otherwise converted from dots to the label's unit. Every change in any
 * box runs one shared handler that parses all four boxes, writes new location and size strings to
 * the object and redraws the main form, so edits show before OK is pressed. OK records a state
 * description and another copy state, while Cancel calls RemoveCopyState and redraws.
 */
namespace Customized_Panel
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Keeps no copy of the object; each read and write goes back through GetObjectByID with the
    /// stored ID.
    /// </summary>
    public class EditFixedImageObject : Form
    {
        /// <summary>
        /// Stays false until the constructor has filled every box, so TextChanged events raised
        /// while filling are ignored and never write half-filled values to the object.
        /// </summary>
        private bool IsInit;
        /// <summary>
        /// Identifier passed to GetObjectByID on every read and write; the parameterless
        /// constructor leaves it at 0.
        /// </summary>
        private long ObjectID;
        private IContainer components;
        private Label label_width;
        private Label label_height;
        private Button button_OK;
        private Button button_Cancel;
        private Label label_Unit3;
        private Label label_Unit4;
        private Label label_X;
        private Label label_Y;
        private Label label_Unit1;
        private Label label_Unit2;
        private TextBox textBox_Height;
        private TextBox textBox_Y;
        private TextBox textBox_Width;
        private TextBox textBox_X;
        /// <summary>
        /// Fixed dots-per-inch factor for the label branches: a stored value v shows as v / 203 in
        /// the non-mm unit and as v / 203 * 25.4 in mm, 25.4 being millimetres per inch.
        /// </summary>
        private double _DPI = 203;

        /// <summary>
        /// Builds only the controls: no object is loaded, no copy state is taken and IsInit stays
        /// false, so typing in the boxes changes nothing.
        /// </summary>
        public EditFixedImageObject()
        {
            this.InitializeComponent();
        }

        public EditFixedImageObject(long ObjectID)
        {
            this.InitializeComponent();
            this.ObjectID = ObjectID;
            this.Text = (string)Global.language_data["Edit Image"];
            this.label_width.Text = (string)Global.language_data["Width"] + ":";
            this.label_height.Text = (string)Global.language_data["Height"] + ":";
            this.button_OK.Text = (string)Global.language_data["OK"];
            this.button_Cancel.Text = (string)Global.language_data["Cancel"];
            // Mode 0 works on the current panel with integer coordinates and no unit shown; any
            // other value works on the current label in its LabelUnit.
            if (Global.CurrentShow == 0)
            {
                // Called before IsInit is set, so it runs ahead of any write the TextChanged
                // handler makes to the object.
                Global_Data.UndoRedo.GetCurrentState().Panels[Global.CurrentPanelIndex].AddCopyState();
                this.label_Unit1.Visible = false;
                this.label_Unit2.Visible = false;
                this.label_Unit3.Visible = false;
                this.label_Unit4.Visible = false;
                // Values go into the boxes unconverted, matching the Convert.ToInt32 parse the
                // handler uses in this mode.
                this.textBox_X.Text = Parser.string2point(Global_Data.UndoRedo.GetObjectByID(ObjectID).ObjectLocation).X.ToString();
                this.textBox_Y.Text = Parser.string2point(Global_Data.UndoRedo.GetObjectByID(ObjectID).ObjectLocation).Y.ToString();
                this.textBox_Width.Text = Parser.string2size(Global_Data.UndoRedo.GetObjectByID(ObjectID).ObjectSize).Width.ToString();
                this.textBox_Height.Text = Parser.string2size(Global_Data.UndoRedo.GetObjectByID(ObjectID).ObjectSize).Height.ToString();
            }
            else
            {
                Global_Data.UndoRedo.GetCurrentState().Labels[Global.CurrentLabelIndex].AddCopyState();
                this.label_Unit1.Text = Global_Data.UndoRedo.GetCurrentState().LabelUnit;
                this.label_Unit2.Text = Global_Data.UndoRedo.GetCurrentState().LabelUnit;
                this.label_Unit3.Text = Global_Data.UndoRedo.GetCurrentState().LabelUnit;
                this.label_Unit4.Text = Global_Data.UndoRedo.GetCurrentState().LabelUnit;
                // Example: a stored width of 406 shows as 406 / 203 * 25.4 = 50.8 mm here, or 406
                // / 203 = 2 in the other branch; "0.##" keeps at most two decimals, so some values
                // round on the way back.
                if (Global_Data.UndoRedo.GetCurrentState().LabelUnit.Equals("mm"))
                {
                    PointF leftPointF = Parser.string2pointf(((Global_Data.ObjectStructure.ImageObjectStructure)Global_Data.UndoRedo.GetObjectByID(ObjectID)).ObjectLocation);
                    this.textBox_X.Text = ((leftPointF.X / this._DPI) * 25.4).ToString("0.##");
                    this.textBox_Y.Text = ((leftPointF.Y / this._DPI) * 25.4).ToString("0.##");
                    SizeF leftSizeF = Parser.string2sizef(((Global_Data.ObjectStructure.ImageObjectStructure)Global_Data.UndoRedo.GetObjectByID(ObjectID)).ObjectSize);
                    this.textBox_Width.Text = ((Convert.ToDouble(leftSizeF.Width, System.Globalization.CultureInfo.InvariantCulture) / this._DPI) * 25.4).ToString("0.##");
                    this.textBox_Height.Text = ((Convert.ToDouble(leftSizeF.Height, System.Globalization.CultureInfo.InvariantCulture) / this._DPI) * 25.4).ToString("0.##");
                }
                else
                {
                    PointF leftPointF = Parser.string2pointf(((Global_Data.ObjectStructure.ImageObjectStructure)Global_Data.UndoRedo.GetObjectByID(ObjectID)).ObjectLocation);
                    this.textBox_X.Text = (leftPointF.X / this._DPI).ToString("0.##");
                    this.textBox_Y.Text = (leftPointF.Y / this._DPI).ToString("0.##");
                    SizeF leftSizeF = Parser.string2sizef(((Global_Data.ObjectStructure.ImageObjectStructure)Global_Data.UndoRedo.GetObjectByID(ObjectID)).ObjectSize);
                    this.textBox_Width.Text = (leftSizeF.Width / this._DPI).ToString("0.##");
                    this.textBox_Height.Text = (leftSizeF.Height / this._DPI).ToString("0.##");
                }
            }
            // Set last, after all four boxes hold values, which switches on live updates.
            this.IsInit = true;
        }

        private void button_OK_Click(object sender, EventArgs e)
        {
            // All four boxes must pass Global.IsNumeric before the dialog closes; on failure it
            // stays open and the object keeps what the last valid edit wrote.
            if (!Global.IsNumeric(this.textBox_X.Text) || !Global.IsNumeric(this.textBox_Y.Text) || !Global.IsNumeric(this.textBox_Width.Text) || !Global.IsNumeric(this.textBox_Height.Text))
            {
                MessageBox.Show(Global.language_data["Invalid Value!!!"].ToString());
            }
            else
            {
                // No box values are written here; the object already holds them from the
                // TextChanged handler, so OK only records the description, redraws and adds a copy
                // state.
                Global_Data.UndoRedo.CurrentPage.SetStateDescription(4);
                ((Customized_Panel)Global_Data.Key.Program.MainForm).UpdateCurrentPanel(false);
                Global_Data.UndoRedo.CurrentPage.AddCopyState();
                base.DialogResult = DialogResult.OK;
                base.Close();
            }
        }

        private void button_Cancel_Click(object sender, EventArgs e)
        {
            // The box values are not read; RemoveCopyState is called on the undo store and the
            // panel is redrawn before the dialog closes with Cancel.
            Global_Data.UndoRedo.RemoveCopyState();
            ((Customized_Panel)Global_Data.Key.Program.MainForm).UpdateCurrentPanel(false);
            base.DialogResult = DialogResult.Cancel;
            base.Close();
        }

        /// <summary>
        /// Shared TextChanged handler for all four boxes, wired in InitializeComponent; each change
        /// rebuilds both location and size from every box.
        /// </summary>
        private void textBox_X_TextChanged(object sender, EventArgs e)
        {
            if (this.IsInit)
            {
                // All four boxes are checked, since each call reads them all. Text that fails the
                // check is ignored, and the object keeps its last applied value.
                if (!this.IsValidBox(this.textBox_X) || !this.IsValidBox(this.textBox_Y) || !this.IsValidBox(this.textBox_Width) || !this.IsValidBox(this.textBox_Height))
                {
                    return;
                }
                if (Global.CurrentShow == 0)
                {
                    // Point.ToString gives a string such as "{X=10,Y=20}", which is what
                    // ObjectLocation holds; the integer parse matches IsValidBox's integer-only
                    // check in this mode.
                    Global_Data.UndoRedo.GetObjectByID(this.ObjectID).ObjectLocation = new Point(Convert.ToInt32(this.textBox_X.Text, System.Globalization.CultureInfo.InvariantCulture), Convert.ToInt32(this.textBox_Y.Text, System.Globalization.CultureInfo.InvariantCulture)).ToString();
                    Global_Data.UndoRedo.GetObjectByID(this.ObjectID).ObjectSize = new Size(Convert.ToInt32(this.textBox_Width.Text, System.Globalization.CultureInfo.InvariantCulture), Convert.ToInt32(this.textBox_Height.Text, System.Globalization.CultureInfo.InvariantCulture)).ToString();
                }
                else if (Global_Data.UndoRedo.GetCurrentState().LabelUnit.Equals("mm"))
                {
                    // Millimetres back to dots: 50.8 * 203 / 25.4 = 406. Convert.ToInt32 rounds a
                    // double to the nearest integer with ties to even, so 10 mm (79.92 dots)
                    // becomes 80. Text is parsed with the current culture, the same culture
                    // ToString used to fill the box.
                    Point leftPoint = new Point(Convert.ToInt32(Convert.ToDouble(this.textBox_X.Text, System.Globalization.CultureInfo.CurrentCulture) * this._DPI / 25.4, System.Globalization.CultureInfo.InvariantCulture), Convert.ToInt32(Convert.ToDouble(this.textBox_Y.Text, System.Globalization.CultureInfo.CurrentCulture) * this._DPI / 25.4, System.Globalization.CultureInfo.InvariantCulture));
                    ((Global_Data.ObjectStructure.ImageObjectStructure)Global_Data.UndoRedo.GetObjectByID(this.ObjectID)).ObjectLocation = leftPoint.ToString();
                    Size leftSize = new Size(Convert.ToInt32(Convert.ToDouble(this.textBox_Width.Text, System.Globalization.CultureInfo.CurrentCulture) * this._DPI / 25.4, System.Globalization.CultureInfo.InvariantCulture), Convert.ToInt32(Convert.ToDouble(this.textBox_Height.Text, System.Globalization.CultureInfo.CurrentCulture) * this._DPI / 25.4, System.Globalization.CultureInfo.InvariantCulture));
                    ((Global_Data.ObjectStructure.ImageObjectStructure)Global_Data.UndoRedo.GetObjectByID(this.ObjectID)).ObjectSize = leftSize.ToString();
                }
                else
                {
                    // Same rounding without the 25.4 factor: 2 * 203 = 406 dots, and 1.5 gives
                    // 304.5, which rounds to the even 304.
                    Point leftPoint = new Point((Convert.ToInt32(Convert.ToDouble(this.textBox_X.Text, System.Globalization.CultureInfo.CurrentCulture) * this._DPI, System.Globalization.CultureInfo.InvariantCulture)), (Convert.ToInt32(Convert.ToDouble(this.textBox_Y.Text, System.Globalization.CultureInfo.CurrentCulture) * this._DPI, System.Globalization.CultureInfo.InvariantCulture)));
                    ((Global_Data.ObjectStructure.ImageObjectStructure)Global_Data.UndoRedo.GetObjectByID(this.ObjectID)).ObjectLocation = leftPoint.ToString();
                    Size leftSize = new Size(Convert.ToInt32(Convert.ToDouble(this.textBox_Width.Text, System.Globalization.CultureInfo.CurrentCulture) * this._DPI, System.Globalization.CultureInfo.InvariantCulture), Convert.ToInt32(Convert.ToDouble(this.textBox_Height.Text, System.Globalization.CultureInfo.CurrentCulture) * this._DPI, System.Globalization.CultureInfo.InvariantCulture));
                    ((Global_Data.ObjectStructure.ImageObjectStructure)Global_Data.UndoRedo.GetObjectByID(this.ObjectID)).ObjectSize = leftSize.ToString();
                }
                ((Customized_Panel)Global_Data.Key.Program.MainForm).UpdateCurrentPanel(false);
            }
        }

        private bool IsValidBox(TextBox box)
        {
            return Global.CurrentShow == 0 ? Global.IsNumeric_Int(box.Text) : Global.IsNumeric(box.Text);
        }

        /// <summary>
        /// Disposes the components container only when called with disposing true; child controls
        /// are released by the base Form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the four boxes with unit labels beside them and sends all four TextChanged
        /// events to textBox_X_TextChanged. The "Pixels" unit texts and the "Insert Image" title
        /// are defaults that the ID constructor replaces or hides. ControlBox is off, so the title
        /// bar has no close button and OK or Cancel close the form.
        /// </summary>
        private void InitializeComponent()
        {
            this.label_width = new Label();
            this.label_height = new Label();
            this.button_OK = new Button();
            this.button_Cancel = new Button();
            this.label_Unit3 = new Label();
            this.label_Unit4 = new Label();
            this.label_X = new Label();
            this.label_Y = new Label();
            this.label_Unit1 = new Label();
            this.label_Unit2 = new Label();
            this.textBox_Height = new TextBox();
            this.textBox_Y = new TextBox();
            this.textBox_Width = new TextBox();
            this.textBox_X = new TextBox();
            base.SuspendLayout();
            this.label_width.AutoSize = true;
            this.label_width.Font = new Font("Arial", 9f);
            this.label_width.Location = new Point(0x29, 0x60);
            this.label_width.Name = "label_width";
            this.label_width.Size = new Size(0x2c, 15);
            this.label_width.TabIndex = 0;
            this.label_width.Text = "Width: ";
            this.label_height.AutoSize = true;
            this.label_height.Font = new Font("Arial", 9f);
            this.label_height.Location = new Point(0x27, 0x86);
            this.label_height.Name = "label_height";
            this.label_height.Size = new Size(0x31, 15);
            this.label_height.TabIndex = 0;
            this.label_height.Text = "Height: ";
            this.button_OK.Font = new Font("Arial", 9f);
            this.button_OK.Location = new Point(0x2e, 0xa5);
            this.button_OK.Margin = new Padding(3, 4, 3, 4);
            this.button_OK.Name = "button_OK";
            this.button_OK.Size = new Size(0x57, 0x1d);
            this.button_OK.TabIndex = 2;
            this.button_OK.Text = "OK";
            this.button_OK.UseVisualStyleBackColor = true;
            this.button_OK.Click += new EventHandler(this.button_OK_Click);
            this.button_Cancel.Font = new Font("Arial", 9f);
            this.button_Cancel.Location = new Point(140, 0xa5);
            this.button_Cancel.Margin = new Padding(3, 4, 3, 4);
            this.button_Cancel.Name = "button_Cancel";
            this.button_Cancel.Size = new Size(0x57, 0x1d);
            this.button_Cancel.TabIndex = 2;
            this.button_Cancel.Text = "Cancel";
            this.button_Cancel.UseVisualStyleBackColor = true;
            this.button_Cancel.Click += new EventHandler(this.button_Cancel_Click);
            this.label_Unit3.AutoSize = true;
            this.label_Unit3.Font = new Font("Arial", 9f);
            this.label_Unit3.Location = new Point(0xc3, 0x60);
            this.label_Unit3.Name = "label_Unit3";
            this.label_Unit3.Size = new Size(0x28, 15);
            this.label_Unit3.TabIndex = 0;
            this.label_Unit3.Text = "Pixels";
            this.label_Unit4.AutoSize = true;
            this.label_Unit4.Font = new Font("Arial", 9f);
            this.label_Unit4.Location = new Point(0xc3, 0x86);
            this.label_Unit4.Name = "label_Unit4";
            this.label_Unit4.Size = new Size(0x28, 15);
            this.label_Unit4.TabIndex = 0;
            this.label_Unit4.Text = "Pixels";
            this.label_X.AutoSize = true;
            this.label_X.Font = new Font("Arial", 9f);
            this.label_X.Location = new Point(0x2b, 20);
            this.label_X.Name = "label_X";
            this.label_X.Size = new Size(0x14, 15);
            this.label_X.TabIndex = 0;
            this.label_X.Text = "X: ";
            this.label_Y.AutoSize = true;
            this.label_Y.Font = new Font("Arial", 9f);
            this.label_Y.Location = new Point(0x29, 0x3a);
            this.label_Y.Name = "label_Y";
            this.label_Y.Size = new Size(0x13, 15);
            this.label_Y.TabIndex = 0;
            this.label_Y.Text = "Y: ";
            this.label_Unit1.AutoSize = true;
            this.label_Unit1.Font = new Font("Arial", 9f);
            this.label_Unit1.Location = new Point(0xc3, 20);
            this.label_Unit1.Name = "label_Unit1";
            this.label_Unit1.Size = new Size(0x28, 15);
            this.label_Unit1.TabIndex = 0;
            this.label_Unit1.Text = "Pixels";
            this.label_Unit2.AutoSize = true;
            this.label_Unit2.Font = new Font("Arial", 9f);
            this.label_Unit2.Location = new Point(0xc3, 0x3a);
            this.label_Unit2.Name = "label_Unit2";
            this.label_Unit2.Size = new Size(0x28, 15);
            this.label_Unit2.TabIndex = 0;
            this.label_Unit2.Text = "Pixels";
            this.textBox_Height.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.textBox_Height.Location = new Point(0x6d, 0x83);
            this.textBox_Height.Name = "textBox_Height";
            this.textBox_Height.Size = new Size(0x49, 0x15);
            this.textBox_Height.TabIndex = 0x10;
            this.textBox_Height.TextChanged += new EventHandler(this.textBox_X_TextChanged);
            this.textBox_Y.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.textBox_Y.Location = new Point(0x6d, 0x37);
            this.textBox_Y.Name = "textBox_Y";
            this.textBox_Y.Size = new Size(0x49, 0x15);
            this.textBox_Y.TabIndex = 0x11;
            this.textBox_Y.TextChanged += new EventHandler(this.textBox_X_TextChanged);
            this.textBox_Width.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.textBox_Width.Location = new Point(0x6d, 0x5d);
            this.textBox_Width.Name = "textBox_Width";
            this.textBox_Width.Size = new Size(0x49, 0x15);
            this.textBox_Width.TabIndex = 0x12;
            this.textBox_Width.TextChanged += new EventHandler(this.textBox_X_TextChanged);
            this.textBox_X.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.textBox_X.Location = new Point(0x6d, 0x11);
            this.textBox_X.Name = "textBox_X";
            this.textBox_X.Size = new Size(0x49, 0x15);
            this.textBox_X.TabIndex = 0x13;
            this.textBox_X.TextChanged += new EventHandler(this.textBox_X_TextChanged);
            base.AutoScaleDimensions = new SizeF(7f, 15f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x112, 0xd4);
            base.ControlBox = false;
            base.Controls.Add(this.textBox_Height);
            base.Controls.Add(this.textBox_Y);
            base.Controls.Add(this.textBox_Width);
            base.Controls.Add(this.textBox_X);
            base.Controls.Add(this.button_Cancel);
            base.Controls.Add(this.button_OK);
            base.Controls.Add(this.label_Unit2);
            base.Controls.Add(this.label_Unit4);
            base.Controls.Add(this.label_Y);
            base.Controls.Add(this.label_Unit1);
            base.Controls.Add(this.label_Unit3);
            base.Controls.Add(this.label_X);
            base.Controls.Add(this.label_height);
            base.Controls.Add(this.label_width);
            this.Font = new Font("Arial", 9f);
            base.Margin = new Padding(3, 4, 3, 4);
            base.Name = "EditFixedImageObject";
            base.ShowInTaskbar = false;
            this.Text = "Insert Image";
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
