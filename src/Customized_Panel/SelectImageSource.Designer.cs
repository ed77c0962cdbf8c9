namespace Customized_Panel
{
    partial class SelectImageSource
    {
        /// <summary>
        /// 設計工具所需的變數。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清除任何使用中的資源。
        /// </summary>
        /// <param name="disposing">如果應該處置受控資源則為 true，否則為 false。</param>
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
            this.radioButton_Fixed = new System.Windows.Forms.RadioButton();
            this.radioButton_Dynamic = new System.Windows.Forms.RadioButton();
            this.button_OK = new System.Windows.Forms.Button();
            this.checkBox_Dithering = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // radioButton_Fixed
            // 
            this.radioButton_Fixed.AutoSize = true;
            this.radioButton_Fixed.Checked = true;
            this.radioButton_Fixed.Location = new System.Drawing.Point(12, 16);
            this.radioButton_Fixed.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.radioButton_Fixed.Name = "radioButton_Fixed";
            this.radioButton_Fixed.Size = new System.Drawing.Size(131, 25);
            this.radioButton_Fixed.TabIndex = 0;
            this.radioButton_Fixed.TabStop = true;
            this.radioButton_Fixed.Text = "Fixed Image";
            this.radioButton_Fixed.UseVisualStyleBackColor = true;
            this.radioButton_Fixed.CheckedChanged += new System.EventHandler(this.radioButton_Fixed_CheckedChanged);
            // 
            // radioButton_Dynamic
            // 
            this.radioButton_Dynamic.AutoSize = true;
            this.radioButton_Dynamic.Location = new System.Drawing.Point(12, 43);
            this.radioButton_Dynamic.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.radioButton_Dynamic.Name = "radioButton_Dynamic";
            this.radioButton_Dynamic.Size = new System.Drawing.Size(166, 25);
            this.radioButton_Dynamic.TabIndex = 0;
            this.radioButton_Dynamic.Text = "Dynamic Images";
            this.radioButton_Dynamic.UseVisualStyleBackColor = true;
            this.radioButton_Dynamic.CheckedChanged += new System.EventHandler(this.radioButton_Dynamic_CheckedChanged);
            // 
            // button_OK
            // 
            this.button_OK.Location = new System.Drawing.Point(63, 73);
            this.button_OK.Name = "button_OK";
            this.button_OK.Size = new System.Drawing.Size(87, 29);
            this.button_OK.TabIndex = 3;
            this.button_OK.Text = "OK";
            this.button_OK.UseVisualStyleBackColor = true;
            this.button_OK.Click += new System.EventHandler(this.button_OK_Click);
            // 
            // checkBox_Dithering
            // 
            this.checkBox_Dithering.AutoSize = true;
            this.checkBox_Dithering.Location = new System.Drawing.Point(113, 25);
            this.checkBox_Dithering.Name = "checkBox_Dithering";
            this.checkBox_Dithering.Size = new System.Drawing.Size(108, 25);
            this.checkBox_Dithering.TabIndex = 4;
            this.checkBox_Dithering.Text = "Dithering";
            this.checkBox_Dithering.UseVisualStyleBackColor = true;
            this.checkBox_Dithering.CheckedChanged += new System.EventHandler(this.checkBox_Dithering_CheckedChanged);
            // 
            // SelectImageSource
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(208, 104);
            this.Controls.Add(this.checkBox_Dithering);
            this.Controls.Add(this.button_OK);
            this.Controls.Add(this.radioButton_Dynamic);
            this.Controls.Add(this.radioButton_Fixed);
            this.Font = new System.Drawing.Font("Arial", 9F);
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(230, 160);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(230, 160);
            this.Name = "SelectImageSource";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "Insert Image";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.RadioButton radioButton_Fixed;
        private System.Windows.Forms.RadioButton radioButton_Dynamic;
        private System.Windows.Forms.Button button_OK;
        private System.Windows.Forms.CheckBox checkBox_Dithering;
    }
}
