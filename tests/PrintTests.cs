/*
 * Prints a designed label through the PrintLabel dialog to a local TCP listener run as a separate
 * mono process, then reads back the bytes that process logged and checks the TSPL commands. The
 * STANDIN_PRINTERS environment variable maps printer names to loopback host:port pairs, and the
 * dialog is expected to list them. DesignLabel builds the project each test prints, and
 * PrintWithin runs the Print handler under a time limit. PrinterStandIn owns the process and its
 * temporary folder, and deletes both on Dispose.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Customized_Panel;
using Customized_Panel.Global_Data;
using Customized_Panel.Global_Data.ObjectStructure;
using Customized_Panel.MainView.Both;
using Customized_Panel.MainView.Label;
using Xunit;

namespace Tests
{
    public class PrintTests
    {
        [Fact]
        public void Print_SendsTheLabelToTheCheckedStandInPrinter()
        {
            // The using block kills the process and removes its folder even when an assertion
            // fails.
            using (PrinterStandIn printer = new PrinterStandIn())
            {
                // Entries are name=host:port separated by ';', and the first one points at the
                // port read from the started process.
                Environment.SetEnvironmentVariable("STANDIN_PRINTERS", "TSC Test=127.0.0.1:" + printer.Port + ";Other=127.0.0.1:1");
                DesignLabel();
                // The constructor needs a Bitmap, and the test checks only the bytes sent, so a
                // tiny one is used.
                PrintLabel form = new PrintLabel(new Bitmap(8, 8));
                CheckedListBox printers = Reflect.Field<CheckedListBox>(form, "checkedList_printer");
                // Only the printers named TSC... are listed.
                Assert.Equal(new[] { "TSC Test" }, printers.Items.Cast<string>());
                printers.SetItemChecked(0, true);
                // Sets 2 and copies 3 come out as the two numbers of the final PRINT command,
                // checked below.
                Reflect.Field<NumericUpDown>(form, "numericUpDown_Sets").Value = 2;
                Reflect.Field<NumericUpDown>(form, "numericUpDown_Copies").Value = 3;

                PrintWithin(form);

                // Sending happens on other threads and the bytes reach files, so the test polls
                // until the last command has arrived instead of reading at once.
                printer.WaitUntil(() => printer.Received().EndsWith("PRINT 2, 3\r\n"));
                string[] lines = printer.Received().Split(new[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries);
                string[] label = { "SIZE", "GAP", "DIRECTION", "CLS", "TEXT", "QRCODE", "BOX", "PRINT" };
                // Keeps only the first word of each line that is one of the expected commands and
                // compares the result with the list. Each of these commands must therefore appear
                // exactly once and in this order, while any other line is ignored.
                Assert.Equal(label, lines.Select(l => l.Split(' ')[0]).Where(label.Contains));
                // The text object at (10,20) holding Hello, built in DesignLabel, produces this
                // TEXT line.
                Assert.Contains("TEXT 10, 20, \"ROMAN.TTF\", 0, 12, 12, 0, \"Hello\"", lines);
                Assert.Equal("PRINT 2, 3", lines.Last());
                form.Dispose();
            }
        }

        [Fact]
        public void PrintToFile_WritesTheBytesThePrinterReceives()
        {
            using (PrinterStandIn printer = new PrinterStandIn())
            {
                Environment.SetEnvironmentVariable("STANDIN_PRINTERS", "TSC Test=127.0.0.1:" + printer.Port);
                DesignLabel();
                // An STR variable is added straight into the current state so that the file output
                // can be checked for its assignment.
                UndoRedo.GetCurrentState().STR.Add(new VarStructure("STR1$", "abc", ""));
                PrintLabel form = new PrintLabel(new Bitmap(8, 8));
                Reflect.Field<CheckBox>(form, "checkBox_InitVar").Checked = true;
                CheckedListBox printers = Reflect.Field<CheckedListBox>(form, "checkedList_printer");
                printers.SetItemChecked(0, true);
                PrintWithin(form);
                // This first print fills conn-1.bin, which is the reference the file output is
                // compared with below.
                printer.WaitUntil(() => printer.Received().EndsWith("PRINT 1, 1\r\n"));

                printers.SetItemChecked(0, false);
                Reflect.Field<CheckBox>(form, "check_printtofile").Checked = true;
                string file = Path.Combine(printer.Folder, "label.txt");
                // With no printer checked and print to file on, Print opens a save dialog.
                // AnswerDialogs types the path, presses Save and records the message box that
                // follows.
                List<string> seen = UiHelpers.AnswerDialogs(() => Reflect.Click(form, "button_print_Click"), DialogResult.OK, file);

                Assert.Contains(seen, s => s.Contains("Save completed."));
                // Byte-for-byte equality: the file holds exactly what the printer connection
                // received, variable assignments included.
                Assert.Equal(File.ReadAllBytes(Path.Combine(printer.Folder, "conn-1.bin")), File.ReadAllBytes(file));
                // "Initialize Variable" sends the project's STR variables before the label.
                Assert.Contains("STR1$ = \"abc\"\r\n", File.ReadAllText(file));
                form.Dispose();
            }
        }

        /// <summary>
        /// Presses Print for the checked printers. The handler waits for its send threads, and a
        /// send thread that dies (no winspool.Drv) never signals, so it runs on a thread of its own
        /// that the test gives up after 30 s.
        /// </summary>
        static void PrintWithin(PrintLabel form)
        {
            // IsBackground lets the test process exit even if this thread is still blocked in the
            // handler.
            Thread print = new Thread(() => Reflect.Click(form, "button_print_Click")) { IsBackground = true };
            print.Start();
            // Join returns false after the limit without stopping the thread, and the assertion
            // then fails the test.
            Assert.True(print.Join(30000), "Print did not finish: is winspool.Drv next to the program?");
        }

        /// <summary>A new project whose first label holds a text, a QR code and a box.</summary>
        internal static PanelLabelStructure DesignLabel()
        {
            // NewForm(1) makes the label page current, so Labels[0] is the label the print handler
            // uses.
            UiHelpers.NewForm(1);
            PanelLabelStructure label = UndoRedo.GetCurrentState().Labels[0];
            label.LabelSensor = 1;
            label.LabelGap = 24;
            // ObjectLocation and ObjectSize are kept as the strings Point.ToString and
            // Size.ToString produce, for example "{X=10,Y=20}".
            label.Objects.Add(new LabelTextObjectStructure(true) { ObjectType = (int)ViewObject.PaintToolType.LabelText, ObjectLocation = new Point(10, 20).ToString(), TextContent = "Hello" });
            label.Objects.Add(new LabelBarcodeObjectStructure(true) { ObjectType = (int)ViewObject.PaintToolType.LabelBarcode, ObjectLocation = new Point(10, 80).ToString(), TextContent = "12345" });
            label.Objects.Add(new ShapeObjectStructure(true) { ObjectType = 1, ObjectLocation = new Point(5, 5).ToString(), ObjectSize = new Size(200, 150).ToString(), BorderWidth = 2 });
            return label;
        }
    }

    /// <summary>
    /// The printer stand-in (stubs/printer) on a free loopback port, keeping what it receives in a
    /// temporary folder. Its Printer.exe is looked up from the test output folder
    /// (../../../../stubs/printer/bin/Release|Debug/net48, as build.sh builds it) or from this source file.
    /// </summary>
    sealed class PrinterStandIn : IDisposable
    {
        readonly Process process;
        public readonly int Port;
        /// <summary>
        /// A GUID in the folder name keeps each instance's files apart from those of any other run.
        /// </summary>
        public readonly string Folder = Path.Combine(Path.GetTempPath(), "printer-" + Guid.NewGuid().ToString("N"));

        public PrinterStandIn()
        {
            // All three streams are its own, so a stand-in left behind holds no pipe of the test run.
            ProcessStartInfo start = new ProcessStartInfo("mono", "\"" + FindExe() + "\" 0 \"" + Folder + "\"")
                { UseShellExecute = false, RedirectStandardInput = true, RedirectStandardOutput = true, RedirectStandardError = true };
            process = Process.Start(start);
            // "listening 127.0.0.1:<port>"
            Port = int.Parse(process.StandardOutput.ReadLine().Split(':')[1]);
        }

        static string FindExe([CallerFilePath] string source = "")
        {
            // CallerFilePath fills source with this file's path when the caller is compiled, so
            // the second root works wherever the tests run from. Under each root, Release is tried
            // before Debug, so a Release build wins when both exist.
            foreach (string root in new[] { Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../.."), Path.Combine(Path.GetDirectoryName(source), "..") })
                foreach (string configuration in new[] { "Release", "Debug" })
                {
                    string exe = Path.GetFullPath(Path.Combine(root, "stubs/printer/bin", configuration, "net48/Printer.exe"));
                    if (File.Exists(exe))
                        return exe;
                }
            throw new FileNotFoundException("build stubs/printer/Printer.csproj first");
        }

        /// <summary>Everything received so far, all connections in order, as UTF-8 text.</summary>
        public string Received()
        {
            StringBuilder all = new StringBuilder();
            // Connection files are read in order from 1 until the first missing number. They are
            // opened with FileShare.ReadWrite because the process may still be writing them.
            for (int n = 1; File.Exists(Path.Combine(Folder, "conn-" + n + ".bin")); n++)
                using (FileStream f = new FileStream(Path.Combine(Folder, "conn-" + n + ".bin"), FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                using (StreamReader r = new StreamReader(f, Encoding.UTF8))
                    all.Append(r.ReadToEnd());
            return all.ToString();
        }

        public void WaitUntil(Func<bool> done)
        {
            // Polls at most 150 times at 100 ms intervals, about 15 s. On timeout it returns
            // silently, and the caller's assertions then fail on what was received.
            for (int i = 0; i < 150 && !done(); i++)
                Thread.Sleep(100);
        }

        public void Dispose()
        {
            // WaitForExit after Kill lets the process close its files before the folder is
            // deleted.
            process.Kill();
            process.WaitForExit();
            process.Dispose();
            Directory.Delete(Folder, true);
        }
    }
}
