namespace Customized_Panel.ToolBoxControl
{
	partial class InitialTextControl
	{
		/// <summary>
		/// 設計工具所需的變數。
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// 清除任何使用中的資源。
		/// </summary>
		/// <param name="disposing">如果應該處置公認的源則爲true，否則爲false。</param>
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
            this.groupBox_Variable = new System.Windows.Forms.GroupBox();
            this.button_EditVar = new System.Windows.Forms.Button();
            this.radioButton_Number = new System.Windows.Forms.RadioButton();
            this.radioButton_String = new System.Windows.Forms.RadioButton();
            this.groupBox_String = new System.Windows.Forms.GroupBox();
            this.textBox_InitValue = new System.Windows.Forms.TextBox();
            this.comboBox_String = new System.Windows.Forms.ComboBox();
            this.label_InitValue_String = new System.Windows.Forms.Label();
            this.groupBox_Number = new System.Windows.Forms.GroupBox();
            this.numericUpDown_InitValue = new System.Windows.Forms.NumericUpDown();
            this.comboBox_Number = new System.Windows.Forms.ComboBox();
            this.label_InitValue_Number = new System.Windows.Forms.Label();
            this.groupBox_Event.SuspendLayout();
            this.groupBox_Variable.SuspendLayout();
            this.groupBox_String.SuspendLayout();
            this.groupBox_Number.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_InitValue)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox_Event
            // 
            this.groupBox_Event.Controls.Add(this.groupBox_Variable);
            this.groupBox_Event.Location = new System.Drawing.Point(0, 0);
            this.groupBox_Event.Name = "groupBox_Event";
            this.groupBox_Event.Size = new System.Drawing.Size(370, 380);
            this.groupBox_Event.TabIndex = 2;
            this.groupBox_Event.TabStop = false;
            this.groupBox_Event.Text = "Event";
            // 
            // groupBox_Variable
            // 
            this.groupBox_Variable.Controls.Add(this.button_EditVar);
            this.groupBox_Variable.Controls.Add(this.radioButton_Number);
            this.groupBox_Variable.Controls.Add(this.radioButton_String);
            this.groupBox_Variable.Controls.Add(this.groupBox_String);
            this.groupBox_Variable.Controls.Add(this.groupBox_Number);
            this.groupBox_Variable.Location = new System.Drawing.Point(6, 20);
            this.groupBox_Variable.Name = "groupBox_Variable";
            this.groupBox_Variable.Size = new System.Drawing.Size(350, 143);
            this.groupBox_Variable.TabIndex = 14;
            this.groupBox_Variable.TabStop = false;
            this.groupBox_Variable.Text = "Variable";
            // 
            // button_EditVar
            // 
            this.button_EditVar.Image = global::Customized_Panel.Properties.Resources.Settings_16x;
            this.button_EditVar.Location = new System.Drawing.Point(316, 65);
            this.button_EditVar.Name = "button_EditVar";
            this.button_EditVar.Size = new System.Drawing.Size(24, 24);
            this.button_EditVar.TabIndex = 15;
            this.button_EditVar.UseVisualStyleBackColor = true;
            this.button_EditVar.Click += new System.EventHandler(this.button_EditVar_Click);
            // 
            // radioButton_Number
            // 
            this.radioButton_Number.AutoSize = true;
            this.radioButton_Number.Location = new System.Drawing.Point(15, 80);
            this.radioButton_Number.Name = "radioButton_Number";
            this.radioButton_Number.Size = new System.Drawing.Size(14, 13);
            this.radioButton_Number.TabIndex = 9;
            this.radioButton_Number.TabStop = true;
            this.radioButton_Number.UseVisualStyleBackColor = true;
            this.radioButton_Number.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
            // 
            // radioButton_String
            // 
            this.radioButton_String.AutoSize = true;
            this.radioButton_String.Location = new System.Drawing.Point(15, 20);
            this.radioButton_String.Name = "radioButton_String";
            this.radioButton_String.Size = new System.Drawing.Size(14, 13);
            this.radioButton_String.TabIndex = 8;
            this.radioButton_String.TabStop = true;
            this.radioButton_String.UseVisualStyleBackColor = true;
            this.radioButton_String.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
            // 
            // groupBox_String
            // 
            this.groupBox_String.Controls.Add(this.textBox_InitValue);
            this.groupBox_String.Controls.Add(this.comboBox_String);
            this.groupBox_String.Controls.Add(this.label_InitValue_String);
            this.groupBox_String.Location = new System.Drawing.Point(21, 20);
            this.groupBox_String.Name = "groupBox_String";
            this.groupBox_String.Size = new System.Drawing.Size(286, 50);
            this.groupBox_String.TabIndex = 6;
            this.groupBox_String.TabStop = false;
            this.groupBox_String.Text = "String";
            // 
            // textBox_InitValue
            // 
            this.textBox_InitValue.ImeMode = System.Windows.Forms.ImeMode.Alpha;
            this.textBox_InitValue.Location = new System.Drawing.Point(130, 20);
            this.textBox_InitValue.MaxLength = 65535;
            this.textBox_InitValue.Name = "textBox_InitValue";
            this.textBox_InitValue.Size = new System.Drawing.Size(147, 21);
            this.textBox_InitValue.TabIndex = 5;
            this.textBox_InitValue.TextChanged += new System.EventHandler(this.textBox_InitValue_TextChanged);
            // 
            // comboBox_String
            // 
            this.comboBox_String.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_String.FormattingEnabled = true;
            this.comboBox_String.Location = new System.Drawing.Point(20, 20);
            this.comboBox_String.Name = "comboBox_String";
            this.comboBox_String.Size = new System.Drawing.Size(84, 23);
            this.comboBox_String.TabIndex = 1;
            this.comboBox_String.SelectedIndexChanged += new System.EventHandler(this.comboBox_String_SelectedIndexChanged);
            // 
            // label_InitValue_String
            // 
            this.label_InitValue_String.AutoSize = true;
            this.label_InitValue_String.Location = new System.Drawing.Point(110, 23);
            this.label_InitValue_String.Name = "label_InitValue_String";
            this.label_InitValue_String.Size = new System.Drawing.Size(14, 15);
            this.label_InitValue_String.TabIndex = 4;
            this.label_InitValue_String.Text = "=";
            // 
            // groupBox_Number
            // 
            this.groupBox_Number.Controls.Add(this.numericUpDown_InitValue);
            this.groupBox_Number.Controls.Add(this.comboBox_Number);
            this.groupBox_Number.Controls.Add(this.label_InitValue_Number);
            this.groupBox_Number.Location = new System.Drawing.Point(21, 80);
            this.groupBox_Number.Name = "groupBox_Number";
            this.groupBox_Number.Size = new System.Drawing.Size(286, 50);
            this.groupBox_Number.TabIndex = 7;
            this.groupBox_Number.TabStop = false;
            this.groupBox_Number.Text = "Number";
            // 
            // numericUpDown_InitValue
            // 
            this.numericUpDown_InitValue.DecimalPlaces = 2;
            this.numericUpDown_InitValue.ImeMode = System.Windows.Forms.ImeMode.Alpha;
            this.numericUpDown_InitValue.Location = new System.Drawing.Point(130, 21);
            this.numericUpDown_InitValue.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.numericUpDown_InitValue.Minimum = new decimal(new int[] {
            999999999,
            0,
            0,
            -2147483648});
            this.numericUpDown_InitValue.Name = "numericUpDown_InitValue";
            this.numericUpDown_InitValue.Size = new System.Drawing.Size(147, 21);
            this.numericUpDown_InitValue.TabIndex = 13;
            this.numericUpDown_InitValue.ValueChanged += new System.EventHandler(this.numericUpDown_InitValue_ValueChanged);
            // 
            // comboBox_Number
            // 
            this.comboBox_Number.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Number.FormattingEnabled = true;
            this.comboBox_Number.Location = new System.Drawing.Point(20, 20);
            this.comboBox_Number.Name = "comboBox_Number";
            this.comboBox_Number.Size = new System.Drawing.Size(84, 23);
            this.comboBox_Number.TabIndex = 11;
            this.comboBox_Number.SelectedIndexChanged += new System.EventHandler(this.comboBox_Number_SelectedIndexChanged);
            // 
            // label_InitValue_Number
            // 
            this.label_InitValue_Number.AutoSize = true;
            this.label_InitValue_Number.Location = new System.Drawing.Point(110, 23);
            this.label_InitValue_Number.Name = "label_InitValue_Number";
            this.label_InitValue_Number.Size = new System.Drawing.Size(14, 15);
            this.label_InitValue_Number.TabIndex = 12;
            this.label_InitValue_Number.Text = "=";
            // 
            // InitialTextControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox_Event);
            this.Font = new System.Drawing.Font("Arial", 9F);
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "InitialTextControl";
            this.Size = new System.Drawing.Size(370, 380);
            this.groupBox_Event.ResumeLayout(false);
            this.groupBox_Variable.ResumeLayout(false);
            this.groupBox_Variable.PerformLayout();
            this.groupBox_String.ResumeLayout(false);
            this.groupBox_String.PerformLayout();
            this.groupBox_Number.ResumeLayout(false);
            this.groupBox_Number.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_InitValue)).EndInit();
            this.ResumeLayout(false);

		}

        #endregion

        private System.Windows.Forms.GroupBox groupBox_Event;
        private System.Windows.Forms.ComboBox comboBox_String;
        private System.Windows.Forms.TextBox textBox_InitValue;
        private System.Windows.Forms.Label label_InitValue_String;
        private System.Windows.Forms.GroupBox groupBox_String;
        private System.Windows.Forms.RadioButton radioButton_Number;
        private System.Windows.Forms.RadioButton radioButton_String;
        private System.Windows.Forms.GroupBox groupBox_Number;
        private System.Windows.Forms.NumericUpDown numericUpDown_InitValue;
        private System.Windows.Forms.ComboBox comboBox_Number;
        private System.Windows.Forms.Label label_InitValue_Number;
        private System.Windows.Forms.GroupBox groupBox_Variable;
        private System.Windows.Forms.Button button_EditVar;
    }
}
