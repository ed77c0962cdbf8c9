/*
 * Dialog for editing ten BAS entries held in Global_Data.UndoRedo.BASFiles, one per numbered radio
 * button. Selecting a button copies that entry's name, storage index and text into the form.
 * Unchecking a button writes the form back into that button's entry, and OK writes back the entry
 * selected last. IsInit is set only after Load finishes, so the radio change that Load itself
 * triggers is ignored.
 */
using System;
using System.Windows.Forms;

namespace Customized_Panel
{
    public partial class Form_BASFile : Form
    {
        bool IsInit = false;
        int Current = 0;
        
        public Form_BASFile()
        {
            InitializeComponent();
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            this.ComboBoxDevice.SelectedIndex = 1;
            this.radioButton1.Checked = true;
            this.Text = Global.language_data[ "BAS File" ].ToString();
            this.label_BAS.Text = Global.language_data[ "Name" ].ToString() + ":";
            this.button_OK.Text = Global.language_data[ "OK" ].ToString();
            this.button_Cancel.Text = Global.language_data[ "Cancel" ].ToString();
            this.label_Storage.Text = Global.language_data[ "Storage" ].ToString() + ":";
            this.textBox_Name.Text = Global_Data.UndoRedo.BASFiles[ 0 ].ObjectName;
            // Replaces the index set above with entry 0's stored storage value, which must be a
            // valid index into the four-item list.
            this.ComboBoxDevice.SelectedIndex = Global_Data.UndoRedo.BASFiles[ 0 ].Storage;
            this.richTextBox_BAS.Text = Global_Data.UndoRedo.BASFiles[ 0 ].DATA;
            this.IsInit = true;
        }
        
        private void radioButton1_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.IsInit)
                return;

            String Name = ( sender as RadioButton ).Name;
            // Derives the entry index from the control name, so "radioButton7" becomes 7 minus 1,
            // which is index 6.
            int Idx = Convert.ToInt32(Name.Replace("radioButton", "")) - 1;
            if ((sender as RadioButton).Checked == true)
            {
                this.textBox_Name.Text = Global_Data.UndoRedo.BASFiles[Idx].ObjectName;
                this.ComboBoxDevice.SelectedIndex = Global_Data.UndoRedo.BASFiles[Idx].Storage;
                this.richTextBox_BAS.Text = Global_Data.UndoRedo.BASFiles[Idx].DATA;
                this.Current = Idx;
            }
            else
            {
                Global_Data.UndoRedo.BASFiles[Idx].ObjectName = this.textBox_Name.Text;
                Global_Data.UndoRedo.BASFiles[Idx].Storage = this.ComboBoxDevice.SelectedIndex;
                // Normalises line breaks: each CRLF is first reduced to LF, then every LF becomes
                // CRLF. Text that mixes lone LF and CRLF therefore ends up with CRLF only, and
                // existing CR characters are not doubled.
                Global_Data.UndoRedo.BASFiles[Idx].DATA = this.richTextBox_BAS.Text.Replace("\r\n","\n").Replace("\n","\r\n");
            }
        }

        private void button_OK_Click(object sender, EventArgs e)
        {
            // An entry's edits are saved only when its button is unchecked, so OK saves the
            // Current entry here before closing.
            Global_Data.UndoRedo.BASFiles[Current].ObjectName = this.textBox_Name.Text;
            Global_Data.UndoRedo.BASFiles[Current].Storage = this.ComboBoxDevice.SelectedIndex;
            Global_Data.UndoRedo.BASFiles[Current].DATA = this.richTextBox_BAS.Text.Replace("\r\n", "\n").Replace("\n", "\r\n");
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void button_Cancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
    }
}
