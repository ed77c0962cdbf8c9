/*
 * Lets the user pick where an object's displayed text comes from (a string, number or formula
 * variable, or a system-information item) and its text color, writing the choice straight into
 * tmpObject. A constructor sets tmpObject, then Init localizes the captions, builds the
 * owner-drawn lists, fills them from UndoRedo.GetCurrentState(), selects the entry matching
 * tmpObject.ReferenceVariable and only then sets IsInit. Every handler writes back only while
 * IsInit is true, so selections made in code while filling never overwrite ReferenceVariable. The
 * edit button refills the lists after the variable dialog closes with OK.
 */
#region Using directives

using System;
using System.Drawing;
using System.Windows.Forms;

using Customized_Panel.Global_Data;
using Customized_Panel.Global_Data.ObjectStructure;

#endregion

namespace Customized_Panel.ToolBoxControl
{
    public partial class DisplayTextControl : BaseControl
    {
        /// <summary>
        /// Declared with new so it hides any inherited member named tmp; the foreach loops inside
        /// the DrawItem lambdas declare their own local tmp, which shadows this field there.
        /// </summary>
        private new ToolBoxObjectStructure tmp;

        /// <summary>
        /// Builds only the designer layout: Init is not called, so the lists stay empty and the
        /// captions keep their designer text.
        /// </summary>
        public DisplayTextControl()
        {
            InitializeComponent();
        }

        public DisplayTextControl(ToolBoxObjectStructure obj)
        {
            InitializeComponent();

            // Must be assigned before Init, which reads ReferenceVariable and TextColor from it.
            tmpObject = obj;

            Init();
        }

        public DisplayTextControl(long ObjectID)
        {
            InitializeComponent();

            // The lookup result is cast to ToolBoxObjectStructure; any other type throws
            // InvalidCastException, and a null result makes Init fail when it reads tmpObject.
            tmpObject = (ToolBoxObjectStructure)UndoRedo.GetObjectByID(ObjectID);

            Init();
        }

        private void Init()
        {
            groupBox_Event.Text = Global.language_data["Event"].ToString();
            label_Variable.Text = Global.language_data["Variable"].ToString();

            radioButton_String.Text = Global.language_data["String"].ToString();
            radioButton_Number.Text = Global.language_data["Number"].ToString();
            radioButton_Formula.Text = Global.language_data["Formula"].ToString();
            // The label gets a trailing colon while the radio button with the same key does not.
            label_SystemInfo.Text = Global.language_data["System Information"].ToString() + ":";
            radioButton_SysInfo.Text = Global.language_data["System Information"].ToString();
            label_TextColor.Text = Global.language_data["Text Color"].ToString() + ":";



            // Caps the open list at 100 pixels so long variable lists scroll; the
            // system-information list holds a fixed seven items and is left uncapped.
            comboBox_String.DropDownHeight = 100;
            comboBox_Number.DropDownHeight = 100;
            comboBox_Formula.DropDownHeight = 100;

            // Must run before RefreshVarCombobox, because the SYSINFO branch there sets
            // comboBox_SysInfo.SelectedIndex, which throws ArgumentOutOfRangeException unless the
            // seven items already exist.
            InitVarCombobox();
            // Called with true so IsInit is left as it is; the write-back is switched on only by
            // the last line of Init.
            RefreshVarCombobox(true);

            // TextColor holds a packed ARGB int; FromArgb unpacks it, and button_Color_Click
            // stores ToArgb so the value round-trips.
            button_Color.BackColor = System.Drawing.Color.FromArgb(tmpObject.TextColor);

            IsInit = true;
        }

