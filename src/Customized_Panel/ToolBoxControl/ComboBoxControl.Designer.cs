namespace Customized_Panel.ToolBoxControl
{
    partial class ComboBoxControl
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
            this.groupBox_Event = new System.Windows.Forms.GroupBox();
            this.groupBox_Properties = new System.Windows.Forms.GroupBox();
            this.groupBox_Printer = new System.Windows.Forms.GroupBox();
            this.label_Prompt = new System.Windows.Forms.Label();
            this.textBox_Prompt = new System.Windows.Forms.TextBox();
            this.checkBox_ShowText = new System.Windows.Forms.CheckBox();
            this.groupBox_Items = new System.Windows.Forms.GroupBox();
            this.checkBox_FromDB = new System.Windows.Forms.CheckBox();
            this.comboBox_SourceDatabase = new System.Windows.Forms.ComboBox();
            this.dataGridView_DataList = new System.Windows.Forms.DataGridView();
            this.Column_Name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.button_Add = new System.Windows.Forms.Button();
            this.button_Up = new System.Windows.Forms.Button();
            this.button_Remove = new System.Windows.Forms.Button();
            this.button_Down = new System.Windows.Forms.Button();
            this.groupBox_Variable = new System.Windows.Forms.GroupBox();
            this.button_EditVar = new System.Windows.Forms.Button();
            this.comboBox_String = new System.Windows.Forms.ComboBox();
            this.radioButton_String = new System.Windows.Forms.RadioButton();
            this.comboBox_Number = new System.Windows.Forms.ComboBox();
            this.radioButton_Number = new System.Windows.Forms.RadioButton();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.button_Color = new System.Windows.Forms.Button();
            this.label_TextColor = new System.Windows.Forms.Label();
            this.colorDialog1 = new System.Windows.Forms.ColorDialog();
            this.groupBox_Event.SuspendLayout();
            this.groupBox_Properties.SuspendLayout();
            this.groupBox_Printer.SuspendLayout();
            this.groupBox_Items.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_DataList)).BeginInit();
            this.groupBox_Variable.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox_Event
            // 
            this.groupBox_Event.Controls.Add(this.groupBox_Properties);
            this.groupBox_Event.Controls.Add(this.groupBox_Items);
            this.groupBox_Event.Controls.Add(this.groupBox_Variable);
            this.groupBox_Event.Location = new System.Drawing.Point(0, 0);
            this.groupBox_Event.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBox_Event.Name = "groupBox_Event";
            this.groupBox_Event.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBox_Event.Size = new System.Drawing.Size(343, 304);
            this.groupBox_Event.TabIndex = 2;
            this.groupBox_Event.TabStop = false;
            this.groupBox_Event.Text = "Event";
            // 
            // groupBox_Properties
            // 
            this.groupBox_Properties.Controls.Add(this.label_TextColor);
            this.groupBox_Properties.Controls.Add(this.button_Color);
            this.groupBox_Properties.Controls.Add(this.groupBox_Printer);
            this.groupBox_Properties.Controls.Add(this.checkBox_ShowText);
            this.groupBox_Properties.Location = new System.Drawing.Point(5, 66);
            this.groupBox_Properties.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBox_Properties.Name = "groupBox_Properties";
            this.groupBox_Properties.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBox_Properties.Size = new System.Drawing.Size(331, 69);
            this.groupBox_Properties.TabIndex = 24;
            this.groupBox_Properties.TabStop = false;
            this.groupBox_Properties.Text = "Menu Properties";
            // 
            // groupBox_Printer
            // 
            this.groupBox_Printer.Controls.Add(this.label_Prompt);
            this.groupBox_Printer.Controls.Add(this.textBox_Prompt);
            this.groupBox_Printer.Location = new System.Drawing.Point(5, 32);
            this.groupBox_Printer.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBox_Printer.Name = "groupBox_Printer";
            this.groupBox_Printer.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBox_Printer.Size = new System.Drawing.Size(321, 33);
            this.groupBox_Printer.TabIndex = 23;
            this.groupBox_Printer.TabStop = false;
            this.groupBox_Printer.Text = "Printer Only";
            // 
            // label_Prompt
            // 
            this.label_Prompt.AutoSize = true;
            this.label_Prompt.Location = new System.Drawing.Point(5, 14);
            this.label_Prompt.Name = "label_Prompt";
            this.label_Prompt.Size = new System.Drawing.Size(73, 12);
            this.label_Prompt.TabIndex = 4;
            this.label_Prompt.Text = "Prompt String:";
            // 
            // textBox_Prompt
            // 
            this.textBox_Prompt.ImeMode = System.Windows.Forms.ImeMode.Alpha;
            this.textBox_Prompt.Location = new System.Drawing.Point(103, 11);
            this.textBox_Prompt.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textBox_Prompt.MaxLength = 20;
            this.textBox_Prompt.Name = "textBox_Prompt";
            this.textBox_Prompt.Size = new System.Drawing.Size(213, 22);
            this.textBox_Prompt.TabIndex = 5;
            this.textBox_Prompt.TextChanged += new System.EventHandler(this.textBox_Prompt_TextChanged);
            // 
            // checkBox_ShowText
            // 
            this.checkBox_ShowText.AutoSize = true;
            this.checkBox_ShowText.Location = new System.Drawing.Point(13, 14);
            this.checkBox_ShowText.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkBox_ShowText.Name = "checkBox_ShowText";
            this.checkBox_ShowText.Size = new System.Drawing.Size(117, 16);
            this.checkBox_ShowText.TabIndex = 22;
            this.checkBox_ShowText.Text = "Display inputed text";
            this.checkBox_ShowText.UseVisualStyleBackColor = true;
            this.checkBox_ShowText.CheckedChanged += new System.EventHandler(this.checkBox_ShowText_CheckedChanged);
            // 
            // groupBox_Items
            // 
            this.groupBox_Items.Controls.Add(this.checkBox_FromDB);
            this.groupBox_Items.Controls.Add(this.comboBox_SourceDatabase);
            this.groupBox_Items.Controls.Add(this.dataGridView_DataList);
            this.groupBox_Items.Controls.Add(this.button_Add);
            this.groupBox_Items.Controls.Add(this.button_Up);
            this.groupBox_Items.Controls.Add(this.button_Remove);
            this.groupBox_Items.Controls.Add(this.button_Down);
            this.groupBox_Items.Location = new System.Drawing.Point(5, 139);
            this.groupBox_Items.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBox_Items.Name = "groupBox_Items";
            this.groupBox_Items.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBox_Items.Size = new System.Drawing.Size(331, 160);
            this.groupBox_Items.TabIndex = 21;
            this.groupBox_Items.TabStop = false;
            this.groupBox_Items.Text = "Menu Items";
            // 
            // checkBox_FromDB
            // 
            this.checkBox_FromDB.AutoSize = true;
            this.checkBox_FromDB.Location = new System.Drawing.Point(120, 17);
            this.checkBox_FromDB.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkBox_FromDB.Name = "checkBox_FromDB";
            this.checkBox_FromDB.Size = new System.Drawing.Size(106, 16);
            this.checkBox_FromDB.TabIndex = 20;
            this.checkBox_FromDB.Text = "From CSV Table:";
            this.checkBox_FromDB.UseVisualStyleBackColor = true;
            this.checkBox_FromDB.CheckedChanged += new System.EventHandler(this.checkBox_FromDB_CheckedChanged);
            // 
            // comboBox_SourceDatabase
            // 
            this.comboBox_SourceDatabase.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_SourceDatabase.Enabled = false;
            this.comboBox_SourceDatabase.FormattingEnabled = true;
            this.comboBox_SourceDatabase.Location = new System.Drawing.Point(223, 14);
            this.comboBox_SourceDatabase.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.comboBox_SourceDatabase.Name = "comboBox_SourceDatabase";
            this.comboBox_SourceDatabase.Size = new System.Drawing.Size(78, 20);
            this.comboBox_SourceDatabase.TabIndex = 19;
            this.comboBox_SourceDatabase.SelectedIndexChanged += new System.EventHandler(this.comboBox_SourceDatabase_SelectedIndexChanged);
            // 
            // dataGridView_DataList
            // 
            this.dataGridView_DataList.AllowUserToAddRows = false;
            this.dataGridView_DataList.AllowUserToDeleteRows = false;
            this.dataGridView_DataList.AllowUserToResizeColumns = false;
            this.dataGridView_DataList.AllowUserToResizeRows = false;
            this.dataGridView_DataList.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.dataGridView_DataList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_DataList.ColumnHeadersVisible = false;
            this.dataGridView_DataList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column_Name});
            this.dataGridView_DataList.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dataGridView_DataList.ImeMode = System.Windows.Forms.ImeMode.Alpha;
            this.dataGridView_DataList.Location = new System.Drawing.Point(5, 38);
            this.dataGridView_DataList.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dataGridView_DataList.MultiSelect = false;
            this.dataGridView_DataList.Name = "dataGridView_DataList";
            this.dataGridView_DataList.RowHeadersWidth = 30;
            this.dataGridView_DataList.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dataGridView_DataList.RowTemplate.Height = 24;
            this.dataGridView_DataList.Size = new System.Drawing.Size(296, 117);
            this.dataGridView_DataList.TabIndex = 6;
            this.dataGridView_DataList.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_DataList_CellValueChanged);
            this.dataGridView_DataList.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_DataList_RowEnter);
            this.dataGridView_DataList.EnabledChanged += new System.EventHandler(this.dataGridView_Database_EnabledChanged);
            // 
            // Column_Name
            // 
            this.Column_Name.HeaderText = "Name";
            this.Column_Name.Name = "Column_Name";
            this.Column_Name.Width = 200;
            // 
            // button_Add
            // 
            this.button_Add.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.button_Add.Image = global::Customized_Panel.Properties.Resources.Add_16x;
            this.button_Add.Location = new System.Drawing.Point(305, 38);
            this.button_Add.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.button_Add.Name = "button_Add";
            this.button_Add.Size = new System.Drawing.Size(20, 18);
            this.button_Add.TabIndex = 8;
            this.button_Add.UseVisualStyleBackColor = true;
            this.button_Add.Click += new System.EventHandler(this.button_Add_Click);
            // 
            // button_Up
            // 
            this.button_Up.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.button_Up.Image = global::Customized_Panel.Properties.Resources.Up_16x;
            this.button_Up.Location = new System.Drawing.Point(306, 88);
            this.button_Up.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.button_Up.Name = "button_Up";
            this.button_Up.Size = new System.Drawing.Size(20, 18);
            this.button_Up.TabIndex = 7;
            this.button_Up.UseVisualStyleBackColor = true;
            this.button_Up.Click += new System.EventHandler(this.button_Up_Click);
            // 
            // button_Remove
            // 
            this.button_Remove.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.button_Remove.Enabled = false;
            this.button_Remove.Image = global::Customized_Panel.Properties.Resources.Trash_16x;
            this.button_Remove.Location = new System.Drawing.Point(305, 58);
            this.button_Remove.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.button_Remove.Name = "button_Remove";
            this.button_Remove.Size = new System.Drawing.Size(20, 18);
            this.button_Remove.TabIndex = 10;
            this.button_Remove.UseVisualStyleBackColor = true;
            this.button_Remove.Click += new System.EventHandler(this.button_Remove_Click);
            // 
            // button_Down
            // 
            this.button_Down.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.button_Down.Image = global::Customized_Panel.Properties.Resources.Down_16x;
            this.button_Down.Location = new System.Drawing.Point(306, 109);
            this.button_Down.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.button_Down.Name = "button_Down";
            this.button_Down.Size = new System.Drawing.Size(20, 18);
            this.button_Down.TabIndex = 9;
            this.button_Down.UseVisualStyleBackColor = true;
            this.button_Down.Click += new System.EventHandler(this.button_Down_Click);
            // 
            // groupBox_Variable
            // 
            this.groupBox_Variable.Controls.Add(this.button_EditVar);
            this.groupBox_Variable.Controls.Add(this.comboBox_String);
            this.groupBox_Variable.Controls.Add(this.radioButton_String);
            this.groupBox_Variable.Controls.Add(this.comboBox_Number);
            this.groupBox_Variable.Controls.Add(this.radioButton_Number);
            this.groupBox_Variable.Location = new System.Drawing.Point(5, 16);
            this.groupBox_Variable.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBox_Variable.Name = "groupBox_Variable";
            this.groupBox_Variable.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBox_Variable.Size = new System.Drawing.Size(331, 46);
            this.groupBox_Variable.TabIndex = 14;
            this.groupBox_Variable.TabStop = false;
            this.groupBox_Variable.Text = "Variable";
            // 
            // button_EditVar
            // 
            this.button_EditVar.Image = global::Customized_Panel.Properties.Resources.Settings_16x;
            this.button_EditVar.Location = new System.Drawing.Point(305, 17);
            this.button_EditVar.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.button_EditVar.Name = "button_EditVar";
            this.button_EditVar.Size = new System.Drawing.Size(21, 19);
            this.button_EditVar.TabIndex = 14;
            this.button_EditVar.UseVisualStyleBackColor = true;
            this.button_EditVar.Click += new System.EventHandler(this.button_EditVar_Click);
            // 
            // comboBox_String
            // 
            this.comboBox_String.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_String.FormattingEnabled = true;
            this.comboBox_String.Location = new System.Drawing.Point(75, 16);
            this.comboBox_String.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.comboBox_String.Name = "comboBox_String";
            this.comboBox_String.Size = new System.Drawing.Size(69, 20);
            this.comboBox_String.TabIndex = 1;
            this.comboBox_String.SelectedIndexChanged += new System.EventHandler(this.comboBox_String_SelectedIndexChanged);
            // 
            // radioButton_String
            // 
            this.radioButton_String.AutoSize = true;
            this.radioButton_String.Location = new System.Drawing.Point(5, 17);
            this.radioButton_String.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.radioButton_String.Name = "radioButton_String";
            this.radioButton_String.Size = new System.Drawing.Size(54, 16);
            this.radioButton_String.TabIndex = 11;
            this.radioButton_String.TabStop = true;
            this.radioButton_String.Text = "String:";
            this.radioButton_String.UseVisualStyleBackColor = true;
            this.radioButton_String.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
            // 
            // comboBox_Number
            // 
            this.comboBox_Number.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Number.FormattingEnabled = true;
            this.comboBox_Number.Location = new System.Drawing.Point(227, 17);
            this.comboBox_Number.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.comboBox_Number.Name = "comboBox_Number";
            this.comboBox_Number.Size = new System.Drawing.Size(69, 20);
            this.comboBox_Number.TabIndex = 1;
            this.comboBox_Number.SelectedIndexChanged += new System.EventHandler(this.comboBox_Number_SelectedIndexChanged);
            // 
            // radioButton_Number
            // 
            this.radioButton_Number.AutoSize = true;
            this.radioButton_Number.Location = new System.Drawing.Point(157, 17);
            this.radioButton_Number.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.radioButton_Number.Name = "radioButton_Number";
            this.radioButton_Number.Size = new System.Drawing.Size(64, 16);
            this.radioButton_Number.TabIndex = 11;
            this.radioButton_Number.TabStop = true;
            this.radioButton_Number.Text = "Number:";
            this.radioButton_Number.UseVisualStyleBackColor = true;
            this.radioButton_Number.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.HeaderText = "Name";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.Width = 280;
            // 
            // button_Color
            // 
            this.button_Color.BackColor = System.Drawing.Color.White;
            this.button_Color.Location = new System.Drawing.Point(302, 10);
            this.button_Color.Name = "button_Color";
            this.button_Color.Size = new System.Drawing.Size(23, 23);
            this.button_Color.TabIndex = 24;
            this.button_Color.UseVisualStyleBackColor = false;
            this.button_Color.Click += new System.EventHandler(this.button_Color_Click);
            // 
            // label_TextColor
            // 
            this.label_TextColor.AutoSize = true;
            this.label_TextColor.Location = new System.Drawing.Point(237, 15);
            this.label_TextColor.Name = "label_TextColor";
            this.label_TextColor.Size = new System.Drawing.Size(59, 12);
            this.label_TextColor.TabIndex = 6;
            this.label_TextColor.Text = "Text Color:";
            this.label_TextColor.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ComboBoxControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox_Event);
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Name = "ComboBoxControl";
            this.Size = new System.Drawing.Size(343, 304);
            this.groupBox_Event.ResumeLayout(false);
            this.groupBox_Properties.ResumeLayout(false);
            this.groupBox_Properties.PerformLayout();
            this.groupBox_Printer.ResumeLayout(false);
            this.groupBox_Printer.PerformLayout();
            this.groupBox_Items.ResumeLayout(false);
            this.groupBox_Items.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_DataList)).EndInit();
            this.groupBox_Variable.ResumeLayout(false);
            this.groupBox_Variable.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.GroupBox groupBox_Event;
        private System.Windows.Forms.Button button_Down;
        private System.Windows.Forms.Button button_Remove;
        private System.Windows.Forms.Button button_Up;
        private System.Windows.Forms.Button button_Add;
        private System.Windows.Forms.DataGridView dataGridView_DataList;
        private System.Windows.Forms.RadioButton radioButton_Number;
        private System.Windows.Forms.RadioButton radioButton_String;
        private System.Windows.Forms.ComboBox comboBox_Number;
        private System.Windows.Forms.ComboBox comboBox_String;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.GroupBox groupBox_Items;
        private System.Windows.Forms.CheckBox checkBox_FromDB;
        private System.Windows.Forms.ComboBox comboBox_SourceDatabase;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_Name;
        private System.Windows.Forms.CheckBox checkBox_ShowText;
        private System.Windows.Forms.GroupBox groupBox_Variable;
        private System.Windows.Forms.GroupBox groupBox_Properties;
        private System.Windows.Forms.Button button_EditVar;
        private System.Windows.Forms.GroupBox groupBox_Printer;
        private System.Windows.Forms.Label label_Prompt;
        private System.Windows.Forms.TextBox textBox_Prompt;
        private System.Windows.Forms.Label label_TextColor;
        private System.Windows.Forms.Button button_Color;
        private System.Windows.Forms.ColorDialog colorDialog1;
    }
}
