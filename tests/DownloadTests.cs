/*
 * Sends a project and a reboot command over Ethernet to a local TCP port, from SendToPrinter and
 * RestartPrinterOmitBAS, and checks what arrives and which message boxes appear. PrinterStandIn
 * gives the port, the received text, a folder of received files and a WaitUntil poll. RunDialog
 * picks Ethernet, fills in the address and port, presses OK and returns the message box texts that
 * UiHelpers.AnswerDialogs collected. One test opens SendToPrinter modally instead, with a timer
 * answering boxes and an X11 call making the dialog the active window. The last two tests cover a
 * refused address and a port with nothing listening.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using Customized_Panel;
using Customized_Panel.Global_Data;
using Customized_Panel.Global_Data.ObjectStructure;
using Customized_Panel.MainView.Both;
using Xunit;

namespace Tests
{
    public class DownloadTests
    {
        [Fact]
        public void Download_OverEthernet_PutsTheProjectOnThePrinter()
        {
            using (PrinterStandIn printer = new PrinterStandIn())
            {
                PanelLabelStructure label = PrintTests.DesignLabel();
                State state = UndoRedo.GetCurrentState();
                // AUTO.BAS must arrive holding these two lines with a CRLF added after END, that
                // is "PRINT 1\r\nEND\r\n".
                state.BASFiles[0].ObjectName = "AUTO";
                state.BASFiles[0].DATA = "PRINT 1\r\nEND";
                DatabaseStructure table = state.Database[0];
                table.csvData.Add(new[] { "ID", "Name" });
                table.csvData.Add(new[] { "1", "Apple" });
                table.PrimaryKey = "ID";
                table.RowCount = 1;
                // Expected tail of the received text: the label's size commands for the project's
                // DPI followed by its print commands, decoded as UTF-8.
                string labelCommands = Encoding.UTF8.GetString(label.GetLabelSizeInitCommand(state.DPI).Concat(label.GetLabelCommand()).ToArray());

                // The received data is awaited below with WaitUntil until both the label tail and
                // AUTO.BAS are present, and only then is it read for the assertions.
                List<string> seen = RunDialog(new SendToPrinter(), "127.0.0.1", printer.Port.ToString());

                Assert.Contains(seen, s => s.Contains("Success"));
                printer.WaitUntil(() => printer.Received().EndsWith(labelCommands) && File.Exists(Path.Combine(printer.Folder, "AUTO.BAS")));
                string received = printer.Received();
                Assert.StartsWith("\u001b!?", received);
                // The counter line must appear somewhere between the opening escape sequence and
                // the trailing label commands.
                Assert.Contains("SET COUNTER @0 1\r\n", received);
                Assert.EndsWith(labelCommands, received);
                Assert.Equal("PRINT 1\r\nEND\r\n", File.ReadAllText(Path.Combine(printer.Folder, "AUTO.BAS")));
                Assert.Equal(table.toDownloadCommand(false), File.ReadAllBytes(Path.Combine(printer.Folder, "DB00.CSV")));
                // Each panel arrives as a bitmap named after the panel, and its pixel size must
                // equal the panel's ObjectSize.
                foreach (PanelLabelStructure panel in state.Panels)
                    using (Bitmap picture = new Bitmap(Path.Combine(printer.Folder, panel.ObjectName + ".BMP")))
                        Assert.Equal(Parser.string2size(panel.ObjectSize), picture.Size);
            }
        }

        [Fact]
        public void Download_FromTheModalDialog_ClosesTheWaitingDialogAndTheDialog()
        {
            using (PrinterStandIn printer = new PrinterStandIn())
            {
                PrintTests.DesignLabel();
                SendToPrinter dialog = new SendToPrinter();
                // The link fields are set here rather than through RunDialog, because this dialog
                // is shown with ShowDialog and OK has to be pressed from inside its modal loop.
                PrinterLinkControl link = Reflect.Field<PrinterLinkControl>(dialog, "printerLink");
                Reflect.Field<RadioButton>(link, "radioButton_Ethernet").Checked = true;
                Reflect.Field<TextBox>(link, "textBox_IP").Text = "127.0.0.1";
                Reflect.Field<TextBox>(link, "textBox_Port").Text = printer.Port.ToString();
                // As under a window manager that leaves the focus there, the dialog stays the active form.
                dialog.Shown += (s, e) =>
                {
                    // BeginInvoke posts the OK click, so the handler runs after Shown returns,
                    // inside the modal message loop, while the dialog is the active window.
                    SetActiveWindow(dialog.Handle);
                    dialog.BeginInvoke((Action)(() => Reflect.Click(dialog, "button_OK_Click")));
                };
                // Answers the message box; a waiting dialog still open after 10 s is recorded and ended.
                List<string> seen = new List<string>();
                // ticks only counts timer ticks that find the waiting dialog open; at 50 ms each,
                // 200 such ticks make the 10 s limit.
                int ticks = 0;
                Timer timer = new Timer { Interval = 50 };
                timer.Tick += (s, e) =>
                {
                    // The open forms are copied with ToList, because setting DialogResult closes a
                    // form and changes Application.OpenForms during the loop.
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Visible && f != dialog).ToList())
                    {
                        if (!(f is TimeWaitingDialog_BGWorker))
                        {
                            // msgbox_text is read from the box by reflection; a form without that
                            // field adds null to seen, which the final assertion would not accept.
                            seen.Add((string)f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(f));
                            f.DialogResult = DialogResult.OK;
                        }
                        else if (++ticks > 200)
                        {
                            seen.Add("still waiting");
                            f.DialogResult = DialogResult.Cancel;
                        }
                    }
                };
                timer.Start();
                DialogResult result = dialog.ShowDialog();
                // The active-window property is cleared after the dialog returns, so this test's
                // choice does not remain set on the display for later tests.
                SetActiveWindow(IntPtr.Zero);
                timer.Dispose();
                dialog.Dispose();

                // Exactly one box, the success one, and no "still waiting" entry: the waiting
                // dialog closed by itself, and the dialog ended with OK.
                Assert.Equal(new[] { "Success" }, seen);
                Assert.Equal(DialogResult.OK, result);
            }
        }

        [Fact]
        public void Download_RefusesAnEmptyOrWrongAddress()
        {
            PrintTests.DesignLabel();
            // An empty address, one with only three parts, and one with a part above 255 are each
            // refused with exactly one box, which Assert.Single enforces.
            foreach (string ip in new[] { "", "127.0.0", "127.0.0.256" })
            {
                List<string> seen = RunDialog(new SendToPrinter(), ip, "9100");
                Assert.Contains("Invalid Value!!!", Assert.Single(seen));
            }
        }

        [Fact]
        public void Reboot_OverEthernet_SendsEscQ()
        {
            using (PrinterStandIn printer = new PrinterStandIn())
            {
                UiHelpers.NewForm();
                List<string> seen = RunDialog(new RestartPrinterOmitBAS(), "127.0.0.1", printer.Port.ToString());

                Assert.Contains(seen, s => s.Contains("Success"));
                printer.WaitUntil(() => printer.Received().Length > 0);
                // Nothing may arrive but the reboot escape sequence, with nothing before or after
                // it.
                Assert.Equal("\u001b!Q", printer.Received());
            }
        }

        [Fact]
        public void Reboot_WithNoPrinterListening_ShowsConnectionFailed()
        {
            UiHelpers.NewForm();
            // Port 0 lets the system pick a free port. Stopping the listener at once leaves that
            // port with nothing listening, so the connection attempt fails.
            TcpListener free = new TcpListener(IPAddress.Loopback, 0);
            free.Start();
            int port = ((IPEndPoint)free.LocalEndpoint).Port;
            free.Stop();

            List<string> seen = RunDialog(new RestartPrinterOmitBAS(), "127.0.0.1", port.ToString());

            Assert.Contains(seen, s => s.Contains("Connection failed"));
        }

        /// <summary>
        /// Marks window as the active one, as a window manager does (the root window's
        /// _NET_ACTIVE_WINDOW), which Mono takes for Form.ActiveForm.
        /// </summary>
        static void SetActiveWindow(IntPtr window)
        {
            // Each call opens and closes its own display connection; a null name opens the display
            // named by the DISPLAY environment variable. XChangeProperty writes a single 32-bit
            // item, the window handle, onto the root window.
            IntPtr display = XOpenDisplay(null);
            XChangeProperty(display, XDefaultRootWindow(display), XInternAtom(display, "_NET_ACTIVE_WINDOW", false), (IntPtr)33, 32, 0, ref window, 1);
            XCloseDisplay(display);
        }

        /// <summary>
        /// These Xlib functions are bound by library name at run time, so SetActiveWindow needs an
        /// X display to be available.
        /// </summary>
        [DllImport("libX11")] static extern IntPtr XOpenDisplay(string name);
        [DllImport("libX11")] static extern IntPtr XDefaultRootWindow(IntPtr display);
        [DllImport("libX11")] static extern IntPtr XInternAtom(IntPtr display, string name, bool onlyIfExists);
        [DllImport("libX11")] static extern int XChangeProperty(IntPtr display, IntPtr window, IntPtr property, IntPtr type, int format, int mode, ref IntPtr data, int count);
        [DllImport("libX11")] static extern int XCloseDisplay(IntPtr display);

        /// <summary>Shows the dialog, chooses Ethernet with the given address and presses OK.</summary>
        static List<string> RunDialog(Form dialog, string ip, string port)
        {
            // Both dialogs are expected to hold a PrinterLinkControl in a field named printerLink.
            // Its Ethernet radio button and text boxes are set directly.
            PrinterLinkControl link = Reflect.Field<PrinterLinkControl>(dialog, "printerLink");
            Reflect.Field<RadioButton>(link, "radioButton_Ethernet").Checked = true;
            Reflect.Field<TextBox>(link, "textBox_IP").Text = ip;
            Reflect.Field<TextBox>(link, "textBox_Port").Text = port;
            // Show is used rather than ShowDialog, so AnswerDialogs can press OK and return the
            // texts of the boxes that follow; the dialog is then disposed.
            dialog.Show();
            List<string> seen = UiHelpers.AnswerDialogs(() => Reflect.Click(dialog, "button_OK_Click"));
            dialog.Dispose();
            return seen;
        }
    }
}
