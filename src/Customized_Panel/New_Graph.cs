/*
 * Dialog where the user picks a printer series and DPI for a new template. The constructor
 * localizes captions from Global.language_data and fills two parallel lists, series names and
 * panel sizes, matched by index; choosing a series updates the DPI choices and the size label. OK
 * copies the DPI, panel size and a file name built from the series into Global fields before
 * closing; Cancel closes with DialogResult.Cancel and changes nothing.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;

namespace Customized_Panel
{
    public partial class New_Graph : Form
    {
        private string Series_Name = "";
        private string Series_FullName = "";
        /// <summary>
        /// Index into both Printers and PanelSize, kept current by the series selection handler.
        /// </summary>
        private int Selected_Series_idx;
        private List<string> Printers = new List<string>();
        /// <summary>
        /// Entry i is the panel Size (width, height) for Printers[i]; both lists must keep the same
        /// order and count.
        /// </summary>
        private List<Size> PanelSize = new List<Size>();

        public New_Graph()
        {
            InitializeComponent();

            // Captions are looked up by their English text as key in Global.language_data.
            Text = (string)Global.language_data["Start with a new template"];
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
            Printers.Add("DH220 Series");
            Printers.Add("TH220 Series");
            Printers.Add("DH240 Series");
            Printers.Add("TH240 Series");

            PanelSize.Add(new Size(272, 480));
            PanelSize.Add(new Size(272, 480));
            PanelSize.Add(new Size(272, 480));
            PanelSize.Add(new Size(272, 480));
            PanelSize.Add(new Size(272, 480));
            PanelSize.Add(new Size(272, 480));
            PanelSize.Add(new Size(272, 480));
            PanelSize.Add(new Size(272, 480));
            PanelSize.Add(new Size(272, 480));
            PanelSize.Add(new Size(320, 480));
            PanelSize.Add(new Size(480, 320));
            PanelSize.Add(new Size(480, 320));
            PanelSize.Add(new Size(480, 320));
            PanelSize.Add(new Size(480, 320));

            for (int i = 0; i < Printers.Count; ++i)
            { comboBox_PrinterSeries.Items.Insert(i, Printers[i]); }

            // Setting SelectedIndex raises SelectedIndexChanged, which fills Series_Name,
            // Selected_Series_idx, the DPI list and the size label before the dialog is shown.
            if (Printers.Count > 0)
            { comboBox_PrinterSeries.SelectedIndex = 0; }

            comboBox_DPI.SelectedIndex = 0;
        }

        private void button_Cancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void button_OK_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
            // DPI items are plain digit strings, so parsing with the invariant culture gives 203,
            // 300 or 600.
            Global.printerDPI = Convert.ToInt32(comboBox_DPI.Text, System.Globalization.CultureInfo.InvariantCulture);
            Global.DefaultPanelSize = PanelSize[Selected_Series_idx];
            // A series whose text starts with letters XY and a 272x480 panel yields XY_272x480.
            Global.File_Name = Series_Name + "_" + Global.DefaultPanelSize.Width + "x" + Global.DefaultPanelSize.Height;

            Close();
        }

        private void comboBox_PrinterSeries_SelectedIndexChanged(object sender, EventArgs e)
        {
            Selected_Series_idx = comboBox_PrinterSeries.SelectedIndex;
            // Only the first two characters are kept, so series sharing their first two letters
            // share a file name prefix.
            Series_Name = comboBox_PrinterSeries.Items[Selected_Series_idx].ToString().Substring(0, 2);
            Series_FullName = comboBox_PrinterSeries.Items[Selected_Series_idx].ToString();

            // The six series listed here offer 600 DPI and every other series has it removed; with
            // DropDownList style, Text is the selected item's text.
            if (comboBox_PrinterSeries.Text.Equals("MH240T Series")
                || comboBox_PrinterSeries.Text.Equals("MH241T Series")
                || comboBox_PrinterSeries.Text.Equals("MH240P Series")
                || comboBox_PrinterSeries.Text.Equals("MH241P Series")
                || comboBox_PrinterSeries.Text.Equals("MX240P Series")
                || comboBox_PrinterSeries.Text.Equals("MX241P Series"))
            {
                // The Contains check avoids a duplicate; Add appends after 203 and 300, restoring
                // the original order.
                if (!comboBox_DPI.Items.Contains("600"))
                    comboBox_DPI.Items.Add("600");
            }
            else
            {
                if (comboBox_DPI.Items.Contains("600"))
                    comboBox_DPI.Items.Remove("600");
            }

            // Every series change resets DPI to the first item, 203, even when 600 stays
            // available.
            comboBox_DPI.SelectedIndex = 0;
            // Width and Height come from the same PanelSize entry that OK will copy into Global.
            label_Size.Text = (string)Global.language_data["Width"] + ": " + PanelSize[Selected_Series_idx].Width + " " + (string)Global.language_data["Pixels"] + "  x  "
                            + (string)Global.language_data["Height"] + ": " + PanelSize[Selected_Series_idx].Height + " " + (string)Global.language_data["Pixels"];
        }
    }
}
