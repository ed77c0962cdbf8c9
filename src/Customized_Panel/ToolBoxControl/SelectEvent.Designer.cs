namespace Customized_Panel.ToolBoxControl
{
    partial class SelectEvent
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.comboBox_EventType = new System.Windows.Forms.ComboBox();
            this.label_EventType = new System.Windows.Forms.Label();
            this.button_OK = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // comboBox_EventType
            // 
            this.comboBox_EventType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_EventType.FormattingEnabled = true;
            this.comboBox_EventType.Location = new System.Drawing.Point(101, 26);
            this.comboBox_EventType.Name = "comboBox_EventType";
            this.comboBox_EventType.Size = new System.Drawing.Size(180, 23);
            this.comboBox_EventType.TabIndex = 0;
            // 
            // label_EventType
            // 
            this.label_EventType.AutoSize = true;
            this.label_EventType.Location = new System.Drawing.Point(12, 29);
            this.label_EventType.Name = "label_EventType";
            this.label_EventType.Size = new System.Drawing.Size(68, 15);
            this.label_EventType.TabIndex = 1;
            this.label_EventType.Text = "Event Type:";
            // 
            // button_OK
            // 
            this.button_OK.Location = new System.Drawing.Point(110, 76);
            this.button_OK.Name = "button_OK";
            this.button_OK.Size = new System.Drawing.Size(75, 23);
            this.button_OK.TabIndex = 2;
            this.button_OK.Text = "OK";
            this.button_OK.UseVisualStyleBackColor = true;
            this.button_OK.Click += new System.EventHandler(this.button_OK_Click);
            // 
            // SelectEvent
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(294, 112);
            this.Controls.Add(this.button_OK);
            this.Controls.Add(this.label_EventType);
            this.Controls.Add(this.comboBox_EventType);
            this.Font = new System.Drawing.Font("Arial", 9F);
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SelectEvent";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "Select Event";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ComboBox comboBox_EventType;
        private System.Windows.Forms.Label label_EventType;
        private System.Windows.Forms.Button button_OK;
    }
}
