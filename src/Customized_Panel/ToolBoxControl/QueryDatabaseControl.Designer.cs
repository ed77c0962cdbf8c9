using System.ComponentModel;
using System.Windows.Forms;

namespace Customized_Panel.ToolBoxControl
{
    partial class QueryDatabaseControl
    {
        /// <summary> 
        /// 設計工具所需的變數。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private GroupBox groupBox_Event;
        private ComboBox comboBox_String_Var;
        private RadioButton radioButton_String_Var;
        private GroupBox groupBox_Condition;
        private ComboBox comboBox_Database;
        private TextBox textBox_String_Fixed;
        private GroupBox groupBox_Data;
        private Label label_Variable;
        private Label label_Column;
        private Panel panel_Query;
        private NumericUpDown numericUpDown_Number_Fixed;
        private ComboBox comboBox_Number_Var;
        private RadioButton radioButton_Number_Fixed;
        private RadioButton radioButton_Number_Var;
        private RadioButton radioButton_String_Fixed;
        private GroupBox groupBox_Database;

        /// <summary> 
        /// 清除任何使用中的資源。
        /// </summary>
        /// <param name="disposing">如果應該公開 Managed 資源則為 true，否則為 false。</param>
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
        /// 此為設計工具支援所需的方法 - 請勿使用程式碼編輯器修改
        /// 這個方法的內容。
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox_Event = new System.Windows.Forms.GroupBox();
            this.groupBox_Database = new System.Windows.Forms.GroupBox();
            this.comboBox_Database = new System.Windows.Forms.ComboBox();
            this.groupBox_Data = new System.Windows.Forms.GroupBox();
            this.label_Variable = new System.Windows.Forms.Label();
            this.label_Column = new System.Windows.Forms.Label();
            this.panel_Query = new System.Windows.Forms.Panel();
            this.groupBox_Condition = new System.Windows.Forms.GroupBox();
            this.numericUpDown_Number_Fixed = new System.Windows.Forms.NumericUpDown();
            this.comboBox_Number_Var = new System.Windows.Forms.ComboBox();
            this.radioButton_Number_Fixed = new System.Windows.Forms.RadioButton();
            this.radioButton_Number_Var = new System.Windows.Forms.RadioButton();
            this.radioButton_String_Fixed = new System.Windows.Forms.RadioButton();
            this.textBox_String_Fixed = new System.Windows.Forms.TextBox();
            this.radioButton_String_Var = new System.Windows.Forms.RadioButton();
            this.comboBox_String_Var = new System.Windows.Forms.ComboBox();
            this.groupBox_Event.SuspendLayout();
            this.groupBox_Database.SuspendLayout();
            this.groupBox_Data.SuspendLayout();
            this.groupBox_Condition.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Number_Fixed)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox_Event
            // 
            this.groupBox_Event.Controls.Add(this.groupBox_Database);
            this.groupBox_Event.Controls.Add(this.groupBox_Data);
            this.groupBox_Event.Controls.Add(this.groupBox_Condition);
            this.groupBox_Event.Location = new System.Drawing.Point(0, 0);
            this.groupBox_Event.Name = "groupBox_Event";
            this.groupBox_Event.Size = new System.Drawing.Size(580, 380);
            this.groupBox_Event.TabIndex = 2;
            this.groupBox_Event.TabStop = false;
            this.groupBox_Event.Text = "Event";
            // 
            // groupBox_Database
            // 
            this.groupBox_Database.Controls.Add(this.comboBox_Database);
            this.groupBox_Database.Location = new System.Drawing.Point(6, 20);
            this.groupBox_Database.Name = "groupBox_Database";
            this.groupBox_Database.Size = new System.Drawing.Size(259, 56);
            this.groupBox_Database.TabIndex = 17;
            this.groupBox_Database.TabStop = false;
            this.groupBox_Database.Text = "CSV Table";
            // 
            // comboBox_Database
            // 
            this.comboBox_Database.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Database.FormattingEnabled = true;
            this.comboBox_Database.Items.AddRange(new object[] {
            "DB01.CSV",
            "DB02.CSV",
            "DB03.CSV",
            "DB04.CSV",
            "DB05.CSV",
            "DB06.CSV",
            "DB07.CSV",
            "DB08.CSV",
            "DB09.CSV",
            "DB10.CSV"});
            this.comboBox_Database.Location = new System.Drawing.Point(36, 20);
            this.comboBox_Database.Name = "comboBox_Database";
            this.comboBox_Database.Size = new System.Drawing.Size(110, 23);
            this.comboBox_Database.TabIndex = 14;
            this.comboBox_Database.SelectedIndexChanged += new System.EventHandler(this.comboBox_Database_SelectedIndexChanged);
            // 
            // groupBox_Data
            // 
            this.groupBox_Data.Controls.Add(this.label_Variable);
            this.groupBox_Data.Controls.Add(this.label_Column);
            this.groupBox_Data.Controls.Add(this.panel_Query);
            this.groupBox_Data.Location = new System.Drawing.Point(271, 20);
            this.groupBox_Data.Name = "groupBox_Data";
            this.groupBox_Data.Size = new System.Drawing.Size(303, 354);
            this.groupBox_Data.TabIndex = 16;
            this.groupBox_Data.TabStop = false;
            this.groupBox_Data.Text = "Get data from the matching row";
            // 
            // label_Variable
            // 
            this.label_Variable.AutoSize = true;
            this.label_Variable.Location = new System.Drawing.Point(181, 19);
            this.label_Variable.Name = "label_Variable";
            this.label_Variable.Size = new System.Drawing.Size(51, 15);
            this.label_Variable.TabIndex = 15;
            this.label_Variable.Text = "Variable";
            // 
            // label_Column
            // 
            this.label_Column.AutoSize = true;
            this.label_Column.Location = new System.Drawing.Point(13, 19);
            this.label_Column.Name = "label_Column";
            this.label_Column.Size = new System.Drawing.Size(51, 15);
            this.label_Column.TabIndex = 16;
            this.label_Column.Text = "Column";
            // 
            // panel_Query
            // 
            this.panel_Query.AutoScroll = true;
            this.panel_Query.Location = new System.Drawing.Point(6, 37);
            this.panel_Query.Name = "panel_Query";
            this.panel_Query.Size = new System.Drawing.Size(290, 311);
            this.panel_Query.TabIndex = 18;
            // 
            // groupBox_Condition
            // 
            this.groupBox_Condition.Controls.Add(this.numericUpDown_Number_Fixed);
            this.groupBox_Condition.Controls.Add(this.comboBox_Number_Var);
            this.groupBox_Condition.Controls.Add(this.radioButton_Number_Fixed);
            this.groupBox_Condition.Controls.Add(this.radioButton_Number_Var);
            this.groupBox_Condition.Controls.Add(this.radioButton_String_Fixed);
            this.groupBox_Condition.Controls.Add(this.textBox_String_Fixed);
            this.groupBox_Condition.Controls.Add(this.radioButton_String_Var);
            this.groupBox_Condition.Controls.Add(this.comboBox_String_Var);
            this.groupBox_Condition.Location = new System.Drawing.Point(6, 82);
            this.groupBox_Condition.Name = "groupBox_Condition";
            this.groupBox_Condition.Size = new System.Drawing.Size(259, 292);
            this.groupBox_Condition.TabIndex = 13;
            this.groupBox_Condition.TabStop = false;
            this.groupBox_Condition.Text = "Condition";
            // 
            // numericUpDown_Number_Fixed
            // 
            this.numericUpDown_Number_Fixed.Location = new System.Drawing.Point(36, 256);
            this.numericUpDown_Number_Fixed.Maximum = new decimal(new int[] {
            -1,
            -1,
            -1,
            0});
            this.numericUpDown_Number_Fixed.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown_Number_Fixed.Name = "numericUpDown_Number_Fixed";
            this.numericUpDown_Number_Fixed.Size = new System.Drawing.Size(84, 21);
            this.numericUpDown_Number_Fixed.TabIndex = 12;
            this.numericUpDown_Number_Fixed.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown_Number_Fixed.ValueChanged += new System.EventHandler(this.numericUpDown_Number_Fixed_ValueChanged);
            // 
            // comboBox_Number_Var
            // 
            this.comboBox_Number_Var.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Number_Var.FormattingEnabled = true;
            this.comboBox_Number_Var.Location = new System.Drawing.Point(36, 189);
            this.comboBox_Number_Var.Name = "comboBox_Number_Var";
            this.comboBox_Number_Var.Size = new System.Drawing.Size(84, 23);
            this.comboBox_Number_Var.TabIndex = 1;
            this.comboBox_Number_Var.SelectedIndexChanged += new System.EventHandler(this.comboBox_Number_Var_SelectedIndexChanged);
            // 
            // radioButton_Number_Fixed
            // 
            this.radioButton_Number_Fixed.CheckAlign = System.Drawing.ContentAlignment.TopLeft;
            this.radioButton_Number_Fixed.Location = new System.Drawing.Point(17, 221);
            this.radioButton_Number_Fixed.Name = "radioButton_Number_Fixed";
            this.radioButton_Number_Fixed.Size = new System.Drawing.Size(230, 35);
            this.radioButton_Number_Fixed.TabIndex = 11;
            this.radioButton_Number_Fixed.TabStop = true;
            this.radioButton_Number_Fixed.Text = "The Nth row of the database:";
            this.radioButton_Number_Fixed.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.radioButton_Number_Fixed.UseVisualStyleBackColor = true;
            this.radioButton_Number_Fixed.CheckedChanged += new System.EventHandler(this.radioButton_String_Var_CheckedChanged);
            // 
            // radioButton_Number_Var
            // 
            this.radioButton_Number_Var.CheckAlign = System.Drawing.ContentAlignment.TopLeft;
            this.radioButton_Number_Var.Location = new System.Drawing.Point(17, 154);
            this.radioButton_Number_Var.Name = "radioButton_Number_Var";
            this.radioButton_Number_Var.Size = new System.Drawing.Size(230, 35);
            this.radioButton_Number_Var.TabIndex = 11;
            this.radioButton_Number_Var.TabStop = true;
            this.radioButton_Number_Var.Text = "The Nth row of the database:";
            this.radioButton_Number_Var.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.radioButton_Number_Var.UseVisualStyleBackColor = true;
            this.radioButton_Number_Var.CheckedChanged += new System.EventHandler(this.radioButton_String_Var_CheckedChanged);
            // 
            // radioButton_String_Fixed
            // 
            this.radioButton_String_Fixed.CheckAlign = System.Drawing.ContentAlignment.TopLeft;
            this.radioButton_String_Fixed.Location = new System.Drawing.Point(17, 87);
            this.radioButton_String_Fixed.Name = "radioButton_String_Fixed";
            this.radioButton_String_Fixed.Size = new System.Drawing.Size(230, 35);
            this.radioButton_String_Fixed.TabIndex = 10;
            this.radioButton_String_Fixed.TabStop = true;
            this.radioButton_String_Fixed.Text = "The first row where the Primary Key Column value matches";
            this.radioButton_String_Fixed.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.radioButton_String_Fixed.UseVisualStyleBackColor = true;
            this.radioButton_String_Fixed.CheckedChanged += new System.EventHandler(this.radioButton_String_Var_CheckedChanged);
            // 
            // textBox_String_Fixed
            // 
            this.textBox_String_Fixed.Location = new System.Drawing.Point(36, 122);
            this.textBox_String_Fixed.Name = "textBox_String_Fixed";
            this.textBox_String_Fixed.Size = new System.Drawing.Size(190, 21);
            this.textBox_String_Fixed.TabIndex = 9;
            this.textBox_String_Fixed.TextChanged += new System.EventHandler(this.textBox_String_Fixed_TextChanged);
            // 
            // radioButton_String_Var
            // 
            this.radioButton_String_Var.CheckAlign = System.Drawing.ContentAlignment.TopLeft;
            this.radioButton_String_Var.Location = new System.Drawing.Point(17, 20);
            this.radioButton_String_Var.Name = "radioButton_String_Var";
            this.radioButton_String_Var.Size = new System.Drawing.Size(230, 35);
            this.radioButton_String_Var.TabIndex = 6;
            this.radioButton_String_Var.TabStop = true;
            this.radioButton_String_Var.Text = "The first row where the Primary Key Column value matches";
            this.radioButton_String_Var.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.radioButton_String_Var.UseVisualStyleBackColor = true;
            this.radioButton_String_Var.CheckedChanged += new System.EventHandler(this.radioButton_String_Var_CheckedChanged);
            // 
            // comboBox_String_Var
            // 
            this.comboBox_String_Var.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_String_Var.FormattingEnabled = true;
            this.comboBox_String_Var.Location = new System.Drawing.Point(36, 55);
            this.comboBox_String_Var.Name = "comboBox_String_Var";
            this.comboBox_String_Var.Size = new System.Drawing.Size(84, 23);
            this.comboBox_String_Var.TabIndex = 1;
            this.comboBox_String_Var.SelectedIndexChanged += new System.EventHandler(this.comboBox_String_Var_SelectedIndexChanged);
            // 
            // QueryDatabaseControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox_Event);
            this.Font = new System.Drawing.Font("Arial", 9F);
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "QueryDatabaseControl";
            this.Size = new System.Drawing.Size(580, 380);
            this.groupBox_Event.ResumeLayout(false);
            this.groupBox_Database.ResumeLayout(false);
            this.groupBox_Data.ResumeLayout(false);
            this.groupBox_Data.PerformLayout();
            this.groupBox_Condition.ResumeLayout(false);
            this.groupBox_Condition.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Number_Fixed)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

    }
}
