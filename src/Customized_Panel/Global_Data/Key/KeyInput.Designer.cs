namespace Customized_Panel.Global_Data.Key
{
    partial class KeyInput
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

        #region Windows Form 設計工具產生的程式碼

        /// <summary>
        /// 此為設計工具支援所需的方法 - 並非修改
        /// 這個方法的內容。
        /// </summary>
        private void InitializeComponent()
        {
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.label_Key = new System.Windows.Forms.Label();
            this.button_Quit = new System.Windows.Forms.Button();
            this.button_Try = new System.Windows.Forms.Button();
            this.label_Account = new System.Windows.Forms.Label();
            this.groupBox_Registry = new System.Windows.Forms.GroupBox();
            this.textBox_Account = new System.Windows.Forms.TextBox();
            this.textBox_Key = new System.Windows.Forms.TextBox();
            this.button_Register = new System.Windows.Forms.Button();
            this.label_HowTo = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.groupBox_Registry.SuspendLayout();
            this.SuspendLayout();
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackgroundImage = global::Customized_Panel.Properties.Resources.LicenseKey;
            this.pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pictureBox1.Location = new System.Drawing.Point(12, 12);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(575, 300);
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // label_Key
            // 
            this.label_Key.AutoSize = true;
            this.label_Key.Font = new System.Drawing.Font("Arial", 12F);
            this.label_Key.Location = new System.Drawing.Point(20, 51);
            this.label_Key.Name = "label_Key";
            this.label_Key.Size = new System.Drawing.Size(39, 18);
            this.label_Key.TabIndex = 1;
            this.label_Key.Text = "Key:";
            // 
            // button_Quit
            // 
            this.button_Quit.Location = new System.Drawing.Point(12, 449);
            this.button_Quit.Name = "button_Quit";
            this.button_Quit.Size = new System.Drawing.Size(100, 40);
            this.button_Quit.TabIndex = 2;
            this.button_Quit.Text = "Quit";
            this.button_Quit.UseVisualStyleBackColor = true;
            this.button_Quit.Click += new System.EventHandler(this.button_Quit_Click);
            // 
            // button_Try
            // 
            this.button_Try.Location = new System.Drawing.Point(407, 449);
            this.button_Try.Name = "button_Try";
            this.button_Try.Size = new System.Drawing.Size(180, 40);
            this.button_Try.TabIndex = 3;
            this.button_Try.Text = "Trial [{0} Days Left]";
            this.button_Try.UseVisualStyleBackColor = true;
            this.button_Try.Click += new System.EventHandler(this.button_Try_Click);
            // 
            // label_Account
            // 
            this.label_Account.AutoSize = true;
            this.label_Account.Font = new System.Drawing.Font("Arial", 12F);
            this.label_Account.Location = new System.Drawing.Point(20, 23);
            this.label_Account.Name = "label_Account";
            this.label_Account.Size = new System.Drawing.Size(68, 18);
            this.label_Account.TabIndex = 1;
            this.label_Account.Text = "Account:";
            // 
            // groupBox_Registry
            // 
            this.groupBox_Registry.Controls.Add(this.label_HowTo);
            this.groupBox_Registry.Controls.Add(this.button_Register);
            this.groupBox_Registry.Controls.Add(this.textBox_Key);
            this.groupBox_Registry.Controls.Add(this.textBox_Account);
            this.groupBox_Registry.Controls.Add(this.label_Account);
            this.groupBox_Registry.Controls.Add(this.label_Key);
            this.groupBox_Registry.Location = new System.Drawing.Point(12, 318);
            this.groupBox_Registry.Name = "groupBox_Registry";
            this.groupBox_Registry.Size = new System.Drawing.Size(575, 125);
            this.groupBox_Registry.TabIndex = 4;
            this.groupBox_Registry.TabStop = false;
            // 
            // textBox_Account
            // 
            this.textBox_Account.Location = new System.Drawing.Point(122, 23);
            this.textBox_Account.Name = "textBox_Account";
            this.textBox_Account.Size = new System.Drawing.Size(323, 21);
            this.textBox_Account.TabIndex = 2;
            // 
            // textBox_Key
            // 
            this.textBox_Key.Location = new System.Drawing.Point(122, 51);
            this.textBox_Key.Name = "textBox_Key";
            this.textBox_Key.Size = new System.Drawing.Size(323, 21);
            this.textBox_Key.TabIndex = 2;
            // 
            // button_Register
            // 
            this.button_Register.Location = new System.Drawing.Point(460, 26);
            this.button_Register.Name = "button_Register";
            this.button_Register.Size = new System.Drawing.Size(100, 40);
            this.button_Register.TabIndex = 5;
            this.button_Register.Text = "Register";
            this.button_Register.UseVisualStyleBackColor = true;
            this.button_Register.Click += new System.EventHandler(this.button_Register_Click);
            // 
            // label_HowTo
            // 
            this.label_HowTo.AutoSize = true;
            this.label_HowTo.Font = new System.Drawing.Font("Arial", 12F);
            this.label_HowTo.ForeColor = System.Drawing.Color.Blue;
            this.label_HowTo.Location = new System.Drawing.Point(20, 88);
            this.label_HowTo.Name = "label_HowTo";
            this.label_HowTo.Size = new System.Drawing.Size(163, 18);
            this.label_HowTo.TabIndex = 6;
            this.label_HowTo.Text = "How to get license key";
            this.label_HowTo.Click += new System.EventHandler(this.label_HowTo_Click);
            this.label_HowTo.MouseLeave += new System.EventHandler(this.label_HowTo_MouseLeave);
            this.label_HowTo.MouseHover += new System.EventHandler(this.label_HowTo_MouseHover);
            // 
            // KeyInput
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(599, 501);
            this.ControlBox = false;
            this.Controls.Add(this.groupBox_Registry);
            this.Controls.Add(this.button_Try);
            this.Controls.Add(this.button_Quit);
            this.Controls.Add(this.pictureBox1);
            this.Font = new System.Drawing.Font("Arial", 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "KeyInput";
            this.ShowInTaskbar = false;
            this.Text = "License Key";
            this.TopMost = true;
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.groupBox_Registry.ResumeLayout(false);
            this.groupBox_Registry.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label label_Key;
        private System.Windows.Forms.Button button_Quit;
        private System.Windows.Forms.Button button_Try;
        private System.Windows.Forms.Label label_Account;
        private System.Windows.Forms.GroupBox groupBox_Registry;
        private System.Windows.Forms.Label label_HowTo;
        private System.Windows.Forms.Button button_Register;
        private System.Windows.Forms.TextBox textBox_Key;
        private System.Windows.Forms.TextBox textBox_Account;

    }
}
