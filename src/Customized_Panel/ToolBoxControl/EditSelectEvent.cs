/*
 * Builds the edit dialog for one toolbox event object. The constructor reads the object's
 * ToolBoxObjectType, picks the matching BaseControl editor, sizes the form and centres the OK
 * button for that editor, then places the editor at the top left. The editor receives the object
 * itself. OK only disposes the editor and reports DialogResult.OK, so nothing is read back from
 * the editor here. ControlBox is turned off in the designer, so OK is the only close path the form
 * offers.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Customized_Panel.Global_Data;
using Customized_Panel.Global_Data.ObjectStructure;

namespace Customized_Panel.ToolBoxControl
{
    public partial class EditSelectEvent : Form
    {
        /// <summary>
        /// Stays null for any type without a case below, such as EXIT or LOOP_END, which leaves the
        /// form at its designer size with no editor added.
        /// </summary>
        BaseControl baseControl;
        public EditSelectEvent(ToolBoxObjectStructure obj)
        {
            InitializeComponent();
            this.Text = Global.language_data["Edit Event"].ToString();
            // Each case sets the outer Size, not ClientSize, and puts the 75-pixel-wide OK button
            // at about (width - 75) / 2: for example 290 gives 107.5, written as 108, and 620
            // gives 272.5, written as 273.
            switch (obj.ToolBoxObjectType)
            {
                case (int)Global.Object_Type.SWITCH_PANEL:
                    {
                        Size = new Size(290, 480);
                        button_OK.Location = new Point(108, 400);
                        baseControl = new SwitchPanelControl(obj);
                        break;
                    }
                case (int)Global.Object_Type.TSPL_COMMAND:
                    {
                        Size = new Size(400, 480);
                        button_OK.Location = new Point(163, 400);
                        baseControl = new TSPLCMDControl(obj);
                        break;
                    }
                case (int)Global.Object_Type.INPUT_TEXT:
                    {
                        Size = new Size(380, 480);
                        button_OK.Location = new Point(153, 400);
                        // The input-variable and menu-list editors are reused here with their
                        // show-text and text-colour options hidden.
                        baseControl = new InputTextControl(obj);
                        ((InputTextControl)baseControl).setShowTextVisible(false);
                        ((InputTextControl)baseControl).HideTextColorOption();
                        break;
                    }
                case (int)Global.Object_Type.COMBO_BOX:
                    {
                        Size = new Size(440, 480);
                        button_OK.Location = new Point(183, 400);
                        baseControl = new ComboBoxControl(obj);
                        ((ComboBoxControl)baseControl).setShowTextVisible(false);
                        ((ComboBoxControl)baseControl).HideTextColorOption();
                        break;
                    }
                case (int)Global.Object_Type.INITIAL_TEXT:
                    {
                        Size = new Size(410, 480);
                        button_OK.Location = new Point(168, 400);
                        baseControl = new InitialTextControl(obj);
                        break;
                    }
                case (int)Global.Object_Type.IN_DE_VAR:
                    {
                        Size = new Size(290, 480);
                        button_OK.Location = new Point(108, 400);
                        baseControl = new InDeControl(obj);
                        break;
                    }
                case (int)Global.Object_Type.PRINT_LABEL:
                    {
                        Size = new Size(260, 480);
                        button_OK.Location = new Point(93, 400);
                        baseControl = new PrintLabelControl(obj);
                        break;
                    }
                case (int)Global.Object_Type.QUERY_DATABASE:
                    {
                        Size = new Size(620, 480);
                        button_OK.Location = new Point(273, 400);
                        baseControl = new QueryDatabaseControl(obj);
                        break;
                    }
                case (int)Global.Object_Type.LOOP_START:
                    {
                        Size = new Size(380, 480);
                        button_OK.Location = new Point(153, 400);
                        baseControl = new LoopStartControl(obj);
                        break;
                    }
            }
            if (baseControl != null)
            {
                // The editor sits 13 pixels in from the top and left edges, above the OK button at
                // y = 400.
                baseControl.Location = new Point(13, 13);
                this.Controls.Add(baseControl);
            }
        }

        private void button_OK_Click(object sender, EventArgs e)
        {
            // Edits are not collected here; LoopStartControl, for one, has already written each
            // change into the object it was given before OK is pressed.
            if (baseControl != null)
                baseControl.Dispose();

            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
