namespace Customized_Panel
{
    partial class New_Graph
    {
        /// <summary>
        /// 設計工具所需的變數。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清除任何使用中的資源。
        /// </summary>
        /// <param name="disposing">如果應該處置 Managed 資源則為 true，否則為 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form 設計工具產生的程式碼

        /// <summary>
        /// 此為設計工具支援所需的方法 - 請勿使用程式碼編輯器修改
        /// 這個方法的內容。
        /// </summary>
        private void InitializeComponent()
        {
            this.label_Serial = new System.Windows.Forms.Label();
            this.comboBox_PrinterSeries = new System.Windows.Forms.ComboBox();
            this.button_OK = new System.Windows.Forms.Button();
            this.button_Cancel = new System.Windows.Forms.Button();
            this.label_Size = new System.Windows.Forms.Label();
            this.label_DPI = new System.Windows.Forms.Label();
            this.comboBox_DPI = new System.Windows.Forms.ComboBox();
            this.SuspendLayout();
            // 
            // label_Serial
            // 
            this.label_Serial.AutoSize = true;
            this.label_Serial.Location = new System.Drawing.Point(26, 21);
            this.label_Serial.Name = "label_Serial";
            this.label_Serial.Size = new System.Drawing.Size(85, 15);
            this.label_Serial.TabIndex = 0;
            this.label_Serial.Text = "Printer Series:";
            // 
            // comboBox_PrinterSeries
            // 
            this.comboBox_PrinterSeries.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_PrinterSeries.FormattingEnabled = true;
            this.comboBox_PrinterSeries.Location = new System.Drawing.Point(117, 18);
            this.comboBox_PrinterSeries.Name = "comboBox_PrinterSeries";
            this.comboBox_PrinterSeries.Size = new System.Drawing.Size(121, 23);
            this.comboBox_PrinterSeries.TabIndex = 1;
            this.comboBox_PrinterSeries.SelectedIndexChanged += new System.EventHandler(this.comboBox_PrinterSeries_SelectedIndexChanged);
            // 
            // button_OK
            // 
            this.button_OK.Location = new System.Drawing.Point(29, 107);
            this.button_OK.Name = "button_OK";
            this.button_OK.Size = new System.Drawing.Size(75, 23);
            this.button_OK.TabIndex = 2;
            this.button_OK.Text = "OK";
            this.button_OK.UseVisualStyleBackColor = true;
            this.button_OK.Click += new System.EventHandler(this.button_OK_Click);
            // 
            // button_Cancel
            // 
            this.button_Cancel.Location = new System.Drawing.Point(154, 107);
            this.button_Cancel.Name = "button_Cancel";
            this.button_Cancel.Size = new System.Drawing.Size(75, 23);
            this.button_Cancel.TabIndex = 2;
            this.button_Cancel.Text = "Cancel";
            this.button_Cancel.UseVisualStyleBackColor = true;
            this.button_Cancel.Click += new System.EventHandler(this.button_Cancel_Click);
            // 
            // label_Size
            // 
            this.label_Size.Location = new System.Drawing.Point(26, 77);
            this.label_Size.Name = "label_Size";
            this.label_Size.Size = new System.Drawing.Size(212, 20);
            this.label_Size.TabIndex = 3;
            this.label_Size.Text = "Height: x Width:";
            this.label_Size.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_DPI
            // 
            this.label_DPI.AutoSize = true;
            this.label_DPI.Location = new System.Drawing.Point(26, 50);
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
            this.comboBox_DPI.Location = new System.Drawing.Point(117, 47);
            this.comboBox_DPI.Name = "comboBox_DPI";
            this.comboBox_DPI.Size = new System.Drawing.Size(121, 23);
            this.comboBox_DPI.TabIndex = 1;
            // 
            // New_Graph
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(264, 142);
            this.ControlBox = false;
            this.Controls.Add(this.label_Size);
            this.Controls.Add(this.button_Cancel);
            this.Controls.Add(this.button_OK);
            this.Controls.Add(this.comboBox_DPI);
            this.Controls.Add(this.comboBox_PrinterSeries);
            this.Controls.Add(this.label_DPI);
            this.Controls.Add(this.label_Serial);
            this.Font = new System.Drawing.Font("Arial", 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "New_Graph";
            this.ShowInTaskbar = false;
            this.Text = "Start with a new template";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label_Serial;
        private System.Windows.Forms.ComboBox comboBox_PrinterSeries;
        private System.Windows.Forms.Button button_OK;
        private System.Windows.Forms.Button button_Cancel;
        private System.Windows.Forms.Label label_Size;
        private System.Windows.Forms.Label label_DPI;
        private System.Windows.Forms.ComboBox comboBox_DPI;
    }
}
