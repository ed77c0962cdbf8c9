/*
 * Lets the user pick the type of a new event from a localized drop-down and exposes the choice as
 * an Object_Type value in EventType. The constructor fills the list in a fixed order, and
 * button_OK_Click maps each list index back to its type by position, so the two must stay in step.
 * EventType is only set when OK is pressed.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Customized_Panel.Global_Data;
using Customized_Panel.Global_Data.ObjectStructure;

namespace Customized_Panel.ToolBoxControl
{
    public partial class SelectEvent : Form
    {
        /// <summary>
        /// Starts as INPUT_TEXT, which is also the value left if the form closes without OK.
        /// </summary>
        public int EventType = (int)Global.Object_Type.INPUT_TEXT;

        public SelectEvent()
        {
            InitializeComponent();
            this.Text = Global.language_data["Select Event"].ToString();
            label_EventType.Text = Global.language_data["Event Type"].ToString() + ":";
            button_OK.Text = Global.language_data["OK"].ToString();
            // The order of these items is the index order read in button_OK_Click; inserting or
            // reordering an item means changing both places.
            comboBox_EventType.Items.Add(Global.language_data["Input Variable"].ToString());
            comboBox_EventType.Items.Add(Global.language_data["Menu List"].ToString());
            comboBox_EventType.Items.Add(Global.language_data["Set Variable"].ToString());
            comboBox_EventType.Items.Add(Global.language_data["Increase / Decrease Value"].ToString());
            comboBox_EventType.Items.Add(Global.language_data["TSPL Command"].ToString());
            comboBox_EventType.Items.Add(Global.language_data["Print Label"].ToString());
            comboBox_EventType.Items.Add(Global.language_data["Switch Panel"].ToString());
            comboBox_EventType.Items.Add(Global.language_data["Exit"].ToString());
            comboBox_EventType.Items.Add(Global.language_data["Query Database"].ToString());
            comboBox_EventType.Items.Add(Global.language_data["Loop Start"].ToString());
            comboBox_EventType.Items.Add(Global.language_data["Loop End"].ToString());
            // With DropDownList style and index 0 chosen up front, SelectedIndex is one of 0 to 10
            // when OK is clicked, so one case below matches.
            comboBox_EventType.SelectedIndex = 0;
        }

        private void button_OK_Click(object sender, EventArgs e)
        {
            // For example, picking the tenth entry, Loop Start, gives index 9 and EventType
            // LOOP_START.
            switch (comboBox_EventType.SelectedIndex)
            {
                case 0:
                    EventType = (int)Global.Object_Type.INPUT_TEXT;
                    break;
                case 1:
                    EventType = (int)Global.Object_Type.COMBO_BOX;
                    break;
                case 2:
                    EventType = (int)Global.Object_Type.INITIAL_TEXT;
                    break;
                case 3:
                    EventType = (int)Global.Object_Type.IN_DE_VAR;
                    break;
                case 4:
                    EventType = (int)Global.Object_Type.TSPL_COMMAND;
                    break;
                case 5:
                    EventType = (int)Global.Object_Type.PRINT_LABEL;
                    break;
                case 6:
                    EventType = (int)Global.Object_Type.SWITCH_PANEL;
                    break;
                // EXIT and LOOP_END can be chosen here even though EditSelectEvent has no editor
                // case for them.
                case 7:
                    EventType = (int)Global.Object_Type.EXIT;
                    break;
                case 8:
                    EventType = (int)Global.Object_Type.QUERY_DATABASE;
                    break;
                case 9:
                    EventType = (int)Global.Object_Type.LOOP_START;
                    break;
                case 10:
                    EventType = (int)Global.Object_Type.LOOP_END;
                    break;
            }
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
