/*
 * A dialog that lists installed printers whose names start with TSC, shows a preview bitmap, and
 * sends the current label's command bytes either to a file or raw to each checked printer. The
 * print handler builds one byte array from optional setup commands, the label body and a PRINT
 * line. It then either saves that array through a save dialog, or pins it and starts one thread
 * per checked printer, waiting on a ManualResetEvent from each before unpinning. The check
 * handlers keep print-to-file and printer selection from being active together, and enable the
 * print button only when one of them can be used.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Management;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Customized_Panel.Global_Data;
using Customized_Panel.Properties;

namespace Customized_Panel.MainView.Label
{
	public class PrintLabel : Form
	{
		/// <summary>
		/// Wraps the winspool calls needed to pass bytes straight to a printer's spool queue.
		/// </summary>
		public class RawPrinterHelper
		{
			/// <summary>
			/// Sequential ANSI layout so the runtime can marshal this as the level 1 document info
			/// that StartDocPrinterA expects.
			/// </summary>
			[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
			public class DOCINFOA
			{
				[MarshalAs(UnmanagedType.LPStr)]
				public string pDocName;

				[MarshalAs(UnmanagedType.LPStr)]
				public string pOutputFile;

				[MarshalAs(UnmanagedType.LPStr)]
				public string pDataType;
			}

			[DllImport("winspool.Drv", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "OpenPrinterA", ExactSpelling = true, SetLastError = true)]
			public static extern bool OpenPrinter([MarshalAs(UnmanagedType.LPStr)] string szPrinter, out IntPtr hPrinter, IntPtr pd);

			[DllImport("winspool.Drv", CallingConvention = CallingConvention.StdCall, EntryPoint = "ClosePrinter", ExactSpelling = true, SetLastError = true)]
			public static extern bool ClosePrinter(IntPtr hPrinter);

			[DllImport("winspool.Drv", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "StartDocPrinterA", ExactSpelling = true, SetLastError = true)]
			public static extern bool StartDocPrinter(IntPtr hPrinter, int level, [In][MarshalAs(UnmanagedType.LPStruct)] DOCINFOA di);

			[DllImport("winspool.Drv", CallingConvention = CallingConvention.StdCall, EntryPoint = "EndDocPrinter", ExactSpelling = true, SetLastError = true)]
			public static extern bool EndDocPrinter(IntPtr hPrinter);

			[DllImport("winspool.Drv", CallingConvention = CallingConvention.StdCall, EntryPoint = "StartPagePrinter", ExactSpelling = true, SetLastError = true)]
			public static extern bool StartPagePrinter(IntPtr hPrinter);

			[DllImport("winspool.Drv", CallingConvention = CallingConvention.StdCall, EntryPoint = "EndPagePrinter", ExactSpelling = true, SetLastError = true)]
			public static extern bool EndPagePrinter(IntPtr hPrinter);

			[DllImport("winspool.Drv", CallingConvention = CallingConvention.StdCall, EntryPoint = "WritePrinter", ExactSpelling = true, SetLastError = true)]
			public static extern bool WritePrinter(IntPtr hPrinter, IntPtr pBytes, int dwCount, out int dwWritten);

			/// <summary>
			/// Steps are nested so a failed call skips the steps inside it while any outer steps
			/// that succeeded are still ended: page, then document, then printer handle. The result
			/// is true only if WritePrinter itself reported success.
			/// </summary>
			public static bool SendBytesToPrinter(string szPrinterName, IntPtr pBytes, int dwCount)
			{
				int pdwWritten = 0;
				IntPtr zero = new IntPtr(0);
				DOCINFOA dOCINFOA = new DOCINFOA();
				bool result = false;
				dOCINFOA.pDocName = "document";
				// RAW tells the spooler to pass the bytes to the printer as they are, without
				// driver rendering.
				dOCINFOA.pDataType = "RAW";
				if (OpenPrinter(szPrinterName.Normalize(), out zero, IntPtr.Zero))
				{
					if (StartDocPrinter(zero, 1, dOCINFOA))
					{
						if (StartPagePrinter(zero))
						{
							result = WritePrinter(zero, pBytes, dwCount, out pdwWritten);
							EndPagePrinter(zero);
						}
						EndDocPrinter(zero);
					}
					ClosePrinter(zero);
				}
				if (!result)
				{
					Marshal.GetLastWin32Error();
				}
				return result;
			}

			/// <summary>
			/// Copies the string into unmanaged ANSI memory, sends its character count as the byte
			/// count, and frees the memory once the send returns.
			/// </summary>
			public static bool SendStringToPrinter(string szPrinterName, string szString)
			{
				int length = szString.Length;
				IntPtr intPtr = Marshal.StringToCoTaskMemAnsi(szString);
				bool result = SendBytesToPrinter(szPrinterName, intPtr, length);
				Marshal.FreeCoTaskMem(intPtr);
				return result;
			}
		}

		/// <summary>
		/// True when at least one printer will be checked once the pending ItemCheck change takes
		/// effect.
		/// </summary>
		private bool SelectPrinter;

		private IContainer components;

		private CheckBox checkBox_InitCounter;

		private CheckBox checkBox_InitVar;

		private CheckBox checkBox_InitLabel;

		private CheckBox check_printtofile;

		private System.Windows.Forms.Label label_Copies;

		private System.Windows.Forms.Label label_Sets;

		private System.Windows.Forms.Label label_Preview;

		private System.Windows.Forms.Label label_Printer;

		private CheckedListBox checkedList_printer;

		private PictureBox pictureBox_preview;

		private Button button_print;

		private NumericUpDown numericUpDown_Sets;

		private NumericUpDown numericUpDown_Copies;

		private CheckBox checkBox_DownloadDynamicImages;

		/// <summary>
		/// The preview bitmap is shown as the picture box background, zoomed by the designer
		/// layout. Captions are looked up in Global.language_data, and the printer list is filled
		/// last.
		/// </summary>
		public PrintLabel(Bitmap Preview)
		{
			InitializeComponent();
			pictureBox_preview.BackgroundImage = Preview;
			base.Text = Global.language_data["Print Label"].ToString();
			label_Printer.Text = Global.language_data["Printers"].ToString() + ":";
			label_Preview.Text = Global.language_data["Preview"].ToString() + ":";
			checkBox_DownloadDynamicImages.Text = Global.language_data["Download Dynamic Images"].ToString();
			checkBox_InitLabel.Text = Global.language_data["Initialize Label Settings"].ToString();
			checkBox_InitVar.Text = Global.language_data["Initialize Variable"].ToString();
			checkBox_InitCounter.Text = Global.language_data["Initialize Counter"].ToString();
			check_printtofile.Text = Global.language_data["Print to file"].ToString();
			label_Sets.Text = Global.language_data["Sets"].ToString() + ":";
			label_Copies.Text = Global.language_data["Copies"].ToString() + ":";
			InitDriverPrinterList();
		}

		/// <summary>
		/// Queries WMI in the local cimv2 namespace for Win32_Printer entries whose name starts
		/// with TSC, and adds each name to the checked list.
		/// </summary>
		private void InitDriverPrinterList()
		{
			ManagementScope managementScope = new ManagementScope("\\\\.\\root\\cimv2");
			managementScope.Connect();
			ObjectQuery query = new ObjectQuery("SELECT * FROM Win32_printer WHERE name LIKE 'TSC%'");
			ManagementObjectSearcher managementObjectSearcher = new ManagementObjectSearcher(managementScope, query);
			ManagementObjectCollection managementObjectCollection = managementObjectSearcher.Get();
			managementObjectSearcher.Dispose();
			foreach (ManagementObject item in managementObjectCollection)
			{
				update_checkedList_printer(item["name"]);
			}
			managementObjectCollection.Dispose();
		}

		/// <summary>
		/// If called off the UI thread, this re-queues itself there with BeginInvoke, because only
		/// the UI thread may touch the control.
		/// </summary>
		private void update_checkedList_printer(object o)
		{
			if (InvokeRequired)
			{
				Global.CallBack_Obj_Par1 method = update_checkedList_printer;
				BeginInvoke(method, o);
			}
			else
			{
				checkedList_printer.Items.Add((string)o);
			}
		}

		/// <summary>
		/// Bytes are appended in a fixed order: image download, label size setup at the document
		/// DPI, STR, VAL and FORMULA setup, COUNTER setup, label commands, and finally the PRINT
		/// line. For example, Sets 2 and Copies 3 add "PRINT 2, 3\r\n".
		/// </summary>
		private void button_print_Click(object sender, EventArgs e)
		{
			byte[] array = new byte[0];
			if (checkBox_DownloadDynamicImages.Checked)
			{
				array = array.Concat(UndoRedo.GetCurrentState().Labels[Global.CurrentLabelIndex].GetImageBoxDownloadCommand()).ToArray();
			}
			if (checkBox_InitLabel.Checked)
			{
				array = array.Concat(UndoRedo.GetCurrentState().Labels[Global.CurrentLabelIndex].GetLabelSizeInitCommand(UndoRedo.GetCurrentState().DPI)).ToArray();
			}
			if (checkBox_InitVar.Checked)
			{
				array = array.Concat(UndoRedo.GetCurrentState().GetSTRInitCommand()).ToArray();
				array = array.Concat(UndoRedo.GetCurrentState().GetVALInitCommand()).ToArray();
				array = array.Concat(UndoRedo.GetCurrentState().GetFORMULAInitCommand()).ToArray();
			}
			if (checkBox_InitCounter.Checked)
			{
				array = array.Concat(UndoRedo.GetCurrentState().GetCOUNTERInitCommand()).ToArray();
			}
			array = array.Concat(UndoRedo.GetCurrentState().Labels[Global.CurrentLabelIndex].GetLabelCommand()).ToArray();
			array = array.Concat(Encoding.UTF8.GetBytes($"PRINT {numericUpDown_Sets.Value}, {numericUpDown_Copies.Value}\r\n")).ToArray();
			// Cancelling the dialog returns without writing anything. Otherwise the message box
			// shows either "Save completed." or the exception text.
			if (check_printtofile.Checked)
			{
				SaveFileDialog saveFileDialog = new SaveFileDialog();
				saveFileDialog.Filter = "Text files (*.txt)|*.txt";
				saveFileDialog.FileName = string.Empty;
				if (check_printtofile.Checked)
				{
					DialogResult dialogResult = saveFileDialog.ShowDialog();
					if (dialogResult.Equals(DialogResult.Cancel))
					{
						GC.Collect();
						return;
					}
				}
				string text = "Save completed.";
				try
				{
					File.WriteAllBytes(saveFileDialog.FileName, array);
				}
				catch (Exception ex)
				{
					text = ex.Message;
				}
				MessageBoxEx.Show(this, text);
				return;
			}
			// The array is pinned so the GC cannot move it while worker threads use its raw
			// address. It is freed only after every worker has signalled, so the UI thread blocks
			// here until all sends finish.
			GCHandle gCHandle = GCHandle.Alloc(array, GCHandleType.Pinned);
			IntPtr pointer = gCHandle.AddrOfPinnedObject();
			List<ManualResetEvent> list = new List<ManualResetEvent>();
			for (int i = 0; i < checkedList_printer.Items.Count; i++)
			{
				if (checkedList_printer.GetItemChecked(i))
				{
					ManualResetEvent manualResetEvent = new ManualResetEvent(initialState: false);
					list.Add(manualResetEvent);
					SortedList sortedList = new SortedList();
					sortedList.Add("pointer", pointer);
					sortedList.Add("length", array.Length);
					sortedList.Add("event", manualResetEvent);
					sortedList.Add("printer", checkedList_printer.Items[i].ToString());
					Thread thread = new Thread(t_send_to_printer);
					thread.Start(sortedList);
				}
			}
			foreach (ManualResetEvent item in list)
			{
				item.WaitOne();
			}
			gCHandle.Free();
		}

		/// <summary>
		/// Unpacks the argument list built by the print handler and signals the event once the send
		/// returns, whether or not it succeeded.
		/// </summary>
		private void t_send_to_printer(object o)
		{
			SortedList sortedList = (SortedList)o;
			RawPrinterHelper.SendBytesToPrinter((string)sortedList["printer"], (IntPtr)sortedList["pointer"], (int)sortedList["length"]);
			((ManualResetEvent)sortedList["event"]).Set();
		}

		/// <summary>
		/// ItemCheck fires before CheckedItems changes, so the count is adjusted by the pending
		/// change. For example, if one printer is checked and the user unchecks it, 1 + (-1) = 0,
		/// so SelectPrinter becomes false and print-to-file is enabled again.
		/// </summary>
		private void checkedList_printer_ItemCheck(object sender, ItemCheckEventArgs e)
		{
			SelectPrinter = ((((CheckedListBox)sender).CheckedItems.Count + (e.NewValue.Equals(CheckState.Checked) ? 1 : (-1))) > 0);
			check_printtofile.Enabled = !SelectPrinter;
			check_print_button();
		}

		/// <summary>
		/// Printing is allowed when print-to-file is enabled and checked, or when the printer list
		/// is enabled and a printer is selected.
		/// </summary>
		private void check_print_button()
		{
			update_button_print((check_printtofile.Enabled && check_printtofile.Checked) || (checkedList_printer.Enabled && SelectPrinter));
		}

		/// <summary>
		/// Uses the same UI-thread marshalling as update_checkedList_printer.
		/// </summary>
		private void update_button_print(object o)
		{
			if (InvokeRequired)
			{
				Global.CallBack_Obj_Par1 method = update_button_print;
				BeginInvoke(method, o);
			}
			else
			{
				button_print.Enabled = (bool)o;
			}
		}

		/// <summary>
		/// The printer list is disabled while output goes to a file. Because the checkbox is
		/// disabled whenever a printer is selected, it can only be toggled while no printer is
		/// selected.
		/// </summary>
		private void check_printtofile_CheckedChanged(object sender, EventArgs e)
		{
			check_print_button();
			checkedList_printer.Enabled = !check_printtofile.Checked;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// The print button starts disabled, sets and copies range from 1 to 999999999, the four
		/// setup checkboxes start checked, and print-to-file starts unchecked.
		/// </summary>
		private void InitializeComponent()
		{
			this.checkBox_InitCounter = new System.Windows.Forms.CheckBox();
			this.checkBox_InitVar = new System.Windows.Forms.CheckBox();
			this.checkBox_InitLabel = new System.Windows.Forms.CheckBox();
			this.check_printtofile = new System.Windows.Forms.CheckBox();
			this.label_Copies = new System.Windows.Forms.Label();
			this.label_Sets = new System.Windows.Forms.Label();
			this.label_Preview = new System.Windows.Forms.Label();
			this.label_Printer = new System.Windows.Forms.Label();
			this.checkedList_printer = new System.Windows.Forms.CheckedListBox();
			this.pictureBox_preview = new System.Windows.Forms.PictureBox();
			this.button_print = new System.Windows.Forms.Button();
			this.numericUpDown_Sets = new System.Windows.Forms.NumericUpDown();
			this.numericUpDown_Copies = new System.Windows.Forms.NumericUpDown();
			this.checkBox_DownloadDynamicImages = new System.Windows.Forms.CheckBox();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox_preview)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Sets)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Copies)).BeginInit();
			this.SuspendLayout();
			// 
			// checkBox_InitCounter
			// 
			this.checkBox_InitCounter.AutoSize = true;
			this.checkBox_InitCounter.Checked = true;
			this.checkBox_InitCounter.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkBox_InitCounter.Location = new System.Drawing.Point(18, 349);
			this.checkBox_InitCounter.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.checkBox_InitCounter.Name = "checkBox_InitCounter";
			this.checkBox_InitCounter.Size = new System.Drawing.Size(117, 19);
			this.checkBox_InitCounter.TabIndex = 40;
			this.checkBox_InitCounter.Text = "Initialize Counter";
			this.checkBox_InitCounter.UseVisualStyleBackColor = true;
			// 
			// checkBox_InitVar
			// 
			this.checkBox_InitVar.AutoSize = true;
			this.checkBox_InitVar.Checked = true;
			this.checkBox_InitVar.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkBox_InitVar.Location = new System.Drawing.Point(18, 322);
			this.checkBox_InitVar.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.checkBox_InitVar.Name = "checkBox_InitVar";
			this.checkBox_InitVar.Size = new System.Drawing.Size(117, 19);
			this.checkBox_InitVar.TabIndex = 41;
			this.checkBox_InitVar.Text = "Initialize Variable";
			this.checkBox_InitVar.UseVisualStyleBackColor = true;
			// 
			// checkBox_InitLabel
			// 
			this.checkBox_InitLabel.AutoSize = true;
			this.checkBox_InitLabel.Checked = true;
			this.checkBox_InitLabel.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkBox_InitLabel.Location = new System.Drawing.Point(18, 295);
			this.checkBox_InitLabel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.checkBox_InitLabel.Name = "checkBox_InitLabel";
			this.checkBox_InitLabel.Size = new System.Drawing.Size(152, 19);
			this.checkBox_InitLabel.TabIndex = 42;
			this.checkBox_InitLabel.Text = "Initialize Label Settings";
			this.checkBox_InitLabel.UseVisualStyleBackColor = true;
			// 
			// check_printtofile
			// 
			this.check_printtofile.AutoSize = true;
			this.check_printtofile.Location = new System.Drawing.Point(16, 408);
			this.check_printtofile.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.check_printtofile.Name = "check_printtofile";
			this.check_printtofile.Size = new System.Drawing.Size(83, 19);
			this.check_printtofile.TabIndex = 39;
			this.check_printtofile.Text = "Print to file";
			this.check_printtofile.UseVisualStyleBackColor = true;
			this.check_printtofile.CheckedChanged += new System.EventHandler(this.check_printtofile_CheckedChanged);
			// 
			// label_Copies
			// 
			this.label_Copies.AutoSize = true;
			this.label_Copies.Location = new System.Drawing.Point(15, 460);
			this.label_Copies.Name = "label_Copies";
			this.label_Copies.Size = new System.Drawing.Size(50, 15);
			this.label_Copies.TabIndex = 37;
			this.label_Copies.Text = "Copies:";
			// 
			// label_Sets
			// 
			this.label_Sets.AutoSize = true;
			this.label_Sets.Location = new System.Drawing.Point(16, 433);
			this.label_Sets.Name = "label_Sets";
			this.label_Sets.Size = new System.Drawing.Size(35, 15);
			this.label_Sets.TabIndex = 38;
			this.label_Sets.Text = "Sets:";
			// 
			// label_Preview
			// 
			this.label_Preview.AutoSize = true;
			this.label_Preview.Location = new System.Drawing.Point(302, 11);
			this.label_Preview.Name = "label_Preview";
			this.label_Preview.Size = new System.Drawing.Size(53, 15);
			this.label_Preview.TabIndex = 36;
			this.label_Preview.Text = "Preview:";
			// 
			// label_Printer
			// 
			this.label_Printer.AutoSize = true;
			this.label_Printer.Location = new System.Drawing.Point(15, 11);
			this.label_Printer.Name = "label_Printer";
			this.label_Printer.Size = new System.Drawing.Size(46, 15);
			this.label_Printer.TabIndex = 35;
			this.label_Printer.Text = "Printer:";
			// 
			// checkedList_printer
			// 
			this.checkedList_printer.CheckOnClick = true;
			this.checkedList_printer.FormattingEnabled = true;
			this.checkedList_printer.Location = new System.Drawing.Point(17, 38);
			this.checkedList_printer.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.checkedList_printer.Name = "checkedList_printer";
			this.checkedList_printer.Size = new System.Drawing.Size(266, 212);
			this.checkedList_printer.Sorted = true;
			this.checkedList_printer.TabIndex = 34;
			this.checkedList_printer.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.checkedList_printer_ItemCheck);
			// 
			// pictureBox_preview
			// 
			this.pictureBox_preview.BackColor = System.Drawing.SystemColors.Control;
			this.pictureBox_preview.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
			this.pictureBox_preview.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pictureBox_preview.Location = new System.Drawing.Point(305, 38);
			this.pictureBox_preview.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.pictureBox_preview.Name = "pictureBox_preview";
			this.pictureBox_preview.Size = new System.Drawing.Size(560, 450);
			this.pictureBox_preview.TabIndex = 33;
			this.pictureBox_preview.TabStop = false;
			// 
			// button_print
			// 
			this.button_print.Enabled = false;
			this.button_print.Image = global::Customized_Panel.Properties.Resources.printer_48;
			this.button_print.Location = new System.Drawing.Point(203, 408);
			this.button_print.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.button_print.Name = "button_print";
			this.button_print.Size = new System.Drawing.Size(80, 80);
			this.button_print.TabIndex = 32;
			this.button_print.UseVisualStyleBackColor = true;
			this.button_print.Click += new System.EventHandler(this.button_print_Click);
			// 
			// numericUpDown_Sets
			// 
			this.numericUpDown_Sets.Location = new System.Drawing.Point(67, 430);
			this.numericUpDown_Sets.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.numericUpDown_Sets.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
			this.numericUpDown_Sets.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.numericUpDown_Sets.Name = "numericUpDown_Sets";
			this.numericUpDown_Sets.Size = new System.Drawing.Size(103, 21);
			this.numericUpDown_Sets.TabIndex = 43;
			this.numericUpDown_Sets.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
			// 
			// numericUpDown_Copies
			// 
			this.numericUpDown_Copies.Location = new System.Drawing.Point(67, 458);
			this.numericUpDown_Copies.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.numericUpDown_Copies.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
			this.numericUpDown_Copies.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.numericUpDown_Copies.Name = "numericUpDown_Copies";
			this.numericUpDown_Copies.Size = new System.Drawing.Size(103, 21);
			this.numericUpDown_Copies.TabIndex = 43;
			this.numericUpDown_Copies.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
			// 
			// checkBox_DownloadDynamicImages
			// 
			this.checkBox_DownloadDynamicImages.AutoSize = true;
			this.checkBox_DownloadDynamicImages.Checked = true;
			this.checkBox_DownloadDynamicImages.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkBox_DownloadDynamicImages.Location = new System.Drawing.Point(18, 268);
			this.checkBox_DownloadDynamicImages.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.checkBox_DownloadDynamicImages.Name = "checkBox_DownloadDynamicImages";
			this.checkBox_DownloadDynamicImages.Size = new System.Drawing.Size(178, 19);
			this.checkBox_DownloadDynamicImages.TabIndex = 40;
			this.checkBox_DownloadDynamicImages.Text = "Download Dynamic Images";
			this.checkBox_DownloadDynamicImages.UseVisualStyleBackColor = true;
			// 
			// PrintLabel
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(884, 511);
			this.Controls.Add(this.numericUpDown_Copies);
			this.Controls.Add(this.numericUpDown_Sets);
			this.Controls.Add(this.checkBox_DownloadDynamicImages);
			this.Controls.Add(this.checkBox_InitCounter);
			this.Controls.Add(this.checkBox_InitVar);
			this.Controls.Add(this.checkBox_InitLabel);
			this.Controls.Add(this.check_printtofile);
			this.Controls.Add(this.label_Copies);
			this.Controls.Add(this.label_Sets);
			this.Controls.Add(this.label_Preview);
			this.Controls.Add(this.label_Printer);
			this.Controls.Add(this.checkedList_printer);
			this.Controls.Add(this.pictureBox_preview);
			this.Controls.Add(this.button_print);
			this.Font = new System.Drawing.Font("Arial", 9F);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "PrintLabel";
			this.ShowIcon = false;
			this.Text = "Print Label";
			((System.ComponentModel.ISupportInitialize)(this.pictureBox_preview)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Sets)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Copies)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

        }
    }
}
