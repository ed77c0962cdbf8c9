/*
 * Lets the user choose a USB, COM or Ethernet link to the printer, then sends a list of byte
 * blocks over it. CheckInput must return true before Run: it alone stores the link kind and its
 * settings in the fields that Open, Send, ReadStatus and Close read later. Run starts a modal
 * waiting dialog. Its background work, Transfer, opens the link, may query the printer's status,
 * sends each block with a progress report and always closes the link it opened.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO.Ports;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using Customized_Panel.Global_Data;

namespace Customized_Panel
{
    /// <summary>
    /// The link to the printer shared by the Download and Reboot dialogs: USB (USBComm on a device
    /// from Global.USBPrinterData), COM (ComComm, port and baud) or Ethernet (NetComm, IP address and
    /// port typed by the user). The work runs in a TimeWaitingDialog_BGWorker.
    /// </summary>
    public class PrinterLinkControl : UserControl
    {
        private enum Link { USB, COM, Ethernet }

        /// <summary>
        /// Set only by CheckInput; before its first successful call, link is USB and the settings
        /// are empty.
        /// </summary>
        private Link link;
        private string usbPath;
        private string comPort;
        private int baud;
        private Parser._NetS netS;

        /// <summary>
        /// Each Open creates these anew, and they are used only within one Transfer; Close releases
        /// whichever one matches link.
        /// </summary>
        private USBComm usbComm;
        private IntPtr usbHandle;
        private ComComm comComm;
        private NetComm netComm;
        private Socket socket;

        private IContainer components;
        private GroupBox groupBox_Interface;
        private RadioButton radioButton_USB;
        private RadioButton radioButton_COM;
        private RadioButton radioButton_Ethernet;
        private ComboBox comboBox_USB;
        private ComboBox comboBox_COM;
        private ComboBox comboBox_Baud;
        private TextBox textBox_IP;
        private TextBox textBox_Port;
        private System.Windows.Forms.Label label_Baud;
        private System.Windows.Forms.Label label_IP;
        private System.Windows.Forms.Label label_Port;

        public PrinterLinkControl()
        {
            InitializeComponent();
            groupBox_Interface.Text = Global.language_data["Interface"].ToString();
            radioButton_Ethernet.Text = Global.language_data["Ethernet"].ToString();
            label_Baud.Text = Global.language_data["Baud Rate"].ToString() + ":";
            label_IP.Text = Global.language_data["IP Address"].ToString() + ":";
            label_Port.Text = Global.language_data["Port"].ToString() + ":";

            // Refresh fills Global.USBPrinterData first; its keys are what the list shows, and
            // CheckInput maps the chosen key back to a device path.
            USBPrinterList.Refresh();
            foreach (object path in Global.USBPrinterData.Keys)
            {
                comboBox_USB.Items.Add(path);
            }
            if (comboBox_USB.Items.Count > 0)
                comboBox_USB.SelectedIndex = 0;
            comboBox_COM.Items.AddRange(SerialPort.GetPortNames());
            if (comboBox_COM.Items.Count > 0)
                comboBox_COM.SelectedIndex = 0;
            comboBox_Baud.Items.AddRange(new object[] { "9600", "19200", "38400", "57600", "115200" });
            comboBox_Baud.SelectedIndex = 0;
            // Checked goes from false to true here, so radioButton_CheckedChanged runs and enables
            // only the USB controls.
            radioButton_USB.Checked = true;
        }

        private void radioButton_CheckedChanged(object sender, EventArgs e)
        {
            comboBox_USB.Enabled = radioButton_USB.Checked;
            comboBox_COM.Enabled = comboBox_Baud.Enabled = radioButton_COM.Checked;
            textBox_IP.Enabled = textBox_Port.Enabled = radioButton_Ethernet.Checked;
        }

        /// <summary>
        /// Takes the chosen link and its settings; a missing device or port, or an IP address that
        /// is not four dotted numbers, or a port outside 1..65535, is refused with a message.
        /// </summary>
        public bool CheckInput()
        {
            bool valid;
            if (radioButton_USB.Checked)
            {
                link = Link.USB;
                // usbPath is the value stored under the displayed key, not the displayed text.
                valid = comboBox_USB.SelectedIndex >= 0;
                if (valid)
                    usbPath = (string)Global.USBPrinterData[comboBox_USB.SelectedItem];
            }
            else if (radioButton_COM.Checked)
            {
                link = Link.COM;
                valid = comboBox_COM.SelectedIndex >= 0;
                comPort = comboBox_COM.Text;
                // The baud list is a DropDownList of fixed numbers with index 0 preselected, so
                // this conversion always gets one of them.
                baud = Convert.ToInt32(comboBox_Baud.Text);
            }
            else
            {
                link = Link.Ethernet;
                IPAddress ip;
                int port;
                // IPAddress.TryParse also accepts short forms such as "10.1" or a bare number, so
                // four dotted parts are required as well; "192.168.1" has three parts and is
                // refused. The port is parsed only when the address passes.
                valid = textBox_IP.Text.Split('.').Length == 4 && IPAddress.TryParse(textBox_IP.Text, out ip)
                        && int.TryParse(textBox_Port.Text, out port) && port >= 1 && port <= 65535;
                if (valid)
                {
                    // Parsing the port again cannot fail here, because it was validated above.
                    netS = new Parser._NetS { IP = textBox_IP.Text, Port = Convert.ToInt32(textBox_Port.Text) };
                }
            }
            if (!valid)
                MessageBoxEx.Show(FindForm(), Global.language_data["Invalid Value!!!"].ToString());
            return valid;
        }

        /// <summary>
        /// Opens the link taken by CheckInput, sends each block in order and closes the link, while a
        /// waiting dialog shows the progress. With queryStatus the printer is first asked for its
        /// status (&lt;ESC&gt;!?) and must answer 00 (ready), except over COM: ComComm hands no
        /// reply to its caller. Returns the message for the user.
        /// </summary>
        public string Run(List<byte[]> blocks, bool queryStatus, string text)
        {
            string message = Global.language_data["Connection failed"].ToString();
            TimeWaitingDialog_BGWorker wait = new TimeWaitingDialog_BGWorker();
            wait.StartPosition = FormStartPosition.CenterParent;
            wait.setLabelText(text + "...");
            wait.setProgressChangedEventHandler((s, e) => wait.setLabelText(text + "... " + e.ProgressPercentage + "%"));
            // An exception in the worker ends it with the message above.
            wait.setDoWork((s, e) => message = Transfer(blocks, queryStatus, wait));
            // Mono ignores Close() on a modal form that is not the active one; a DialogResult ends it.
            wait.setRunWorkerCompleted((s, e) => wait.DialogResult = DialogResult.OK);
            // Returns only when the completed handler has set DialogResult, which happens after
            // DoWork has stored its message, so the value returned is final.
            wait.ShowDialog(FindForm());
            return message;
        }

        private string Transfer(List<byte[]> blocks, bool queryStatus, TimeWaitingDialog_BGWorker wait)
        {
            // A failed Open returns before the try, so Close runs only after a successful Open.
            if (!Open())
                return Global.language_data["Connection failed"].ToString();
            try
            {
                // ReadStatus gives -1 on a timeout, so a silent printer also counts as not ready.
                if (queryStatus && link != Link.COM && ReadStatus() != 0)
                    return Global.language_data["Printer is not ready"].ToString();
                for (int i = 0; i < blocks.Count; i++)
                {
                    if (!Send(blocks[i]))
                        return Global.language_data["Connection failed"].ToString();
                    // The percentage uses integer division: with three blocks it reports 33, 66
                    // and then 100.
                    wait.reportProgress((i + 1) * 100 / blocks.Count, null);
                }
                return Global.language_data["Success"].ToString();
            }
            finally
            {
                Close();
            }
        }

        private bool Open()
        {
            switch (link)
            {
                case Link.USB:
                    usbComm = new USBComm();
                    // A new USBComm is made for every Open, and its buffer is cleared before the
                    // device is opened.
                    usbComm.ClearUsbBuffer();
                    usbHandle = USBPrinterList.Open(usbPath);
                    // USBPrinterList.Open signals failure with IntPtr.Zero.
                    return usbHandle != IntPtr.Zero;
                case Link.COM:
                    comComm = new ComComm();
                    return comComm.OpenComPort(comPort, baud, false);
                default:
                    netComm = new NetComm();
                    netComm.ClearNetBuffer();
                    // OpenNetPort returns an unconnected socket when the connection is refused.
                    socket = netComm.OpenNetPort(netS);
                    return socket != null && socket.Connected;
            }
        }

        private bool Send(byte[] data)
        {
            switch (link)
            {
                case Link.USB:
                    // Success needs the reported byte count to equal the whole block; a partial
                    // write counts as a failure.
                    return usbComm.UsbSendData(usbHandle, data, (uint)data.Length) == data.Length;
                case Link.COM:
                    return comComm.ComSendData(data);
                default:
                    return netComm.NetSendData(socket, data, data.Length);
            }
        }

        /// <summary>
        /// Sends &lt;ESC&gt;!? and returns the status byte (0 = ready), or -1 when no answer comes
        /// within 2 s.
        /// </summary>
        private int ReadStatus()
        {
            // The three bytes are ESC, '!' and '?', the status query.
            if (!Send(new byte[] { 0x1B, 0x21, 0x3F }))
                return -1;
            byte[] status = new byte[1];
            // The do-while makes at least one read attempt, even if the deadline has already
            // passed.
            DateTime until = DateTime.Now.AddSeconds(2);
            do
            {
                // Each read gives up after a short wait (NetComm 5 ms, USBComm 3 x 10 ms).
                int count = link == Link.USB ? usbComm.UsbReadData(usbHandle, ref status, 1) : netComm.NetReadData(socket, ref status, 1);
                if (count == 1)
                    return status[0];
            } while (DateTime.Now < until);
            return -1;
        }

        private void Close()
        {
            switch (link)
            {
                case Link.USB:
                    // Skips closing a zero handle; clearing the handle afterwards makes a repeated
                    // Close do nothing.
                    if (usbHandle != IntPtr.Zero)
                        Parser.CloseHandle(usbHandle);
                    usbHandle = IntPtr.Zero;
                    break;
                case Link.COM:
                    comComm.CloseComPort();
                    break;
                default:
                    netComm.CloseNetPort(socket);
                    // The socket is dropped so that it is not reused; the next Open creates a new
                    // one.
                    socket = null;
                    break;
            }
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
            this.groupBox_Interface = new System.Windows.Forms.GroupBox();
            this.radioButton_USB = new System.Windows.Forms.RadioButton();
            this.radioButton_COM = new System.Windows.Forms.RadioButton();
            this.radioButton_Ethernet = new System.Windows.Forms.RadioButton();
            this.comboBox_USB = new System.Windows.Forms.ComboBox();
            this.comboBox_COM = new System.Windows.Forms.ComboBox();
            this.comboBox_Baud = new System.Windows.Forms.ComboBox();
            this.textBox_IP = new System.Windows.Forms.TextBox();
            this.textBox_Port = new System.Windows.Forms.TextBox();
            this.label_Baud = new System.Windows.Forms.Label();
            this.label_IP = new System.Windows.Forms.Label();
            this.label_Port = new System.Windows.Forms.Label();
            this.groupBox_Interface.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox_Interface
            // 
            this.groupBox_Interface.Controls.Add(this.radioButton_USB);
            this.groupBox_Interface.Controls.Add(this.comboBox_USB);
            this.groupBox_Interface.Controls.Add(this.radioButton_COM);
            this.groupBox_Interface.Controls.Add(this.comboBox_COM);
            this.groupBox_Interface.Controls.Add(this.label_Baud);
            this.groupBox_Interface.Controls.Add(this.comboBox_Baud);
            this.groupBox_Interface.Controls.Add(this.radioButton_Ethernet);
            this.groupBox_Interface.Controls.Add(this.label_IP);
            this.groupBox_Interface.Controls.Add(this.textBox_IP);
            this.groupBox_Interface.Controls.Add(this.label_Port);
            this.groupBox_Interface.Controls.Add(this.textBox_Port);
            this.groupBox_Interface.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox_Interface.Name = "groupBox_Interface";
            this.groupBox_Interface.Text = "Interface";
            // 
            // radioButton_USB
            // 
            this.radioButton_USB.AutoSize = true;
            this.radioButton_USB.Location = new System.Drawing.Point(15, 27);
            this.radioButton_USB.Name = "radioButton_USB";
            this.radioButton_USB.Text = "USB";
            this.radioButton_USB.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
            // 
            // comboBox_USB
            // 
            this.comboBox_USB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_USB.Location = new System.Drawing.Point(125, 25);
            this.comboBox_USB.Name = "comboBox_USB";
            this.comboBox_USB.Size = new System.Drawing.Size(245, 23);
            // 
            // radioButton_COM
            // 
            this.radioButton_COM.AutoSize = true;
            this.radioButton_COM.Location = new System.Drawing.Point(15, 62);
            this.radioButton_COM.Name = "radioButton_COM";
            this.radioButton_COM.Text = "COM";
            this.radioButton_COM.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
            // 
            // comboBox_COM
            // 
            this.comboBox_COM.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_COM.Location = new System.Drawing.Point(125, 60);
            this.comboBox_COM.Name = "comboBox_COM";
            this.comboBox_COM.Size = new System.Drawing.Size(90, 23);
            // 
            // label_Baud
            // 
            this.label_Baud.AutoSize = true;
            this.label_Baud.Location = new System.Drawing.Point(220, 63);
            this.label_Baud.Name = "label_Baud";
            this.label_Baud.Text = "Baud Rate:";
            // 
            // comboBox_Baud
            // 
            this.comboBox_Baud.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Baud.Location = new System.Drawing.Point(290, 60);
            this.comboBox_Baud.Name = "comboBox_Baud";
            this.comboBox_Baud.Size = new System.Drawing.Size(80, 23);
            // 
            // radioButton_Ethernet
            // 
            this.radioButton_Ethernet.AutoSize = true;
            this.radioButton_Ethernet.Location = new System.Drawing.Point(15, 97);
            this.radioButton_Ethernet.Name = "radioButton_Ethernet";
            this.radioButton_Ethernet.Text = "Ethernet";
            this.radioButton_Ethernet.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
            // 
            // label_IP
            // 
            this.label_IP.AutoSize = true;
            this.label_IP.Location = new System.Drawing.Point(122, 99);
            this.label_IP.Name = "label_IP";
            this.label_IP.Text = "IP Address:";
            // 
            // textBox_IP
            // 
            this.textBox_IP.Location = new System.Drawing.Point(125, 118);
            this.textBox_IP.Name = "textBox_IP";
            this.textBox_IP.Size = new System.Drawing.Size(140, 21);
            // 
            // label_Port
            // 
            this.label_Port.AutoSize = true;
            this.label_Port.Location = new System.Drawing.Point(272, 99);
            this.label_Port.Name = "label_Port";
            this.label_Port.Text = "Port:";
            // 
            // textBox_Port
            // 
            this.textBox_Port.Location = new System.Drawing.Point(275, 118);
            this.textBox_Port.Name = "textBox_Port";
            this.textBox_Port.Size = new System.Drawing.Size(95, 21);
            // 
            // PrinterLinkControl
            // 
            this.Controls.Add(this.groupBox_Interface);
            this.Font = new System.Drawing.Font("Arial", 9F);
            this.Name = "PrinterLinkControl";
            this.Size = new System.Drawing.Size(390, 155);
            this.groupBox_Interface.ResumeLayout(false);
            this.groupBox_Interface.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
