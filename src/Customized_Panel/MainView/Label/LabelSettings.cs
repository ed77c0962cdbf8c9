/*
 * Shows a dialog for the printer DPI, the display unit and the current label's sensor, gap,
 * direction and size, and writes them back to the undo/redo state when OK is pressed. The
 * constructor fills the controls from UndoRedo.GetCurrentState(). Each length text box keeps its
 * exact value in dots, as a boxed double in its Tag, and its Text shows that value in mm or
 * inches. Conversion runs both ways through DotToUnit and UnitToDot. The IsInit flag stops the
 * change handlers from writing Tags while the constructor or the unit switch fills the text boxes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
//------------------------------------------------------------------------------
using System.Globalization;
using Customized_Panel.Global_Data;
using Key = Customized_Panel.Global_Data.Key;
//------------------------------------------------------------------------------
//------------------------------------------------------------------------------

namespace Customized_Panel.MainView.Label
{
    public class LabelSettings : Form
    {
        public LabelSettings()
        {
            InitializeComponent();
            //------------------------------------------------------------------
            Text = Global.language_data["Label Settings"].ToString();
            groupBox_PrinterInformation.Text = Global.language_data["Printer Information"].ToString();
            label_DPI.Text = Global.language_data["Printer DPI"].ToString();
            label_Unit.Text = Global.language_data["Label Unit"].ToString();
            // The group title adds the current label's ObjectName in parentheses, so the user can
            // see which label is being edited.
            groupBox_LabelSettings.Text = Global.language_data["Label Settings"].ToString() + " (" +
                                          UndoRedo.GetCurrentState().Labels[Global.CurrentLabelIndex].ObjectName + ")";
            label_Sensor.Text = Global.language_data["Label Sensor"].ToString();
            label_Gap.Text = Global.language_data["Label Gap"].ToString();
            label_Direction.Text = Global.language_data["Label Direction"].ToString();
            label_Width.Text = Global.language_data["Label Width"].ToString();
            label_Height.Text = Global.language_data["Label Height"].ToString();
            button_OK.Text = Global.language_data["OK"].ToString();
            //------------------------------------------------------------------
            comboBox_DPI.Text = UndoRedo.GetCurrentState().DPI.ToString();
            comboBox_Unit.Text = UndoRedo.GetCurrentState().LabelUnit;
            // The unit captions are set here by hand because the unit combo's change handler
            // returns early while IsInit is still false.
            label_Unit1.Text = comboBox_Unit.Text;
            label_Unit2.Text = comboBox_Unit.Text;
            label_Unit3.Text = comboBox_Unit.Text;
            //------------------------------------------------------------------
            comboBox_Sensor.Items.Add(Global.language_data["Continuous"].ToString());
            comboBox_Sensor.Items.Add(Global.language_data["Gap"].ToString());
            comboBox_Sensor.Items.Add(Global.language_data["Black Mark"].ToString());
            // The three items must be added before SelectedIndex is set, so the stored LabelSensor
            // value maps to index 0, 1 or 2 in this order.
            comboBox_Sensor.SelectedIndex = UndoRedo.GetCurrentState().Labels[Global.CurrentLabelIndex].LabelSensor;
            textBox_Gap.Tag = UndoRedo.GetCurrentState().Labels[Global.CurrentLabelIndex].LabelGap;
            // The Tag is set first and the Text is derived from it, so the dot value stays exact
            // and the box shows at most two decimals.
            textBox_Gap.Text = DotToUnit((double)textBox_Gap.Tag).ToString("0.##");
            comboBox_Direction.SelectedIndex = UndoRedo.GetCurrentState().Labels[Global.CurrentLabelIndex].LabelDirection;
            // The width comes from ObjectSize, a string that button_OK_Click writes with
            // Size.ToString, and is kept as a double in dots.
            textBox_Width.Tag = Convert.ToDouble(Parser.string2size(UndoRedo.GetCurrentState().Labels[Global.CurrentLabelIndex].ObjectSize).Width, CultureInfo.InvariantCulture);
            textBox_Width.Text = DotToUnit((double)textBox_Width.Tag).ToString("0.##");
            textBox_Height.Tag = Convert.ToDouble(Parser.string2size(UndoRedo.GetCurrentState().Labels[Global.CurrentLabelIndex].ObjectSize).Height, CultureInfo.InvariantCulture);
            textBox_Height.Text = DotToUnit((double)textBox_Height.Tag).ToString("0.##");
            //------------------------------------------------------------------
            IsInit = true;
            //------------------------------------------------------------------
        }
        //----------------------------------------------------------------------
        private bool IsInit;
        //----------------------------------------------------------------------
        #region DotToUnit()
        //----------------------------------------------------------------------
        private double DotToUnit(string _Value)
        {
            // Parses with the invariant culture, so a dot is the decimal separator whatever the
            // user's locale is.
            double value = Convert.ToDouble(_Value, CultureInfo.InvariantCulture);
            return DotToUnit(value);
        }
        private double DotToUnit(double Value)
        {
            double value = 0;
            // The divisor is a fixed 203 dots per inch and does not follow comboBox_DPI. For
            // example, 406 dots is 406 / 203 = 2 inches, or 2 * 25.4 = 50.8 mm.
            double DPI = 203;
            // Only the exact text "mm" selects millimetres, and any other unit text is treated as
            // inches.
            if (comboBox_Unit.Text.Equals("mm"))
            {
                value = Value / DPI * 25.4;
            }
            else
            {
                value = Value / DPI;
            }
            return value;
        }
        //----------------------------------------------------------------------
        #endregion

        #region UnitToDot(string _Value)
        //----------------------------------------------------------------------
        private double UnitToDot(string _Value)
        {
            // The text must use the current culture's decimal separator, the same one the
            // display formatting uses.
            double value = Convert.ToDouble(_Value, CultureInfo.CurrentCulture);
            double Value = 0;
            double DPI = 203;
            if (comboBox_Unit.Text.Equals("mm"))
            {
                // This is the inverse of DotToUnit. For example, 50.8 mm gives 50.8 * 203 / 25.4 =
                // 406 dots, and 2 inches gives 406 dots.
                Value = value * DPI / 25.4;
            }
            else
            {
                Value = value * DPI;
            }
            return Value;
        }
        //----------------------------------------------------------------------
        #endregion
        #region comboBox_Unit_SelectedIndexChanged(object sender, EventArgs e)
        //----------------------------------------------------------------------
        private void comboBox_Unit_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only user changes after construction pass this check. Setting comboBox_Unit.Text in
            // the constructor can raise this event while IsInit is still false.
            if (IsInit)
            {
                // IsInit is cleared while the boxes are rewritten, so their TextChanged handlers
                // do not parse the rounded text back into the Tags. The exact dot values are kept,
                // and repeated unit switches do not drift.
                IsInit = false;
                textBox_Gap.Text = DotToUnit((double)textBox_Gap.Tag).ToString("0.##");
                textBox_Width.Text = DotToUnit((double)textBox_Width.Tag).ToString("0.##");
                textBox_Height.Text = DotToUnit((double)textBox_Height.Tag).ToString("0.##");
                IsInit = true;
                label_Unit1.Text = comboBox_Unit.Text;
                label_Unit2.Text = comboBox_Unit.Text;
                label_Unit3.Text = comboBox_Unit.Text;
            }
        }
        //----------------------------------------------------------------------
        #endregion
        #region textBox_Gap_TextChanged(object sender, EventArgs e)
        //----------------------------------------------------------------------
        private void textBox_Gap_TextChanged(object sender, EventArgs e)
        {
            if (IsInit)
            {
                // This runs on every keystroke, so the Tag always matches the text currently
                // typed.
                if (Global.IsNumeric(textBox_Gap.Text))
                {
                    textBox_Gap.Tag = UnitToDot(textBox_Gap.Text);
                }
                else
                {
                    // Text that Global.IsNumeric rejects, such as an empty box, stores 0 dots. A
                    // gap of 0 is accepted on OK.
                    textBox_Gap.Tag = 0d;
                }
            }
        }
        //----------------------------------------------------------------------
        #endregion
        #region textBox_Width_TextChanged(object sender, EventArgs e)
        //----------------------------------------------------------------------
        private void textBox_Width_TextChanged(object sender, EventArgs e)
        {
            if (IsInit)
            {
                if (Global.IsNumeric(textBox_Width.Text))
                {
                    textBox_Width.Tag = UnitToDot(textBox_Width.Text);
                }
                else
                {
                    // A width of 0 dots makes button_OK_Click show the invalid-value message.
                    textBox_Width.Tag = 0d;
                }
            }
        }
        //----------------------------------------------------------------------
        #endregion
        #region textBox_Height_TextChanged(object sender, EventArgs e)
        //----------------------------------------------------------------------
        private void textBox_Height_TextChanged(object sender, EventArgs e)
        {
            if (IsInit)
            {
                if (Global.IsNumeric(textBox_Height.Text))
                {
                    textBox_Height.Tag = UnitToDot(textBox_Height.Text);
                }
                else
                {
                    // A height of 0 dots makes button_OK_Click show the invalid-value message.
                    textBox_Height.Tag = 0d;
                }
            }
        }
        //----------------------------------------------------------------------
        #endregion
        //----------------------------------------------------------------------
        #region button_OK_Click(object sender, EventArgs e)
        //----------------------------------------------------------------------
        private void button_OK_Click(object sender, EventArgs e)
        {
            // Convert.ToInt32 rounds the double to the nearest integer, so a size under half a dot
            // counts as 0. For example, 0.4 dots becomes 0 and is rejected. The method returns
            // before any state is changed.
            if ((Convert.ToInt32(textBox_Width.Tag, CultureInfo.InvariantCulture) <= 0) ||
                (Convert.ToInt32(textBox_Height.Tag, CultureInfo.InvariantCulture) <= 0))
            {
                MessageBox.Show(Global.language_data["Invalid Value!!!"].ToString());
                return;
            }
            //------------------------------------------------------------------
            UndoRedo.GetCurrentState().Labels[Global.CurrentLabelIndex].AddCopyState();
            //------------------------------------------------------------------
            UndoRedo.GetCurrentState().DPI = Convert.ToInt32(comboBox_DPI.Text, CultureInfo.InvariantCulture);
            // These writes come after the validation return, between AddCopyState above and
            // ConfirmCopyState below, so a rejected value leaves the state untouched.
            UndoRedo.GetCurrentState().LabelUnit = comboBox_Unit.Text;
            UndoRedo.GetCurrentState().Labels[Global.CurrentLabelIndex].LabelSensor = comboBox_Sensor.SelectedIndex;
            UndoRedo.GetCurrentState().Labels[Global.CurrentLabelIndex].LabelGap = (double)textBox_Gap.Tag;
            UndoRedo.GetCurrentState().Labels[Global.CurrentLabelIndex].LabelDirection = comboBox_Direction.SelectedIndex;
            // Both sides are rounded to whole dots. For example, a Tag of 406.4 becomes 406. The
            // Size is stored as text, which the constructor reads back with Parser.string2size.
            Size ObjectSize = new Size(Convert.ToInt32(textBox_Width.Tag, CultureInfo.InvariantCulture),
                                       Convert.ToInt32(textBox_Height.Tag, CultureInfo.InvariantCulture));
            UndoRedo.GetCurrentState().Labels[Global.CurrentLabelIndex].ObjectSize = ObjectSize.ToString();
            //------------------------------------------------------------------
            UndoRedo.GetCurrentState().Labels[Global.CurrentLabelIndex].SetStateDescription(9);
            //------------------------------------------------------------------
            if (comboBox_DPI.SelectedIndex == 0)
            {
                ((global::Customized_Panel.Customized_Panel)Key.Program.MainForm).Set_toolStripDropDownButton_Scale("100%");
                // Combo index 0, 1 and 2 map to 203, 300 and 600 DPI, with the main form's zoom
                // set to 100%, 50% and 25%. With no item selected, neither the zoom nor
                // Global.printerDPI changes.
                Global.printerDPI = 203;
            }
            else if (comboBox_DPI.SelectedIndex == 1)
            {
                ((global::Customized_Panel.Customized_Panel)Key.Program.MainForm).Set_toolStripDropDownButton_Scale("50%");
                Global.printerDPI = 300;
            }
            else if (comboBox_DPI.SelectedIndex == 2)
            {
                ((global::Customized_Panel.Customized_Panel)Key.Program.MainForm).Set_toolStripDropDownButton_Scale("25%");
                Global.printerDPI = 600;
            }
            ((global::Customized_Panel.Customized_Panel)Key.Program.MainForm).UpdateCurrentPanel(false);
            //------------------------------------------------------------------
            UndoRedo.GetCurrentState().Labels[Global.CurrentLabelIndex].ConfirmCopyState();
            // The form closes only after the main panel has been refreshed and the copy state has
            // been confirmed.
            Close();
        }
        //----------------------------------------------------------------------
        #endregion
        //----------------------------------------------------------------------
        #region Dispose(bool disposing)
        //----------------------------------------------------------------------
        protected override void Dispose(bool disposing)
        {
            // components is only disposed when Dispose is called explicitly and a container
            // exists.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        //----------------------------------------------------------------------
        #endregion
        #region InitializeComponent()
        //----------------------------------------------------------------------
        private void InitializeComponent()
        {
            this.groupBox_PrinterInformation = new System.Windows.Forms.GroupBox();
            this.comboBox_Unit = new System.Windows.Forms.ComboBox();
            this.label_Unit = new System.Windows.Forms.Label();
            this.comboBox_DPI = new System.Windows.Forms.ComboBox();
            this.label_DPI = new System.Windows.Forms.Label();
            this.groupBox_LabelSettings = new System.Windows.Forms.GroupBox();
            this.textBox_Height = new System.Windows.Forms.TextBox();
            this.textBox_Gap = new System.Windows.Forms.TextBox();
            this.textBox_Width = new System.Windows.Forms.TextBox();
            this.label_Unit3 = new System.Windows.Forms.Label();
            this.label_Unit2 = new System.Windows.Forms.Label();
            this.label_Unit1 = new System.Windows.Forms.Label();
            this.label_Gap = new System.Windows.Forms.Label();
            this.label_Height = new System.Windows.Forms.Label();
            this.label_Width = new System.Windows.Forms.Label();
            this.comboBox_Direction = new System.Windows.Forms.ComboBox();
            this.label_Direction = new System.Windows.Forms.Label();
            this.comboBox_Sensor = new System.Windows.Forms.ComboBox();
            this.label_Sensor = new System.Windows.Forms.Label();
            this.button_OK = new System.Windows.Forms.Button();
            this.groupBox_PrinterInformation.SuspendLayout();
            this.groupBox_LabelSettings.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox_PrinterInformation
            // 
            this.groupBox_PrinterInformation.Controls.Add(this.comboBox_Unit);
            this.groupBox_PrinterInformation.Controls.Add(this.label_Unit);
            this.groupBox_PrinterInformation.Controls.Add(this.comboBox_DPI);
            this.groupBox_PrinterInformation.Controls.Add(this.label_DPI);
            this.groupBox_PrinterInformation.Location = new System.Drawing.Point(12, 12);
            this.groupBox_PrinterInformation.Name = "groupBox_PrinterInformation";
            this.groupBox_PrinterInformation.Size = new System.Drawing.Size(280, 98);
            this.groupBox_PrinterInformation.TabIndex = 0;
            this.groupBox_PrinterInformation.TabStop = false;
            this.groupBox_PrinterInformation.Text = "Printer Information";
            // 
            // comboBox_Unit
            // 
            this.comboBox_Unit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Unit.FormattingEnabled = true;
            this.comboBox_Unit.Items.AddRange(new object[] {
            "mm",
            "inch"});
            this.comboBox_Unit.Location = new System.Drawing.Point(144, 57);
            this.comboBox_Unit.Name = "comboBox_Unit";
            this.comboBox_Unit.Size = new System.Drawing.Size(121, 23);
            this.comboBox_Unit.TabIndex = 1;
            this.comboBox_Unit.SelectedIndexChanged += new System.EventHandler(this.comboBox_Unit_SelectedIndexChanged);
            // 
            // label_Unit
            // 
            this.label_Unit.Location = new System.Drawing.Point(13, 60);
            this.label_Unit.Name = "label_Unit";
            this.label_Unit.Size = new System.Drawing.Size(100, 15);
            this.label_Unit.TabIndex = 0;
            this.label_Unit.Text = "Label Unit:";
            // 
            // comboBox_DPI
            // 
            this.comboBox_DPI.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_DPI.FormattingEnabled = true;
            this.comboBox_DPI.Items.AddRange(new object[] {
            "203",
            "300",
            "600"});
            this.comboBox_DPI.Location = new System.Drawing.Point(144, 28);
            this.comboBox_DPI.Name = "comboBox_DPI";
            this.comboBox_DPI.Size = new System.Drawing.Size(121, 23);
            this.comboBox_DPI.TabIndex = 1;
            // 
            // label_DPI
            // 
            this.label_DPI.Location = new System.Drawing.Point(13, 31);
            this.label_DPI.Name = "label_DPI";
            this.label_DPI.Size = new System.Drawing.Size(100, 15);
            this.label_DPI.TabIndex = 0;
            this.label_DPI.Text = "Printer DPI:";
            // 
            // groupBox_LabelSettings
            // 
            this.groupBox_LabelSettings.Controls.Add(this.textBox_Height);
            this.groupBox_LabelSettings.Controls.Add(this.textBox_Gap);
            this.groupBox_LabelSettings.Controls.Add(this.textBox_Width);
            this.groupBox_LabelSettings.Controls.Add(this.label_Unit3);
            this.groupBox_LabelSettings.Controls.Add(this.label_Unit2);
            this.groupBox_LabelSettings.Controls.Add(this.label_Unit1);
            this.groupBox_LabelSettings.Controls.Add(this.label_Gap);
            this.groupBox_LabelSettings.Controls.Add(this.label_Height);
            this.groupBox_LabelSettings.Controls.Add(this.label_Width);
            this.groupBox_LabelSettings.Controls.Add(this.comboBox_Direction);
            this.groupBox_LabelSettings.Controls.Add(this.label_Direction);
            this.groupBox_LabelSettings.Controls.Add(this.comboBox_Sensor);
            this.groupBox_LabelSettings.Controls.Add(this.label_Sensor);
            this.groupBox_LabelSettings.Location = new System.Drawing.Point(12, 116);
            this.groupBox_LabelSettings.Name = "groupBox_LabelSettings";
            this.groupBox_LabelSettings.Size = new System.Drawing.Size(280, 182);
            this.groupBox_LabelSettings.TabIndex = 2;
            this.groupBox_LabelSettings.TabStop = false;
            this.groupBox_LabelSettings.Text = "Label Settings";
            // 
            // textBox_Height
            // 
            this.textBox_Height.Location = new System.Drawing.Point(144, 144);
            this.textBox_Height.Name = "textBox_Height";
            this.textBox_Height.Size = new System.Drawing.Size(89, 21);
            this.textBox_Height.TabIndex = 2;
            this.textBox_Height.TextChanged += new System.EventHandler(this.textBox_Height_TextChanged);
            // 
            // textBox_Gap
            // 
            this.textBox_Gap.Location = new System.Drawing.Point(144, 57);
            this.textBox_Gap.Name = "textBox_Gap";
            this.textBox_Gap.Size = new System.Drawing.Size(89, 21);
            this.textBox_Gap.TabIndex = 2;
            this.textBox_Gap.TextChanged += new System.EventHandler(this.textBox_Gap_TextChanged);
            // 
            // textBox_Width
            // 
            this.textBox_Width.Location = new System.Drawing.Point(144, 115);
            this.textBox_Width.Name = "textBox_Width";
            this.textBox_Width.Size = new System.Drawing.Size(89, 21);
            this.textBox_Width.TabIndex = 2;
            this.textBox_Width.TextChanged += new System.EventHandler(this.textBox_Width_TextChanged);
            // 
            // label_Unit3
            // 
            this.label_Unit3.Location = new System.Drawing.Point(235, 147);
            this.label_Unit3.Name = "label_Unit3";
            this.label_Unit3.Size = new System.Drawing.Size(30, 15);
            this.label_Unit3.TabIndex = 0;
            // 
            // label_Unit2
            // 
            this.label_Unit2.Location = new System.Drawing.Point(235, 118);
            this.label_Unit2.Name = "label_Unit2";
            this.label_Unit2.Size = new System.Drawing.Size(30, 15);
            this.label_Unit2.TabIndex = 0;
            // 
            // label_Unit1
            // 
            this.label_Unit1.Location = new System.Drawing.Point(235, 60);
            this.label_Unit1.Name = "label_Unit1";
            this.label_Unit1.Size = new System.Drawing.Size(30, 15);
            this.label_Unit1.TabIndex = 0;
            // 
            // label_Gap
            // 
            this.label_Gap.Location = new System.Drawing.Point(13, 60);
            this.label_Gap.Name = "label_Gap";
            this.label_Gap.Size = new System.Drawing.Size(100, 15);
            this.label_Gap.TabIndex = 0;
            this.label_Gap.Text = "Label Gap:";
            // 
            // label_Height
            // 
            this.label_Height.Location = new System.Drawing.Point(13, 147);
            this.label_Height.Name = "label_Height";
            this.label_Height.Size = new System.Drawing.Size(100, 15);
            this.label_Height.TabIndex = 0;
            this.label_Height.Text = "Label Height:";
            // 
            // label_Width
            // 
            this.label_Width.Location = new System.Drawing.Point(13, 118);
            this.label_Width.Name = "label_Width";
            this.label_Width.Size = new System.Drawing.Size(100, 15);
            this.label_Width.TabIndex = 0;
            this.label_Width.Text = "Label Width:";
            // 
            // comboBox_Direction
            // 
            this.comboBox_Direction.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Direction.FormattingEnabled = true;
            this.comboBox_Direction.Items.AddRange(new object[] {
            "0",
            "1"});
            this.comboBox_Direction.Location = new System.Drawing.Point(144, 86);
            this.comboBox_Direction.Name = "comboBox_Direction";
            this.comboBox_Direction.Size = new System.Drawing.Size(121, 23);
            this.comboBox_Direction.TabIndex = 1;
            // 
            // label_Direction
            // 
            this.label_Direction.Location = new System.Drawing.Point(13, 89);
            this.label_Direction.Name = "label_Direction";
            this.label_Direction.Size = new System.Drawing.Size(100, 15);
            this.label_Direction.TabIndex = 0;
            this.label_Direction.Text = "Label Direction";
            // 
            // comboBox_Sensor
            // 
            this.comboBox_Sensor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Sensor.FormattingEnabled = true;
            this.comboBox_Sensor.Location = new System.Drawing.Point(144, 28);
            this.comboBox_Sensor.Name = "comboBox_Sensor";
            this.comboBox_Sensor.Size = new System.Drawing.Size(121, 23);
            this.comboBox_Sensor.TabIndex = 1;
            // 
            // label_Sensor
            // 
            this.label_Sensor.Location = new System.Drawing.Point(13, 31);
            this.label_Sensor.Name = "label_Sensor";
            this.label_Sensor.Size = new System.Drawing.Size(100, 15);
            this.label_Sensor.TabIndex = 0;
            this.label_Sensor.Text = "Label Sensor:";
            // 
            // button_OK
            // 
            this.button_OK.Location = new System.Drawing.Point(117, 306);
            this.button_OK.Name = "button_OK";
            this.button_OK.Size = new System.Drawing.Size(75, 23);
            this.button_OK.TabIndex = 3;
            this.button_OK.Text = "OK";
            this.button_OK.UseVisualStyleBackColor = true;
            this.button_OK.Click += new System.EventHandler(this.button_OK_Click);
            // 
            // LabelSettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(306, 337);
            this.Controls.Add(this.button_OK);
            this.Controls.Add(this.groupBox_LabelSettings);
            this.Controls.Add(this.groupBox_PrinterInformation);
            this.Font = new System.Drawing.Font("Arial", 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "LabelSettings";
            this.ShowIcon = false;
            this.Text = "Label Settings";
            this.groupBox_PrinterInformation.ResumeLayout(false);
            this.groupBox_LabelSettings.ResumeLayout(false);
            this.groupBox_LabelSettings.PerformLayout();
            this.ResumeLayout(false);
        }
        //----------------------------------------------------------------------
        #endregion
        //----------------------------------------------------------------------
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.GroupBox groupBox_PrinterInformation;
        private System.Windows.Forms.ComboBox comboBox_DPI;
        private System.Windows.Forms.Label label_DPI;
        private System.Windows.Forms.GroupBox groupBox_LabelSettings;
        private System.Windows.Forms.ComboBox comboBox_Sensor;
        private System.Windows.Forms.Label label_Sensor;
        /// <summary>
        /// Holds the items "mm" and "inch". The selected text decides which conversion DotToUnit
        /// and UnitToDot use.
        /// </summary>
        private System.Windows.Forms.ComboBox comboBox_Unit;
        private System.Windows.Forms.Label label_Unit;
        /// <summary>
        /// Like textBox_Width and textBox_Gap, its Tag holds the value in dots as a boxed double,
        /// and button_OK_Click reads that Tag rather than the Text.
        /// </summary>
        private System.Windows.Forms.TextBox textBox_Height;
        private System.Windows.Forms.TextBox textBox_Width;
        private System.Windows.Forms.Label label_Height;
        private System.Windows.Forms.Label label_Width;
        /// <summary>
        /// The selected index is stored as LabelDirection, so the shown items "0" and "1" match
        /// their indexes.
        /// </summary>
        private System.Windows.Forms.ComboBox comboBox_Direction;
        private System.Windows.Forms.Label label_Direction;
        private System.Windows.Forms.Button button_OK;
        private System.Windows.Forms.TextBox textBox_Gap;
        private System.Windows.Forms.Label label_Gap;
        /// <summary>
        /// This caption and label_Unit1 and label_Unit2 show the current unit next to the height,
        /// gap and width boxes. The constructor and the unit change handler update them together.
        /// </summary>
        private System.Windows.Forms.Label label_Unit3;
        private System.Windows.Forms.Label label_Unit2;
        private System.Windows.Forms.Label label_Unit1;
    }
}
