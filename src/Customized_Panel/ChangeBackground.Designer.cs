namespace Customized_Panel
{
    partial class ChangeBackground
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
            this.radioButton_Blank = new System.Windows.Forms.RadioButton();
            this.radioButton_Load = new System.Windows.Forms.RadioButton();
            this.button_OK = new System.Windows.Forms.Button();
            this.button_Cancel = new System.Windows.Forms.Button();
            this.button_Load = new System.Windows.Forms.Button();
            this.radioButton_Color = new System.Windows.Forms.RadioButton();
            this.button_Color = new System.Windows.Forms.Button();
            this.colorDialog1 = new System.Windows.Forms.ColorDialog();
            this.SuspendLayout();
            // 
            // radioButton_Blank
            // 
            this.radioButton_Blank.AutoSize = true;
            this.radioButton_Blank.Location = new System.Drawing.Point(21, 18);
            this.radioButton_Blank.Name = "radioButton_Blank";
            this.radioButton_Blank.Size = new System.Drawing.Size(56, 19);
            this.radioButton_Blank.TabIndex = 0;
            this.radioButton_Blank.TabStop = true;
            this.radioButton_Blank.Text = "Blank";
            this.radioButton_Blank.UseVisualStyleBackColor = true;
            this.radioButton_Blank.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
            // 
            // radioButton_Load
            // 
            this.radioButton_Load.AutoSize = true;
            this.radioButton_Load.Location = new System.Drawing.Point(21, 72);
            this.radioButton_Load.Name = "radioButton_Load";
            this.radioButton_Load.Size = new System.Drawing.Size(60, 19);
            this.radioButton_Load.TabIndex = 0;
            this.radioButton_Load.TabStop = true;
            this.radioButton_Load.Text = "Image";
            this.radioButton_Load.UseVisualStyleBackColor = true;
            this.radioButton_Load.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
            // 
            // button_OK
            // 
            this.button_OK.Location = new System.Drawing.Point(37, 108);
            this.button_OK.Name = "button_OK";
            this.button_OK.Size = new System.Drawing.Size(75, 23);
            this.button_OK.TabIndex = 2;
            this.button_OK.Text = "OK";
            this.button_OK.UseVisualStyleBackColor = true;
            this.button_OK.Click += new System.EventHandler(this.button_OK_Click);
            // 
            // button_Cancel
            // 
            this.button_Cancel.Location = new System.Drawing.Point(118, 108);
            this.button_Cancel.Name = "button_Cancel";
            this.button_Cancel.Size = new System.Drawing.Size(75, 23);
            this.button_Cancel.TabIndex = 2;
            this.button_Cancel.Text = "Cancel";
            this.button_Cancel.UseVisualStyleBackColor = true;
            this.button_Cancel.Click += new System.EventHandler(this.button_Cancel_Click);
            // 
            // button_Load
            // 
            this.button_Load.Image = global::Customized_Panel.Properties.Resources.FolderOpen_16x;
            this.button_Load.Location = new System.Drawing.Point(104, 70);
            this.button_Load.Name = "button_Load";
            this.button_Load.Size = new System.Drawing.Size(23, 23);
            this.button_Load.TabIndex = 1;
            this.button_Load.UseVisualStyleBackColor = true;
            this.button_Load.Click += new System.EventHandler(this.button_Load_Click);
            // 
            // radioButton_Color
            // 
            this.radioButton_Color.AutoSize = true;
            this.radioButton_Color.Location = new System.Drawing.Point(21, 45);
            this.radioButton_Color.Name = "radioButton_Color";
            this.radioButton_Color.Size = new System.Drawing.Size(55, 19);
            this.radioButton_Color.TabIndex = 0;
            this.radioButton_Color.TabStop = true;
            this.radioButton_Color.Text = "Color";
            this.radioButton_Color.UseVisualStyleBackColor = true;
            this.radioButton_Color.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
            // 
            // button_Color
            // 
            this.button_Color.BackColor = System.Drawing.Color.White;
            this.button_Color.Location = new System.Drawing.Point(104, 43);
            this.button_Color.Name = "button_Color";
            this.button_Color.Size = new System.Drawing.Size(23, 23);
            this.button_Color.TabIndex = 1;
            this.button_Color.UseVisualStyleBackColor = false;
            this.button_Color.Click += new System.EventHandler(this.button_Color_Click);
            // 
            // ChangeBackground
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(224, 142);
            this.ControlBox = false;
            this.Controls.Add(this.button_Cancel);
            this.Controls.Add(this.button_OK);
            this.Controls.Add(this.button_Color);
            this.Controls.Add(this.button_Load);
            this.Controls.Add(this.radioButton_Load);
            this.Controls.Add(this.radioButton_Color);
            this.Controls.Add(this.radioButton_Blank);
            this.Font = new System.Drawing.Font("Arial", 9F);
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ChangeBackground";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "Change Background";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.RadioButton radioButton_Blank;
        private System.Windows.Forms.RadioButton radioButton_Load;
        private System.Windows.Forms.Button button_Load;
        private System.Windows.Forms.Button button_OK;
        private System.Windows.Forms.Button button_Cancel;
        private System.Windows.Forms.RadioButton radioButton_Color;
        private System.Windows.Forms.Button button_Color;
        private System.Windows.Forms.ColorDialog colorDialog1;
    }
}
