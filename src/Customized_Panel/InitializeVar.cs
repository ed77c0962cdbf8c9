/*
 * Shows a four-tab dialog for editing the string, number, formula and counter variables held in
 * the current undo/redo state. The constructor copies each state list into its grid, and the grids
 * then act as working copies. Add buttons append rows, and delete cells remove them. After every
 * change, the tab's combo box is rebuilt so it lists only names not yet in the grid. Only the OK
 * button writes the grids back into the state, after which the main form's panel is refreshed;
 * Cancel leaves the state as it was.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Customized_Panel.Global_Data;
using Customized_Panel.MainView.Both;

namespace Customized_Panel
{
    public partial class InitializeVar : Form
    {
        bool AddCopy = true;
        public InitializeVar(bool AddCopy = true)
        {
            // Must run before anything below, because every control referenced afterwards is
            // created inside InitializeComponent.
            InitializeComponent();
            /* ** Language ** */
            this.Text = Global.language_data["Variable Initialization"].ToString();
            // Each caption is looked up in Global.language_data by its English text, which
            // replaces the text set by the designer.
            button_OK.Text = Global.language_data["OK"].ToString();
            button_Cancel.Text = Global.language_data["Cancel"].ToString();
            tabPage_STR.Text = Global.language_data["String"].ToString();
            tabPage_NUM.Text = Global.language_data["Number"].ToString();
            tabPage_FORMULA.Text = Global.language_data["Formula"].ToString();
            tabPage_COUNTER.Text = Global.language_data["Counter"].ToString();

            button_STR_Add.Text = Global.language_data["Add"].ToString();
            dataGridView_STR_List.Columns["Column_STR_VAR"].HeaderText = Global.language_data["Variable"].ToString();
            // Only columns the user can type into get the translated "Editable" suffix; the
            // variable-name column is read-only in the designer, so it keeps the plain heading.
            dataGridView_STR_List.Columns["Column_STR_VALUE"].HeaderText = Global.language_data["Initial Value"].ToString() + " (" + Global.language_data["Editable"].ToString() + ")";
            dataGridView_STR_List.Columns["Column_STR_Description"].HeaderText = Global.language_data["Description"].ToString() + " (" + Global.language_data["Editable"].ToString() + ")";

            button_VAL_Add.Text = Global.language_data["Add"].ToString();
            dataGridView_VAL_List.Columns["Column_VAL_VAR"].HeaderText = Global.language_data["Variable"].ToString();
            dataGridView_VAL_List.Columns["Column_VAL_VALUE"].HeaderText = Global.language_data["Initial Value"].ToString() + " (" + Global.language_data["Editable"].ToString() + ")";
            dataGridView_VAL_List.Columns["Column_VAL_Description"].HeaderText = Global.language_data["Description"].ToString() + " (" + Global.language_data["Editable"].ToString() + ")";

            button_FORMULA_Add.Text = Global.language_data["Add"].ToString();
            dataGridView_FORMULA_List.Columns["Column_FORMULA_VAR"].HeaderText = Global.language_data["Variable"].ToString();
            dataGridView_FORMULA_List.Columns["Column_FORMULA_VALUE"].HeaderText = Global.language_data["Formula"].ToString() + " (" + Global.language_data["Editable"].ToString() + ")";
            dataGridView_FORMULA_List.Columns["Column_FORMULA_Description"].HeaderText = Global.language_data["Description"].ToString() + " (" + Global.language_data["Editable"].ToString() + ")";

            button_COUNTER_Add.Text = Global.language_data["Add"].ToString();
            label_COUNTER_Inc.Text = Global.language_data["Step"].ToString();
            dataGridView_COUNTER_List.Columns["Column_COUNTER_VAR"].HeaderText = Global.language_data["Variable"].ToString();
            dataGridView_COUNTER_List.Columns["Column_COUNTER_VALUE"].HeaderText = Global.language_data["Counter"].ToString() + " (" + Global.language_data["Editable"].ToString() + ")";
            dataGridView_COUNTER_List.Columns["Column_COUNTER_Step"].HeaderText = Global.language_data["Step"].ToString() + " (" + Global.language_data["Editable"].ToString() + ")";
            dataGridView_COUNTER_List.Columns["Column_COUNTER_Description"].HeaderText = Global.language_data["Description"].ToString() + " (" + Global.language_data["Editable"].ToString() + ")";

            // The four combo boxes can hold up to 100 names each, so a fixed drop-down height
            // keeps the list short and scrollable.
            comboBox_STR_VAR.DropDownHeight = 100;
            comboBox_VAL_VAR.DropDownHeight = 100;
            comboBox_FORMULA_VAR.DropDownHeight = 100;
            comboBox_COUNTER_VAR.DropDownHeight = 100;

            this.AddCopy = AddCopy;
            // The grid rows follow the order of the state list, and OK rebuilds the list in grid
            // order. Opening and confirming without edits therefore keeps the order.
            for (int i = 0; i < Global_Data.UndoRedo.GetCurrentState().STR.Count; i++)
            {
                // Rows.Add() returns the new row's index, which is used to fill that row's cells
                // by column name.
                int rowid = dataGridView_STR_List.Rows.Add();
                dataGridView_STR_List.Rows[rowid].Cells["Column_STR_VAR"].Value = Global_Data.UndoRedo.GetCurrentState().STR[i].Var;
                // Null values and descriptions are shown as empty strings, so the grid, and
                // whatever OK reads back, holds "" rather than null.
                dataGridView_STR_List.Rows[rowid].Cells["Column_STR_VALUE"].Value = (Global_Data.UndoRedo.GetCurrentState().STR[i].Value == null) ? "" : Global_Data.UndoRedo.GetCurrentState().STR[i].Value;
                dataGridView_STR_List.Rows[rowid].Cells["Column_STR_Description"].Value = (Global_Data.UndoRedo.GetCurrentState().STR[i].Description == null) ? "" : Global_Data.UndoRedo.GetCurrentState().STR[i].Description;
                // The "X" text is the caption of the delete button in this row.
                dataGridView_STR_List.Rows[rowid].Cells["Column_STR_Delete"].Value = "X";

                // The first five string variables get a greyed-out delete button. The click
                // handler separately refuses to remove them.
                if (Global_Data.UndoRedo.GetCurrentState().STR[i].Var.Equals("STR0$") || Global_Data.UndoRedo.GetCurrentState().STR[i].Var.Equals("STR1$") || Global_Data.UndoRedo.GetCurrentState().STR[i].Var.Equals("STR2$") || Global_Data.UndoRedo.GetCurrentState().STR[i].Var.Equals("STR3$") || Global_Data.UndoRedo.GetCurrentState().STR[i].Var.Equals("STR4$"))
                {
                    ((DataGridViewDisableButtonCell)dataGridView_STR_List.Rows[rowid].Cells["Column_STR_Delete"]).Enabled = false;
                }
            }
            // Number rows copy Value without the null check used on the other tabs.
            for (int i = 0; i < Global_Data.UndoRedo.GetCurrentState().VAL.Count; i++)
            {
                int rowid = dataGridView_VAL_List.Rows.Add();
                dataGridView_VAL_List.Rows[rowid].Cells["Column_VAL_VAR"].Value = Global_Data.UndoRedo.GetCurrentState().VAL[i].Var;
                dataGridView_VAL_List.Rows[rowid].Cells["Column_VAL_VALUE"].Value = Global_Data.UndoRedo.GetCurrentState().VAL[i].Value;
                dataGridView_VAL_List.Rows[rowid].Cells["Column_VAL_Description"].Value = (Global_Data.UndoRedo.GetCurrentState().VAL[i].Description == null) ? "" : Global_Data.UndoRedo.GetCurrentState().VAL[i].Description;
                dataGridView_VAL_List.Rows[rowid].Cells["Column_VAL_Delete"].Value = "X";

                // Same protection for VAL0 to VAL4 as for the first five strings above.
                if (Global_Data.UndoRedo.GetCurrentState().VAL[i].Var.Equals("VAL0") || Global_Data.UndoRedo.GetCurrentState().VAL[i].Var.Equals("VAL1") || Global_Data.UndoRedo.GetCurrentState().VAL[i].Var.Equals("VAL2") || Global_Data.UndoRedo.GetCurrentState().VAL[i].Var.Equals("VAL3") || Global_Data.UndoRedo.GetCurrentState().VAL[i].Var.Equals("VAL4"))
                {
                    ((DataGridViewDisableButtonCell)dataGridView_VAL_List.Rows[rowid].Cells["Column_VAL_Delete"]).Enabled = false;
                }
            }
            for (int i = 0; i < Global_Data.UndoRedo.GetCurrentState().FORMULA.Count; i++)
            {
                int rowid = dataGridView_FORMULA_List.Rows.Add();
                dataGridView_FORMULA_List.Rows[rowid].Cells["Column_FORMULA_VAR"].Value = Global_Data.UndoRedo.GetCurrentState().FORMULA[i].Var;
                dataGridView_FORMULA_List.Rows[rowid].Cells["Column_FORMULA_VALUE"].Value = (Global_Data.UndoRedo.GetCurrentState().FORMULA[i].Value == null) ? "" : Global_Data.UndoRedo.GetCurrentState().FORMULA[i].Value;
                dataGridView_FORMULA_List.Rows[rowid].Cells["Column_FORMULA_Description"].Value = (Global_Data.UndoRedo.GetCurrentState().FORMULA[i].Description == null) ? "" : Global_Data.UndoRedo.GetCurrentState().FORMULA[i].Description;
                dataGridView_FORMULA_List.Rows[rowid].Cells["Column_FORMULA_Delete"].Value = "X";

                // FORMULA0$ to FORMULA4$ are protected in the same way.
                if (Global_Data.UndoRedo.GetCurrentState().FORMULA[i].Var.Equals("FORMULA0$") || Global_Data.UndoRedo.GetCurrentState().FORMULA[i].Var.Equals("FORMULA1$") || Global_Data.UndoRedo.GetCurrentState().FORMULA[i].Var.Equals("FORMULA2$") || Global_Data.UndoRedo.GetCurrentState().FORMULA[i].Var.Equals("FORMULA3$") || Global_Data.UndoRedo.GetCurrentState().FORMULA[i].Var.Equals("FORMULA4$"))
                {
                    ((DataGridViewDisableButtonCell)dataGridView_FORMULA_List.Rows[rowid].Cells["Column_FORMULA_Delete"]).Enabled = false;
                }
            }
            for (int i = 0; i < Global_Data.UndoRedo.GetCurrentState().COUNTER.Count; i++)
            {
                int rowid = dataGridView_COUNTER_List.Rows.Add();
                dataGridView_COUNTER_List.Rows[rowid].Cells["Column_COUNTER_VAR"].Value = Global_Data.UndoRedo.GetCurrentState().COUNTER[i].Var;
                dataGridView_COUNTER_List.Rows[rowid].Cells["Column_COUNTER_VALUE"].Value = (Global_Data.UndoRedo.GetCurrentState().COUNTER[i].Value == null) ? "" : Global_Data.UndoRedo.GetCurrentState().COUNTER[i].Value;
                // Only counter entries are cast to CounterStructure, because only they carry a
                // step that needs its own column.
                dataGridView_COUNTER_List.Rows[rowid].Cells["Column_COUNTER_Step"].Value = ((CounterStructure)Global_Data.UndoRedo.GetCurrentState().COUNTER[i]).Step;
                dataGridView_COUNTER_List.Rows[rowid].Cells["Column_COUNTER_Description"].Value = (Global_Data.UndoRedo.GetCurrentState().COUNTER[i].Description == null) ? "" : Global_Data.UndoRedo.GetCurrentState().COUNTER[i].Description;
                dataGridView_COUNTER_List.Rows[rowid].Cells["Column_COUNTER_Delete"].Value = "X";

                // Counters @0 to @4 get a disabled delete button, matching the index check in the
                // click handler.
                if (Global_Data.UndoRedo.GetCurrentState().COUNTER[i].Var.Equals("@0") || Global_Data.UndoRedo.GetCurrentState().COUNTER[i].Var.Equals("@1") || Global_Data.UndoRedo.GetCurrentState().COUNTER[i].Var.Equals("@2") || Global_Data.UndoRedo.GetCurrentState().COUNTER[i].Var.Equals("@3") || Global_Data.UndoRedo.GetCurrentState().COUNTER[i].Var.Equals("@4"))
                {
                    ((DataGridViewDisableButtonCell)dataGridView_COUNTER_List.Rows[rowid].Cells["Column_COUNTER_Delete"]).Enabled = false;
                }
            }
            // Run after all rows are loaded, so each combo box starts with only the names the grid
            // does not already use.
            check_comboboxData_STR();
            check_comboboxData_VAL();
            check_comboboxData_FORMULA();
            check_comboboxData_COUNTER();
        }

        private void button_OK_Click(object sender, EventArgs e)
        {
            // Each state list is emptied and then refilled from its grid. Rows deleted in the
            // dialog simply do not come back, and added rows appear in the order they sit in the
            // grid.
            Global_Data.UndoRedo.GetCurrentState().STR.Clear();
            foreach (DataGridViewRow row in dataGridView_STR_List.Rows)
            {
                // Every cell is cast to string, so numbers typed or added on the number and
                // counter tabs are stored as text.
                var var = new MainView.Both.VarStructure((string)row.Cells["Column_STR_VAR"].Value, (string)row.Cells["Column_STR_VALUE"].Value, (string)row.Cells["Column_STR_Description"].Value);
                Global_Data.UndoRedo.GetCurrentState().STR.Add(var);
            }
            Global_Data.UndoRedo.GetCurrentState().VAL.Clear();
            foreach (DataGridViewRow row in dataGridView_VAL_List.Rows)
            {
                var var = new MainView.Both.VarStructure((string)row.Cells["Column_VAL_VAR"].Value, (string)row.Cells["Column_VAL_VALUE"].Value, (string)row.Cells["Column_VAL_Description"].Value);
                Global_Data.UndoRedo.GetCurrentState().VAL.Add(var);
            }
            Global_Data.UndoRedo.GetCurrentState().FORMULA.Clear();
            foreach (DataGridViewRow row in dataGridView_FORMULA_List.Rows)
            {
                var var = new MainView.Both.VarStructure((string)row.Cells["Column_FORMULA_VAR"].Value, (string)row.Cells["Column_FORMULA_VALUE"].Value, (string)row.Cells["Column_FORMULA_Description"].Value);
                Global_Data.UndoRedo.GetCurrentState().FORMULA.Add(var);
            }
            Global_Data.UndoRedo.GetCurrentState().COUNTER.Clear();
            foreach (DataGridViewRow row in dataGridView_COUNTER_List.Rows)
            {
                // Counters are rebuilt as CounterStructure with the step text as an extra
                // argument, in the same order as the grid columns.
                var var = new MainView.Both.CounterStructure((string)row.Cells["Column_COUNTER_VAR"].Value, (string)row.Cells["Column_COUNTER_VALUE"].Value, (string)row.Cells["Column_COUNTER_Step"].Value, (string)row.Cells["Column_COUNTER_Description"].Value);
                Global_Data.UndoRedo.GetCurrentState().COUNTER.Add(var);
            }

            ((Customized_Panel)Global_Data.Key.Program.MainForm).UpdateCurrentPanel(false);
            // Refresh the main form only after all four lists are rebuilt, so the panel reflects
            // the edited variables. Then the dialog is closed with an OK result.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void button_Cancel_Click(object sender, EventArgs e)
        {
            // Nothing in the state has been touched yet, so closing simply discards all grid
            // edits.
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void button_STR_Add_Click(object sender, EventArgs e)
        {
            // SelectedIndex is -1 only when the combo box is empty, which happens once all 100
            // string names are in the grid.
            if (comboBox_STR_VAR.SelectedIndex < 0)
                return;
            // The new row is appended at the bottom of the grid, not inserted in numeric order.
            int rowid = dataGridView_STR_List.Rows.Add();
            // The combo box is a DropDownList, so its Text is always one of the free names it was
            // filled with.
            dataGridView_STR_List.Rows[rowid].Cells["Column_STR_VAR"].Value = comboBox_STR_VAR.Text;
            dataGridView_STR_List.Rows[rowid].Cells["Column_STR_VALUE"].Value = textBox_STR_Value.Text;
            dataGridView_STR_List.Rows[rowid].Cells["Column_STR_Description"].Value = "";
            // Rows added here keep an enabled delete button, because none of the first five names
            // can be offered by the combo box while their rows exist.
            dataGridView_STR_List.Rows[rowid].Cells["Column_STR_Delete"].Value = "X";
            // Rebuilding the list removes the name just used and selects the next free one. For
            // example, adding STR5$ moves the selection to STR6$ if that name is free.
            check_comboboxData_STR();
        }

        private void button_VAL_Add_Click(object sender, EventArgs e)
        {
            if (comboBox_VAL_VAR.SelectedIndex < 0)
                return;
            int rowid = dataGridView_VAL_List.Rows.Add();
            dataGridView_VAL_List.Rows[rowid].Cells["Column_VAL_VAR"].Value = comboBox_VAL_VAR.Text;
            // The numeric box allows -32768 to 32767 with two decimal places, and its decimal
            // value is stored in the grid as text.
            dataGridView_VAL_List.Rows[rowid].Cells["Column_VAL_VALUE"].Value = numericUpDown_VAL_VALUE.Value.ToString();
            dataGridView_VAL_List.Rows[rowid].Cells["Column_VAL_Description"].Value = "";
            dataGridView_VAL_List.Rows[rowid].Cells["Column_VAL_Delete"].Value = "X";
            check_comboboxData_VAL();
        }

        private void button_FORMULA_Add_Click(object sender, EventArgs e)
        {
            if (comboBox_FORMULA_VAR.SelectedIndex < 0)
                return;
            int rowid = dataGridView_FORMULA_List.Rows.Add();
            dataGridView_FORMULA_List.Rows[rowid].Cells["Column_FORMULA_VAR"].Value = comboBox_FORMULA_VAR.Text;
            // The formula is taken as typed. Nothing here checks its syntax.
            dataGridView_FORMULA_List.Rows[rowid].Cells["Column_FORMULA_VALUE"].Value = textBox_FORMULA_Value.Text;
            dataGridView_FORMULA_List.Rows[rowid].Cells["Column_FORMULA_Description"].Value = "";
            dataGridView_FORMULA_List.Rows[rowid].Cells["Column_FORMULA_Delete"].Value = "X";
            check_comboboxData_FORMULA();
        }

        private void button_COUNTER_Add_Click(object sender, EventArgs e)
        {
            if (comboBox_COUNTER_VAR.SelectedIndex < 0)
                return;
            int rowid = dataGridView_COUNTER_List.Rows.Add();
            dataGridView_COUNTER_List.Rows[rowid].Cells["Column_COUNTER_VAR"].Value = comboBox_COUNTER_VAR.Text;
            dataGridView_COUNTER_List.Rows[rowid].Cells["Column_COUNTER_VALUE"].Value = textBox_COUNTER_Value.Text;
            // The step is read from the box's displayed text rather than its decimal value. The
            // designer limits it to -1000 to 1000, with a default of 1.
            dataGridView_COUNTER_List.Rows[rowid].Cells["Column_COUNTER_Step"].Value = numericUpDown_COUNTER_Inc.Text;
            dataGridView_COUNTER_List.Rows[rowid].Cells["Column_COUNTER_Description"].Value = "";
            dataGridView_COUNTER_List.Rows[rowid].Cells["Column_COUNTER_Delete"].Value = "X";
            check_comboboxData_COUNTER();
        }

        private void dataGridView_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            DataGridView dat = (DataGridView)sender;
            // RowIndex is -1 for a click on the column header, so that case is skipped before any
            // row is read.
            if (dat.Columns[e.ColumnIndex] is DataGridViewButtonColumn && e.RowIndex >= 0)
            {
                // Cells[0] is the variable column in every grid. Stripping the kind prefix, "$" and "@"
                // leaves only the index, so "FORMULA12$" becomes "12" and can be deleted, while
                // "VAL3" becomes "3" and is kept. Disabled delete cells still raise this event, so
                // this check is what actually protects the first five.
                var str = ((string)dat.Rows[e.RowIndex].Cells[0].Value).Replace("STR", "").Replace("VAL", "").Replace("FORMULA", "").Replace("$", "").Replace("@", ""); //formula't var ben jel allhat v nem
                // Only an exact leftover of "0" to "4" is protected. "10" or "40" do not match and
                // can be deleted.
                if (!str.Equals("0") && !str.Equals("1") && !str.Equals("2") && !str.Equals("3") && !str.Equals("4"))
                {
                    // Removing the row drops the variable only from this grid; the state changes
                    // only if OK is pressed later.
                    dat.Rows.RemoveAt(e.RowIndex);
                    // After a removal, the freed name must go back into that tab's combo box.
                    switch (dat.Name)
                    {
                        case "dataGridView_STR_List":
                            check_comboboxData_STR();
                            break;
                        case "dataGridView_VAL_List":
                            check_comboboxData_VAL();
                            break;
                        case "dataGridView_FORMULA_List":
                            check_comboboxData_FORMULA();
                            break;
                        case "dataGridView_COUNTER_List":
                            check_comboboxData_COUNTER();
                            break;
                    }
                }
            }
        }

        private void check_comboboxData_STR()
        {
            // The list is rebuilt from nothing each time, so calling this after any add or delete
            // keeps it in step with the grid.
            comboBox_STR_VAR.Items.Clear();
            // Collect the names already present in the grid. Anything in this list is left out of
            // the choices.
            List<string> actual_vars = new List<string>();
            foreach (DataGridViewRow row in dataGridView_STR_List.Rows)
            {
                actual_vars.Add((string)row.Cells["Column_STR_VAR"].Value);
            }
            // Candidates are STR0$ to STR99$ in ascending order. If the grid holds STR0$ to STR4$
            // and STR7$, the box lists STR5$, STR6$, STR8$ and so on, with STR5$ selected.
            for (int i = 0; i < 100; i++)
            {
                if (!actual_vars.Contains("STR" + i + "$"))
                {
                    comboBox_STR_VAR.Items.Add("STR" + i + "$");
                }
            }
            // Pick the lowest free name, or -1 when all 100 are in use. The Add button relies on
            // that -1 to do nothing.
            comboBox_STR_VAR.SelectedIndex = comboBox_STR_VAR.Items.Count > 0 ? 0 : -1;
        }

        private void check_comboboxData_VAL()
        {
            comboBox_VAL_VAR.Items.Clear();
            List<string> actual_vars = new List<string>();
            foreach (DataGridViewRow row in dataGridView_VAL_List.Rows)
            {
                actual_vars.Add((string)row.Cells["Column_VAL_VAR"].Value);
            }
            for (int i = 0; i < 100; i++)
            {
                // Number names have no "$" suffix, so candidates run from VAL0 to VAL99.
                if (!actual_vars.Contains("VAL" + i))
                {
                    comboBox_VAL_VAR.Items.Add("VAL" + i);
                }
            }
            comboBox_VAL_VAR.SelectedIndex = comboBox_VAL_VAR.Items.Count > 0 ? 0 : -1;
        }

        private void check_comboboxData_FORMULA()
        {
            comboBox_FORMULA_VAR.Items.Clear();
            List<string> actual_vars = new List<string>();
            foreach (DataGridViewRow row in dataGridView_FORMULA_List.Rows)
            {
                actual_vars.Add((string)row.Cells["Column_FORMULA_VAR"].Value);
            }
            for (int i = 0; i < 100; i++)
            {
                // Formula names use the same 0 to 99 range as strings, with a "$" suffix.
                if (!actual_vars.Contains("FORMULA" + i + "$"))
                {
                    comboBox_FORMULA_VAR.Items.Add("FORMULA" + i + "$");
                }
            }
            comboBox_FORMULA_VAR.SelectedIndex = comboBox_FORMULA_VAR.Items.Count > 0 ? 0 : -1;
        }

        private void check_comboboxData_COUNTER()
        {
            comboBox_COUNTER_VAR.Items.Clear();
            List<string> actual_vars = new List<string>();
            foreach (DataGridViewRow row in dataGridView_COUNTER_List.Rows)
            {
                actual_vars.Add((string)row.Cells["Column_COUNTER_VAR"].Value);
            }
            // Counters allow only 60 names, @0 to @59, unlike the 100 names on the other tabs.
            for (int i = 0; i <= 59; i++)
            {
                if (!actual_vars.Contains("@" + i))
                {
                    comboBox_COUNTER_VAR.Items.Add("@" + i);
                }
            }
            // Select the lowest free counter name, or -1 once all 60 are in the grid.
            comboBox_COUNTER_VAR.SelectedIndex = comboBox_COUNTER_VAR.Items.Count > 0 ? 0 : -1;
        }

        private void dataGridView_VAL_List_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                // Index 1 is the initial value column. Edits to the description column are not
                // checked.
                if (e.ColumnIndex == 1)
                {
                    // The cell is read as a string and checked with Global.IsNumeric after editing
                    // ends.
                    if (!Global.IsNumeric((string)dataGridView_VAL_List.Rows[e.RowIndex].Cells[e.ColumnIndex].Value))
                    {
                        MessageBox.Show(Global.language_data["Invalid Value!!!"].ToString());
                        // A rejected value is replaced with "0" after the message, so a
                        // non-numeric value never stays in the grid.
                        dataGridView_VAL_List.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = "0";
                    }
                }
            }
        }

        private void dataGridView_COUNTER_List_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                // Index 2 is the Step column, because the counter grid has an extra column before
                // the description.
                if (e.ColumnIndex == 2)
                {
                    if (!Global.IsNumeric((string)dataGridView_COUNTER_List.Rows[e.RowIndex].Cells[e.ColumnIndex].Value))
                    {
                        MessageBox.Show(Global.language_data["Invalid Value!!!"].ToString());
                        // A rejected step falls back to "1", the same default the step box has in
                        // the designer.
                        dataGridView_COUNTER_List.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = "1";
                    }
                }
            }
        }
    }
}
