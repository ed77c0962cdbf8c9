namespace Customized_Panel.ToolBoxControl
{
    partial class TSPLCMDControl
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

        #region 元件設計工具產生的程式碼

        /// <summary> 
        /// 此為設計工具支援所必須的方法 - 請勿使用程式碼編輯器修改
        /// 這個方法的內容。
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox_Event = new System.Windows.Forms.GroupBox();
            this.label_FileName = new System.Windows.Forms.Label();
            this.button_Load = new System.Windows.Forms.Button();
            this.label_FileNameTitle = new System.Windows.Forms.Label();
            this.richTextBox_TSPL = new System.Windows.Forms.RichTextBox();
            this.radioButton_FromFile = new System.Windows.Forms.RadioButton();
            this.radioButton_TSPL = new System.Windows.Forms.RadioButton();
            this.groupBox_Event.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox_Event
            // 
            this.groupBox_Event.Controls.Add(this.label_FileName);
            this.groupBox_Event.Controls.Add(this.button_Load);
            this.groupBox_Event.Controls.Add(this.label_FileNameTitle);
            this.groupBox_Event.Controls.Add(this.richTextBox_TSPL);
            this.groupBox_Event.Controls.Add(this.radioButton_FromFile);
            this.groupBox_Event.Controls.Add(this.radioButton_TSPL);
            this.groupBox_Event.Location = new System.Drawing.Point(0, 0);
            this.groupBox_Event.Name = "groupBox_Event";
            this.groupBox_Event.Size = new System.Drawing.Size(360, 380);
            this.groupBox_Event.TabIndex = 2;
            this.groupBox_Event.TabStop = false;
            this.groupBox_Event.Text = "Event";
            // 
            // label_FileName
            // 
            this.label_FileName.AutoSize = true;
            this.label_FileName.Location = new System.Drawing.Point(203, 22);
            this.label_FileName.Name = "label_FileName";
            this.label_FileName.Size = new System.Drawing.Size(73, 15);
            this.label_FileName.TabIndex = 4;
            this.label_FileName.Text = "                      ";
            // 
            // button_Load
            // 
            this.button_Load.Image = global::Customized_Panel.Properties.Resources.OpenFolder_16x;
            this.button_Load.Location = new System.Drawing.Point(120, 18);
            this.button_Load.Name = "button_Load";
            this.button_Load.Size = new System.Drawing.Size(23, 23);
            this.button_Load.TabIndex = 3;
            this.button_Load.UseVisualStyleBackColor = true;
            this.button_Load.Click += new System.EventHandler(this.button_Load_Click);
            // 
            // label_FileNameTitle
            // 
            this.label_FileNameTitle.AutoSize = true;
            this.label_FileNameTitle.Location = new System.Drawing.Point(149, 22);
            this.label_FileNameTitle.Name = "label_FileNameTitle";
            this.label_FileNameTitle.Size = new System.Drawing.Size(30, 15);
            this.label_FileNameTitle.TabIndex = 2;
            this.label_FileNameTitle.Text = "File:";
            // 
            // richTextBox_TSPL
            // 
            this.richTextBox_TSPL.ImeMode = System.Windows.Forms.ImeMode.Alpha;
            this.richTextBox_TSPL.Location = new System.Drawing.Point(3, 68);
            this.richTextBox_TSPL.Name = "richTextBox_TSPL";
            this.richTextBox_TSPL.Size = new System.Drawing.Size(351, 306);
            this.richTextBox_TSPL.TabIndex = 1;
            this.richTextBox_TSPL.Text = "";
            this.richTextBox_TSPL.TextChanged += new System.EventHandler(this.richTextBox_TSPL_TextChanged);
            // 
            // radioButton_FromFile
            // 
            this.radioButton_FromFile.AutoSize = true;
            this.radioButton_FromFile.Location = new System.Drawing.Point(6, 20);
            this.radioButton_FromFile.Name = "radioButton_FromFile";
            this.radioButton_FromFile.Size = new System.Drawing.Size(77, 19);
            this.radioButton_FromFile.TabIndex = 0;
            this.radioButton_FromFile.TabStop = true;
            this.radioButton_FromFile.Text = "From File";
            this.radioButton_FromFile.UseVisualStyleBackColor = true;
            this.radioButton_FromFile.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
            // 
            // radioButton_TSPL
            // 
            this.radioButton_TSPL.AutoSize = true;
            this.radioButton_TSPL.Location = new System.Drawing.Point(6, 43);
            this.radioButton_TSPL.Name = "radioButton_TSPL";
            this.radioButton_TSPL.Size = new System.Drawing.Size(117, 19);
            this.radioButton_TSPL.TabIndex = 0;
            this.radioButton_TSPL.TabStop = true;
            this.radioButton_TSPL.Text = "TSPL Command";
            this.radioButton_TSPL.UseVisualStyleBackColor = true;
            this.radioButton_TSPL.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
            // 
            // TSPLCMDControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox_Event);
            this.Font = new System.Drawing.Font("Arial", 9F);
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "TSPLCMDControl";
            this.Size = new System.Drawing.Size(360, 380);
            this.groupBox_Event.ResumeLayout(false);
            this.groupBox_Event.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox_Event;
        private System.Windows.Forms.RichTextBox richTextBox_TSPL;
        private System.Windows.Forms.RadioButton radioButton_TSPL;
        private System.Windows.Forms.Label label_FileName;
        private System.Windows.Forms.Button button_Load;
        private System.Windows.Forms.Label label_FileNameTitle;
        private System.Windows.Forms.RadioButton radioButton_FromFile;
    }
}
