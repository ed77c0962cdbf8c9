/*
 * Collects the settings for a new template: a label size taken either from a preset printer series
 * or from custom width and height spinners, plus a printer DPI. The constructor fills the series
 * list, and selecting an entry fires the series handler, which rebuilds the DPI choices and the
 * size label. The radio handler enables one group box at a time. OK writes the DPI, the panel size
 * and a file name built from them into Global.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;

namespace Customized_Panel
{
    public partial class New_Graph_Custom : Form
    {
        /// <summary>
        /// First two characters of the selected series text, used as the file-name prefix. For
        /// example, "TTP-286MT Series" gives "TT".
        /// </summary>
        string Series_Name = "";
        string Series_FullName = "";
        /// <summary>
        /// Printers and PanelSize are parallel lists: the entry at index i in Printers uses the
        /// size at the same index. A series added without a matching size makes the PanelSize
        /// lookups throw.
        /// </summary>
        List<string> Printers = new List<string>();
        List<System.Drawing.Size> PanelSize = new List<System.Drawing.Size>();

        public New_Graph_Custom()
        {
            InitializeComponent();

            this.Text = (string)Global.language_data["Start with a new template"];
            label_Serial.Text = (string)Global.language_data["Printer Series"] + ":";
            label_DPI.Text = (string)Global.language_data["Printer DPI"] + ":";
            button_OK.Text = (string)Global.language_data["OK"];
            button_Cancel.Text = (string)Global.language_data["Cancel"];

            Printers.Add("MH240P Series");
            Printers.Add("MH240T Series");
            Printers.Add("MX240P Series");
            Printers.Add("TTP-2610MT Series");
            Printers.Add("TTP-286MT Series");
            Printers.Add("MH241P Series");
            Printers.Add("MH241T Series");
            Printers.Add("MH261T Series");
            Printers.Add("MX241P Series");
            Printers.Add("MB240T Series");

            PanelSize.Add(new System.Drawing.Size(272, 480));
            PanelSize.Add(new System.Drawing.Size(272, 480));
            PanelSize.Add(new System.Drawing.Size(272, 480));
            PanelSize.Add(new System.Drawing.Size(272, 480));
            PanelSize.Add(new System.Drawing.Size(272, 480));
            PanelSize.Add(new System.Drawing.Size(272, 480));
            PanelSize.Add(new System.Drawing.Size(272, 480));
            PanelSize.Add(new System.Drawing.Size(272, 480));
            PanelSize.Add(new System.Drawing.Size(272, 480));
            PanelSize.Add(new System.Drawing.Size(320, 480));

            for (int i = 0; i < Printers.Count; i++)
            {
                comboBox_PrinterSeries.Items.Insert(i, Printers[i]);
            }

            if (Printers.Count > 0)
            {
                // Setting SelectedIndex fires SelectedIndexChanged, so the series name, DPI list
                // and size label are filled before the form is shown.
                comboBox_PrinterSeries.SelectedIndex = 0;
            }

            // Index 0 is the first entry, "203".
            comboBox_DPI.SelectedIndex = 0;
        }

        private void button_Cancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void button_OK_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;

            // The DPI list holds only integer strings, so the parse uses the invariant culture.
            Global.printerDPI = Convert.ToInt32(comboBox_DPI.Text, CultureInfo.InvariantCulture);

            if (radioButton_Printer.Checked == true)
            {
                // Selected_Series_idx comes from the series handler and indexes the matching
                // PanelSize entry.
                Global.DefaultPanelSize = PanelSize[Selected_Series_idx];
                // For example, "MB240T Series" gives "MB_320x480".
                Global.File_Name = Series_Name + "_" + Global.DefaultPanelSize.Width + "x" + Global.DefaultPanelSize.Height;
            }
            else
            {
                // The spinners are bounded to 272..3200 in the designer. This check rejects any
                // value whose text is not an integer.
                if ((Global.IsNumeric_Int(numericUpDown_Width.Value.ToString()) == false) || (Global.IsNumeric_Int(numericUpDown_Height.Value.ToString()) == false))
                {
                    MessageBox.Show(Global.language_data["Invalid Value!!!"].ToString());
                    return;
                }

                Global.DefaultPanelSize = new System.Drawing.Size(Convert.ToInt32(numericUpDown_Width.Value.ToString(), CultureInfo.InvariantCulture), Convert.ToInt32(numericUpDown_Height.Value.ToString(), CultureInfo.InvariantCulture));
                // For example, width 272 and height 480 give "Custom_272x480".
                Global.File_Name = "Custom_" + Global.DefaultPanelSize.Width + "x" + Global.DefaultPanelSize.Height;
            }

            this.Close();
        }

        int Selected_Series_idx;
        private void comboBox_PrinterSeries_SelectedIndexChanged(object sender, EventArgs e)
        {
            Selected_Series_idx = comboBox_PrinterSeries.SelectedIndex;
            Series_Name = comboBox_PrinterSeries.Items[Selected_Series_idx].ToString().Substring(0, 2);
            Series_FullName = comboBox_PrinterSeries.Items[Selected_Series_idx].ToString();

            if ((comboBox_PrinterSeries.Text.Equals("MH240T Series")) || (comboBox_PrinterSeries.Text.Equals("MH241T Series")) ||
                 (comboBox_PrinterSeries.Text.Equals("MH240P Series")) || (comboBox_PrinterSeries.Text.Equals("MH241P Series")) ||
                 (comboBox_PrinterSeries.Text.Equals("MX240P Series")) || (comboBox_PrinterSeries.Text.Equals("MX241P Series")))
            {
                // The six MH/MX 240/241 series offer 600 DPI. Adding it at the end keeps the order
                // 203, 300, 600, and the Contains check prevents a duplicate entry.
                if (comboBox_DPI.Items.Contains("600") == false)
                {
                    comboBox_DPI.Items.Add("600");
                }
            }
            else
            {
                if (comboBox_DPI.Items.Contains("600") == true)
                {
                    comboBox_DPI.Items.Remove("600");
                }
            }

            // Every change of series resets the DPI to the first entry, 203.
            comboBox_DPI.SelectedIndex = 0;

            label_Size.Text = (string)Global.language_data["Width"] + ": " + PanelSize[Selected_Series_idx].Width + " " + (string)Global.language_data["Pixels"] + "  x  " + (string)Global.language_data["Height"] + ": " + PanelSize[Selected_Series_idx].Height + " " + (string)Global.language_data["Pixels"];
        }

        /// <summary>
        /// Both radio buttons share this handler. Reading each button's state keeps exactly the
        /// group of the checked button enabled.
        /// </summary>
        private void radioButton_Printer_CheckedChanged(object sender, EventArgs e)
        {
            groupBox_Printer.Enabled = radioButton_Printer.Checked;
            groupBox_Custom.Enabled = radioButton_Custom.Checked;
        }
    }
}
