using System;
using System.Globalization;
using System.Windows.Forms;
using Customized_Panel.Global_Data;
using Customized_Panel.Global_Data.ObjectStructure;

namespace Customized_Panel.ToolBoxControl
{
    /// <summary>
    /// Settings panel for a print-label action. ReferenceVariable holds the index of the label a
    /// press prints, Option1 the number of sets and Option2 the number of copies (the two values of
    /// TSPL "PRINT sets, copies", as in the Print dialog), all as invariant-culture integer text.
    /// </summary>
    public class PrintLabelControl : BaseControl
    {
        /// <summary>
        /// Init reads the designer controls, so InitializeComponent must run first; the ID
        /// constructor keeps the same order.
        /// </summary>
        public PrintLabelControl(ToolBoxObjectStructure obj)
        {
            InitializeComponent();
            tmpObject = obj;
            Init();
        }

        public PrintLabelControl(long ObjectID)
        {
            InitializeComponent();
            tmpObject = (ToolBoxObjectStructure)UndoRedo.GetObjectByID(ObjectID);
            Init();
        }

        public void Init()
        {
            groupBox_Event.Text = Global.language_data["Event"].ToString();
            label_Label.Text = Global.language_data["Print Label"].ToString() + ":";
            label_Sets.Text = Global.language_data["Sets"].ToString() + ":";
            label_Copies.Text = Global.language_data["Copies"].ToString() + ":";
            for (int i = 0; i < UndoRedo.GetCurrentState().Labels.Count; i++)
            {
                // Row i shows label i, so the selected row index is the label index itself.
                // Indexes from 100 up show three digits.
                listBox_Label.Items.Add(i.ToString("00") + " " + UndoRedo.GetCurrentState().Labels[i].ObjectName);
            }
            // ReferenceVariable must parse as an integer from -1 to Labels.Count - 1. -1 leaves no
            // row selected, and a larger value throws ArgumentOutOfRangeException.
            listBox_Label.SelectedIndex = Convert.ToInt32(tmpObject.ReferenceVariable, CultureInfo.InvariantCulture);
            // Both spinners take 1 to 999999999, so the stored texts must be in that range.
            numericUpDown_Sets.Value = Convert.ToDecimal(tmpObject.Option1, CultureInfo.InvariantCulture);
            numericUpDown_Copies.Value = Convert.ToDecimal(tmpObject.Option2, CultureInfo.InvariantCulture);
            // Set last so that loading the controls above does not write back into tmpObject.
            IsInit = true;
        }

        private void listBox_Label_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (IsInit) tmpObject.ReferenceVariable = listBox_Label.SelectedIndex.ToString(CultureInfo.InvariantCulture);
        }

        private void numericUpDown_Sets_ValueChanged(object sender, EventArgs e)
        {
            // The "0" format drops any stored scale and rounds a fraction, so a Value read from
            // "3.0" is saved back as "3".
            if (IsInit) tmpObject.Option1 = numericUpDown_Sets.Value.ToString("0", CultureInfo.InvariantCulture);
        }

