namespace dravaTor.Controls
{
    partial class ToolBox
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
            this.SuspendLayout();
            // 
            // ToolBox
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.Name = "ToolBox";
            this.Size = new System.Drawing.Size(105, 186);
            this.Load += new System.EventHandler(this.ToolBox_Load);
            this.Resize += new System.EventHandler(this.ToolBox_Resize);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
