/*
 * Dialog that edits the background of the panel at Global.CurrentPanelIndex in the current undo
 * state, choosing among white, a picked colour or a loaded image. Every control change writes
 * straight into that panel's state and calls UpdateCurrentPanel on the main form, so the panel
 * previews each choice while the dialog is open. The constructor calls AddCopyState before any
 * edit, OK later calls ConfirmCopyState and Cancel calls UndoRedo.RemoveCopyState, so that copy
 * must exist before any handler touches the state.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using System.Windows.Forms;
using Customized_Panel.Global_Data;
using Customized_Panel.Global_Data.ToolClass;
using Customized_Panel.Properties;
using Key = Customized_Panel.Global_Data.Key;

namespace Customized_Panel
{
    public partial class ChangeBackground : Form
    {
        /// <summary>
        /// Encoded JPEG bytes for the Image choice, kept so switching to Blank or Color and back to
        /// Image restores the same image; null until the panel already has an image or one is
        /// loaded.
        /// </summary>
        private byte[] tmp_img;

        public ChangeBackground()
        {
            InitializeComponent();

            Text = Global.language_data["Change Background"].ToString();
            radioButton_Blank.Text = Global.language_data["Blank"].ToString();
            radioButton_Color.Text = Global.language_data["Color"].ToString();
            radioButton_Load.Text = Global.language_data["Image"].ToString();
            button_OK.Text = Global.language_data["OK"].ToString();
            button_Cancel.Text = Global.language_data["Cancel"].ToString();

            // Must run before any radio button is checked below, because checking one fires
            // radioButton_CheckedChanged, which already writes to the panel state.
            UndoRedo.GetCurrentState().Panels[Global.CurrentPanelIndex].AddCopyState();

            if (UndoRedo.GetCurrentState().Panels[Global.CurrentPanelIndex].BackgroundImageData != null)
            {
                // tmp_img is set before checking radioButton_Load because the handler that fires
                // then copies tmp_img into BackgroundImageData and would write null otherwise.
                tmp_img = UndoRedo.GetCurrentState().Panels[Global.CurrentPanelIndex].BackgroundImageData;
                radioButton_Load.Checked = true;
                return;
            }

            int bg = UndoRedo.GetCurrentState().Panels[Global.CurrentPanelIndex].BackgroundColor;

            // An image takes priority over any colour. A colour equal to white (ARGB -1, that is
            // 0xFFFFFFFF) is shown as Blank, so a white picked through the colour dialog also
            // reopens as Blank.
            if (bg.Equals(Color.White.ToArgb()))
            {
                radioButton_Blank.Checked = true;
                return;
            }

            // The swatch colour is set before checking radioButton_Color because the handler
            // copies button_Color.BackColor into BackgroundColor.
            button_Color.BackColor = Color.FromArgb(UndoRedo.GetCurrentState().Panels[Global.CurrentPanelIndex].BackgroundColor);
            radioButton_Color.Checked = true;
        }

        private void button_OK_Click(object sender, EventArgs e)
        {
            // Labels the change as a modification and redraws, then confirms the copy state before
            // closing with OK.
            UndoRedo.GetCurrentState().Panels[Global.CurrentPanelIndex].SetStateDescription((int)UndoRedo.PanelStates.State.StateDesciption.Modify);
            ((Customized_Panel)Key.Program.MainForm).UpdateCurrentPanel(false);
            UndoRedo.GetCurrentState().Panels[Global.CurrentPanelIndex].ConfirmCopyState();
            DialogResult = DialogResult.OK;
            Close();
        }

        private void button_Cancel_Click(object sender, EventArgs e)
        {
            // Drops the copy state opened in the constructor, then redraws the panel from the
            // resulting state.
            UndoRedo.RemoveCopyState();
            ((Customized_Panel)Key.Program.MainForm).UpdateCurrentPanel(false);
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void button_Load_Click(object sender, EventArgs e)
        {
            OpenFileDialog openDialog = new OpenFileDialog
            {
                Title = Global.language_data["Select Image"].ToString(),
                InitialDirectory = @"." + @"\",
                Filter = "image files (*.jpg;*.jpeg;*.gif;*.png;*.bmp)|*.jpg;*.jpeg;*.gif;*.png;*.bmp"
            };

            string filepath = "";
            if (openDialog.ShowDialog() == DialogResult.OK) {
                filepath = openDialog.FileName.ToString();
            }

            // An empty path means the file dialog was cancelled, so nothing changes.
            if (filepath == "") return;

            try
            {
                using (Image image = new Bitmap(filepath))
                {
                    // The image is resized to the default panel size times Global.MaxPanelRatio,
                    // each side rounded by Convert.ToInt32 (a width of 800 with a ratio of 1.5
                    // gives 1200), then encoded as JPEG and stored both in tmp_img and in the
                    // panel state.
                    tmp_img = ImageTool.ImageToByte_Format(ImageTool.ResizeImage(image, Convert.ToInt32(Global.DefaultPanelSize.Width * Global.MaxPanelRatio,
                        CultureInfo.InvariantCulture), Convert.ToInt32(Global.DefaultPanelSize.Height * Global.MaxPanelRatio,
                        CultureInfo.InvariantCulture), true), ImageFormat.Jpeg);
                    UndoRedo.GetCurrentState().Panels[Global.CurrentPanelIndex].BackgroundImageData = tmp_img;
                    GC.Collect();
                }
            }
            catch
            {
                // Any failure while opening, resizing or encoding the file lands here; the panel
                // state stays as it was and no redraw happens.
                MessageBox.Show(Global.language_data["Bad image data!!!"].ToString(), "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            ((Customized_Panel)Key.Program.MainForm).UpdateCurrentPanel(false);
        }

        private void radioButton_CheckedChanged(object sender, EventArgs e)
        {
            // Only the picker button of the selected mode stays enabled. The handler reads all
            // three radio buttons rather than the sender, so firing once for the button being
            // cleared and once for the one being set gives the same result.
            button_Color.Enabled = radioButton_Color.Checked;
            button_Load.Enabled = radioButton_Load.Checked;

            if (radioButton_Blank.Checked)
            {
                UndoRedo.GetCurrentState().Panels[Global.CurrentPanelIndex].BackgroundColor = Color.White.ToArgb();
                UndoRedo.GetCurrentState().Panels[Global.CurrentPanelIndex].BackgroundImageData = null;
            }
            else if (radioButton_Color.Checked)
            {
                UndoRedo.GetCurrentState().Panels[Global.CurrentPanelIndex].BackgroundColor = button_Color.BackColor.ToArgb();
                UndoRedo.GetCurrentState().Panels[Global.CurrentPanelIndex].BackgroundImageData = null;
            }
            else
            {
                // Image mode resets the colour to white beneath the image; if no image has been
                // loaded yet tmp_img is null, so the panel ends with no image.
                UndoRedo.GetCurrentState().Panels[Global.CurrentPanelIndex].BackgroundColor = Color.White.ToArgb();
                UndoRedo.GetCurrentState().Panels[Global.CurrentPanelIndex].BackgroundImageData = tmp_img;
            }
            ((Customized_Panel)Key.Program.MainForm).UpdateCurrentPanel(false);
        }

        private void button_Color_Click(object sender, EventArgs e)
        {
            // The new colour is stored only when the dialog returns OK; the redraw below runs
            // either way.
            if (colorDialog1.ShowDialog() == DialogResult.OK)
            {
                button_Color.BackColor = colorDialog1.Color;

                UndoRedo.GetCurrentState().Panels[Global.CurrentPanelIndex].BackgroundColor = button_Color.BackColor.ToArgb();
            }
            
            ((Customized_Panel)Key.Program.MainForm).UpdateCurrentPanel(false);
        }

    }
}
