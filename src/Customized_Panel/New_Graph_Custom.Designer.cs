namespace Customized_Panel
{
    partial class New_Graph_Custom
    {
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
            this.label_Serial = new System.Windows.Forms.Label();
            this.comboBox_PrinterSeries = new System.Windows.Forms.ComboBox();
            this.button_OK = new System.Windows.Forms.Button();
            this.button_Cancel = new System.Windows.Forms.Button();
            this.label_Size = new System.Windows.Forms.Label();
            this.label_DPI = new System.Windows.Forms.Label();
            this.comboBox_DPI = new System.Windows.Forms.ComboBox();
            this.groupBox_Printer = new System.Windows.Forms.GroupBox();
            this.groupBox_Custom = new System.Windows.Forms.GroupBox();
            this.radioButton_Printer = new System.Windows.Forms.RadioButton();
            this.radioButton_Custom = new System.Windows.Forms.RadioButton();
            this.label_Width = new System.Windows.Forms.Label();
            this.label_Height = new System.Windows.Forms.Label();
            this.label_Width_Unit = new System.Windows.Forms.Label();
            this.label_Height_Unit = new System.Windows.Forms.Label();
            this.numericUpDown_Width = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown_Height = new System.Windows.Forms.NumericUpDown();
            this.groupBox_Printer.SuspendLayout();
            this.groupBox_Custom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Width)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Height)).BeginInit();
            this.SuspendLayout();
            // 
            // label_Serial
            // 
            this.label_Serial.AutoSize = true;
            this.label_Serial.Location = new System.Drawing.Point(14, 29);
            this.label_Serial.Name = "label_Serial";
            this.label_Serial.Size = new System.Drawing.Size(85, 15);
            this.label_Serial.TabIndex = 0;
            this.label_Serial.Text = "Printer Series:";
            // 
            // comboBox_PrinterSeries
            // 
            this.comboBox_PrinterSeries.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_PrinterSeries.FormattingEnabled = true;
            this.comboBox_PrinterSeries.Location = new System.Drawing.Point(105, 26);
            this.comboBox_PrinterSeries.Name = "comboBox_PrinterSeries";
            this.comboBox_PrinterSeries.Size = new System.Drawing.Size(121, 23);
            this.comboBox_PrinterSeries.TabIndex = 1;
            this.comboBox_PrinterSeries.SelectedIndexChanged += new System.EventHandler(this.comboBox_PrinterSeries_SelectedIndexChanged);
            // 
            // button_OK
            // 
            this.button_OK.Location = new System.Drawing.Point(36, 228);
            this.button_OK.Name = "button_OK";
            this.button_OK.Size = new System.Drawing.Size(75, 23);
            this.button_OK.TabIndex = 2;
            this.button_OK.Text = "OK";
            this.button_OK.UseVisualStyleBackColor = true;
            this.button_OK.Click += new System.EventHandler(this.button_OK_Click);
            // 
            // button_Cancel
            // 
            this.button_Cancel.Location = new System.Drawing.Point(161, 228);
            this.button_Cancel.Name = "button_Cancel";
            this.button_Cancel.Size = new System.Drawing.Size(75, 23);
            this.button_Cancel.TabIndex = 2;
            this.button_Cancel.Text = "Cancel";
            this.button_Cancel.UseVisualStyleBackColor = true;
            this.button_Cancel.Click += new System.EventHandler(this.button_Cancel_Click);
            // 
            // label_Size
            // 
            this.label_Size.Location = new System.Drawing.Point(14, 52);
            this.label_Size.Name = "label_Size";
            this.label_Size.Size = new System.Drawing.Size(212, 20);
            this.label_Size.TabIndex = 3;
            this.label_Size.Text = "Height: x Width:";
            this.label_Size.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_DPI
            // 
            this.label_DPI.AutoSize = true;
            this.label_DPI.Location = new System.Drawing.Point(33, 189);
            this.label_DPI.Name = "label_DPI";
            this.label_DPI.Size = new System.Drawing.Size(69, 15);
            this.label_DPI.TabIndex = 0;
            this.label_DPI.Text = "Printer DPI:";
            // 
            // comboBox_DPI
            // 
            this.comboBox_DPI.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_DPI.FormattingEnabled = true;
            this.comboBox_DPI.Items.AddRange(new object[] {
            "203",
            "300",
            "600"});
            this.comboBox_DPI.Location = new System.Drawing.Point(124, 186);
            this.comboBox_DPI.Name = "comboBox_DPI";
            this.comboBox_DPI.Size = new System.Drawing.Size(121, 23);
            this.comboBox_DPI.TabIndex = 1;
            // 
            // groupBox_Printer
            // 
            this.groupBox_Printer.Controls.Add(this.label_Serial);
            this.groupBox_Printer.Controls.Add(this.label_Size);
            this.groupBox_Printer.Controls.Add(this.comboBox_PrinterSeries);
            this.groupBox_Printer.Location = new System.Drawing.Point(19, 12);
            this.groupBox_Printer.Name = "groupBox_Printer";
            this.groupBox_Printer.Size = new System.Drawing.Size(245, 76);
            this.groupBox_Printer.TabIndex = 4;
            this.groupBox_Printer.TabStop = false;
            this.groupBox_Printer.Text = "Printer";
            // 
            // groupBox_Custom
            // 
            this.groupBox_Custom.Controls.Add(this.numericUpDown_Height);
            this.groupBox_Custom.Controls.Add(this.numericUpDown_Width);
            this.groupBox_Custom.Controls.Add(this.label_Height_Unit);
            this.groupBox_Custom.Controls.Add(this.label_Height);
            this.groupBox_Custom.Controls.Add(this.label_Width_Unit);
            this.groupBox_Custom.Controls.Add(this.label_Width);
            this.groupBox_Custom.Enabled = false;
            this.groupBox_Custom.Location = new System.Drawing.Point(19, 94);
            this.groupBox_Custom.Name = "groupBox_Custom";
            this.groupBox_Custom.Size = new System.Drawing.Size(245, 83);
            this.groupBox_Custom.TabIndex = 5;
            this.groupBox_Custom.TabStop = false;
            this.groupBox_Custom.Text = "Custom";
            // 
            // radioButton_Printer
            // 
            this.radioButton_Printer.AutoSize = true;
            this.radioButton_Printer.Checked = true;
            this.radioButton_Printer.Location = new System.Drawing.Point(12, 13);
            this.radioButton_Printer.Name = "radioButton_Printer";
            this.radioButton_Printer.Size = new System.Drawing.Size(14, 13);
            this.radioButton_Printer.TabIndex = 6;
            this.radioButton_Printer.TabStop = true;
            this.radioButton_Printer.UseVisualStyleBackColor = true;
            this.radioButton_Printer.CheckedChanged += new System.EventHandler(this.radioButton_Printer_CheckedChanged);
            // 
            // radioButton_Custom
            // 
            this.radioButton_Custom.AutoSize = true;
            this.radioButton_Custom.Location = new System.Drawing.Point(12, 94);
            this.radioButton_Custom.Name = "radioButton_Custom";
            this.radioButton_Custom.Size = new System.Drawing.Size(14, 13);
            this.radioButton_Custom.TabIndex = 7;
            this.radioButton_Custom.UseVisualStyleBackColor = true;
            this.radioButton_Custom.CheckedChanged += new System.EventHandler(this.radioButton_Printer_CheckedChanged);
            // 
            // label_Width
            // 
            this.label_Width.Location = new System.Drawing.Point(14, 23);
            this.label_Width.Name = "label_Width";
            this.label_Width.Size = new System.Drawing.Size(85, 20);
            this.label_Width.TabIndex = 4;
            this.label_Width.Text = "Width:";
            this.label_Width.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_Height
            // 
            this.label_Height.Location = new System.Drawing.Point(14, 51);
            this.label_Height.Name = "label_Height";
            this.label_Height.Size = new System.Drawing.Size(85, 20);
            this.label_Height.TabIndex = 4;
            this.label_Height.Text = "Height:";
            this.label_Height.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_Width_Unit
            // 
            this.label_Width_Unit.Location = new System.Drawing.Point(185, 23);
            this.label_Width_Unit.Name = "label_Width_Unit";
            this.label_Width_Unit.Size = new System.Drawing.Size(50, 20);
            this.label_Width_Unit.TabIndex = 4;
            this.label_Width_Unit.Text = "Pixels";
            this.label_Width_Unit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_Height_Unit
            // 
            this.label_Height_Unit.Location = new System.Drawing.Point(185, 51);
            this.label_Height_Unit.Name = "label_Height_Unit";
            this.label_Height_Unit.Size = new System.Drawing.Size(50, 20);
            this.label_Height_Unit.TabIndex = 4;
            this.label_Height_Unit.Text = "Pixels";
            this.label_Height_Unit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // numericUpDown_Width
            // 
            this.numericUpDown_Width.Location = new System.Drawing.Point(105, 24);
            this.numericUpDown_Width.Maximum = new decimal(new int[] {
            3200,
            0,
            0,
            0});
            this.numericUpDown_Width.Minimum = new decimal(new int[] {
            272,
            0,
            0,
            0});
            this.numericUpDown_Width.Name = "numericUpDown_Width";
            this.numericUpDown_Width.Size = new System.Drawing.Size(74, 21);
            this.numericUpDown_Width.TabIndex = 5;
            this.numericUpDown_Width.Value = new decimal(new int[] {
            272,
            0,
            0,
            0});
            // 
            // numericUpDown_Height
            // 
            this.numericUpDown_Height.Location = new System.Drawing.Point(105, 52);
            this.numericUpDown_Height.Maximum = new decimal(new int[] {
            3200,
            0,
            0,
            0});
            this.numericUpDown_Height.Minimum = new decimal(new int[] {
            272,
            0,
            0,
            0});
            this.numericUpDown_Height.Name = "numericUpDown_Height";
            this.numericUpDown_Height.Size = new System.Drawing.Size(74, 21);
            this.numericUpDown_Height.TabIndex = 5;
            this.numericUpDown_Height.Value = new decimal(new int[] {
            480,
            0,
            0,
            0});
            // 
            // New_Graph_Custom
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(274, 261);
            this.ControlBox = false;
            this.Controls.Add(this.radioButton_Custom);
            this.Controls.Add(this.label_DPI);
            this.Controls.Add(this.groupBox_Custom);
            this.Controls.Add(this.radioButton_Printer);
            this.Controls.Add(this.comboBox_DPI);
            this.Controls.Add(this.groupBox_Printer);
            this.Controls.Add(this.button_Cancel);
            this.Controls.Add(this.button_OK);
            this.Font = new System.Drawing.Font("Arial", 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "New_Graph";
            this.ShowInTaskbar = false;
            this.Text = "Start with a new template";
            this.groupBox_Printer.ResumeLayout(false);
            this.groupBox_Printer.PerformLayout();
            this.groupBox_Custom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Width)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Height)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label_Serial;
        private System.Windows.Forms.ComboBox comboBox_PrinterSeries;
        private System.Windows.Forms.Button button_OK;
        private System.Windows.Forms.Button button_Cancel;
        private System.Windows.Forms.Label label_Size;
        private System.Windows.Forms.Label label_DPI;
        private System.Windows.Forms.ComboBox comboBox_DPI;
        private System.Windows.Forms.GroupBox groupBox_Printer;
        private System.Windows.Forms.GroupBox groupBox_Custom;
        private System.Windows.Forms.Label label_Height_Unit;
        private System.Windows.Forms.Label label_Height;
        private System.Windows.Forms.Label label_Width_Unit;
        private System.Windows.Forms.Label label_Width;
        private System.Windows.Forms.RadioButton radioButton_Printer;
        private System.Windows.Forms.RadioButton radioButton_Custom;
        private System.Windows.Forms.NumericUpDown numericUpDown_Height;
        private System.Windows.Forms.NumericUpDown numericUpDown_Width;
    }
}
