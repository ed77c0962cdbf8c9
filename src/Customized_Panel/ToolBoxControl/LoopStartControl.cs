/*
 * Edits a loop-start event in one of two modes: a fixed loop count, or a DO WHILE/UNTIL condition.
 * ReferenceVariable stores the mode as "True" or "False". Option1 is shared between the modes,
 * holding the count in one and the WHILE/UNTIL keyword in the other, and Option2 holds the
 * condition text. Init copies the object into the controls and then sets IsInit, and only after
 * that do the change handlers write edits straight back into tmpObject.
 */
using System;
using System.Windows.Forms;
using Customized_Panel.Global_Data;
using Customized_Panel.Global_Data.ObjectStructure;
namespace Customized_Panel.ToolBoxControl
{
    public partial class LoopStartControl : BaseControl
    {
        public LoopStartControl()
        {
            InitializeComponent();
        }

        public LoopStartControl(ToolBoxObjectStructure obj)
        {
            InitializeComponent();
            this.tmpObject = obj;
            Init();
        }

        public LoopStartControl(Int64 ObjectID)
        {
            InitializeComponent();
            // The object is looked up by ID and cast, so the ID must belong to a
            // ToolBoxObjectStructure.
            this.tmpObject = (ToolBoxObjectStructure)UndoRedo.GetObjectByID(ObjectID);
            Init();
        }

        private void Init()
        {
            toolTip.SetToolTip(pictureBox_Tooltip, "A [<, >, =, <=, >=, <>] B\r\n" + Global.language_data["e.g."].ToString() + ", VAL0 = 10");

            groupBox_Event.Text = Global.language_data["Event"].ToString();

            // bool.ToString gives "True", so only that exact string selects count mode; anything
            // else falls to the custom-condition branch.
            if (tmpObject.ReferenceVariable.Equals(true.ToString()))
            {
                radioButton_ExecuteTimes.Checked = true;
                // Option1 must parse as an invariant-culture number within the control's 1 to
                // 99999999 range, or setting Value throws.
                numericUpDown_ExecuteTimes.Value = Convert.ToDecimal(tmpObject.Option1, System.Globalization.CultureInfo.InvariantCulture);
                comboBox_DOType.SelectedIndex = 0;
                textBox_CustomCondition.Text = "";
            }
            else
            {
                radioButton_CustomCondition.Checked = true;
                numericUpDown_ExecuteTimes.Value = 1;
                comboBox_DOType.Text = tmpObject.Option1;
                textBox_CustomCondition.Text = tmpObject.Option2;
            }

            // Set last so the CheckedChanged and ValueChanged events raised while filling the
            // controls above do not write back into tmpObject.
            IsInit = true;
        }

        /// <summary>
        /// Raised for both radio buttons when the choice flips; each run rewrites all three fields
        /// from the current checks, so the final run decides what is stored.
        /// </summary>
        private void radioButton_CheckedChanged(object sender, EventArgs e)
        {
            numericUpDown_ExecuteTimes.Enabled = radioButton_ExecuteTimes.Checked;
            comboBox_DOType.Enabled = radioButton_CustomCondition.Checked;
            textBox_CustomCondition.Enabled = radioButton_CustomCondition.Checked;
            if (IsInit)
            {
                if (radioButton_ExecuteTimes.Checked)
                {
                    tmpObject.ReferenceVariable = true.ToString();
                    // Format "0" drops decimals, so a value of 5 is stored as "5".
                    tmpObject.Option1 = numericUpDown_ExecuteTimes.Value.ToString("0");
                    tmpObject.Option2 = "";
                }
                else
                {
                    tmpObject.ReferenceVariable = false.ToString();
                    tmpObject.Option1 = comboBox_DOType.Text;
                    tmpObject.Option2 = textBox_CustomCondition.Text;
                }
            }
        }

        private void numericUpDown_ExecuteTimes_ValueChanged(object sender, EventArgs e)
        {
            if (IsInit)
            {
                // The Enabled check keeps an inactive control from overwriting Option1, which the
                // other mode also uses.
                if (((NumericUpDown)sender).Enabled)
                {
                    tmpObject.Option1 = numericUpDown_ExecuteTimes.Value.ToString("0");
                }
            }
        }

        private void comboBox_DOType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (IsInit)
            {
                if (((ComboBox)sender).Enabled)
                {
                    tmpObject.Option1 = comboBox_DOType.Text;
                }
            }
        }

        private void textBox_CustomCondition_TextChanged(object sender, EventArgs e)
        {
            if (IsInit)
            {
                if (((TextBox)sender).Enabled)
                {
                    tmpObject.Option2 = textBox_CustomCondition.Text;
                }
            }
        }
    }
}
