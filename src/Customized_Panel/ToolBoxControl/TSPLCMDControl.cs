/*
 * Edits one toolbox object's print command, held either as a loaded file or as typed TSPL text,
 * and writes every change straight into tmpObject. ReferenceVariable picks the mode ("True" for
 * file), Option1 holds the file name and Option2 always holds Base64 bytes. Init copies the stored
 * object into the controls before setting IsInit, so the handlers only write back after the
 * initial load.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using Customized_Panel.Global_Data.ObjectStructure;
using Customized_Panel.Global_Data;
using System.IO;

namespace Customized_Panel.ToolBoxControl
{
    public partial class TSPLCMDControl : BaseControl
    {
        public TSPLCMDControl()
        {
            InitializeComponent();
        }

        public TSPLCMDControl(ToolBoxObjectStructure obj)
            : this()
        {
            tmpObject = obj;
            Init();
        }

        public TSPLCMDControl(long ObjectID)
            : this()
        {
            // The object is looked up in the undo/redo store by its ID, so edits go to that stored
            // object.
            tmpObject = (ToolBoxObjectStructure)UndoRedo.GetObjectByID(ObjectID);
            Init();
        }

        public void Init()
        {
            groupBox_Event.Text = Global.language_data[@"Event"].ToString();
            radioButton_FromFile.Text = Global.language_data[@"From File"].ToString();
            label_FileNameTitle.Text = Global.language_data[@"File"].ToString() + @":";
            radioButton_TSPL.Text = Global.language_data[@"TSPL Command"].ToString();
            // Only the exact text "True" (from true.ToString()) selects file mode; any other value
            // opens the typed-command mode.
            if (tmpObject.ReferenceVariable.Equals(true.ToString()))
            {
                radioButton_FromFile.Checked = true;
                label_FileName.Text = tmpObject.Option1;
                richTextBox_TSPL.Text = "";
            }
            else
            {
                radioButton_TSPL.Checked = true;
                label_FileName.Text = "";
                // Option2 must be valid Base64 here; for example, "QUJD" decodes to "ABC".
                richTextBox_TSPL.Text = System.Text.Encoding.UTF8.GetString(Convert.FromBase64String(tmpObject.Option2));
            }
            IsInit = true;
        }

        private void button_Load_Click(object sender, EventArgs e)
        { 
            OpenFileDialog openfile = new OpenFileDialog();
            openfile.Filter = "TSPL Command File (*.txt;*.prn)|*.txt;*.prn";
            openfile.Title = "Load file";
            openfile.CheckFileExists = true;
            if (openfile.ShowDialog() == DialogResult.OK)
            {
                FileInfo info = new FileInfo(openfile.FileName);
                tmpObject.Option1 = info.Name;
                // The raw file bytes are stored unchanged, so the file's own encoding is kept.
                tmpObject.Option2 = Convert.ToBase64String(File.ReadAllBytes(openfile.FileName));
                label_FileName.Text = info.Name;
            }
        }

        private void radioButton_CheckedChanged(object sender, EventArgs e)
        {
            button_Load.Enabled = radioButton_FromFile.Checked;
            label_FileNameTitle.Enabled = radioButton_FromFile.Checked;
            label_FileName.Enabled = radioButton_FromFile.Checked;
            richTextBox_TSPL.Enabled = !radioButton_FromFile.Checked;

            // Before IsInit is set, Init's own Checked changes must not wipe the loaded object's
            // data.
            if (IsInit)
            {
                if (radioButton_FromFile.Checked)
                {
                    // Switching to file mode drops any typed command; a file must be loaded again.
                    label_FileName.Text = "";
                    richTextBox_TSPL.Text = "";
                    tmpObject.ReferenceVariable = true.ToString();
                    tmpObject.Option1 = "";
                    tmpObject.Option2 = "";
                }
                else
                {
                    label_FileName.Text = "";
                    tmpObject.ReferenceVariable = false.ToString();
                    tmpObject.Option1 = "";
                    // Whatever the box holds is kept as the command, which is empty when coming
                    // from file mode.
                    tmpObject.Option2 = Convert.ToBase64String(System.Text.Encoding.UTF8.GetBytes(richTextBox_TSPL.Text));
                }
            }
        }

        private void richTextBox_TSPL_TextChanged(object sender, EventArgs e)
        {
            // Keeps Option2 in step with each edit, e.g. "CLS" is stored as "Q0xT".
            if (IsInit)
            {
                tmpObject.Option2 = Convert.ToBase64String(Encoding.UTF8.GetBytes(richTextBox_TSPL.Text));
            }
        }
    }
}
