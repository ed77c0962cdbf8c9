namespace Customized_Panel
{
    partial class InitializeVar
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
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage_STR = new System.Windows.Forms.TabPage();
            this.button_STR_Add = new System.Windows.Forms.Button();
            this.textBox_STR_Value = new System.Windows.Forms.TextBox();
            this.label_STR_Equal = new System.Windows.Forms.Label();
            this.comboBox_STR_VAR = new System.Windows.Forms.ComboBox();
            this.dataGridView_STR_List = new System.Windows.Forms.DataGridView();
            this.Column_STR_VAR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_STR_VALUE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_STR_Description = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_STR_Delete = new System.Windows.Forms.DataGridViewDisableButtonColumn();
            this.tabPage_NUM = new System.Windows.Forms.TabPage();
            this.numericUpDown_VAL_VALUE = new System.Windows.Forms.NumericUpDown();
            this.label_VAL_Equal = new System.Windows.Forms.Label();
            this.button_VAL_Add = new System.Windows.Forms.Button();
            this.comboBox_VAL_VAR = new System.Windows.Forms.ComboBox();
            this.dataGridView_VAL_List = new System.Windows.Forms.DataGridView();
            this.Column_VAL_VAR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_VAL_VALUE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_VAL_Description = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_VAL_Delete = new System.Windows.Forms.DataGridViewDisableButtonColumn();
            this.tabPage_FORMULA = new System.Windows.Forms.TabPage();
            this.label_FORMULA_Equal = new System.Windows.Forms.Label();
            this.button_FORMULA_Add = new System.Windows.Forms.Button();
            this.textBox_FORMULA_Value = new System.Windows.Forms.TextBox();
            this.comboBox_FORMULA_VAR = new System.Windows.Forms.ComboBox();
            this.dataGridView_FORMULA_List = new System.Windows.Forms.DataGridView();
            this.Column_FORMULA_VAR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_FORMULA_VALUE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_FORMULA_Description = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_FORMULA_Delete = new System.Windows.Forms.DataGridViewDisableButtonColumn();
            this.tabPage_COUNTER = new System.Windows.Forms.TabPage();
            this.numericUpDown_COUNTER_Inc = new System.Windows.Forms.NumericUpDown();
            this.label_COUNTER_Inc = new System.Windows.Forms.Label();
            this.button_COUNTER_Add = new System.Windows.Forms.Button();
            this.textBox_COUNTER_Value = new System.Windows.Forms.TextBox();
            this.label_COUNTER_Equal = new System.Windows.Forms.Label();
            this.comboBox_COUNTER_VAR = new System.Windows.Forms.ComboBox();
            this.dataGridView_COUNTER_List = new System.Windows.Forms.DataGridView();
            this.button_OK = new System.Windows.Forms.Button();
            this.button_Cancel = new System.Windows.Forms.Button();
            this.Column_COUNTER_VAR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_COUNTER_VALUE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_COUNTER_Step = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_COUNTER_Description = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_COUNTER_Delete = new System.Windows.Forms.DataGridViewDisableButtonColumn();
            this.tabControl1.SuspendLayout();
            this.tabPage_STR.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_STR_List)).BeginInit();
            this.tabPage_NUM.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_VAL_VALUE)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_VAL_List)).BeginInit();
            this.tabPage_FORMULA.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_FORMULA_List)).BeginInit();
            this.tabPage_COUNTER.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_COUNTER_Inc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_COUNTER_List)).BeginInit();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl1.Controls.Add(this.tabPage_STR);
            this.tabControl1.Controls.Add(this.tabPage_NUM);
            this.tabControl1.Controls.Add(this.tabPage_FORMULA);
            this.tabControl1.Controls.Add(this.tabPage_COUNTER);
            this.tabControl1.Location = new System.Drawing.Point(12, 12);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(690, 318);
            this.tabControl1.TabIndex = 3;
            // 
            // tabPage_STR
            // 
            this.tabPage_STR.Controls.Add(this.button_STR_Add);
            this.tabPage_STR.Controls.Add(this.textBox_STR_Value);
            this.tabPage_STR.Controls.Add(this.label_STR_Equal);
            this.tabPage_STR.Controls.Add(this.comboBox_STR_VAR);
            this.tabPage_STR.Controls.Add(this.dataGridView_STR_List);
            this.tabPage_STR.Location = new System.Drawing.Point(4, 24);
            this.tabPage_STR.Name = "tabPage_STR";
            this.tabPage_STR.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_STR.Size = new System.Drawing.Size(682, 290);
            this.tabPage_STR.TabIndex = 0;
            this.tabPage_STR.Text = "String";
            this.tabPage_STR.UseVisualStyleBackColor = true;
            // 
            // button_STR_Add
            // 
            this.button_STR_Add.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button_STR_Add.Location = new System.Drawing.Point(579, 27);
            this.button_STR_Add.Name = "button_STR_Add";
            this.button_STR_Add.Size = new System.Drawing.Size(75, 23);
            this.button_STR_Add.TabIndex = 5;
            this.button_STR_Add.Text = "Add";
            this.button_STR_Add.UseVisualStyleBackColor = true;
            this.button_STR_Add.Click += new System.EventHandler(this.button_STR_Add_Click);
            // 
            // textBox_STR_Value
            // 
            this.textBox_STR_Value.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox_STR_Value.ImeMode = System.Windows.Forms.ImeMode.Alpha;
            this.textBox_STR_Value.Location = new System.Drawing.Point(160, 28);
            this.textBox_STR_Value.Name = "textBox_STR_Value";
            this.textBox_STR_Value.Size = new System.Drawing.Size(410, 21);
            this.textBox_STR_Value.TabIndex = 4;
            // 
            // label_STR_Equal
            // 
            this.label_STR_Equal.AutoSize = true;
            this.label_STR_Equal.Location = new System.Drawing.Point(140, 31);
            this.label_STR_Equal.Name = "label_STR_Equal";
            this.label_STR_Equal.Size = new System.Drawing.Size(14, 15);
            this.label_STR_Equal.TabIndex = 3;
            this.label_STR_Equal.Text = "=";
            // 
            // comboBox_STR_VAR
            // 
            this.comboBox_STR_VAR.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_STR_VAR.FormattingEnabled = true;
            this.comboBox_STR_VAR.Location = new System.Drawing.Point(25, 27);
            this.comboBox_STR_VAR.Name = "comboBox_STR_VAR";
            this.comboBox_STR_VAR.Size = new System.Drawing.Size(110, 23);
            this.comboBox_STR_VAR.TabIndex = 2;
            // 
            // dataGridView_STR_List
            // 
            this.dataGridView_STR_List.AllowUserToAddRows = false;
            this.dataGridView_STR_List.AllowUserToDeleteRows = false;
            this.dataGridView_STR_List.AllowUserToResizeRows = false;
            this.dataGridView_STR_List.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridView_STR_List.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_STR_List.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column_STR_VAR,
            this.Column_STR_VALUE,
            this.Column_STR_Description,
            this.Column_STR_Delete});
            this.dataGridView_STR_List.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dataGridView_STR_List.ImeMode = System.Windows.Forms.ImeMode.Alpha;
            this.dataGridView_STR_List.Location = new System.Drawing.Point(25, 60);
            this.dataGridView_STR_List.Name = "dataGridView_STR_List";
            this.dataGridView_STR_List.RowHeadersVisible = false;
            this.dataGridView_STR_List.RowTemplate.Height = 24;
            this.dataGridView_STR_List.Size = new System.Drawing.Size(629, 210);
            this.dataGridView_STR_List.TabIndex = 0;
            this.dataGridView_STR_List.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_CellContentClick);
            // 
            // Column_STR_VAR
            // 
            this.Column_STR_VAR.HeaderText = "Variable";
            this.Column_STR_VAR.Name = "Column_STR_VAR";
            this.Column_STR_VAR.ReadOnly = true;
            this.Column_STR_VAR.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column_STR_VALUE
            // 
            this.Column_STR_VALUE.HeaderText = "Initial Value";
            this.Column_STR_VALUE.Name = "Column_STR_VALUE";
            this.Column_STR_VALUE.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column_STR_VALUE.Width = 175;
            // 
            // Column_STR_Description
            // 
            this.Column_STR_Description.HeaderText = "Description";
            this.Column_STR_Description.Name = "Column_STR_Description";
            this.Column_STR_Description.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column_STR_Description.Width = 300;
            // 
            // Column_STR_Delete
            // 
            this.Column_STR_Delete.HeaderText = "";
            this.Column_STR_Delete.Name = "Column_STR_Delete";
            this.Column_STR_Delete.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Column_STR_Delete.Width = 25;
            // 
            // tabPage_NUM
            // 
            this.tabPage_NUM.Controls.Add(this.numericUpDown_VAL_VALUE);
            this.tabPage_NUM.Controls.Add(this.label_VAL_Equal);
            this.tabPage_NUM.Controls.Add(this.button_VAL_Add);
            this.tabPage_NUM.Controls.Add(this.comboBox_VAL_VAR);
            this.tabPage_NUM.Controls.Add(this.dataGridView_VAL_List);
            this.tabPage_NUM.Location = new System.Drawing.Point(4, 24);
            this.tabPage_NUM.Name = "tabPage_NUM";
            this.tabPage_NUM.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_NUM.Size = new System.Drawing.Size(682, 290);
            this.tabPage_NUM.TabIndex = 1;
            this.tabPage_NUM.Text = "Number";
            this.tabPage_NUM.UseVisualStyleBackColor = true;
            // 
            // numericUpDown_VAL_VALUE
            // 
            this.numericUpDown_VAL_VALUE.DecimalPlaces = 2;
            this.numericUpDown_VAL_VALUE.ImeMode = System.Windows.Forms.ImeMode.Alpha;
            this.numericUpDown_VAL_VALUE.Location = new System.Drawing.Point(160, 28);
            this.numericUpDown_VAL_VALUE.Maximum = new decimal(new int[] {
            32767,
            0,
            0,
            0});
            this.numericUpDown_VAL_VALUE.Minimum = new decimal(new int[] {
            32768,
            0,
            0,
            -2147483648});
            this.numericUpDown_VAL_VALUE.Name = "numericUpDown_VAL_VALUE";
            this.numericUpDown_VAL_VALUE.Size = new System.Drawing.Size(113, 21);
            this.numericUpDown_VAL_VALUE.TabIndex = 11;
            // 
            // label_VAL_Equal
            // 
            this.label_VAL_Equal.AutoSize = true;
            this.label_VAL_Equal.Location = new System.Drawing.Point(140, 31);
            this.label_VAL_Equal.Name = "label_VAL_Equal";
            this.label_VAL_Equal.Size = new System.Drawing.Size(14, 15);
            this.label_VAL_Equal.TabIndex = 10;
            this.label_VAL_Equal.Text = "=";
            // 
            // button_VAL_Add
            // 
            this.button_VAL_Add.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button_VAL_Add.Location = new System.Drawing.Point(579, 26);
            this.button_VAL_Add.Name = "button_VAL_Add";
            this.button_VAL_Add.Size = new System.Drawing.Size(75, 23);
            this.button_VAL_Add.TabIndex = 9;
            this.button_VAL_Add.Text = "Add";
            this.button_VAL_Add.UseVisualStyleBackColor = true;
            this.button_VAL_Add.Click += new System.EventHandler(this.button_VAL_Add_Click);
            // 
            // comboBox_VAL_VAR
            // 
            this.comboBox_VAL_VAR.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_VAL_VAR.FormattingEnabled = true;
            this.comboBox_VAL_VAR.Location = new System.Drawing.Point(25, 27);
            this.comboBox_VAL_VAR.Name = "comboBox_VAL_VAR";
            this.comboBox_VAL_VAR.Size = new System.Drawing.Size(110, 23);
            this.comboBox_VAL_VAR.TabIndex = 7;
            // 
            // dataGridView_VAL_List
            // 
            this.dataGridView_VAL_List.AllowUserToAddRows = false;
            this.dataGridView_VAL_List.AllowUserToDeleteRows = false;
            this.dataGridView_VAL_List.AllowUserToResizeRows = false;
            this.dataGridView_VAL_List.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridView_VAL_List.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_VAL_List.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column_VAL_VAR,
            this.Column_VAL_VALUE,
            this.Column_VAL_Description,
            this.Column_VAL_Delete});
            this.dataGridView_VAL_List.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dataGridView_VAL_List.ImeMode = System.Windows.Forms.ImeMode.Alpha;
            this.dataGridView_VAL_List.Location = new System.Drawing.Point(25, 60);
            this.dataGridView_VAL_List.Name = "dataGridView_VAL_List";
            this.dataGridView_VAL_List.RowHeadersVisible = false;
            this.dataGridView_VAL_List.RowTemplate.Height = 24;
            this.dataGridView_VAL_List.Size = new System.Drawing.Size(629, 210);
            this.dataGridView_VAL_List.TabIndex = 6;
            this.dataGridView_VAL_List.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_CellContentClick);
            this.dataGridView_VAL_List.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_VAL_List_CellEndEdit);
            // 
            // Column_VAL_VAR
            // 
            this.Column_VAL_VAR.HeaderText = "Variable";
            this.Column_VAL_VAR.Name = "Column_VAL_VAR";
            this.Column_VAL_VAR.ReadOnly = true;
            this.Column_VAL_VAR.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column_VAL_VALUE
            // 
            this.Column_VAL_VALUE.HeaderText = "Initial Value";
            this.Column_VAL_VALUE.Name = "Column_VAL_VALUE";
            this.Column_VAL_VALUE.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column_VAL_VALUE.Width = 175;
            // 
            // Column_VAL_Description
            // 
            this.Column_VAL_Description.HeaderText = "Description";
            this.Column_VAL_Description.Name = "Column_VAL_Description";
            this.Column_VAL_Description.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column_VAL_Description.Width = 300;
            // 
            // Column_VAL_Delete
            // 
            this.Column_VAL_Delete.HeaderText = "";
            this.Column_VAL_Delete.Name = "Column_VAL_Delete";
            this.Column_VAL_Delete.ReadOnly = true;
            this.Column_VAL_Delete.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Column_VAL_Delete.Width = 25;
            // 
            // tabPage_FORMULA
            // 
            this.tabPage_FORMULA.Controls.Add(this.label_FORMULA_Equal);
            this.tabPage_FORMULA.Controls.Add(this.button_FORMULA_Add);
            this.tabPage_FORMULA.Controls.Add(this.textBox_FORMULA_Value);
            this.tabPage_FORMULA.Controls.Add(this.comboBox_FORMULA_VAR);
            this.tabPage_FORMULA.Controls.Add(this.dataGridView_FORMULA_List);
            this.tabPage_FORMULA.Location = new System.Drawing.Point(4, 24);
            this.tabPage_FORMULA.Name = "tabPage_FORMULA";
            this.tabPage_FORMULA.Size = new System.Drawing.Size(682, 290);
            this.tabPage_FORMULA.TabIndex = 2;
            this.tabPage_FORMULA.Text = "Formula";
            this.tabPage_FORMULA.UseVisualStyleBackColor = true;
            // 
            // label_FORMULA_Equal
            // 
            this.label_FORMULA_Equal.AutoSize = true;
            this.label_FORMULA_Equal.Location = new System.Drawing.Point(140, 31);
            this.label_FORMULA_Equal.Name = "label_FORMULA_Equal";
            this.label_FORMULA_Equal.Size = new System.Drawing.Size(14, 15);
            this.label_FORMULA_Equal.TabIndex = 15;
            this.label_FORMULA_Equal.Text = "=";
            // 
            // button_FORMULA_Add
            // 
            this.button_FORMULA_Add.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button_FORMULA_Add.Location = new System.Drawing.Point(579, 27);
            this.button_FORMULA_Add.Name = "button_FORMULA_Add";
            this.button_FORMULA_Add.Size = new System.Drawing.Size(75, 23);
            this.button_FORMULA_Add.TabIndex = 14;
            this.button_FORMULA_Add.Text = "Add";
            this.button_FORMULA_Add.UseVisualStyleBackColor = true;
            this.button_FORMULA_Add.Click += new System.EventHandler(this.button_FORMULA_Add_Click);
            // 
            // textBox_FORMULA_Value
            // 
            this.textBox_FORMULA_Value.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox_FORMULA_Value.ImeMode = System.Windows.Forms.ImeMode.Alpha;
            this.textBox_FORMULA_Value.Location = new System.Drawing.Point(160, 28);
            this.textBox_FORMULA_Value.Name = "textBox_FORMULA_Value";
            this.textBox_FORMULA_Value.Size = new System.Drawing.Size(410, 21);
            this.textBox_FORMULA_Value.TabIndex = 13;
            // 
            // comboBox_FORMULA_VAR
            // 
            this.comboBox_FORMULA_VAR.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_FORMULA_VAR.FormattingEnabled = true;
            this.comboBox_FORMULA_VAR.Location = new System.Drawing.Point(25, 27);
            this.comboBox_FORMULA_VAR.Name = "comboBox_FORMULA_VAR";
            this.comboBox_FORMULA_VAR.Size = new System.Drawing.Size(110, 23);
            this.comboBox_FORMULA_VAR.TabIndex = 12;
            // 
            // dataGridView_FORMULA_List
            // 
            this.dataGridView_FORMULA_List.AllowUserToAddRows = false;
            this.dataGridView_FORMULA_List.AllowUserToDeleteRows = false;
            this.dataGridView_FORMULA_List.AllowUserToResizeRows = false;
            this.dataGridView_FORMULA_List.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridView_FORMULA_List.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_FORMULA_List.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column_FORMULA_VAR,
            this.Column_FORMULA_VALUE,
            this.Column_FORMULA_Description,
            this.Column_FORMULA_Delete});
            this.dataGridView_FORMULA_List.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dataGridView_FORMULA_List.ImeMode = System.Windows.Forms.ImeMode.Alpha;
            this.dataGridView_FORMULA_List.Location = new System.Drawing.Point(25, 60);
            this.dataGridView_FORMULA_List.Name = "dataGridView_FORMULA_List";
            this.dataGridView_FORMULA_List.RowHeadersVisible = false;
            this.dataGridView_FORMULA_List.RowTemplate.Height = 24;
            this.dataGridView_FORMULA_List.Size = new System.Drawing.Size(629, 210);
            this.dataGridView_FORMULA_List.TabIndex = 11;
            this.dataGridView_FORMULA_List.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_CellContentClick);
            // 
            // Column_FORMULA_VAR
            // 
            this.Column_FORMULA_VAR.HeaderText = "Variable";
            this.Column_FORMULA_VAR.Name = "Column_FORMULA_VAR";
            this.Column_FORMULA_VAR.ReadOnly = true;
            this.Column_FORMULA_VAR.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column_FORMULA_VALUE
            // 
            this.Column_FORMULA_VALUE.HeaderText = "Initial Value";
            this.Column_FORMULA_VALUE.Name = "Column_FORMULA_VALUE";
            this.Column_FORMULA_VALUE.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column_FORMULA_VALUE.Width = 175;
            // 
            // Column_FORMULA_Description
            // 
            this.Column_FORMULA_Description.HeaderText = "Description";
            this.Column_FORMULA_Description.Name = "Column_FORMULA_Description";
            this.Column_FORMULA_Description.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column_FORMULA_Description.Width = 300;
            // 
            // Column_FORMULA_Delete
            // 
            this.Column_FORMULA_Delete.HeaderText = "";
            this.Column_FORMULA_Delete.Name = "Column_FORMULA_Delete";
            this.Column_FORMULA_Delete.ReadOnly = true;
            this.Column_FORMULA_Delete.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Column_FORMULA_Delete.Width = 25;
            // 
            // tabPage_COUNTER
            // 
            this.tabPage_COUNTER.Controls.Add(this.numericUpDown_COUNTER_Inc);
            this.tabPage_COUNTER.Controls.Add(this.label_COUNTER_Inc);
            this.tabPage_COUNTER.Controls.Add(this.button_COUNTER_Add);
            this.tabPage_COUNTER.Controls.Add(this.textBox_COUNTER_Value);
            this.tabPage_COUNTER.Controls.Add(this.label_COUNTER_Equal);
            this.tabPage_COUNTER.Controls.Add(this.comboBox_COUNTER_VAR);
            this.tabPage_COUNTER.Controls.Add(this.dataGridView_COUNTER_List);
            this.tabPage_COUNTER.Location = new System.Drawing.Point(4, 24);
            this.tabPage_COUNTER.Name = "tabPage_COUNTER";
            this.tabPage_COUNTER.Size = new System.Drawing.Size(682, 290);
            this.tabPage_COUNTER.TabIndex = 3;
            this.tabPage_COUNTER.Text = "Counter";
            this.tabPage_COUNTER.UseVisualStyleBackColor = true;
            // 
            // numericUpDown_COUNTER_Inc
            // 
            this.numericUpDown_COUNTER_Inc.Location = new System.Drawing.Point(443, 27);
            this.numericUpDown_COUNTER_Inc.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.numericUpDown_COUNTER_Inc.Minimum = new decimal(new int[] {
            1000,
            0,
            0,
            -2147483648});
            this.numericUpDown_COUNTER_Inc.Name = "numericUpDown_COUNTER_Inc";
            this.numericUpDown_COUNTER_Inc.Size = new System.Drawing.Size(120, 21);
            this.numericUpDown_COUNTER_Inc.TabIndex = 12;
            this.numericUpDown_COUNTER_Inc.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // label_COUNTER_Inc
            // 
            this.label_COUNTER_Inc.Location = new System.Drawing.Point(321, 28);
            this.label_COUNTER_Inc.Name = "label_COUNTER_Inc";
            this.label_COUNTER_Inc.Size = new System.Drawing.Size(116, 19);
            this.label_COUNTER_Inc.TabIndex = 11;
            this.label_COUNTER_Inc.Text = "Step:";
            this.label_COUNTER_Inc.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // button_COUNTER_Add
            // 
            this.button_COUNTER_Add.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button_COUNTER_Add.Location = new System.Drawing.Point(579, 27);
            this.button_COUNTER_Add.Name = "button_COUNTER_Add";
            this.button_COUNTER_Add.Size = new System.Drawing.Size(75, 23);
            this.button_COUNTER_Add.TabIndex = 10;
            this.button_COUNTER_Add.Text = "Add";
            this.button_COUNTER_Add.UseVisualStyleBackColor = true;
            this.button_COUNTER_Add.Click += new System.EventHandler(this.button_COUNTER_Add_Click);
            // 
            // textBox_COUNTER_Value
            // 
            this.textBox_COUNTER_Value.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox_COUNTER_Value.ImeMode = System.Windows.Forms.ImeMode.Alpha;
            this.textBox_COUNTER_Value.Location = new System.Drawing.Point(160, 28);
            this.textBox_COUNTER_Value.Name = "textBox_COUNTER_Value";
            this.textBox_COUNTER_Value.Size = new System.Drawing.Size(155, 21);
            this.textBox_COUNTER_Value.TabIndex = 9;
            // 
            // label_COUNTER_Equal
            // 
            this.label_COUNTER_Equal.AutoSize = true;
            this.label_COUNTER_Equal.Location = new System.Drawing.Point(140, 31);
            this.label_COUNTER_Equal.Name = "label_COUNTER_Equal";
            this.label_COUNTER_Equal.Size = new System.Drawing.Size(14, 15);
            this.label_COUNTER_Equal.TabIndex = 8;
            this.label_COUNTER_Equal.Text = "=";
            // 
            // comboBox_COUNTER_VAR
            // 
            this.comboBox_COUNTER_VAR.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_COUNTER_VAR.FormattingEnabled = true;
            this.comboBox_COUNTER_VAR.Location = new System.Drawing.Point(25, 27);
            this.comboBox_COUNTER_VAR.Name = "comboBox_COUNTER_VAR";
            this.comboBox_COUNTER_VAR.Size = new System.Drawing.Size(110, 23);
            this.comboBox_COUNTER_VAR.TabIndex = 7;
            // 
            // dataGridView_COUNTER_List
            // 
            this.dataGridView_COUNTER_List.AllowUserToAddRows = false;
            this.dataGridView_COUNTER_List.AllowUserToDeleteRows = false;
            this.dataGridView_COUNTER_List.AllowUserToResizeRows = false;
            this.dataGridView_COUNTER_List.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridView_COUNTER_List.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_COUNTER_List.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column_COUNTER_VAR,
            this.Column_COUNTER_VALUE,
            this.Column_COUNTER_Step,
            this.Column_COUNTER_Description,
            this.Column_COUNTER_Delete});
            this.dataGridView_COUNTER_List.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dataGridView_COUNTER_List.ImeMode = System.Windows.Forms.ImeMode.Alpha;
            this.dataGridView_COUNTER_List.Location = new System.Drawing.Point(25, 60);
            this.dataGridView_COUNTER_List.Name = "dataGridView_COUNTER_List";
            this.dataGridView_COUNTER_List.RowHeadersVisible = false;
            this.dataGridView_COUNTER_List.RowTemplate.Height = 24;
            this.dataGridView_COUNTER_List.Size = new System.Drawing.Size(629, 210);
            this.dataGridView_COUNTER_List.TabIndex = 6;
            this.dataGridView_COUNTER_List.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_CellContentClick);
            this.dataGridView_COUNTER_List.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_COUNTER_List_CellEndEdit);
            // 
            // button_OK
            // 
            this.button_OK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button_OK.Location = new System.Drawing.Point(265, 332);
            this.button_OK.Name = "button_OK";
            this.button_OK.Size = new System.Drawing.Size(75, 23);
            this.button_OK.TabIndex = 4;
            this.button_OK.Text = "OK";
            this.button_OK.UseVisualStyleBackColor = true;
            this.button_OK.Click += new System.EventHandler(this.button_OK_Click);
            // 
            // button_Cancel
            // 
            this.button_Cancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button_Cancel.Location = new System.Drawing.Point(381, 332);
            this.button_Cancel.Name = "button_Cancel";
            this.button_Cancel.Size = new System.Drawing.Size(75, 23);
            this.button_Cancel.TabIndex = 4;
            this.button_Cancel.Text = "Cancel";
            this.button_Cancel.UseVisualStyleBackColor = true;
            this.button_Cancel.Click += new System.EventHandler(this.button_Cancel_Click);
            // 
            // Column_COUNTER_VAR
            // 
            this.Column_COUNTER_VAR.HeaderText = "Variable";
            this.Column_COUNTER_VAR.Name = "Column_COUNTER_VAR";
            this.Column_COUNTER_VAR.ReadOnly = true;
            this.Column_COUNTER_VAR.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column_COUNTER_VALUE
            // 
            this.Column_COUNTER_VALUE.HeaderText = "Initial Value";
            this.Column_COUNTER_VALUE.Name = "Column_COUNTER_VALUE";
            this.Column_COUNTER_VALUE.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column_COUNTER_VALUE.Width = 175;
            // 
            // Column_COUNTER_Step
            // 
            this.Column_COUNTER_Step.HeaderText = "Step";
            this.Column_COUNTER_Step.Name = "Column_COUNTER_Step";
            this.Column_COUNTER_Step.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column_COUNTER_Description
            // 
            this.Column_COUNTER_Description.HeaderText = "Description";
            this.Column_COUNTER_Description.Name = "Column_COUNTER_Description";
            this.Column_COUNTER_Description.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column_COUNTER_Description.Width = 200;
            // 
            // Column_COUNTER_Delete
            // 
            this.Column_COUNTER_Delete.HeaderText = "";
            this.Column_COUNTER_Delete.Name = "Column_COUNTER_Delete";
            this.Column_COUNTER_Delete.ReadOnly = true;
            this.Column_COUNTER_Delete.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Column_COUNTER_Delete.Width = 25;
            // 
            // InitializeVar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(714, 362);
            this.Controls.Add(this.button_Cancel);
            this.Controls.Add(this.button_OK);
            this.Controls.Add(this.tabControl1);
            this.Font = new System.Drawing.Font("Arial", 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "InitializeVar";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "Variable Initialization";
            this.tabControl1.ResumeLayout(false);
            this.tabPage_STR.ResumeLayout(false);
            this.tabPage_STR.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_STR_List)).EndInit();
            this.tabPage_NUM.ResumeLayout(false);
            this.tabPage_NUM.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_VAL_VALUE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_VAL_List)).EndInit();
            this.tabPage_FORMULA.ResumeLayout(false);
            this.tabPage_FORMULA.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_FORMULA_List)).EndInit();
            this.tabPage_COUNTER.ResumeLayout(false);
            this.tabPage_COUNTER.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_COUNTER_Inc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_COUNTER_List)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage_STR;
        private System.Windows.Forms.DataGridView dataGridView_STR_List;
        private System.Windows.Forms.TabPage tabPage_NUM;
        private System.Windows.Forms.TabPage tabPage_FORMULA;
        private System.Windows.Forms.ComboBox comboBox_STR_VAR;
        private System.Windows.Forms.Label label_STR_Equal;
        private System.Windows.Forms.TextBox textBox_STR_Value;
        private System.Windows.Forms.Button button_STR_Add;
        private System.Windows.Forms.Button button_VAL_Add;
        private System.Windows.Forms.ComboBox comboBox_VAL_VAR;
        private System.Windows.Forms.DataGridView dataGridView_VAL_List;
        private System.Windows.Forms.Label label_VAL_Equal;
        private System.Windows.Forms.Label label_FORMULA_Equal;
        private System.Windows.Forms.Button button_FORMULA_Add;
        private System.Windows.Forms.TextBox textBox_FORMULA_Value;
        private System.Windows.Forms.ComboBox comboBox_FORMULA_VAR;
        private System.Windows.Forms.DataGridView dataGridView_FORMULA_List;
        private System.Windows.Forms.NumericUpDown numericUpDown_VAL_VALUE;
        private System.Windows.Forms.Button button_OK;
        private System.Windows.Forms.TabPage tabPage_COUNTER;
        private System.Windows.Forms.Button button_COUNTER_Add;
        private System.Windows.Forms.TextBox textBox_COUNTER_Value;
        private System.Windows.Forms.Label label_COUNTER_Equal;
        private System.Windows.Forms.ComboBox comboBox_COUNTER_VAR;
        private System.Windows.Forms.DataGridView dataGridView_COUNTER_List;
        private System.Windows.Forms.NumericUpDown numericUpDown_COUNTER_Inc;
        private System.Windows.Forms.Label label_COUNTER_Inc;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_STR_VAR;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_STR_VALUE;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_STR_Description;
        private System.Windows.Forms.DataGridViewDisableButtonColumn Column_STR_Delete;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_VAL_VAR;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_VAL_VALUE;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_VAL_Description;
        private System.Windows.Forms.DataGridViewDisableButtonColumn Column_VAL_Delete;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_FORMULA_VAR;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_FORMULA_VALUE;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_FORMULA_Description;
        private System.Windows.Forms.DataGridViewDisableButtonColumn Column_FORMULA_Delete;
        private System.Windows.Forms.Button button_Cancel;
        private System.Windows.Forms.DataGridViewDisableButtonColumn Column_COUNTER_Delete;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_COUNTER_VAR;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_COUNTER_VALUE;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_COUNTER_Step;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_COUNTER_Description;
    }
}
