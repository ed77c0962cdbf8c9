namespace Customized_Panel.ToolBoxControl
{
    partial class LoopStartControl
    {
        System.Windows.Forms.ToolTip toolTip = new System.Windows.Forms.ToolTip();

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.groupBox_Event = new System.Windows.Forms.GroupBox();
            this.groupBox_Condition = new System.Windows.Forms.GroupBox();
            this.pictureBox_Tooltip = new System.Windows.Forms.PictureBox();
            this.textBox_CustomCondition = new System.Windows.Forms.TextBox();
            this.comboBox_DOType = new System.Windows.Forms.ComboBox();
            this.label_DO = new System.Windows.Forms.Label();
            this.numericUpDown_ExecuteTimes = new System.Windows.Forms.NumericUpDown();
            this.radioButton_ExecuteTimes = new System.Windows.Forms.RadioButton();
            this.radioButton_CustomCondition = new System.Windows.Forms.RadioButton();
            this.groupBox_Event.SuspendLayout();
            this.groupBox_Condition.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Tooltip)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_ExecuteTimes)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox_Event
            // 
            this.groupBox_Event.Controls.Add(this.groupBox_Condition);
            this.groupBox_Event.Location = new System.Drawing.Point(0, 0);
            this.groupBox_Event.Name = "groupBox_Event";
            this.groupBox_Event.Size = new System.Drawing.Size(360, 380);
            this.groupBox_Event.TabIndex = 2;
            this.groupBox_Event.TabStop = false;
            this.groupBox_Event.Text = "Event";
            // 
            // groupBox_Condition
            // 
            this.groupBox_Condition.Controls.Add(this.pictureBox_Tooltip);
            this.groupBox_Condition.Controls.Add(this.textBox_CustomCondition);
            this.groupBox_Condition.Controls.Add(this.comboBox_DOType);
            this.groupBox_Condition.Controls.Add(this.label_DO);
            this.groupBox_Condition.Controls.Add(this.numericUpDown_ExecuteTimes);
            this.groupBox_Condition.Controls.Add(this.radioButton_ExecuteTimes);
            this.groupBox_Condition.Controls.Add(this.radioButton_CustomCondition);
            this.groupBox_Condition.Location = new System.Drawing.Point(6, 20);
            this.groupBox_Condition.Name = "groupBox_Condition";
            this.groupBox_Condition.Size = new System.Drawing.Size(348, 354);
            this.groupBox_Condition.TabIndex = 9;
            this.groupBox_Condition.TabStop = false;
            this.groupBox_Condition.Text = "Condition";
            // 
            // pictureBox_Tooltip
            // 
            this.pictureBox_Tooltip.BackgroundImage = global::Customized_Panel.Properties.Resources.iconfinder_help;
            this.pictureBox_Tooltip.Location = new System.Drawing.Point(321, 66);
            this.pictureBox_Tooltip.Name = "pictureBox_Tooltip";
            this.pictureBox_Tooltip.Size = new System.Drawing.Size(20, 20);
            this.pictureBox_Tooltip.TabIndex = 14;
            this.pictureBox_Tooltip.TabStop = false;
            // 
            // textBox_CustomCondition
            // 
            this.textBox_CustomCondition.Location = new System.Drawing.Point(165, 66);
            this.textBox_CustomCondition.Name = "textBox_CustomCondition";
            this.textBox_CustomCondition.Size = new System.Drawing.Size(150, 21);
            this.textBox_CustomCondition.TabIndex = 13;
            this.textBox_CustomCondition.TextChanged += new System.EventHandler(this.textBox_CustomCondition_TextChanged);
            // 
            // comboBox_DOType
            // 
            this.comboBox_DOType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_DOType.FormattingEnabled = true;
            this.comboBox_DOType.Items.AddRange(new object[] {
            "WHILE",
            "UNTIL"});
            this.comboBox_DOType.Location = new System.Drawing.Point(69, 65);
            this.comboBox_DOType.Name = "comboBox_DOType";
            this.comboBox_DOType.Size = new System.Drawing.Size(90, 23);
            this.comboBox_DOType.TabIndex = 12;
            this.comboBox_DOType.SelectedIndexChanged += new System.EventHandler(this.comboBox_DOType_SelectedIndexChanged);
            // 
            // label_DO
            // 
            this.label_DO.AutoSize = true;
            this.label_DO.Location = new System.Drawing.Point(38, 69);
            this.label_DO.Name = "label_DO";
            this.label_DO.Size = new System.Drawing.Size(25, 15);
            this.label_DO.TabIndex = 11;
            this.label_DO.Text = "DO";
            // 
            // numericUpDown_ExecuteTimes
            // 
            this.numericUpDown_ExecuteTimes.Location = new System.Drawing.Point(165, 20);
            this.numericUpDown_ExecuteTimes.Maximum = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.numericUpDown_ExecuteTimes.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown_ExecuteTimes.Name = "numericUpDown_ExecuteTimes";
            this.numericUpDown_ExecuteTimes.Size = new System.Drawing.Size(110, 21);
            this.numericUpDown_ExecuteTimes.TabIndex = 9;
            this.numericUpDown_ExecuteTimes.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown_ExecuteTimes.ValueChanged += new System.EventHandler(this.numericUpDown_ExecuteTimes_ValueChanged);
            // 
            // radioButton_ExecuteTimes
            // 
            this.radioButton_ExecuteTimes.AutoSize = true;
            this.radioButton_ExecuteTimes.Location = new System.Drawing.Point(17, 20);
            this.radioButton_ExecuteTimes.Name = "radioButton_ExecuteTimes";
            this.radioButton_ExecuteTimes.Size = new System.Drawing.Size(90, 19);
            this.radioButton_ExecuteTimes.TabIndex = 6;
            this.radioButton_ExecuteTimes.TabStop = true;
            this.radioButton_ExecuteTimes.Text = "Loop times:";
            this.radioButton_ExecuteTimes.UseVisualStyleBackColor = true;
            this.radioButton_ExecuteTimes.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
            // 
            // radioButton_CustomCondition
            // 
            this.radioButton_CustomCondition.AutoSize = true;
            this.radioButton_CustomCondition.Location = new System.Drawing.Point(17, 45);
            this.radioButton_CustomCondition.Name = "radioButton_CustomCondition";
            this.radioButton_CustomCondition.Size = new System.Drawing.Size(135, 19);
            this.radioButton_CustomCondition.TabIndex = 8;
            this.radioButton_CustomCondition.TabStop = true;
            this.radioButton_CustomCondition.Text = "Custom Conditions:";
            this.radioButton_CustomCondition.UseVisualStyleBackColor = true;
            this.radioButton_CustomCondition.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
            // 
            // LoopStartControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox_Event);
            this.Font = new System.Drawing.Font("Arial", 9F);
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "LoopStartControl";
            this.Size = new System.Drawing.Size(360, 380);
            this.groupBox_Event.ResumeLayout(false);
            this.groupBox_Condition.ResumeLayout(false);
            this.groupBox_Condition.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Tooltip)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_ExecuteTimes)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox_Event;
        private System.Windows.Forms.GroupBox groupBox_Condition;
        private System.Windows.Forms.RadioButton radioButton_ExecuteTimes;
        private System.Windows.Forms.RadioButton radioButton_CustomCondition;
        private System.Windows.Forms.PictureBox pictureBox_Tooltip;
        private System.Windows.Forms.TextBox textBox_CustomCondition;
        private System.Windows.Forms.ComboBox comboBox_DOType;
        private System.Windows.Forms.Label label_DO;
        private System.Windows.Forms.NumericUpDown numericUpDown_ExecuteTimes;
    }
}
