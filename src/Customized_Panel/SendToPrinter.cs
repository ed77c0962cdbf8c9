/*
 * Builds the current project into an ordered list of byte blocks and hands them, with the
 * connection chosen in the dialog, to PrinterLinkControl.Run. GetDownloadCommands reads the
 * current undo/redo state and builds the blocks. Subclasses override it, Title and QueryStatus to
 * send other commands through the same dialog. OK first lets the link control check its input,
 * then runs the transfer and shows the returned message. It closes the dialog only when that
 * message is the localized success text.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Customized_Panel.Global_Data;
using Customized_Panel.Global_Data.ObjectStructure;
using Customized_Panel.MainView.Both;

namespace Customized_Panel
{
    /// <summary>
    /// "Download to Printer": sends the project to the printer over USB, COM or Ethernet.
    /// </summary>
    public class SendToPrinter : Form
    {
        private IContainer components;
        private PrinterLinkControl printerLink;
        private Button button_OK;
        private Button button_Cancel;

        public SendToPrinter()
        {
            InitializeComponent();
            // Title is virtual and is read here in the base constructor, so a subclass override
            // runs before the subclass's own constructor body and must not rely on fields that
            // body sets.
            this.Text = Title;
            this.button_OK.Text = Global.language_data["OK"].ToString();
            this.button_Cancel.Text = Global.language_data["Cancel"].ToString();
        }

        /// <summary>The dialog's title, also the text of the waiting dialog.</summary>
        protected virtual string Title
        {
            get { return Global.language_data["Download to Printer"].ToString(); }
        }

        /// <summary>Whether the printer is asked for its status before the blocks are sent.</summary>
        protected virtual bool QueryStatus
        {
            get { return true; }
        }

        private void button_OK_Click(object sender, EventArgs e)
        {
            if (!printerLink.CheckInput())
                return;
            // Run is given the blocks, whether to ask the printer for its status first, and the
            // title for its waiting dialog, and returns the text to show.
            string message = printerLink.Run(GetDownloadCommands(), QueryStatus, Title);
            MessageBoxEx.Show(this, message);
            // Success is recognised only by matching the localized success text, so any other
            // message leaves the dialog open for another try with the same settings.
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

        /// <summary>
        /// What the project defines for the printer, one block per download or command group, in
        /// this order: each panel's picture and its image boxes' pictures, the CSV tables with rows,
        /// the named BAS files, the variable and counter initialisation, and each label that has
        /// objects (its dynamic images, size settings and commands). Empty blocks are left out.
        /// </summary>
        protected virtual List<byte[]> GetDownloadCommands()
        {
            // Every block is built from this one snapshot of the current undo/redo state.
            Global_Data.State state = UndoRedo.GetCurrentState();
            List<byte[]> commands = new List<byte[]>();
            for (int i = 0; i < state.Panels.Count; i++)
            {
                commands.Add(GetPanelImageDownloadCommand(state.Panels[i], i));
                foreach (BaseObjectStructure item in state.Panels[i].Objects)
                {
                    // Only toolbox objects add a block of their own here; other objects on the
                    // panel add none.
                    if (item is ToolBoxObjectStructure)
                        commands.Add(((ToolBoxObjectStructure)item).toDownloadCommand());
                }
            }
            foreach (DatabaseStructure database in state.Database)
            {
                commands.Add(database.toDownloadCommand(true));
            }
            foreach (BASStructure bas in state.BASFiles)
            {
                if (!bas.ObjectName.Equals(""))
                    commands.Add(bas.toDownloadCommand(true));
            }
            commands.Add(state.GetSTRInitCommand());
            commands.Add(state.GetVALInitCommand());
            commands.Add(state.GetFORMULAInitCommand());
            commands.Add(state.GetCOUNTERInitCommand());
            foreach (PanelLabelStructure label in state.Labels)
            {
                if (label.Objects.Count == 0)
                    continue;
                commands.Add(label.GetImageBoxDownloadCommand());
                commands.Add(label.GetLabelSizeInitCommand(state.DPI));
                commands.Add(label.GetLabelCommand());
            }
            // Zero-length blocks are dropped here, so Run only receives non-empty ones and callers
            // need not filter them.
            return commands.Where(command => command.Length > 0).ToList();
        }

        /// <summary>
        /// The panel drawn at its own size (ratio 1) as a 24-bit BMP, in the same DOWNLOAD form as
        /// the image boxes: 'DOWNLOAD F,"Home.BMP", 391734,' then the BMP bytes and CRLF.
        /// </summary>
        private static byte[] GetPanelImageDownloadCommand(PanelLabelStructure panel, int index)
        {
            byte[] bitmapData;
            using (DoubleBufferedPanel view = new DoubleBufferedPanel(1, panel.Objects, 0, index, false))
            {
                // The view is sized to the panel and given its colour and stretched background
                // picture before GetPanelImg draws it; the using blocks dispose the view, bitmap
                // and stream once the bytes are copied out.
                view.Size = Parser.string2size(panel.ObjectSize);
                view.BackColor = Color.FromArgb(panel.BackgroundColor);
                view.BackgroundImage = panel.GetImage();
                view.BackgroundImageLayout = ImageLayout.Stretch;
                using (Bitmap img = view.GetPanelImg())
                using (MemoryStream ms = new MemoryStream())
                {
                    img.Save(ms, ImageFormat.Bmp);
                    bitmapData = ms.ToArray();
                }
            }
            // The length field counts the BMP bytes alone, not this header or the trailing CRLF;
            // the name is encoded as UTF-8, so a non-ASCII name takes more than one byte per
            // character.
            string txtOutput = "DOWNLOAD F,\"" + panel.ObjectName + ".BMP\", " + bitmapData.Length + ",";
            return Encoding.UTF8.GetBytes(txtOutput).Concat(bitmapData).Concat(Encoding.UTF8.GetBytes("\r\n")).ToArray();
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
            // SendToPrinter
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
            this.Name = "SendToPrinter";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "Download to Printer";
            this.ResumeLayout(false);
        }
    }
}
