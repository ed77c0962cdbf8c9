namespace Customized_Panel.ToolBoxControl
{
    partial class DisplayTextControl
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.groupBox_Event = new System.Windows.Forms.GroupBox();
            this.button_EditVar = new System.Windows.Forms.Button();
            this.radioButton_SysInfo = new System.Windows.Forms.RadioButton();
            this.radioButton_Formula = new System.Windows.Forms.RadioButton();
            this.comboBox_SysInfo = new System.Windows.Forms.ComboBox();
            this.comboBox_Formula = new System.Windows.Forms.ComboBox();
            this.radioButton_Number = new System.Windows.Forms.RadioButton();
            this.comboBox_Number = new System.Windows.Forms.ComboBox();
            this.radioButton_String = new System.Windows.Forms.RadioButton();
            this.comboBox_String = new System.Windows.Forms.ComboBox();
            this.label_SystemInfo = new System.Windows.Forms.Label();
            this.label_Variable = new System.Windows.Forms.Label();
            this.label_TextColor = new System.Windows.Forms.Label();
            this.button_Color = new System.Windows.Forms.Button();
            this.colorDialog1 = new System.Windows.Forms.ColorDialog();
            this.groupBox_Event.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox_Event
            // 
            this.groupBox_Event.Controls.Add(this.label_TextColor);
            this.groupBox_Event.Controls.Add(this.button_Color);
            this.groupBox_Event.Controls.Add(this.button_EditVar);
            this.groupBox_Event.Controls.Add(this.radioButton_SysInfo);
            this.groupBox_Event.Controls.Add(this.radioButton_Formula);
            this.groupBox_Event.Controls.Add(this.comboBox_SysInfo);
            this.groupBox_Event.Controls.Add(this.comboBox_Formula);
            this.groupBox_Event.Controls.Add(this.radioButton_Number);
            this.groupBox_Event.Controls.Add(this.comboBox_Number);
            this.groupBox_Event.Controls.Add(this.radioButton_String);
            this.groupBox_Event.Controls.Add(this.comboBox_String);
            this.groupBox_Event.Controls.Add(this.label_SystemInfo);
            this.groupBox_Event.Controls.Add(this.label_Variable);
            this.groupBox_Event.Location = new System.Drawing.Point(0, 0);
            this.groupBox_Event.Name = "groupBox_Event";
            this.groupBox_Event.Size = new System.Drawing.Size(340, 380);
            this.groupBox_Event.TabIndex = 2;
            this.groupBox_Event.TabStop = false;
            this.groupBox_Event.Text = "Event";
            // 
            // button_EditVar
            // 
            this.button_EditVar.Image = global::Customized_Panel.Properties.Resources.Settings_16x;
            this.button_EditVar.Location = new System.Drawing.Point(300, 79);
            this.button_EditVar.Name = "button_EditVar";
            this.button_EditVar.Size = new System.Drawing.Size(24, 24);
            this.button_EditVar.TabIndex = 15;
            this.button_EditVar.UseVisualStyleBackColor = true;
            this.button_EditVar.Click += new System.EventHandler(this.button_EditVar_Click);
            // 
            // radioButton_SysInfo
            // 
            this.radioButton_SysInfo.Location = new System.Drawing.Point(20, 182);
            this.radioButton_SysInfo.Name = "radioButton_SysInfo";
            this.radioButton_SysInfo.Size = new System.Drawing.Size(140, 19);
            this.radioButton_SysInfo.TabIndex = 8;
            this.radioButton_SysInfo.TabStop = true;
            this.radioButton_SysInfo.Text = "System Information:";
            this.radioButton_SysInfo.UseVisualStyleBackColor = true;
            this.radioButton_SysInfo.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
            // 
            // radioButton_Formula
            // 
            this.radioButton_Formula.AutoSize = true;
            this.radioButton_Formula.Location = new System.Drawing.Point(20, 109);
            this.radioButton_Formula.Name = "radioButton_Formula";
            this.radioButton_Formula.Size = new System.Drawing.Size(74, 19);
            this.radioButton_Formula.TabIndex = 8;
            this.radioButton_Formula.TabStop = true;
            this.radioButton_Formula.Text = "Formula:";
            this.radioButton_Formula.UseVisualStyleBackColor = true;
            this.radioButton_Formula.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
            // 
            // comboBox_SysInfo
            // 
            this.comboBox_SysInfo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_SysInfo.FormattingEnabled = true;
            this.comboBox_SysInfo.Location = new System.Drawing.Point(173, 181);
            this.comboBox_SysInfo.Name = "comboBox_SysInfo";
            this.comboBox_SysInfo.Size = new System.Drawing.Size(110, 23);
            this.comboBox_SysInfo.TabIndex = 7;
            this.comboBox_SysInfo.SelectedIndexChanged += new System.EventHandler(this.comboBox_SysInfo_SelectedIndexChanged);
            // 
            // comboBox_Formula
            // 
            this.comboBox_Formula.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Formula.FormattingEnabled = true;
            this.comboBox_Formula.Location = new System.Drawing.Point(173, 108);
            this.comboBox_Formula.Name = "comboBox_Formula";
            this.comboBox_Formula.Size = new System.Drawing.Size(110, 23);
            this.comboBox_Formula.TabIndex = 7;
            this.comboBox_Formula.SelectedIndexChanged += new System.EventHandler(this.comboBox_Formula_SelectedIndexChanged);
            // 
            // radioButton_Number
            // 
            this.radioButton_Number.AutoSize = true;
            this.radioButton_Number.Location = new System.Drawing.Point(20, 82);
            this.radioButton_Number.Name = "radioButton_Number";
            this.radioButton_Number.Size = new System.Drawing.Size(73, 19);
            this.radioButton_Number.TabIndex = 8;
            this.radioButton_Number.TabStop = true;
            this.radioButton_Number.Text = "Number:";
            this.radioButton_Number.UseVisualStyleBackColor = true;
            this.radioButton_Number.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
            // 
            // comboBox_Number
            // 
            this.comboBox_Number.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Number.FormattingEnabled = true;
            this.comboBox_Number.Location = new System.Drawing.Point(173, 79);
            this.comboBox_Number.Name = "comboBox_Number";
            this.comboBox_Number.Size = new System.Drawing.Size(110, 23);
            this.comboBox_Number.TabIndex = 7;
            this.comboBox_Number.SelectedIndexChanged += new System.EventHandler(this.comboBox_Number_SelectedIndexChanged);
            // 
            // radioButton_String
            // 
            this.radioButton_String.AutoSize = true;
            this.radioButton_String.Location = new System.Drawing.Point(20, 51);
            this.radioButton_String.Name = "radioButton_String";
            this.radioButton_String.Size = new System.Drawing.Size(57, 19);
            this.radioButton_String.TabIndex = 6;
            this.radioButton_String.TabStop = true;
            this.radioButton_String.Text = "String";
            this.radioButton_String.UseVisualStyleBackColor = true;
            this.radioButton_String.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
            // 
            // comboBox_String
            // 
            this.comboBox_String.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_String.FormattingEnabled = true;
            this.comboBox_String.Location = new System.Drawing.Point(173, 50);
            this.comboBox_String.Name = "comboBox_String";
            this.comboBox_String.Size = new System.Drawing.Size(110, 23);
            this.comboBox_String.TabIndex = 1;
            this.comboBox_String.SelectedIndexChanged += new System.EventHandler(this.comboBox_String_SelectedIndexChanged);
            // 
            // label_SystemInfo
            // 
            this.label_SystemInfo.AutoSize = true;
            this.label_SystemInfo.Location = new System.Drawing.Point(17, 156);
            this.label_SystemInfo.Name = "label_SystemInfo";
            this.label_SystemInfo.Size = new System.Drawing.Size(113, 15);
            this.label_SystemInfo.TabIndex = 0;
            this.label_SystemInfo.Text = "System Information";
            // 
            // label_Variable
            // 
            this.label_Variable.AutoSize = true;
            this.label_Variable.Location = new System.Drawing.Point(17, 28);
            this.label_Variable.Name = "label_Variable";
            this.label_Variable.Size = new System.Drawing.Size(54, 15);
            this.label_Variable.TabIndex = 0;
            this.label_Variable.Text = "Variable:";
            // 
            // label_TextColor
            // 
            this.label_TextColor.AutoSize = true;
            this.label_TextColor.Location = new System.Drawing.Point(17, 236);
            this.label_TextColor.Name = "label_TextColor";
            this.label_TextColor.Size = new System.Drawing.Size(64, 15);
            this.label_TextColor.TabIndex = 27;
            this.label_TextColor.Text = "Text Color:";
            this.label_TextColor.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // button_Color
            // 
            this.button_Color.BackColor = System.Drawing.Color.White;
            this.button_Color.Location = new System.Drawing.Point(173, 232);
            this.button_Color.Name = "button_Color";
            this.button_Color.Size = new System.Drawing.Size(23, 23);
            this.button_Color.TabIndex = 28;
            this.button_Color.UseVisualStyleBackColor = false;
            this.button_Color.Click += new System.EventHandler(this.button_Color_Click);
            // 
            // DisplayTextControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox_Event);
            this.Font = new System.Drawing.Font("Arial", 9F);
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "DisplayTextControl";
            this.Size = new System.Drawing.Size(340, 380);
            this.groupBox_Event.ResumeLayout(false);
            this.groupBox_Event.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox_Event;
        private System.Windows.Forms.ComboBox comboBox_String;
        private System.Windows.Forms.Label label_Variable;
        private System.Windows.Forms.RadioButton radioButton_Number;
        private System.Windows.Forms.ComboBox comboBox_Number;
        private System.Windows.Forms.RadioButton radioButton_String;
        private System.Windows.Forms.RadioButton radioButton_Formula;
        private System.Windows.Forms.ComboBox comboBox_Formula;
        private System.Windows.Forms.Button button_EditVar;
        private System.Windows.Forms.RadioButton radioButton_SysInfo;
        private System.Windows.Forms.ComboBox comboBox_SysInfo;
        private System.Windows.Forms.Label label_SystemInfo;
        private System.Windows.Forms.Label label_TextColor;
        private System.Windows.Forms.Button button_Color;
        private System.Windows.Forms.ColorDialog colorDialog1;
    }
}
