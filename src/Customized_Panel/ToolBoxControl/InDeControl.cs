/*
 * An editor panel for one toolbox object that raises or lowers a variable. It binds Option1
 * (direction, "True" or "False"), Option2 (step), Option3 (limit) and ReferenceVariable to two
 * radio buttons, two numeric boxes and a combo box. A constructor loads the object, either
 * directly or by ID through UndoRedo, and Init fills in texts, variables and values before setting
 * IsInit. The change handlers write back only while IsInit is true, so the values Init assigns are
 * not written back. The combo box draws its own items and shows each variable's description as a
 * tooltip.
 */
using Customized_Panel.Global_Data;
using Customized_Panel.Global_Data.ObjectStructure;
using Customized_Panel.MainView.Both;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace Customized_Panel.ToolBoxControl
{
    public class InDeControl : BaseControl
    {
        /// <summary>
        /// Builds the controls only: Init is not called, so no object is loaded.
        /// </summary>
        public InDeControl()
        {
            InitializeComponent();
        }

        public InDeControl(ToolBoxObjectStructure obj)
        {
            InitializeComponent();
            tmpObject = obj;
            Init();
        }

        public InDeControl(long ObjectID)
        {
            InitializeComponent();
            // The cast throws if the object with this ID is not a ToolBoxObjectStructure.
            tmpObject = (ToolBoxObjectStructure)UndoRedo.GetObjectByID(ObjectID);
            Init();
        }

        public void Init()
        {
            groupBox_Event.Text = Global.language_data["Event"].ToString();
            label_Num.Text = Global.language_data["Number"].ToString();
            radioButton_Increase.Text = Global.language_data["Increase"].ToString();
            radioButton_Decrease.Text = Global.language_data["Decrease"].ToString();
            label_Increment.Text = Global.language_data["Increment"].ToString() + ":";
            comboBox_Number.DropDownHeight = 100;

            //设置控件
            InitVarCombobox();
            RefreshVarCombobox(true);
            // Only the exact text "True" picks Increase; any other value, such as "False" or
            // "true", picks Decrease. Checking a radio button raises radioButton_CheckedChanged,
            // but its write-back waits on IsInit, which is set at the end of Init.
            if (tmpObject.Option1.Equals(true.ToString()))
            {
                radioButton_Increase.Checked = true;
                label_Limit.Text = Global.language_data["Maximum"].ToString() + ":";
            }
            else
            {
                radioButton_Decrease.Checked = true;
                label_Limit.Text = Global.language_data["Minimum"].ToString() + ":";
            }

            // The designer limits the step to at least 1 and the limit to ±65535, so the ranges
            // are widened first; otherwise a stored value such as "100000.00" would throw when
            // assigned.
            numericUpDown_Increment.Minimum = 0;
            numericUpDown_Increment.Maximum = decimal.MaxValue;
            numericUpDown_Limit.Minimum = decimal.MinValue;
            numericUpDown_Limit.Maximum = decimal.MaxValue;
            // Stored values are parsed with the invariant culture, so "2.50" reads as 2.5 in any
            // locale.
            numericUpDown_Increment.Value = System.Convert.ToDecimal(tmpObject.Option2, CultureInfo.InvariantCulture);
            numericUpDown_Limit.Value = System.Convert.ToDecimal(tmpObject.Option3, CultureInfo.InvariantCulture);
            //完成初始化
            IsInit = true;
        }

        private void InitVarCombobox()
        {
            // All delays are zero, so the tip changes as soon as the highlight moves.
            var TermTip = new ToolTip()
            {
                AutoPopDelay = 0,
                InitialDelay = 0,
                ReshowDelay = 0,
                ShowAlways = true
            };
            comboBox_Number.DrawMode = DrawMode.OwnerDrawFixed;
            comboBox_Number.DrawItem += (s, e) =>
            {
                // The index is -1 when there is no item to draw.
                if (e.Index < 0) return;

                e.DrawBackground();

                var iText = comboBox_Number.GetItemText(comboBox_Number.Items[e.Index]);
                var term = "";
                // Finds the description of the variable whose name matches the item. A match with
                // an empty description gives a single space, and no match leaves the text empty.
                foreach (VarStructure vari in UndoRedo.GetCurrentState().VAL)
                {
                    if (vari.Var.Equals(iText))
                    {
                        term = vari.Description;
                        if (term != "") break;
                        else
                        {
                            term = " ";
                            break;
                        }
                    }
                }
                using (var foBrush = new SolidBrush(e.ForeColor))
                {
                    e.Graphics.DrawString(iText, e.Font, foBrush, e.Bounds);
                }

                // The tip shows only for the highlighted item while the list is open, 4 pixels
                // below the item's right edge.
                if ((e.State & DrawItemState.Selected) == DrawItemState.Selected && comboBox_Number.DroppedDown)
                    TermTip.Show(term, comboBox_Number, e.Bounds.Right, e.Bounds.Bottom + 4);
                e.DrawFocusRectangle();
            };
            comboBox_Number.DropDownClosed += (s, e) => TermTip.Hide(comboBox_Number);
        }

        /// <summary>
        /// Rebuilds the items from the current state's VAL list and selects ReferenceVariable.
        /// After the first load, IsInit is cleared around the rebuild, so the selection events that
        /// Clear and Text raise do not overwrite ReferenceVariable.
        /// </summary>
        private void RefreshVarCombobox(bool FirstTime = true)
        {
            if (!FirstTime)
            {
                IsInit = false;
            }
            comboBox_Number.Items.Clear();
            for (int i = 0; i < UndoRedo.GetCurrentState().VAL.Count; i++)
            {
                comboBox_Number.Items.Add(UndoRedo.GetCurrentState().VAL[i].Var);
            }
            comboBox_Number.Text = tmpObject.ReferenceVariable;
            if (!FirstTime)
            {
                IsInit = true;
            }
        }

        /// <summary>
        /// Runs for both radio buttons on every switch, once for the button being unchecked and
        /// once for the one being checked.
        /// </summary>
        private void radioButton_CheckedChanged(object sender, System.EventArgs e)
        {
            if (radioButton_Increase.Checked)
            {
                label_Increment.Text = Global.language_data["Increment"].ToString() + ":";
                label_Limit.Text = Global.language_data["Maximum"].ToString() + ":";
            }
            else if (radioButton_Decrease.Checked)
            {
                label_Increment.Text = "Decrement:";
                label_Limit.Text = Global.language_data["Minimum"].ToString() + ":";
            }
            // Stores the direction as "True" or "False", the form Init reads back.
            if (IsInit) tmpObject.Option1 = radioButton_Increase.Checked.ToString();
        }

        private void button_EditVar_Click(object sender, System.EventArgs e)
        {
            var editvar = new InitializeVar(false)
            {
                StartPosition = FormStartPosition.CenterParent
            };
            // The list is rebuilt only if the variable dialog closes with OK.
            editvar.ShowDialog();
            if (editvar.DialogResult == DialogResult.OK)
            {
                RefreshVarCombobox(false);
            }
        }

        private void numericUpDown_Increment_ValueChanged(object sender, System.EventArgs e)
        {
            // Stores the step with two decimals in the invariant culture, so 2.5 becomes "2.50".
            if (IsInit && ((NumericUpDown)sender).Enabled) tmpObject.Option2 = numericUpDown_Increment.Value.ToString("0.00", CultureInfo.InvariantCulture);
        }

        private void numericUpDown_Limit_ValueChanged(object sender, System.EventArgs e)
        {
            if (IsInit && ((NumericUpDown)sender).Enabled) tmpObject.Option3 = numericUpDown_Limit.Value.ToString("0.00", CultureInfo.InvariantCulture);
        }

        private void comboBox_Number_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (IsInit && ((ComboBox)sender).Enabled) tmpObject.ReferenceVariable = comboBox_Number.Text;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox_Event = new System.Windows.Forms.GroupBox();
            this.button_EditVar = new System.Windows.Forms.Button();
            this.numericUpDown_Limit = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown_Increment = new System.Windows.Forms.NumericUpDown();
            this.label_Limit = new System.Windows.Forms.Label();
            this.label_Increment = new System.Windows.Forms.Label();
            this.label_Num = new System.Windows.Forms.Label();
            this.comboBox_Number = new System.Windows.Forms.ComboBox();
            this.radioButton_Decrease = new System.Windows.Forms.RadioButton();
            this.radioButton_Increase = new System.Windows.Forms.RadioButton();
            this.groupBox_Event.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Limit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Increment)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox_Event
            // 
            this.groupBox_Event.Controls.Add(this.button_EditVar);
            this.groupBox_Event.Controls.Add(this.numericUpDown_Limit);
            this.groupBox_Event.Controls.Add(this.numericUpDown_Increment);
            this.groupBox_Event.Controls.Add(this.label_Limit);
            this.groupBox_Event.Controls.Add(this.label_Increment);
            this.groupBox_Event.Controls.Add(this.label_Num);
            this.groupBox_Event.Controls.Add(this.comboBox_Number);
            this.groupBox_Event.Controls.Add(this.radioButton_Decrease);
            this.groupBox_Event.Controls.Add(this.radioButton_Increase);
            this.groupBox_Event.Location = new System.Drawing.Point(0, 0);
            this.groupBox_Event.Name = "groupBox_Event";
            this.groupBox_Event.Size = new System.Drawing.Size(250, 380);
            this.groupBox_Event.TabIndex = 2;
            this.groupBox_Event.TabStop = false;
            this.groupBox_Event.Text = "Event";
            // 
            // button_EditVar
            // 
            this.button_EditVar.Image = global::Customized_Panel.Properties.Resources.Settings_16x;
            this.button_EditVar.Location = new System.Drawing.Point(180, 26);
            this.button_EditVar.Name = "button_EditVar";
            this.button_EditVar.Size = new System.Drawing.Size(24, 24);
            this.button_EditVar.TabIndex = 15;
            this.button_EditVar.UseVisualStyleBackColor = true;
            this.button_EditVar.Click += new System.EventHandler(this.button_EditVar_Click);
            // 
            // numericUpDown_Limit
            // 
            this.numericUpDown_Limit.DecimalPlaces = 2;
            this.numericUpDown_Limit.ImeMode = System.Windows.Forms.ImeMode.Alpha;
            this.numericUpDown_Limit.Location = new System.Drawing.Point(150, 129);
            this.numericUpDown_Limit.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.numericUpDown_Limit.Minimum = new decimal(new int[] {
            65535,
            0,
            0,
            -2147483648});
            this.numericUpDown_Limit.Name = "numericUpDown_Limit";
            this.numericUpDown_Limit.Size = new System.Drawing.Size(71, 21);
            this.numericUpDown_Limit.TabIndex = 11;
            this.numericUpDown_Limit.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numericUpDown_Limit.ValueChanged += new System.EventHandler(this.numericUpDown_Limit_ValueChanged);
            // 
            // numericUpDown_Increment
            // 
            this.numericUpDown_Increment.DecimalPlaces = 2;
            this.numericUpDown_Increment.ImeMode = System.Windows.Forms.ImeMode.Alpha;
            this.numericUpDown_Increment.Location = new System.Drawing.Point(150, 102);
            this.numericUpDown_Increment.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown_Increment.Name = "numericUpDown_Increment";
            this.numericUpDown_Increment.Size = new System.Drawing.Size(71, 21);
            this.numericUpDown_Increment.TabIndex = 11;
            this.numericUpDown_Increment.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown_Increment.ValueChanged += new System.EventHandler(this.numericUpDown_Increment_ValueChanged);
            // 
            // label_Limit
            // 
            this.label_Limit.AutoSize = true;
            this.label_Limit.Location = new System.Drawing.Point(16, 131);
            this.label_Limit.Name = "label_Limit";
            this.label_Limit.Size = new System.Drawing.Size(37, 15);
            this.label_Limit.TabIndex = 10;
            this.label_Limit.Text = "Limit:";
            // 
            // label_Increment
            // 
            this.label_Increment.AutoSize = true;
            this.label_Increment.Location = new System.Drawing.Point(16, 104);
            this.label_Increment.Name = "label_Increment";
            this.label_Increment.Size = new System.Drawing.Size(65, 15);
            this.label_Increment.TabIndex = 10;
            this.label_Increment.Text = "Increment:";
            // 
            // label_Num
            // 
            this.label_Num.AutoSize = true;
            this.label_Num.Location = new System.Drawing.Point(16, 29);
            this.label_Num.Name = "label_Num";
            this.label_Num.Size = new System.Drawing.Size(55, 15);
            this.label_Num.TabIndex = 9;
            this.label_Num.Text = "Number:";
            // 
            // comboBox_Number
            // 
            this.comboBox_Number.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Number.FormattingEnabled = true;
            this.comboBox_Number.Location = new System.Drawing.Point(90, 26);
            this.comboBox_Number.Name = "comboBox_Number";
            this.comboBox_Number.Size = new System.Drawing.Size(84, 23);
            this.comboBox_Number.TabIndex = 8;
            this.comboBox_Number.SelectedIndexChanged += new System.EventHandler(this.comboBox_Number_SelectedIndexChanged);
            // 
            // radioButton_Decrease
            // 
            this.radioButton_Decrease.AutoSize = true;
            this.radioButton_Decrease.Location = new System.Drawing.Point(128, 68);
            this.radioButton_Decrease.Name = "radioButton_Decrease";
            this.radioButton_Decrease.Size = new System.Drawing.Size(79, 19);
            this.radioButton_Decrease.TabIndex = 0;
            this.radioButton_Decrease.TabStop = true;
            this.radioButton_Decrease.Text = "Decrease";
            this.radioButton_Decrease.UseVisualStyleBackColor = true;
            this.radioButton_Decrease.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
            // 
            // radioButton_Increase
            // 
            this.radioButton_Increase.AutoSize = true;
            this.radioButton_Increase.Location = new System.Drawing.Point(19, 68);
            this.radioButton_Increase.Name = "radioButton_Increase";
            this.radioButton_Increase.Size = new System.Drawing.Size(73, 19);
            this.radioButton_Increase.TabIndex = 0;
            this.radioButton_Increase.TabStop = true;
            this.radioButton_Increase.Text = "Increase";
            this.radioButton_Increase.UseVisualStyleBackColor = true;
            this.radioButton_Increase.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
            // 
            // InDeControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox_Event);
            this.Font = new System.Drawing.Font("Arial", 9F);
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "InDeControl";
            this.Size = new System.Drawing.Size(250, 380);
            this.groupBox_Event.ResumeLayout(false);
            this.groupBox_Event.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Limit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Increment)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private IContainer components;
        private GroupBox groupBox_Event;
        private ComboBox comboBox_Number;
        private Label label_Increment;
        private Label label_Num;
        /// <summary>
        /// Holds the maximum when increasing and the minimum when decreasing, as label_Limit shows.
        /// </summary>
        private NumericUpDown numericUpDown_Limit;
        private NumericUpDown numericUpDown_Increment;
        private Label label_Limit;
        private Button button_EditVar;
        private RadioButton radioButton_Decrease;
        private RadioButton radioButton_Increase;
    }
}