        private void InitVarCombobox()
        {
            // One ToolTip is shared by the three variable lists; zero delays let each Show call
            // appear at once, and ShowAlways shows it even when the form is not active.
            ToolTip toolTip = new ToolTip();

            toolTip.AutoPopDelay = 0;
            toolTip.InitialDelay = 0;
            toolTip.ReshowDelay = 0;
            toolTip.ShowAlways = true;

            // OwnerDrawFixed makes the list raise DrawItem for every item at one fixed height, so
            // the handler below draws each name itself.
            comboBox_String.DrawMode = DrawMode.OwnerDrawFixed;
            comboBox_String.DrawItem += (s, e) =>
            {
                // Index is negative when there is no item to draw, such as an empty selection.
                if (e.Index < 0) return;
                e.DrawBackground();

                string name = comboBox_String.GetItemText(comboBox_String.Items[e.Index]);
                string description = "";
                // Linear scan of the current STR list on every draw; the first entry whose Var
                // equals the drawn name supplies the description.
                foreach (var tmp in UndoRedo.GetCurrentState().STR)
                {
                    if (tmp.Var.Equals(name))
                    {
                        description = tmp.Description;

                        // A matched variable with a blank description becomes a single space,
                        // which tells it apart from the empty string left when no variable
                        // matches.
                        if (description == "")
                            description = " ";

                        break;
                    }
                }

                using (SolidBrush textBrush = new SolidBrush(e.ForeColor))
                {
                    e.Graphics.DrawString(name, e.Font, textBrush, e.Bounds);
                }

                // 檢查是否是 hover 的 item，若是顯示tooltip
                if ((e.State & DrawItemState.Selected) == DrawItemState.Selected && comboBox_String.DroppedDown)
                {
                    // Selected while dropped down is the highlighted item under the pointer; the
                    // tip is placed 4 pixels below that item's bottom-right corner.
                    toolTip.Show(description, comboBox_String, e.Bounds.Right, e.Bounds.Bottom + 4);
                }

                e.DrawFocusRectangle();
            };
            // tooltip下拉選單關閉時，隱藏tooltip
            comboBox_String.DropDownClosed += (s, e) =>
            {
                // The tip is hidden explicitly on close because nothing else removes it once
                // shown.
                toolTip.Hide(comboBox_String);
            };

            // Number 跟 上面 String 一樣，因此註解不重複撰寫
            comboBox_Number.DrawMode = DrawMode.OwnerDrawFixed;
            comboBox_Number.DrawItem += (s, e) =>
            {
                if (e.Index < 0) return;
                e.DrawBackground();

                string name = comboBox_Number.GetItemText(comboBox_Number.Items[e.Index]);
                string description = "";
                // Same drawing and tooltip pattern as the string list, looking descriptions up in
                // VAL.
                foreach (var tmp in UndoRedo.GetCurrentState().VAL)
                {
                    if (tmp.Var.Equals(name))
                    {
                        description = tmp.Description;

                        if (description == "")
                            description = " ";

                        break;
                    }
                }
                using (SolidBrush textBrush = new SolidBrush(e.ForeColor))
                {
                    e.Graphics.DrawString(name, e.Font, textBrush, e.Bounds);
                }

                if ((e.State & DrawItemState.Selected) == DrawItemState.Selected && comboBox_Number.DroppedDown)
                {
                    toolTip.Show(description, comboBox_Number, e.Bounds.Right, e.Bounds.Bottom + 4);
                }
                e.DrawFocusRectangle();
            };
            comboBox_Number.DropDownClosed += (s, e) =>
            {
                toolTip.Hide(comboBox_Number);
            };

            // Formula 跟 上面 String 一樣，因此註解不重複撰寫
            comboBox_Formula.DrawMode = DrawMode.OwnerDrawFixed;
            comboBox_Formula.DrawItem += (s, e) =>
            {
                if (e.Index < 0) return;
                e.DrawBackground();

                string name = comboBox_Formula.GetItemText(comboBox_Formula.Items[e.Index]);
                string description = "";
                // Same pattern again, looking descriptions up in FORMULA.
                foreach (var tmp in UndoRedo.GetCurrentState().FORMULA)
                {
                    if (tmp.Var.Equals(name))
                    {
                        description = tmp.Description;

                        if (description == "")
                            description = " ";

                        break;
                    }
                }

                using (SolidBrush textBrush = new SolidBrush(e.ForeColor))
                {
                    e.Graphics.DrawString(name, e.Font, textBrush, e.Bounds);
                }

                if ((e.State & DrawItemState.Selected) == DrawItemState.Selected && comboBox_Formula.DroppedDown)
                {
                    toolTip.Show(description, comboBox_Formula, e.Bounds.Right, e.Bounds.Bottom + 4);
                }
                e.DrawFocusRectangle();
            };
            comboBox_Formula.DropDownClosed += (s, e) =>
            {
                toolTip.Hide(comboBox_Formula);
            };

            // System Information下拉選單內的項目
            comboBox_SysInfo.Items.Clear();
            // The position of each item is its stored code: the selection is saved as SYSINFO plus
            // the index plus $, so Ethernet IP at index 4 is stored as SYSINFO4$ and reordering
            // these lines changes what saved objects show.
            comboBox_SysInfo.Items.Add(Global.language_data["Date"].ToString()); //0
            comboBox_SysInfo.Items.Add(Global.language_data["Time"].ToString()); //1
            comboBox_SysInfo.Items.Add(Global.language_data["Model Name"].ToString()); //2
            comboBox_SysInfo.Items.Add(Global.language_data["Firmware version"].ToString()); //3
            comboBox_SysInfo.Items.Add(Global.language_data["Ethernet IP"].ToString()); //4
            // The only item added as a fixed string rather than through language_data.
            comboBox_SysInfo.Items.Add("Wi-Fi IP"); //5
            comboBox_SysInfo.Items.Add(Global.language_data["Serial Number"].ToString()); //6

        }

