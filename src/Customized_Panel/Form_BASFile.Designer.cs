using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Customized_Panel
{
    partial class Form_BASFile
    {
        private System.ComponentModel.IContainer components = null;
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) components.Dispose();
            base.Dispose(disposing);
        }
        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.RadioGroupSelect = new System.Windows.Forms.GroupBox();
            this.radioButton10 = new System.Windows.Forms.RadioButton();
            this.radioButton9 = new System.Windows.Forms.RadioButton();
            this.radioButton8 = new System.Windows.Forms.RadioButton();
            this.radioButton7 = new System.Windows.Forms.RadioButton();
            this.radioButton6 = new System.Windows.Forms.RadioButton();
            this.radioButton5 = new System.Windows.Forms.RadioButton();
            this.radioButton4 = new System.Windows.Forms.RadioButton();
            this.radioButton3 = new System.Windows.Forms.RadioButton();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.richTextBox_BAS = new System.Windows.Forms.RichTextBox();
            this.button_OK = new System.Windows.Forms.Button();
            this.textBox_Name = new System.Windows.Forms.TextBox();
            this.label_BAS = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label_Storage = new System.Windows.Forms.Label();
            this.ComboBoxDevice = new System.Windows.Forms.ComboBox();
            this.button_Cancel = new System.Windows.Forms.Button();
            this.RadioGroupSelect.SuspendLayout();
            this.SuspendLayout();
            // 
            // RadioGroupSelect
            // 
            this.RadioGroupSelect.Controls.Add(this.radioButton10);
            this.RadioGroupSelect.Controls.Add(this.radioButton9);
            this.RadioGroupSelect.Controls.Add(this.radioButton8);
            this.RadioGroupSelect.Controls.Add(this.radioButton7);
            this.RadioGroupSelect.Controls.Add(this.radioButton6);
            this.RadioGroupSelect.Controls.Add(this.radioButton5);
            this.RadioGroupSelect.Controls.Add(this.radioButton4);
            this.RadioGroupSelect.Controls.Add(this.radioButton3);
            this.RadioGroupSelect.Controls.Add(this.radioButton2);
            this.RadioGroupSelect.Controls.Add(this.radioButton1);
            this.RadioGroupSelect.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.RadioGroupSelect.Location = new System.Drawing.Point(12, 35);
            this.RadioGroupSelect.Name = "RadioGroupSelect";
            this.RadioGroupSelect.Size = new System.Drawing.Size(65, 345);
            this.RadioGroupSelect.TabIndex = 7;
            this.RadioGroupSelect.TabStop = false;
            // 
            // radioButton10
            // 
            this.radioButton10.AutoSize = true;
            this.radioButton10.Location = new System.Drawing.Point(16, 307);
            this.radioButton10.Name = "radioButton10";
            this.radioButton10.Size = new System.Drawing.Size(37, 18);
            this.radioButton10.TabIndex = 0;
            this.radioButton10.Text = "10";
            this.radioButton10.UseVisualStyleBackColor = true;
            this.radioButton10.CheckedChanged += new System.EventHandler(this.radioButton1_CheckedChanged);
            // 
            // radioButton9
            // 
            this.radioButton9.AutoSize = true;
            this.radioButton9.Location = new System.Drawing.Point(16, 275);
            this.radioButton9.Name = "radioButton9";
            this.radioButton9.Size = new System.Drawing.Size(31, 18);
            this.radioButton9.TabIndex = 0;
            this.radioButton9.Text = "9";
            this.radioButton9.UseVisualStyleBackColor = true;
            this.radioButton9.CheckedChanged += new System.EventHandler(this.radioButton1_CheckedChanged);
            // 
            // radioButton8
            // 
            this.radioButton8.AutoSize = true;
            this.radioButton8.Location = new System.Drawing.Point(16, 243);
            this.radioButton8.Name = "radioButton8";
            this.radioButton8.Size = new System.Drawing.Size(31, 18);
            this.radioButton8.TabIndex = 0;
            this.radioButton8.Text = "8";
            this.radioButton8.UseVisualStyleBackColor = true;
            this.radioButton8.CheckedChanged += new System.EventHandler(this.radioButton1_CheckedChanged);
            // 
            // radioButton7
            // 
            this.radioButton7.AutoSize = true;
            this.radioButton7.Location = new System.Drawing.Point(16, 211);
            this.radioButton7.Name = "radioButton7";
            this.radioButton7.Size = new System.Drawing.Size(31, 18);
            this.radioButton7.TabIndex = 0;
            this.radioButton7.Text = "7";
            this.radioButton7.UseVisualStyleBackColor = true;
            this.radioButton7.CheckedChanged += new System.EventHandler(this.radioButton1_CheckedChanged);
            // 
            // radioButton6
            // 
            this.radioButton6.AutoSize = true;
            this.radioButton6.Location = new System.Drawing.Point(16, 179);
            this.radioButton6.Name = "radioButton6";
            this.radioButton6.Size = new System.Drawing.Size(31, 18);
            this.radioButton6.TabIndex = 0;
            this.radioButton6.Text = "6";
            this.radioButton6.UseVisualStyleBackColor = true;
            this.radioButton6.CheckedChanged += new System.EventHandler(this.radioButton1_CheckedChanged);
            // 
            // radioButton5
            // 
            this.radioButton5.AutoSize = true;
            this.radioButton5.Location = new System.Drawing.Point(16, 147);
            this.radioButton5.Name = "radioButton5";
            this.radioButton5.Size = new System.Drawing.Size(31, 18);
            this.radioButton5.TabIndex = 0;
            this.radioButton5.Text = "5";
            this.radioButton5.UseVisualStyleBackColor = true;
            this.radioButton5.CheckedChanged += new System.EventHandler(this.radioButton1_CheckedChanged);
            // 
            // radioButton4
            // 
            this.radioButton4.AutoSize = true;
            this.radioButton4.Location = new System.Drawing.Point(16, 115);
            this.radioButton4.Name = "radioButton4";
            this.radioButton4.Size = new System.Drawing.Size(31, 18);
            this.radioButton4.TabIndex = 0;
            this.radioButton4.Text = "4";
            this.radioButton4.UseVisualStyleBackColor = true;
            this.radioButton4.CheckedChanged += new System.EventHandler(this.radioButton1_CheckedChanged);
            // 
            // radioButton3
            // 
            this.radioButton3.AutoSize = true;
            this.radioButton3.Location = new System.Drawing.Point(16, 83);
            this.radioButton3.Name = "radioButton3";
            this.radioButton3.Size = new System.Drawing.Size(31, 18);
            this.radioButton3.TabIndex = 0;
            this.radioButton3.Text = "3";
            this.radioButton3.UseVisualStyleBackColor = true;
            this.radioButton3.CheckedChanged += new System.EventHandler(this.radioButton1_CheckedChanged);
            // 
            // radioButton2
            // 
            this.radioButton2.AutoSize = true;
            this.radioButton2.Location = new System.Drawing.Point(16, 51);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Size = new System.Drawing.Size(31, 18);
            this.radioButton2.TabIndex = 0;
            this.radioButton2.Text = "2";
            this.radioButton2.UseVisualStyleBackColor = true;
            this.radioButton2.CheckedChanged += new System.EventHandler(this.radioButton1_CheckedChanged);
            // 
            // radioButton1
            // 
            this.radioButton1.AutoSize = true;
            this.radioButton1.Location = new System.Drawing.Point(16, 19);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new System.Drawing.Size(31, 18);
            this.radioButton1.TabIndex = 0;
            this.radioButton1.Text = "1";
            this.radioButton1.UseVisualStyleBackColor = true;
            this.radioButton1.CheckedChanged += new System.EventHandler(this.radioButton1_CheckedChanged);
            // 
            // richTextBox_BAS
            // 
            this.richTextBox_BAS.Location = new System.Drawing.Point(83, 35);
            this.richTextBox_BAS.Name = "richTextBox_BAS";
            this.richTextBox_BAS.Size = new System.Drawing.Size(789, 345);
            this.richTextBox_BAS.TabIndex = 8;
            this.richTextBox_BAS.Text = "";
            // 
            // button_OK
            // 
            this.button_OK.Location = new System.Drawing.Point(347, 386);
            this.button_OK.Name = "button_OK";
            this.button_OK.Size = new System.Drawing.Size(75, 23);
            this.button_OK.TabIndex = 9;
            this.button_OK.Text = "OK";
            this.button_OK.UseVisualStyleBackColor = true;
            this.button_OK.Click += new System.EventHandler(this.button_OK_Click);
            // 
            // textBox_Name
            // 
            this.textBox_Name.Location = new System.Drawing.Point(689, 10);
            this.textBox_Name.Name = "textBox_Name";
            this.textBox_Name.Size = new System.Drawing.Size(150, 21);
            this.textBox_Name.TabIndex = 10;
            // 
            // label_BAS
            // 
            this.label_BAS.Location = new System.Drawing.Point(583, 9);
            this.label_BAS.Name = "label_BAS";
            this.label_BAS.Size = new System.Drawing.Size(100, 23);
            this.label_BAS.TabIndex = 11;
            this.label_BAS.Text = "Name:";
            this.label_BAS.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(840, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(32, 16);
            this.label1.TabIndex = 12;
            this.label1.Text = ".BAS";
            // 
            // label_Storage
            // 
            this.label_Storage.AutoSize = true;
            this.label_Storage.Location = new System.Drawing.Point(83, 12);
            this.label_Storage.Name = "label_Storage";
            this.label_Storage.Size = new System.Drawing.Size(43, 16);
            this.label_Storage.TabIndex = 13;
            this.label_Storage.Text = "Storage:";
            // 
            // ComboBoxDevice
            // 
            this.ComboBoxDevice.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBoxDevice.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ComboBoxDevice.FormattingEnabled = true;
            this.ComboBoxDevice.Items.AddRange(new object[] {
            "DRAM",
            "FLASH",
            "CARD",
            "USB"});
            this.ComboBoxDevice.Location = new System.Drawing.Point(132, 9);
            this.ComboBoxDevice.Name = "ComboBoxDevice";
            this.ComboBoxDevice.Size = new System.Drawing.Size(99, 22);
            this.ComboBoxDevice.TabIndex = 21;
            // 
            // button_Cancel
            // 
            this.button_Cancel.Location = new System.Drawing.Point(466, 386);
            this.button_Cancel.Name = "button_Cancel";
            this.button_Cancel.Size = new System.Drawing.Size(75, 23);
            this.button_Cancel.TabIndex = 9;
            this.button_Cancel.Text = "Cancel";
            this.button_Cancel.UseVisualStyleBackColor = true;
            this.button_Cancel.Click += new System.EventHandler(this.button_Cancel_Click);
            // 
            // Form_BASFile
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(884, 421);
            this.ControlBox = false;
            this.Controls.Add(this.ComboBoxDevice);
            this.Controls.Add(this.label_Storage);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label_BAS);
            this.Controls.Add(this.textBox_Name);
            this.Controls.Add(this.button_Cancel);
            this.Controls.Add(this.button_OK);
            this.Controls.Add(this.richTextBox_BAS);
            this.Controls.Add(this.RadioGroupSelect);
            this.Font = new System.Drawing.Font("Arial Narrow", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_BASFile";
            this.ShowIcon = false;
            this.Text = "BAS File";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.RadioGroupSelect.ResumeLayout(false);
            this.RadioGroupSelect.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        private GroupBox RadioGroupSelect;
        private RadioButton radioButton10;
        private RadioButton radioButton9;
        private RadioButton radioButton8;
        private RadioButton radioButton7;
        private RadioButton radioButton6;
        private RadioButton radioButton5;
        private RadioButton radioButton4;
        private RadioButton radioButton3;
        private RadioButton radioButton2;
        private RadioButton radioButton1;
        private RichTextBox richTextBox_BAS;
        private Button button_OK;
        private TextBox textBox_Name;
        private Label label_BAS;
        private Label label1;
        private Label label_Storage;
        private ComboBox ComboBoxDevice;
        private Button button_Cancel;
    }
}
