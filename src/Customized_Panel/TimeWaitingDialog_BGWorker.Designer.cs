namespace Customized_Panel
{
    partial class TimeWaitingDialog_BGWorker
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.pictureBox_Spinner = new System.Windows.Forms.PictureBox();
            this.label_Wait = new System.Windows.Forms.Label();
            this.label_Count = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Spinner)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureBox_Spinner
            // 
            this.pictureBox_Spinner.Location = new System.Drawing.Point(12, 12);
            this.pictureBox_Spinner.Name = "pictureBox_Spinner";
            this.pictureBox_Spinner.Size = new System.Drawing.Size(50, 50);
            this.pictureBox_Spinner.TabIndex = 0;
            this.pictureBox_Spinner.TabStop = false;
            // 
            // label_Wait
            // 
            this.label_Wait.Location = new System.Drawing.Point(82, 12);
            this.label_Wait.Name = "label_Wait";
            this.label_Wait.Size = new System.Drawing.Size(280, 50);
            this.label_Wait.TabIndex = 1;
            this.label_Wait.Text = "Please wait as this may take a few seconds...";
            this.label_Wait.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_Count
            // 
            this.label_Count.BackColor = System.Drawing.Color.Transparent;
            this.label_Count.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_Count.Location = new System.Drawing.Point(27, 27);
            this.label_Count.Name = "label_Count";
            this.label_Count.Size = new System.Drawing.Size(24, 24);
            this.label_Count.TabIndex = 2;
            this.label_Count.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label_Count.Visible = false;
            // 
            // TimeWaitingDialog_BGWorker
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(384, 73);
            this.ControlBox = false;
            this.Controls.Add(this.label_Count);
            this.Controls.Add(this.label_Wait);
            this.Controls.Add(this.pictureBox_Spinner);
            this.Font = new System.Drawing.Font("Arial", 9F);
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximumSize = new System.Drawing.Size(400, 112);
            this.MinimumSize = new System.Drawing.Size(400, 112);
            this.Name = "TimeWaitingDialog_BGWorker";
            this.ShowInTaskbar = false;
            this.Text = "Please Wait";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.TimeWaitingDialog_FormClosing);
            this.Shown += new System.EventHandler(this.TimeWaitingDialog_BGWorker_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Spinner)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.PictureBox pictureBox_Spinner;
        private System.Windows.Forms.Label label_Wait;
        private System.Windows.Forms.Label label_Count;
    }
}