        private void RefreshVarCombobox(bool FirstTime = true)
        {
            // On a refresh after Init, IsInit is cleared so that clearing and reselecting the
            // lists cannot write into tmpObject; the last line restores it.
            if (!FirstTime) IsInit = false;

            comboBox_String.Items.Clear();
            for (int i = 0; i < UndoRedo.GetCurrentState().STR.Count; i++)
            {
                comboBox_String.Items.Add(UndoRedo.GetCurrentState().STR[i].Var);
            }

            comboBox_Number.Items.Clear();
            for (int i = 0; i < UndoRedo.GetCurrentState().VAL.Count; i++)
            {
                comboBox_Number.Items.Add(UndoRedo.GetCurrentState().VAL[i].Var);
            }

            comboBox_Formula.Items.Clear();
            for (int i = 0; i < UndoRedo.GetCurrentState().FORMULA.Count; i++)
            {
                comboBox_Formula.Items.Add(UndoRedo.GetCurrentState().FORMULA[i].Var);
            }

            // The prefix of ReferenceVariable picks the kind; a value matching no prefix checks no
            // radio button and leaves the selections as they were after the lists were cleared.
            if (tmpObject.ReferenceVariable.StartsWith("STR"))
            {
                radioButton_String.Checked = true;
                // A name no longer in the list falls back to the first item; with an empty list,
                // setting SelectedIndex to 0 throws ArgumentOutOfRangeException, so each variable
                // list needs at least one entry.
                if (comboBox_String.Items.Contains(tmpObject.ReferenceVariable))
                    comboBox_String.Text = tmpObject.ReferenceVariable;
                else
                    comboBox_String.SelectedIndex = 0;

                // The other lists are set to their first item so switching kind later has a value
                // to write.
                comboBox_Number.SelectedIndex = 0;
                comboBox_Formula.SelectedIndex = 0;
                comboBox_SysInfo.SelectedIndex = 0;
            }
            else if (tmpObject.ReferenceVariable.StartsWith("VAL"))
            {
                radioButton_Number.Checked = true;
                if (comboBox_Number.Items.Contains(tmpObject.ReferenceVariable))
                    comboBox_Number.Text = tmpObject.ReferenceVariable;
                else
                    comboBox_Number.SelectedIndex = 0;

                comboBox_String.SelectedIndex = 0;
                comboBox_Formula.SelectedIndex = 0;
                comboBox_SysInfo.SelectedIndex = 0;
            }
            else if (tmpObject.ReferenceVariable.StartsWith("FORMULA"))
            {
                radioButton_Formula.Checked = true;
                if (comboBox_Formula.Items.Contains(tmpObject.ReferenceVariable))
                    comboBox_Formula.Text = tmpObject.ReferenceVariable;
                else
                    comboBox_Formula.SelectedIndex = 0;

                comboBox_String.SelectedIndex = 0;
                comboBox_Number.SelectedIndex = 0;
                comboBox_SysInfo.SelectedIndex = 0;
            }
            else if (tmpObject.ReferenceVariable.StartsWith("SYSINFO"))
            {
                radioButton_SysInfo.Checked = true;

                // Strips the prefix and the $ and parses the rest with the invariant culture, so
                // SYSINFO4$ gives 4; a non-numeric remainder throws FormatException.
                int index = Convert.ToInt32(tmpObject.ReferenceVariable.Replace("SYSINFO", "").Replace("$", ""), System.Globalization.CultureInfo.InvariantCulture);
                comboBox_SysInfo.SelectedIndex = index;

                comboBox_String.SelectedIndex = 0;
                comboBox_Number.SelectedIndex = 0;
                comboBox_Formula.SelectedIndex = 0;
            }

            if (!FirstTime) IsInit = true;
        }

