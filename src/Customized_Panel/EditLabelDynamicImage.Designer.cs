using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Customized_Panel
{
    partial class EditLabelDynamicImage
    {
        private IContainer components = null;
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
            this.label_Var = new System.Windows.Forms.Label();
            this.comboBox_Variable = new System.Windows.Forms.ComboBox();
            this.button_Down = new System.Windows.Forms.Button();
            this.button_Remove = new System.Windows.Forms.Button();
            this.button_Up = new System.Windows.Forms.Button();
            this.button_Laod = new System.Windows.Forms.Button();
            this.dataGridView_ImgList = new System.Windows.Forms.DataGridView();
            this.Column_Name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.button_OK = new System.Windows.Forms.Button();
            this.groupBox_Image = new System.Windows.Forms.GroupBox();
            this.button_EditVar = new System.Windows.Forms.Button();
            this.groupBox_Properties = new System.Windows.Forms.GroupBox();
            this.label_Size = new System.Windows.Forms.Label();
            this.label_Location = new System.Windows.Forms.Label();
            this.label_Width = new System.Windows.Forms.Label();
            this.label_X = new System.Windows.Forms.Label();
            this.textBox_Height = new System.Windows.Forms.TextBox();
            this.textBox_Y = new System.Windows.Forms.TextBox();
            this.label_Unit4 = new System.Windows.Forms.Label();
            this.label_Unit2 = new System.Windows.Forms.Label();
            this.textBox_Width = new System.Windows.Forms.TextBox();
            this.label_Height = new System.Windows.Forms.Label();
            this.textBox_X = new System.Windows.Forms.TextBox();
            this.label_Unit3 = new System.Windows.Forms.Label();
            this.label_Y = new System.Windows.Forms.Label();
            this.label_Unit1 = new System.Windows.Forms.Label();
            this.button_Cancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_ImgList)).BeginInit();
            this.groupBox_Image.SuspendLayout();
            this.groupBox_Properties.SuspendLayout();
            this.SuspendLayout();
            // 
            // label_Var
            // 
            this.label_Var.AutoSize = true;
            this.label_Var.Location = new System.Drawing.Point(16, 27);
            this.label_Var.Name = "label_Var";
            this.label_Var.Size = new System.Drawing.Size(54, 15);
            this.label_Var.TabIndex = 15;
            this.label_Var.Text = "Variable:";
            // 
            // comboBox_Variable
            // 
            this.comboBox_Variable.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Variable.FormattingEnabled = true;
            this.comboBox_Variable.Location = new System.Drawing.Point(76, 24);
            this.comboBox_Variable.Name = "comboBox_Variable";
            this.comboBox_Variable.Size = new System.Drawing.Size(108, 23);
            this.comboBox_Variable.TabIndex = 14;
            this.comboBox_Variable.SelectedIndexChanged += new System.EventHandler(this.comboBox_Variable_SelectedIndexChanged);
            // 
            // button_Down
            // 
            this.button_Down.Image = global::Customized_Panel.Properties.Resources.Down_16x;
            this.button_Down.Location = new System.Drawing.Point(19, 153);
            this.button_Down.Name = "button_Down";
            this.button_Down.Size = new System.Drawing.Size(23, 23);
            this.button_Down.TabIndex = 12;
            this.button_Down.UseVisualStyleBackColor = true;
            this.button_Down.Click += new System.EventHandler(this.button_Down_Click);
            // 
            // button_Remove
            // 
            this.button_Remove.Image = global::Customized_Panel.Properties.Resources.Trash_16x;
            this.button_Remove.Location = new System.Drawing.Point(19, 82);
            this.button_Remove.Name = "button_Remove";
            this.button_Remove.Size = new System.Drawing.Size(23, 23);
            this.button_Remove.TabIndex = 13;
            this.button_Remove.UseVisualStyleBackColor = true;
            this.button_Remove.Click += new System.EventHandler(this.button_Remove_Click);
            // 
            // button_Up
            // 
            this.button_Up.Image = global::Customized_Panel.Properties.Resources.Up_16x;
            this.button_Up.Location = new System.Drawing.Point(19, 124);
            this.button_Up.Name = "button_Up";
            this.button_Up.Size = new System.Drawing.Size(23, 23);
            this.button_Up.TabIndex = 10;
            this.button_Up.UseVisualStyleBackColor = true;
            this.button_Up.Click += new System.EventHandler(this.button_Up_Click);
            // 
            // button_Laod
            // 
            this.button_Laod.Image = global::Customized_Panel.Properties.Resources.FolderOpen_grey_16x;
            this.button_Laod.Location = new System.Drawing.Point(19, 53);
            this.button_Laod.Name = "button_Laod";
            this.button_Laod.Size = new System.Drawing.Size(23, 23);
            this.button_Laod.TabIndex = 11;
            this.button_Laod.UseVisualStyleBackColor = true;
            this.button_Laod.Click += new System.EventHandler(this.button_Laod_Click);
            // 
            // dataGridView_ImgList
            // 
            this.dataGridView_ImgList.AllowUserToAddRows = false;
            this.dataGridView_ImgList.AllowUserToDeleteRows = false;
            this.dataGridView_ImgList.AllowUserToResizeColumns = false;
            this.dataGridView_ImgList.AllowUserToResizeRows = false;
            this.dataGridView_ImgList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_ImgList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column_Name});
            this.dataGridView_ImgList.ImeMode = System.Windows.Forms.ImeMode.Alpha;
            this.dataGridView_ImgList.Location = new System.Drawing.Point(48, 53);
            this.dataGridView_ImgList.MultiSelect = false;
            this.dataGridView_ImgList.Name = "dataGridView_ImgList";
            this.dataGridView_ImgList.RowHeadersWidth = 35;
            this.dataGridView_ImgList.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dataGridView_ImgList.RowTemplate.Height = 24;
            this.dataGridView_ImgList.Size = new System.Drawing.Size(190, 207);
            this.dataGridView_ImgList.TabIndex = 9;
            this.dataGridView_ImgList.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_ImgList_CellValueChanged);
            this.dataGridView_ImgList.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_ImgList_RowEnter);
            this.dataGridView_ImgList.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.dataGridView_ImgList_RowPostPaint);
            // 
            // Column_Name
            // 
            this.Column_Name.HeaderText = "Name";
            this.Column_Name.Name = "Column_Name";
            this.Column_Name.Width = 130;
            // 
            // button_OK
            // 
            this.button_OK.Location = new System.Drawing.Point(176, 298);
            this.button_OK.Name = "button_OK";
            this.button_OK.Size = new System.Drawing.Size(75, 23);
            this.button_OK.TabIndex = 16;
            this.button_OK.Text = "OK";
            this.button_OK.UseVisualStyleBackColor = true;
            this.button_OK.Click += new System.EventHandler(this.button_OK_Click);
            // 
            // groupBox_Image
            // 
            this.groupBox_Image.Controls.Add(this.button_EditVar);
            this.groupBox_Image.Controls.Add(this.label_Var);
            this.groupBox_Image.Controls.Add(this.dataGridView_ImgList);
            this.groupBox_Image.Controls.Add(this.button_Laod);
            this.groupBox_Image.Controls.Add(this.button_Up);
            this.groupBox_Image.Controls.Add(this.button_Remove);
            this.groupBox_Image.Controls.Add(this.button_Down);
            this.groupBox_Image.Controls.Add(this.comboBox_Variable);
            this.groupBox_Image.Location = new System.Drawing.Point(258, 12);
            this.groupBox_Image.Name = "groupBox_Image";
            this.groupBox_Image.Size = new System.Drawing.Size(260, 280);
            this.groupBox_Image.TabIndex = 49;
            this.groupBox_Image.TabStop = false;
            this.groupBox_Image.Text = "Images";
            // 
            // button_EditVar
            // 
            this.button_EditVar.Image = global::Customized_Panel.Properties.Resources.Settings_16x;
            this.button_EditVar.Location = new System.Drawing.Point(190, 24);
            this.button_EditVar.Name = "button_EditVar";
            this.button_EditVar.Size = new System.Drawing.Size(24, 24);
            this.button_EditVar.TabIndex = 16;
            this.button_EditVar.UseVisualStyleBackColor = true;
            this.button_EditVar.Click += new System.EventHandler(this.button_EditVar_Click);
            // 
            // groupBox_Properties
            // 
            this.groupBox_Properties.Controls.Add(this.label_Size);
            this.groupBox_Properties.Controls.Add(this.label_Location);
            this.groupBox_Properties.Controls.Add(this.label_Width);
            this.groupBox_Properties.Controls.Add(this.label_X);
            this.groupBox_Properties.Controls.Add(this.textBox_Height);
            this.groupBox_Properties.Controls.Add(this.textBox_Y);
            this.groupBox_Properties.Controls.Add(this.label_Unit4);
            this.groupBox_Properties.Controls.Add(this.label_Unit2);
            this.groupBox_Properties.Controls.Add(this.textBox_Width);
            this.groupBox_Properties.Controls.Add(this.label_Height);
            this.groupBox_Properties.Controls.Add(this.textBox_X);
            this.groupBox_Properties.Controls.Add(this.label_Unit3);
            this.groupBox_Properties.Controls.Add(this.label_Y);
            this.groupBox_Properties.Controls.Add(this.label_Unit1);
            this.groupBox_Properties.Location = new System.Drawing.Point(12, 13);
            this.groupBox_Properties.Name = "groupBox_Properties";
            this.groupBox_Properties.Size = new System.Drawing.Size(240, 280);
            this.groupBox_Properties.TabIndex = 50;
            this.groupBox_Properties.TabStop = false;
            this.groupBox_Properties.Text = "Properties";
            // 
            // label_Size
            // 
            this.label_Size.Location = new System.Drawing.Point(13, 123);
            this.label_Size.Name = "label_Size";
            this.label_Size.Size = new System.Drawing.Size(80, 15);
            this.label_Size.TabIndex = 51;
            this.label_Size.Text = "Size:";
            // 
            // label_Location
            // 
            this.label_Location.Location = new System.Drawing.Point(13, 27);
            this.label_Location.Name = "label_Location";
            this.label_Location.Size = new System.Drawing.Size(80, 15);
            this.label_Location.TabIndex = 52;
            this.label_Location.Text = "Location:";
            // 
            // label_Width
            // 
            this.label_Width.Location = new System.Drawing.Point(33, 152);
            this.label_Width.Name = "label_Width";
            this.label_Width.Size = new System.Drawing.Size(60, 15);
            this.label_Width.TabIndex = 45;
            this.label_Width.Text = "Width:";
            // 
            // label_X
            // 
            this.label_X.Location = new System.Drawing.Point(33, 52);
            this.label_X.Name = "label_X";
            this.label_X.Size = new System.Drawing.Size(60, 15);
            this.label_X.TabIndex = 46;
            this.label_X.Text = "X:";
            // 
            // textBox_Height
            // 
            this.textBox_Height.ImeMode = System.Windows.Forms.ImeMode.Alpha;
            this.textBox_Height.Location = new System.Drawing.Point(107, 179);
            this.textBox_Height.Name = "textBox_Height";
            this.textBox_Height.Size = new System.Drawing.Size(60, 21);
            this.textBox_Height.TabIndex = 47;
            this.textBox_Height.TextChanged += new System.EventHandler(this.textBox_X_TextChanged);
            // 
            // textBox_Y
            // 
            this.textBox_Y.ImeMode = System.Windows.Forms.ImeMode.Alpha;
            this.textBox_Y.Location = new System.Drawing.Point(107, 79);
            this.textBox_Y.Name = "textBox_Y";
            this.textBox_Y.Size = new System.Drawing.Size(60, 21);
            this.textBox_Y.TabIndex = 48;
            this.textBox_Y.TextChanged += new System.EventHandler(this.textBox_X_TextChanged);
            // 
            // label_Unit4
            // 
            this.label_Unit4.Location = new System.Drawing.Point(173, 182);
            this.label_Unit4.Name = "label_Unit4";
            this.label_Unit4.Size = new System.Drawing.Size(50, 15);
            this.label_Unit4.TabIndex = 55;
            this.label_Unit4.Text = "mm";
            this.label_Unit4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_Unit2
            // 
            this.label_Unit2.Location = new System.Drawing.Point(173, 82);
            this.label_Unit2.Name = "label_Unit2";
            this.label_Unit2.Size = new System.Drawing.Size(50, 15);
            this.label_Unit2.TabIndex = 56;
            this.label_Unit2.Text = "mm";
            this.label_Unit2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBox_Width
            // 
            this.textBox_Width.ImeMode = System.Windows.Forms.ImeMode.Alpha;
            this.textBox_Width.Location = new System.Drawing.Point(107, 149);
            this.textBox_Width.Name = "textBox_Width";
            this.textBox_Width.Size = new System.Drawing.Size(60, 21);
            this.textBox_Width.TabIndex = 43;
            this.textBox_Width.TextChanged += new System.EventHandler(this.textBox_X_TextChanged);
            // 
            // label_Height
            // 
            this.label_Height.Location = new System.Drawing.Point(33, 182);
            this.label_Height.Name = "label_Height";
            this.label_Height.Size = new System.Drawing.Size(60, 15);
            this.label_Height.TabIndex = 49;
            this.label_Height.Text = "Height:";
            // 
            // textBox_X
            // 
            this.textBox_X.ImeMode = System.Windows.Forms.ImeMode.Alpha;
            this.textBox_X.Location = new System.Drawing.Point(107, 49);
            this.textBox_X.Name = "textBox_X";
            this.textBox_X.Size = new System.Drawing.Size(60, 21);
            this.textBox_X.TabIndex = 44;
            this.textBox_X.TextChanged += new System.EventHandler(this.textBox_X_TextChanged);
            // 
            // label_Unit3
            // 
            this.label_Unit3.Location = new System.Drawing.Point(173, 152);
            this.label_Unit3.Name = "label_Unit3";
            this.label_Unit3.Size = new System.Drawing.Size(50, 15);
            this.label_Unit3.TabIndex = 53;
            this.label_Unit3.Text = "mm";
            this.label_Unit3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_Y
            // 
            this.label_Y.Location = new System.Drawing.Point(33, 82);
            this.label_Y.Name = "label_Y";
            this.label_Y.Size = new System.Drawing.Size(60, 15);
            this.label_Y.TabIndex = 50;
            this.label_Y.Text = "Y:";
            // 
            // label_Unit1
            // 
            this.label_Unit1.Location = new System.Drawing.Point(173, 52);
            this.label_Unit1.Name = "label_Unit1";
            this.label_Unit1.Size = new System.Drawing.Size(50, 15);
            this.label_Unit1.TabIndex = 54;
            this.label_Unit1.Text = "mm";
            this.label_Unit1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // button_Cancel
            // 
            this.button_Cancel.Location = new System.Drawing.Point(275, 298);
            this.button_Cancel.Name = "button_Cancel";
            this.button_Cancel.Size = new System.Drawing.Size(75, 23);
            this.button_Cancel.TabIndex = 16;
            this.button_Cancel.Text = "Cancel";
            this.button_Cancel.UseVisualStyleBackColor = true;
            this.button_Cancel.Click += new System.EventHandler(this.button_Cancel_Click);
            // 
            // EditLabelDynamicImage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(526, 353);
            this.ControlBox = false;
            this.Controls.Add(this.groupBox_Properties);
            this.Controls.Add(this.button_Cancel);
            this.Controls.Add(this.button_OK);
            this.Controls.Add(this.groupBox_Image);
            this.Font = new System.Drawing.Font("Arial", 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "EditLabelDynamicImage";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "Edit Dynamic Image";
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_ImgList)).EndInit();
            this.groupBox_Image.ResumeLayout(false);
            this.groupBox_Image.PerformLayout();
            this.groupBox_Properties.ResumeLayout(false);
            this.groupBox_Properties.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Label label_Var;
        private System.Windows.Forms.ComboBox comboBox_Variable;
        private System.Windows.Forms.Button button_Down;
        private System.Windows.Forms.Button button_Remove;
        private System.Windows.Forms.Button button_Up;
        private System.Windows.Forms.Button button_Laod;
        private System.Windows.Forms.DataGridView dataGridView_ImgList;
        private System.Windows.Forms.Button button_OK;
        private System.Windows.Forms.GroupBox groupBox_Image;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_Name;
        private System.Windows.Forms.Button button_EditVar;
        private System.Windows.Forms.GroupBox groupBox_Properties;
        private System.Windows.Forms.Label label_Size;
        private System.Windows.Forms.Label label_Location;
        private System.Windows.Forms.Label label_Width;
        private System.Windows.Forms.Label label_X;
        private System.Windows.Forms.TextBox textBox_Height;
        private System.Windows.Forms.TextBox textBox_Y;
        private System.Windows.Forms.Label label_Unit4;
        private System.Windows.Forms.Label label_Unit2;
        private System.Windows.Forms.TextBox textBox_Width;
        private System.Windows.Forms.Label label_Height;
        private System.Windows.Forms.TextBox textBox_X;
        private System.Windows.Forms.Label label_Unit3;
        private System.Windows.Forms.Label label_Y;
        private System.Windows.Forms.Label label_Unit1;
        private System.Windows.Forms.Button button_Cancel;
    }
}