        private void numericUpDown_Copies_ValueChanged(object sender, EventArgs e)
        {
            // Same rule as Option1: integer text that Init can read back into the spinner.
            if (IsInit) tmpObject.Option2 = numericUpDown_Copies.Value.ToString("0", CultureInfo.InvariantCulture);
        }

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.groupBox_Event = new System.Windows.Forms.GroupBox();
            this.label_Label = new System.Windows.Forms.Label();
            this.listBox_Label = new System.Windows.Forms.ListBox();
            this.label_Sets = new System.Windows.Forms.Label();
            this.numericUpDown_Sets = new System.Windows.Forms.NumericUpDown();
            this.label_Copies = new System.Windows.Forms.Label();
            this.numericUpDown_Copies = new System.Windows.Forms.NumericUpDown();
            this.groupBox_Event.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Sets)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Copies)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox_Event
            // 
            this.groupBox_Event.Controls.Add(this.label_Label);
            this.groupBox_Event.Controls.Add(this.listBox_Label);
            this.groupBox_Event.Controls.Add(this.label_Sets);
            this.groupBox_Event.Controls.Add(this.numericUpDown_Sets);
            this.groupBox_Event.Controls.Add(this.label_Copies);
            this.groupBox_Event.Controls.Add(this.numericUpDown_Copies);
            this.groupBox_Event.Location = new System.Drawing.Point(0, 0);
            this.groupBox_Event.Name = "groupBox_Event";
            this.groupBox_Event.Size = new System.Drawing.Size(220, 380);
            this.groupBox_Event.TabIndex = 0;
            this.groupBox_Event.TabStop = false;
            this.groupBox_Event.Text = "Event";
            // 
            // label_Label
            // 
            this.label_Label.AutoSize = true;
            this.label_Label.Location = new System.Drawing.Point(15, 25);
            this.label_Label.Name = "label_Label";
            this.label_Label.Size = new System.Drawing.Size(71, 15);
            this.label_Label.TabIndex = 0;
            this.label_Label.Text = "Print Label:";
            // 
            // listBox_Label
            // 
            this.listBox_Label.FormattingEnabled = true;
            this.listBox_Label.ItemHeight = 15;
            this.listBox_Label.Location = new System.Drawing.Point(15, 45);
            this.listBox_Label.Name = "listBox_Label";
            this.listBox_Label.Size = new System.Drawing.Size(190, 184);
            this.listBox_Label.TabIndex = 1;
            this.listBox_Label.SelectedIndexChanged += new System.EventHandler(this.listBox_Label_SelectedIndexChanged);
            // 
            // label_Sets
            // 
            this.label_Sets.AutoSize = true;
            this.label_Sets.Location = new System.Drawing.Point(15, 244);
            this.label_Sets.Name = "label_Sets";
            this.label_Sets.Size = new System.Drawing.Size(35, 15);
            this.label_Sets.TabIndex = 2;
            this.label_Sets.Text = "Sets:";
            // 
            // numericUpDown_Sets
            // 
            this.numericUpDown_Sets.Location = new System.Drawing.Point(90, 242);
            this.numericUpDown_Sets.Maximum = new decimal(new int[] { 999999999, 0, 0, 0 });
            this.numericUpDown_Sets.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDown_Sets.Name = "numericUpDown_Sets";
            this.numericUpDown_Sets.Size = new System.Drawing.Size(103, 21);
            this.numericUpDown_Sets.TabIndex = 3;
            this.numericUpDown_Sets.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDown_Sets.ValueChanged += new System.EventHandler(this.numericUpDown_Sets_ValueChanged);
            // 
            // label_Copies
            // 
            this.label_Copies.AutoSize = true;
            this.label_Copies.Location = new System.Drawing.Point(15, 272);
            this.label_Copies.Name = "label_Copies";
            this.label_Copies.Size = new System.Drawing.Size(50, 15);
            this.label_Copies.TabIndex = 4;
            this.label_Copies.Text = "Copies:";
            // 
            // numericUpDown_Copies
            // 
            this.numericUpDown_Copies.Location = new System.Drawing.Point(90, 270);
            this.numericUpDown_Copies.Maximum = new decimal(new int[] { 999999999, 0, 0, 0 });
            this.numericUpDown_Copies.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDown_Copies.Name = "numericUpDown_Copies";
            this.numericUpDown_Copies.Size = new System.Drawing.Size(103, 21);
            this.numericUpDown_Copies.TabIndex = 5;
            this.numericUpDown_Copies.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDown_Copies.ValueChanged += new System.EventHandler(this.numericUpDown_Copies_ValueChanged);
            // 
            // PrintLabelControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox_Event);
            this.Font = new System.Drawing.Font("Arial", 9F);
            this.Name = "PrintLabelControl";
            this.Size = new System.Drawing.Size(220, 380);
            this.groupBox_Event.ResumeLayout(false);
            this.groupBox_Event.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Sets)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Copies)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox groupBox_Event;
        private System.Windows.Forms.Label label_Label;
        private System.Windows.Forms.ListBox listBox_Label;
        private System.Windows.Forms.Label label_Sets;
        private System.Windows.Forms.NumericUpDown numericUpDown_Sets;
        private System.Windows.Forms.Label label_Copies;
        private System.Windows.Forms.NumericUpDown numericUpDown_Copies;
    }
}