        // 每個 radio button 的選取事件，有情況式的啟用禁止用不同comboBox
        private void radioButton_CheckedChanged(object sender, EventArgs e)
        {
            // Shared by all four radio buttons; only the list of the checked kind is enabled,
            // which also gates the list handlers below.
            comboBox_String.Enabled = radioButton_String.Checked;
            comboBox_Number.Enabled = radioButton_Number.Checked;
            comboBox_Formula.Enabled = radioButton_Formula.Checked;
            comboBox_SysInfo.Enabled = radioButton_SysInfo.Checked;

            if (IsInit)
            {
                if (radioButton_String.Checked)
                {
                    tmpObject.ReferenceVariable = comboBox_String.Text;
                }
                else if (radioButton_Number.Checked)
                {
                    tmpObject.ReferenceVariable = comboBox_Number.Text;
                }
                else if (radioButton_Formula.Checked)
                {
                    tmpObject.ReferenceVariable = comboBox_Formula.Text;
                }
                else if (radioButton_SysInfo.Checked)
                {
                    // Stores the index, not the localized text, so a selected Model Name at index
                    // 2 becomes SYSINFO2$ in any language.
                    tmpObject.ReferenceVariable = "SYSINFO" + comboBox_SysInfo.SelectedIndex + "$";
                }
            }
        }

        /// <summary>
        /// EditVar按鈕按下事件，刷新元件內參考變數列表
        /// </summary>
        private void button_EditVar_Click(object sender, EventArgs e)
        {
            // The dialog is modal; the lists are rebuilt only when it closes with OK.
            InitializeVar FormEditVar = new InitializeVar(false);
            FormEditVar.StartPosition = FormStartPosition.CenterParent;
            FormEditVar.ShowDialog();

            if (FormEditVar.DialogResult == DialogResult.OK)
            {
                RefreshVarCombobox(false);
            }
        }

        // 變數三個comboBox事件，設定tmpObject的ReferenceVariable參數
        private void comboBox_String_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The Enabled check means only the list of the currently chosen kind can change
            // ReferenceVariable.
            if (IsInit && ((ComboBox)sender).Enabled)
                tmpObject.ReferenceVariable = comboBox_String.Text;
        }
        private void comboBox_Number_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (IsInit && ((ComboBox)sender).Enabled)
                tmpObject.ReferenceVariable = comboBox_Number.Text;
        }
        private void comboBox_Formula_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (IsInit && ((ComboBox)sender).Enabled)
                tmpObject.ReferenceVariable = comboBox_Formula.Text;
        }

        // 系統資訊事件，設定tmpObject的ReferenceVariable參數
        private void comboBox_SysInfo_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Writes the same SYSINFO code format that radioButton_CheckedChanged writes and
            // RefreshVarCombobox parses.
            if (IsInit && ((ComboBox)sender).Enabled)
                tmpObject.ReferenceVariable = "SYSINFO" + comboBox_SysInfo.SelectedIndex + "$";
        }

        private void button_Color_Click(object sender, EventArgs e)
        {
            // Cancelling leaves both the button color and TextColor unchanged.
            if (colorDialog1.ShowDialog() == DialogResult.OK)
            {
                button_Color.BackColor = colorDialog1.Color;
                tmpObject.TextColor = button_Color.BackColor.ToArgb();
            }
        }
    }
}
