/*
 * Small dialog asking whether to insert a fixed image or dynamic images, and for a fixed image
 * whether to dither it. Callers read the choice from DialogResult and UseDithering after it
 * closes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Customized_Panel
{
    public partial class SelectImageSource : Form
    {
        /// <summary>
        /// Mirrors checkBox_Dithering; starts true to match the box being checked in the
        /// constructor.
        /// </summary>
        public bool UseDithering { get; private set; } = true;

        public SelectImageSource()
        {
            InitializeComponent();

            Text = Global.language_data["Insert Image"].ToString();
            radioButton_Fixed.Text = Global.language_data["Fixed Image"].ToString();
            radioButton_Dynamic.Text = Global.language_data["Dynamic Images"].ToString();
            checkBox_Dithering.Text = Global.language_data["Dithering"].ToString();
            button_OK.Text = Global.language_data["OK"].ToString();
            // The designer leaves the box unchecked, so setting it here fires
            // checkBox_Dithering_CheckedChanged and keeps UseDithering in step.
            checkBox_Dithering.Checked = true;
        }

        private void button_OK_Click(object sender, EventArgs e)
        {
            // OK stands for Fixed Image and Retry for Dynamic Images; callers tell the choice
            // apart only by this value.
            if (radioButton_Fixed.Checked) 
                DialogResult = DialogResult.OK;
            else
                DialogResult = DialogResult.Retry;
            this.Close();
        }

        private void radioButton_Fixed_CheckedChanged(object sender, EventArgs e)
        {
            // Both radio handlers show the dithering box only while Fixed Image is selected.
            checkBox_Dithering.Visible = radioButton_Fixed.Checked;
        }

        private void radioButton_Dynamic_CheckedChanged(object sender, EventArgs e)
        {
            checkBox_Dithering.Visible = !radioButton_Dynamic.Checked;
        }

        private void checkBox_Dithering_CheckedChanged(object sender, EventArgs e)
        {
            UseDithering = checkBox_Dithering.Checked;
        }
    }
}
