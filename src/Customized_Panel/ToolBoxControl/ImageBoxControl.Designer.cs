namespace Customized_Panel.ToolBoxControl
{
	partial class ImageBoxControl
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
			this.button_EditVar = new System.Windows.Forms.Button();
			this.label_Var = new System.Windows.Forms.Label();
			this.comboBox_Variable = new System.Windows.Forms.ComboBox();
			this.button_Down = new System.Windows.Forms.Button();
			this.button_Remove = new System.Windows.Forms.Button();
			this.button_Up = new System.Windows.Forms.Button();
			this.button_Laod = new System.Windows.Forms.Button();
			this.dataGridView_ImgList = new System.Windows.Forms.DataGridView();
			this.Column_Name = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.groupBox_Event.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dataGridView_ImgList)).BeginInit();
			this.SuspendLayout();
			// 
			// groupBox_Event
			// 
			this.groupBox_Event.Controls.Add(this.button_EditVar);
			this.groupBox_Event.Controls.Add(this.label_Var);
			this.groupBox_Event.Controls.Add(this.comboBox_Variable);
			this.groupBox_Event.Controls.Add(this.button_Down);
			this.groupBox_Event.Controls.Add(this.button_Remove);
			this.groupBox_Event.Controls.Add(this.button_Up);
			this.groupBox_Event.Controls.Add(this.button_Laod);
			this.groupBox_Event.Controls.Add(this.dataGridView_ImgList);
			this.groupBox_Event.Location = new System.Drawing.Point(0, 0);
			this.groupBox_Event.Name = "groupBox_Event";
			this.groupBox_Event.Size = new System.Drawing.Size(240, 380);
			this.groupBox_Event.TabIndex = 2;
			this.groupBox_Event.TabStop = false;
			this.groupBox_Event.Text = "Event";
			// 
			// button_EditVar
			// 
			this.button_EditVar.Image = global::Customized_Panel.Properties.Resources.Settings_16x;
			this.button_EditVar.Location = new System.Drawing.Point(180, 18);
			this.button_EditVar.Name = "button_EditVar";
			this.button_EditVar.Size = new System.Drawing.Size(24, 24);
			this.button_EditVar.TabIndex = 14;
			this.button_EditVar.UseVisualStyleBackColor = true;
			this.button_EditVar.Click += new System.EventHandler(this.button_EditVar_Click);
			// 
			// label_Var
			// 
			this.label_Var.AutoSize = true;
			this.label_Var.Location = new System.Drawing.Point(6, 21);
			this.label_Var.Name = "label_Var";
			this.label_Var.Size = new System.Drawing.Size(54, 15);
			this.label_Var.TabIndex = 7;
			this.label_Var.Text = "Variable:";
			// 
			// comboBox_Variable
			// 
			this.comboBox_Variable.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox_Variable.FormattingEnabled = true;
			this.comboBox_Variable.Location = new System.Drawing.Point(66, 18);
			this.comboBox_Variable.Name = "comboBox_Variable";
			this.comboBox_Variable.Size = new System.Drawing.Size(108, 23);
			this.comboBox_Variable.TabIndex = 6;
			this.comboBox_Variable.SelectedIndexChanged += new System.EventHandler(this.comboBox_Variable_SelectedIndexChanged);
			// 
			// button_Down
			// 
			this.button_Down.Image = global::Customized_Panel.Properties.Resources.Down_16x;
			this.button_Down.Location = new System.Drawing.Point(9, 146);
			this.button_Down.Name = "button_Down";
			this.button_Down.Size = new System.Drawing.Size(23, 23);
			this.button_Down.TabIndex = 5;
			this.button_Down.UseVisualStyleBackColor = true;
			this.button_Down.Click += new System.EventHandler(this.button_Down_Click);
			// 
			// button_Remove
			// 
			this.button_Remove.Image = global::Customized_Panel.Properties.Resources.Trash_16x;
			this.button_Remove.Location = new System.Drawing.Point(9, 76);
			this.button_Remove.Name = "button_Remove";
			this.button_Remove.Size = new System.Drawing.Size(23, 23);
			this.button_Remove.TabIndex = 5;
			this.button_Remove.UseVisualStyleBackColor = true;
			this.button_Remove.Click += new System.EventHandler(this.button_Remove_Click);
			// 
			// button_Up
			// 
			this.button_Up.Image = global::Customized_Panel.Properties.Resources.Up_16x;
			this.button_Up.Location = new System.Drawing.Point(9, 117);
			this.button_Up.Name = "button_Up";
			this.button_Up.Size = new System.Drawing.Size(23, 23);
			this.button_Up.TabIndex = 4;
			this.button_Up.UseVisualStyleBackColor = true;
			this.button_Up.Click += new System.EventHandler(this.button_Up_Click);
			// 
			// button_Laod
			// 
			this.button_Laod.Image = global::Customized_Panel.Properties.Resources.FolderOpen_grey_16x;
			this.button_Laod.Location = new System.Drawing.Point(9, 47);
			this.button_Laod.Name = "button_Laod";
			this.button_Laod.Size = new System.Drawing.Size(23, 23);
			this.button_Laod.TabIndex = 4;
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
			this.dataGridView_ImgList.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
			this.dataGridView_ImgList.ImeMode = System.Windows.Forms.ImeMode.Alpha;
			this.dataGridView_ImgList.Location = new System.Drawing.Point(38, 47);
			this.dataGridView_ImgList.MultiSelect = false;
			this.dataGridView_ImgList.Name = "dataGridView_ImgList";
			this.dataGridView_ImgList.RowHeadersWidth = 35;
			this.dataGridView_ImgList.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
			this.dataGridView_ImgList.RowTemplate.Height = 24;
			this.dataGridView_ImgList.Size = new System.Drawing.Size(190, 327);
			this.dataGridView_ImgList.TabIndex = 3;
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
			// dataGridViewTextBoxColumn1
			// 
			this.dataGridViewTextBoxColumn1.HeaderText = "Name";
			this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
			this.dataGridViewTextBoxColumn1.ReadOnly = true;
			this.dataGridViewTextBoxColumn1.Width = 80;
			// 
			// ImageBoxControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.groupBox_Event);
			this.Font = new System.Drawing.Font("Arial", 9F);
			this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.Name = "ImageBoxControl";
			this.Size = new System.Drawing.Size(240, 380);
			this.groupBox_Event.ResumeLayout(false);
			this.groupBox_Event.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.dataGridView_ImgList)).EndInit();
			this.ResumeLayout(false);
		}

		private System.Windows.Forms.GroupBox groupBox_Event;
		private System.Windows.Forms.Button button_Remove;
		private System.Windows.Forms.Button button_Laod;
		private System.Windows.Forms.DataGridView dataGridView_ImgList;
		private System.Windows.Forms.Button button_Down;
		private System.Windows.Forms.Button button_Up;
		private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
		private System.Windows.Forms.Label label_Var;
		private System.Windows.Forms.ComboBox comboBox_Variable;
		private System.Windows.Forms.DataGridViewTextBoxColumn Column_Name;
		private System.Windows.Forms.Button button_EditVar;
	}
}
