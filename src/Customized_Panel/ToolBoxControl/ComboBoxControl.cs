/*
 * Edits the settings of one combo-box toolbox object: it reads a ToolBoxObjectStructure, shows its
 * values in the controls, and writes each user change straight back onto that object. Option1
 * holds the show-text flag as "True"/"False", Option2 the prompt string, and Option3 the
 * from-table flag. Option4 holds either a table index (table mode) or the manual item names joined
 * by Global.data_separ, UTF-8 encoded and then Base64. ReferenceVariable names the STR or VAL
 * variable chosen with the radio buttons. Init must run after tmpObject is set; until it sets
 * IsInit, the handlers skip their writes so loading cannot overwrite stored values.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using Customized_Panel.Global_Data;
using Customized_Panel.MainView.Both;
using static System.Windows.Forms.DataGridView;
using System.Linq;
using System.Drawing;
using System.Globalization;
using System.Text;

namespace Customized_Panel.ToolBoxControl
{
    public partial class ComboBoxControl : BaseControl
    {
        /// <summary>
        /// Builds the controls only. No object is loaded and Init is not called.
        /// </summary>
        public ComboBoxControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Keeps a reference to the caller's object, so every edit made in this panel lands on that
        /// same instance.
        /// </summary>
        public ComboBoxControl(Global_Data.ObjectStructure.ToolBoxObjectStructure obj)
        {
            InitializeComponent();
            //每種物件自己初始化介面
            tmpObject = obj;
            Init();
        }

        public ComboBoxControl(long ObjectID)
        {
            InitializeComponent();
            // The explicit cast throws InvalidCastException if the ID resolves to some other type.
            tmpObject = (Global_Data.ObjectStructure.ToolBoxObjectStructure)UndoRedo.GetObjectByID(ObjectID);
            Init();
        }

        /// <summary>
        /// Localizes the texts through Global.language_data keys, fills the lists, then loads the
        /// stored values. InitVarCombobox must run before SelectedIndex is set on
        /// comboBox_SourceDatabase, because setting an index on an empty list throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        public void Init()
        {
            groupBox_Event.Text = Global.language_data["Event"].ToString();
            groupBox_Variable.Text = Global.language_data["Variable"].ToString();
            radioButton_String.Text = Global.language_data["String"].ToString();
            radioButton_Number.Text = Global.language_data["Number"].ToString();
            groupBox_Properties.Text = Global.language_data["Menu"].ToString();
            checkBox_ShowText.Text = Global.language_data["Display inputed text"].ToString();
            groupBox_Items.Text = Global.language_data["Menu Items"].ToString();
            checkBox_FromDB.Text = Global.language_data["From CSV Table"].ToString() + ":";
            groupBox_Printer.Text = Global.language_data["Printer Only"].ToString();
            label_Prompt.Text = Global.language_data["Prompt String"].ToString() + ":";
            label_TextColor.Text = Global.language_data["Text Color"].ToString() + ":";
            comboBox_Number.DropDownHeight = 100;
            comboBox_String.DropDownHeight = 100;
            comboBox_SourceDatabase.DropDownHeight = 100;

            InitVarCombobox();
            RefreshVarCombobox(true);
            // bool.Parse accepts only "True" or "False" (case-insensitive) and throws
            // FormatException otherwise. Setting Checked here fires CheckedChanged handlers, but
            // IsInit is still false, so they only adjust enabled states.
            checkBox_ShowText.Checked = bool.Parse(tmpObject.Option1);
            textBox_Prompt.Text = tmpObject.Option2;
            checkBox_FromDB.Checked = bool.Parse(tmpObject.Option3);
            if(checkBox_FromDB.Checked) 
            {
                // In table mode Option4 is a table index read with the invariant culture; for
                // example, "2" selects DB02.CSV, and UseDBItems then fills the grid from that
                // table.
                comboBox_SourceDatabase.SelectedIndex = Convert.ToInt32(tmpObject.Option4, CultureInfo.InvariantCulture);
                UseDBItems();
            }
            else
            {
                comboBox_SourceDatabase.SelectedIndex = 0;
                // Reverses the encoding the save code uses. An empty Option4 decodes to an empty
                // string, which splits into one element, so one blank row is added.
                string[] EachBox = System.Text.Encoding.UTF8.GetString(Convert.FromBase64String(tmpObject.Option4)).Split(Global.data_separ);
                for (int i = 0; i < EachBox.Length; i++)
                {
                    dataGridView_DataList.Rows.Add(EachBox[i]);
                }
            }
            // TextColor is a packed ARGB int. The color button is usable only while the inputed
            // text is shown, matching checkBox_ShowText_CheckedChanged.
            button_Color.BackColor = Color.FromArgb(tmpObject.TextColor);
            button_Color.Enabled = checkBox_ShowText.Checked;
            // Set last so that none of the change events raised above write back.
            IsInit = true;
        }

        public void HideTextColorOption()
        {
            label_TextColor.Visible = false;
            button_Color.Visible = false;
        }

        /// <summary>
        /// Switches the three combo boxes to owner draw so that one shared tooltip can show the
        /// description of the highlighted entry while the list is open. The tooltip hides when the
        /// list closes.
        /// </summary>
        private void InitVarCombobox()
        {
            ToolTip MyToolTip = new ToolTip();

            // ToolTip顯示設定
            MyToolTip.AutoPopDelay = 0;
            MyToolTip.InitialDelay = 0;
            MyToolTip.ReshowDelay = 0;
            MyToolTip.ShowAlways = true;

            comboBox_String.DrawMode = DrawMode.OwnerDrawFixed;
            comboBox_String.DrawItem += (s, e) =>
            {
                // A negative index is raised for the empty edit area, where there is no item to
                // draw.
                if (e.Index < 0) return;
                // 繪製項目的背景
                e.DrawBackground();
                string name = comboBox_String.GetItemText(comboBox_String.Items[e.Index]);
                string description = "";
                // Takes the description of the first STR entry whose Var equals the item text.
                // With no match it stays empty, and a match with an empty description becomes a
                // single space.
                foreach (var item in UndoRedo.GetCurrentState().STR)
                {
                    if (item.Var.Equals(name))
                    {
                        description = item.Description;
                        if (!description.Equals("")) break;
                        else { description = " "; break; }
                    }
                }
                // Draw the text.
                using (SolidBrush br = new SolidBrush(e.ForeColor)) e.Graphics.DrawString(name, e.Font, br, e.Bounds); // 文字
                // The tooltip appears only for the selected item while the list is dropped, 4
                // pixels below the item's bottom-right corner.
                if (((e.State & DrawItemState.Selected) == DrawItemState.Selected) && comboBox_String.DroppedDown) MyToolTip.Show(description, comboBox_String, e.Bounds.Right, e.Bounds.Bottom + 4);
                // 繪製焦點
                e.DrawFocusRectangle();

            };
            comboBox_String.DropDownClosed += (s, e) => MyToolTip.Hide(comboBox_String);

            comboBox_Number.DrawMode = DrawMode.OwnerDrawFixed;
            comboBox_Number.DrawItem += (s, e) =>
            {
                if (e.Index < 0) return;
                // 繪製項目的背景
                e.DrawBackground();
                string name = comboBox_Number.GetItemText(comboBox_Number.Items[e.Index]);
                string description = "";
                // Same lookup as for strings, but against the VAL list.
                foreach (var item in UndoRedo.GetCurrentState().VAL)
                {
                    if (item.Var.Equals(name))
                    {
                        description = item.Description;
                        if (!description.Equals("")) break;
                        else { description = " "; break; }
                    }
                }
                // Draw the text.
                using (SolidBrush br = new SolidBrush(e.ForeColor)) e.Graphics.DrawString(name, e.Font, br, e.Bounds); // 文字
                if (((e.State & DrawItemState.Selected) == DrawItemState.Selected) && comboBox_Number.DroppedDown) MyToolTip.Show(description, comboBox_Number, e.Bounds.Right, e.Bounds.Bottom + 4);
                // 繪製焦點
                e.DrawFocusRectangle();
            };
            comboBox_Number.DropDownClosed += (s, e) => MyToolTip.Hide(comboBox_Number);

            comboBox_SourceDatabase.DrawMode = DrawMode.OwnerDrawFixed;
            comboBox_SourceDatabase.DrawItem += (s, e) =>
            {
                if (e.Index < 0) return;
                // 繪製項目的背景
                e.DrawBackground();
                string name = comboBox_SourceDatabase.GetItemText(comboBox_SourceDatabase.Items[e.Index]);
                string description = "";
                // Table entries are matched by ObjectName plus ".CSV", while the items added below
                // are named DB plus a two-digit index. A description therefore shows only where
                // ObjectName follows that same pattern.
                foreach (var item in UndoRedo.Database)
                {
                    if ((item.ObjectName + ".CSV").Equals(name))
                    {
                        description = item.Description;
                        if (!description.Equals("")) break;
                        else { description = " "; break; }
                    }
                }
                // Draw the text.
                using (SolidBrush br = new SolidBrush(e.ForeColor)) e.Graphics.DrawString(name, e.Font, br, e.Bounds); // 文字
                if (((e.State & DrawItemState.Selected) == DrawItemState.Selected) && comboBox_SourceDatabase.DroppedDown) MyToolTip.Show(description, comboBox_SourceDatabase, e.Bounds.Right, e.Bounds.Bottom + 4);
                // 繪製焦點
                e.DrawFocusRectangle();
            };
            comboBox_SourceDatabase.DropDownClosed += (s, e) => MyToolTip.Hide(comboBox_SourceDatabase);

            // Item i stands for UndoRedo.Database[i]; UseDBItems and the index stored in Option4
            // rely on this one-to-one order. The format "00" gives 3 -> "DB03.CSV" and 12 ->
            // "DB12.CSV".
            comboBox_SourceDatabase.Items.Clear();
            for (int i = 0; i < UndoRedo.Database.Count; i++)
            {
                comboBox_SourceDatabase.Items.Add("DB" + i.ToString("00") + ".CSV");
            }

        }

        /// <summary>
        /// Rebuilds both variable lists from the current UndoRedo state and reselects the stored
        /// ReferenceVariable. When FirstTime is false, IsInit is cleared for the rebuild so that
        /// clearing and reselecting items fires no writes, then it is restored.
        /// </summary>
        private void RefreshVarCombobox(bool FirstTime = true)
        {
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

            // The prefix picks the radio button. If the stored name is no longer listed, the first
            // entry is chosen instead. SelectedIndex = 0 requires at least one entry in the list,
            // or it throws ArgumentOutOfRangeException. A name with neither prefix leaves both
            // radios and both selections as they were.
            if (tmpObject.ReferenceVariable.StartsWith("STR"))
            {
                radioButton_String.Checked = true;
                if (comboBox_String.Items.Contains(tmpObject.ReferenceVariable))
                    comboBox_String.Text = tmpObject.ReferenceVariable;
                else comboBox_String.SelectedIndex = 0;
                // The inactive list is also given a selection, so that switching radios later has
                // a value in Text to store.
                comboBox_Number.SelectedIndex = 0;
            }
            else if (tmpObject.ReferenceVariable.StartsWith("VAL"))
            {
                radioButton_Number.Checked = true;
                if (comboBox_Number.Items.Contains(tmpObject.ReferenceVariable))
                    comboBox_Number.Text = tmpObject.ReferenceVariable;
                else comboBox_Number.SelectedIndex = 0;
                comboBox_String.SelectedIndex = 0;
            }

            if (!FirstTime) IsInit = true;
        }

        /// <summary>
        /// Shared by both radio buttons, so one switch runs it twice: once for the button being
        /// unchecked and once for the one being checked. Only the combo for the checked radio is
        /// enabled, and its text becomes ReferenceVariable.
        /// </summary>
        private void radioButton_CheckedChanged(object sender, EventArgs e)
        {
            comboBox_String.Enabled = radioButton_String.Checked;
            comboBox_Number.Enabled = radioButton_Number.Checked;

            if (IsInit)
            {
                if (radioButton_String.Checked) tmpObject.ReferenceVariable = comboBox_String.Text;
                else tmpObject.ReferenceVariable = comboBox_Number.Text;
            }
        }
        /// <summary>
        /// Opens the variable editor modally. Only an OK result reloads the lists, which may change
        /// or drop the selected variable.
        /// </summary>
        private void button_EditVar_Click(object sender, EventArgs e)
        {
            InitializeVar VarForm = new InitializeVar(false);
            VarForm.StartPosition = FormStartPosition.CenterParent;
            VarForm.ShowDialog();
            if (VarForm.DialogResult == DialogResult.OK) RefreshVarCombobox(false);
        }

        /// <summary>
        /// bool.ToString writes "True"/"False", the form Init reads back with bool.Parse.
        /// </summary>
        private void checkBox_ShowText_CheckedChanged(object sender, EventArgs e)
        {
            if (IsInit)
            {
                tmpObject.Option1 = checkBox_ShowText.Checked.ToString();
                button_Color.Enabled = checkBox_ShowText.Checked;
            }
        }
        private void textBox_Prompt_TextChanged(object sender, EventArgs e)
        {
            if (IsInit)
            {
                tmpObject.Option2 = textBox_Prompt.Text;
            }
        }

        /// <summary>
        /// Appends an empty row and enables Remove.
        /// </summary>
        private void button_Add_Click(object sender, EventArgs e)
        {
            int index = dataGridView_DataList.Rows.Add();
            dataGridView_DataList.Rows[index].Cells["Column_Name"].Value = "";
            // In table mode the row states are recomputed through the check-box handler instead.
            if (checkBox_FromDB.Checked) checkBox_FromDB_CheckedChanged(null, null);
            else button_Remove.Enabled = true;

            //儲存資料
            object[] EachBox = dataGridView_DataList.Rows.Cast<DataGridViewRow>().GroupBy(row => row.Cells["Column_Name"]).Select(grp => grp.First().Cells["Column_Name"].Value).ToArray();
            // Grouping by the cell object leaves every row in its own group, since each row owns a
            // distinct cell, so one value per row is kept in display order. string.Join writes a
            // null value as an empty string. The joined text is then UTF-8 encoded and
            // Base64-encoded into Option4.
            tmpObject.Option4 = Convert.ToBase64String(System.Text.Encoding.UTF8.GetBytes(string.Join(Global.data_separ.ToString(), EachBox)));
        }

        /// <summary>
        /// Requires a current row, which is why Remove is enabled only when a cell is current.
        /// </summary>
        private void button_Remove_Click(object sender, EventArgs e)
        {
            int x = dataGridView_DataList.CurrentRow.Index;
            dataGridView_DataList.Rows.RemoveAt(x);
            if (dataGridView_DataList.Rows.Count > 0)
            {
                if (dataGridView_DataList.CurrentRow == null)
                {
                    // Keeps a sensible selection after deletion. For example, with 3 rows and
                    // index 2 removed, x=2 is no longer a valid row, so row 1 becomes current.
                    if (x < dataGridView_DataList.Rows.Count) dataGridView_DataList.CurrentCell = dataGridView_DataList.Rows[x].Cells[0];
                    else if (x - 1 >= 0) dataGridView_DataList.CurrentCell = dataGridView_DataList.Rows[x - 1].Cells[0];
                    else dataGridView_DataList.CurrentCell = dataGridView_DataList.Rows[0].Cells[0];
                }
            }
            else
            {
                // With no rows left, every row-editing button except Add is disabled.
                button_Up.Enabled = false;
                button_Down.Enabled = false;
                button_Remove.Enabled = false;
            }

            //儲存資料
            object[] EachBox = dataGridView_DataList.Rows.Cast<DataGridViewRow>().GroupBy(row => row.Cells["Column_Name"]).Select(grp => grp.First().Cells["Column_Name"].Value).ToArray();
            tmpObject.Option4 = Convert.ToBase64String(System.Text.Encoding.UTF8.GetBytes(string.Join(Global.data_separ.ToString(), EachBox)));
        }

        /// <summary>
        /// Swaps cell values rather than moving rows, then moves the current cell up so repeated
        /// clicks keep carrying the same item. For example, with rows A,B,C and current row 2, the
        /// result is A,C,B with current row 1. The save still runs when the row is already at the
        /// top.
        /// </summary>
        private void button_Up_Click(object sender, EventArgs e)
        {
            if (dataGridView_DataList.CurrentRow.Index > 0)
            {
                string tmp = (string)dataGridView_DataList.Rows[dataGridView_DataList.CurrentRow.Index].Cells[0].Value;
                dataGridView_DataList.Rows[dataGridView_DataList.CurrentRow.Index].Cells[0].Value = dataGridView_DataList.Rows[dataGridView_DataList.CurrentRow.Index - 1].Cells[0].Value;
                dataGridView_DataList.Rows[dataGridView_DataList.CurrentRow.Index - 1].Cells[0].Value = tmp;
                dataGridView_DataList.CurrentCell = dataGridView_DataList.Rows[dataGridView_DataList.CurrentRow.Index - 1].Cells[0];
            }

            //儲存資料
            object[] EachBox = dataGridView_DataList.Rows.Cast<DataGridViewRow>().GroupBy(row => row.Cells["Column_Name"]).Select(grp => grp.First().Cells["Column_Name"].Value).ToArray();
            tmpObject.Option4 = Convert.ToBase64String(System.Text.Encoding.UTF8.GetBytes(string.Join(Global.data_separ.ToString(), EachBox)));
        }

        /// <summary>
        /// Mirror of button_Up_Click. For example, with rows A,B,C and current row 0, the result is
        /// B,A,C with current row 1.
        /// </summary>
        private void button_Down_Click(object sender, EventArgs e)
        {
            if (dataGridView_DataList.CurrentRow.Index < dataGridView_DataList.Rows.Count - 1)
            {
                string tmp = (string)dataGridView_DataList.Rows[dataGridView_DataList.CurrentRow.Index].Cells[0].Value;
                dataGridView_DataList.Rows[dataGridView_DataList.CurrentRow.Index].Cells[0].Value = dataGridView_DataList.Rows[dataGridView_DataList.CurrentRow.Index + 1].Cells[0].Value;
                dataGridView_DataList.Rows[dataGridView_DataList.CurrentRow.Index + 1].Cells[0].Value = tmp;
                dataGridView_DataList.CurrentCell = dataGridView_DataList.Rows[dataGridView_DataList.CurrentRow.Index + 1].Cells[0];
            }

            //儲存資料
            object[] EachBox = dataGridView_DataList.Rows.Cast<DataGridViewRow>().GroupBy(row => row.Cells["Column_Name"]).Select(grp => grp.First().Cells["Column_Name"].Value).ToArray();
            tmpObject.Option4 = Convert.ToBase64String(System.Text.Encoding.UTF8.GetBytes(string.Join(Global.data_separ.ToString(), EachBox)));
        }

        /// <summary>
        /// Saves edits only in manual mode, because in table mode Option4 holds the table index
        /// instead of item names. The swaps in Up/Down also raise this event.
        /// </summary>
        private void dataGridView_DataList_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (IsInit && !checkBox_FromDB.Checked)
            {
                //儲存資料
                object[] EachBox = dataGridView_DataList.Rows.Cast<DataGridViewRow>().GroupBy(row => row.Cells["Column_Name"]).Select(grp => grp.First().Cells["Column_Name"].Value).ToArray();
                tmpObject.Option4 = Convert.ToBase64String(System.Text.Encoding.UTF8.GetBytes(string.Join(Global.data_separ.ToString(), EachBox)));
            }
        }

        /// <summary>
        /// Greys out the grid while it is disabled. The sender must be a DataGridView.
        /// </summary>
        private void dataGridView_Database_EnabledChanged(object sender, EventArgs e)
        {
            DataGridView dc = sender as DataGridView;
            if (dc.Enabled)
            {
                dc.ForeColor = Color.Black;
                dc.BackgroundColor = SystemColors.AppWorkspace;
            }
            else
            {
                dc.ForeColor = Color.Gray;
                dc.BackgroundColor = Color.LightGray;
            }
        }

        /// <summary>
        /// Runs both on user toggles and from button_Add_Click with null arguments, which it never
        /// reads. In table mode the grid is read-only and every row-editing button is disabled.
        /// Otherwise the buttons depend on the current cell.
        /// </summary>
        private void checkBox_FromDB_CheckedChanged(object sender, EventArgs e)
        {
            comboBox_SourceDatabase.Enabled = checkBox_FromDB.Checked;
            dataGridView_DataList.ReadOnly = checkBox_FromDB.Checked ? true : false;

            button_Add.Enabled = !checkBox_FromDB.Checked;

            // -1 means no current cell, which disables Remove.
            int currentRow = -1;
            if (dataGridView_DataList.CurrentCell != null) currentRow = dataGridView_DataList.CurrentCell.RowIndex;

            button_Remove.Enabled = !checkBox_FromDB.Checked && !(currentRow < 0);
            button_Up.Enabled = !checkBox_FromDB.Checked && dataGridView_DataList.Rows.Count > 0 && currentRow != 0;
            button_Down.Enabled = !checkBox_FromDB.Checked && dataGridView_DataList.Rows.Count > 0 && !(currentRow == dataGridView_DataList.Rows.Count - 1);

            if (IsInit)
            {
                tmpObject.Option3 = checkBox_FromDB.Checked.ToString();
                // Switching to table mode loads the table and stores its index (for example "0").
                // Switching back clears the rows and Option4, so the manual items have to be
                // entered again.
                if (checkBox_FromDB.Checked)
                {
                    UseDBItems();
                    tmpObject.Option4 = comboBox_SourceDatabase.SelectedIndex.ToString();
                }
                else
                {
                    dataGridView_DataList.Rows.Clear();
                    button_Up.Enabled = false;
                    button_Down.Enabled = false;
                    button_Remove.Enabled = false;
                    tmpObject.Option4 = "";
                }
            }
        }

        /// <summary>
        /// Replaces the grid rows with the selected table's data list. A SelectedIndex of -1 would
        /// make the Database lookup throw. If the table's key list is null, the grid is left empty.
        /// </summary>
        private void UseDBItems()
        {
            dataGridView_DataList.Rows.Clear();
            int index = comboBox_SourceDatabase.SelectedIndex;
            if (UndoRedo.Database[index].getKeyList() != null)
            {
                List<string> AllData = UndoRedo.Database[index].getDataList();
                for (int j = 0; j < AllData.Count; j++)
                {
                    int x = dataGridView_DataList.Rows.Add();
                    dataGridView_DataList.Rows[x].Cells[0].Value = AllData[j];
                }
            }
        }

        /// <summary>
        /// Enables Up and Down from the row being entered. For example, with 4 rows, entering row 3
        /// disables Down and entering row 0 disables Up.
        /// </summary>
        private void dataGridView_DataList_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            button_Up.Enabled = !checkBox_FromDB.Checked && dataGridView_DataList.Rows.Count > 0 && e.RowIndex != 0;
            button_Down.Enabled = !checkBox_FromDB.Checked && dataGridView_DataList.Rows.Count > 0 && !(e.RowIndex == dataGridView_DataList.Rows.Count - 1);
        }

        private void comboBox_SourceDatabase_SelectedIndexChanged(object sender, EventArgs e)
        {
            // These guards skip the index assignments made during Init and any change while the
            // combo is disabled, which happens in manual mode. This handler performs the same fill
            // as UseDBItems.
            if (IsInit && ((ComboBox)sender).Enabled && checkBox_FromDB.Checked)
            {
                dataGridView_DataList.Rows.Clear();
                int index = comboBox_SourceDatabase.SelectedIndex;
                if (UndoRedo.Database[index].getKeyList() != null)
                {
                    List<string> AllData = UndoRedo.Database[index].getDataList();
                    for (int j = 0; j < AllData.Count; j++)
                    {
                        int x = dataGridView_DataList.Rows.Add();
                        dataGridView_DataList.Rows[x].Cells[0].Value = AllData[j];
                    }
                }
                // Stores the new index so that Init can reload the same table.
                tmpObject.Option4 = comboBox_SourceDatabase.SelectedIndex.ToString();
            }
        }
        private void comboBox_String_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only the combo whose radio is checked is enabled. This keeps the selections
            // RefreshVarCombobox sets on the other list from replacing ReferenceVariable.
            if (IsInit && ((ComboBox)sender).Enabled)
            {
                tmpObject.ReferenceVariable = comboBox_String.Text;
            }
        }

        private void comboBox_Number_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (IsInit && ((ComboBox)sender).Enabled)
            {
                tmpObject.ReferenceVariable = comboBox_Number.Text;
            }
        }

        /// <summary>
        /// Hiding also unchecks the box. Once IsInit is set, that through its handler stores
        /// "False" in Option1 and disables the color button.
        /// </summary>
        public void setShowTextVisible(bool IsVisible)
        {
            if (!IsVisible)
                checkBox_ShowText.Checked = false;
            checkBox_ShowText.Visible = IsVisible;
        }

        private void button_Color_Click(object sender, EventArgs e)
        {
            if (colorDialog1.ShowDialog() == DialogResult.OK)
            {
                button_Color.BackColor = colorDialog1.Color;
                // Stored with ToArgb, which packs alpha, red, green and blue into one int. Init
                // unpacks it with Color.FromArgb(int).
                tmpObject.TextColor = (Color.FromArgb(colorDialog1.Color.A, colorDialog1.Color.R, colorDialog1.Color.G, colorDialog1.Color.B)).ToArgb();
            }
        }
    }
}
