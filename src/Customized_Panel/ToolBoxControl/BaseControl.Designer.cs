using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using Customized_Panel.Global_Data.ObjectStructure;

namespace Customized_Panel.ToolBoxControl
{
    public class BaseControl : UserControl
    {
        protected Global_Data.ObjectStructure.ToolBoxObjectStructure tmpObject;

        protected bool IsInit;


        public BaseControl()
        {
            InitializeComponent();
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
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
            this.SuspendLayout();

            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Font = new System.Drawing.Font("Arial", 9F);
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "BaseControl";
            this.Size = new System.Drawing.Size(175, 188);
            this.ResumeLayout(false);

        }


        #region Component Designer generated code
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        #endregion
    }
}
