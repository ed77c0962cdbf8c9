using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Customized_Panel.Global_Data;

namespace Customized_Panel
{
    /// <summary>
    /// "Reboot Printer and Ignore BAS File": sends &lt;ESC&gt;!Q over USB, COM or Ethernet, which
    /// restarts the printer without running its AUTO.BAS.
    /// </summary>
    public class RestartPrinterOmitBAS : Form
    {
        private IContainer components;
        private PrinterLinkControl printerLink;
        private Button button_OK;
        private Button button_Cancel;

        public RestartPrinterOmitBAS()
        {
            InitializeComponent();
            this.Text = Global.language_data["Reboot Printer and Ignore BAS File"].ToString();
            this.button_OK.Text = Global.language_data["OK"].ToString();
            this.button_Cancel.Text = Global.language_data["Cancel"].ToString();
        }

        private void button_OK_Click(object sender, EventArgs e)
        {
            if (!printerLink.CheckInput())
                return;
            string message = printerLink.Run(new List<byte[]> { new byte[] { 0x1B, 0x21, 0x51 } }, false, Global.language_data["Reboot Printer and Ignore BAS File"].ToString());
            MessageBoxEx.Show(this, message);
            if (message.Equals(Global.language_data["Success"].ToString()))
            {
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }

        private void button_Cancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.printerLink = new global::Customized_Panel.PrinterLinkControl();
            this.button_OK = new System.Windows.Forms.Button();
            this.button_Cancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // printerLink
            // 
            this.printerLink.Location = new System.Drawing.Point(12, 12);
            this.printerLink.Name = "printerLink";
            this.printerLink.Size = new System.Drawing.Size(390, 155);
            // 
            // button_OK
            // 
            this.button_OK.Location = new System.Drawing.Point(226, 178);
            this.button_OK.Name = "button_OK";
            this.button_OK.Size = new System.Drawing.Size(85, 30);
            this.button_OK.Text = "OK";
            this.button_OK.UseVisualStyleBackColor = true;
            this.button_OK.Click += new System.EventHandler(this.button_OK_Click);
            // 
            // button_Cancel
            // 
            this.button_Cancel.Location = new System.Drawing.Point(317, 178);
            this.button_Cancel.Name = "button_Cancel";
            this.button_Cancel.Size = new System.Drawing.Size(85, 30);
            this.button_Cancel.Text = "Cancel";
            this.button_Cancel.UseVisualStyleBackColor = true;
            this.button_Cancel.Click += new System.EventHandler(this.button_Cancel_Click);
            // 
            // RestartPrinterOmitBAS
            // 
            this.AcceptButton = this.button_OK;
            this.CancelButton = this.button_Cancel;
            this.ClientSize = new System.Drawing.Size(414, 220);
            this.Controls.Add(this.printerLink);
            this.Controls.Add(this.button_OK);
            this.Controls.Add(this.button_Cancel);
            this.Font = new System.Drawing.Font("Arial", 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "RestartPrinterOmitBAS";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "Reboot Printer and Ignore BAS File";
            this.ResumeLayout(false);
        }
    }
}
