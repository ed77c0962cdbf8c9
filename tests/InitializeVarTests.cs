/*
 * Drives the variable initialization dialog and the BAS file dialog by calling their private
 * handlers through reflection on forms that are created but never shown. It then checks the grids,
 * the project state read from UndoRedo and the stored BAS slots. Each test first builds a fresh
 * main form through NewProject, because the dialogs' OK handlers redraw through Program.MainForm.
 * Modal message boxes raised along the way are closed by UiHelpers.AnswerDialogs, which returns
 * their texts so a test can count them.
 */
using System;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Customized_Panel;
using Customized_Panel.Global_Data;
using Xunit;

namespace Tests
{
    /// <summary>The variable initialization dialog (InitializeVar) and the BAS file dialog (Form_BASFile).</summary>
    public class InitializeVarTests
    {
        /// <summary>A new project in a main window, since the dialogs' OK redraws the current panel through Program.MainForm.</summary>
        static void NewProject() => UiHelpers.NewForm();


        [Fact]
        public void NoVariableNameOrNonNumericValue_IsRefused()
        {
            NewProject();
            var form = new InitializeVar();
            var strGrid = Reflect.Field<DataGridView>(form, "dataGridView_STR_List");
            // With no entry chosen in the STR name list, Add shows no message and adds no row, so
            // the grid keeps the five rows it starts with.
            Reflect.Field<ComboBox>(form, "comboBox_STR_VAR").SelectedIndex = -1;
            Assert.Empty(UiHelpers.AnswerDialogs(() => Reflect.Click(form, "button_STR_Add_Click")));
            Assert.Equal(5, strGrid.Rows.Count);

            var valGrid = Reflect.Field<DataGridView>(form, "dataGridView_VAL_List");
            // "12abc" begins with digits, so this checks that a partly numeric text is refused as
            // well as one with no digits at all.
            valGrid.Rows[2].Cells[1].Value = "12abc";
            var shown = UiHelpers.AnswerDialogs(() => Reflect.Call(form, "dataGridView_VAL_List_CellEndEdit", valGrid, new DataGridViewCellEventArgs(1, 2)));
            // The "Invalid Value!!!" message box, then the value is reset.
            Assert.Single(shown);
            Assert.Equal("0", valGrid.Rows[2].Cells[1].Value);
        }

        [Fact]
        public void AddedVariables_LandInTheStateAndItsInitCommands()
        {
            NewProject();
            var form = new InitializeVar();
            Reflect.Field<ComboBox>(form, "comboBox_VAL_VAR").SelectedItem = "VAL7";
            // The stored value is compared below through decimal.Parse, so any text format that
            // parses back to 12.5 passes.
            Reflect.Field<NumericUpDown>(form, "numericUpDown_VAL_VALUE").Value = 12.5m;
            // Each Add takes the next free name of its kind, which the assertions below expect to
            // be VAL7, STR5$ and FORMULA5$.
            Reflect.Click(form, "button_VAL_Add_Click");
            Reflect.Field<TextBox>(form, "textBox_STR_Value").Text = "Zürich";
            Reflect.Click(form, "button_STR_Add_Click");
            Reflect.Field<TextBox>(form, "textBox_FORMULA_Value").Text = "MID$(STR5$,1,3)";
            Reflect.Click(form, "button_FORMULA_Add_Click");
            // Only OK writes the dialog's lists into the current state, so every assertion below
            // reads UndoRedo after it.
            Reflect.Click(form, "button_OK_Click");

            State state = UndoRedo.GetCurrentState();
            Assert.Equal(6, state.VAL.Count);
            string value = state.FindVALValue("VAL7");
            Assert.Equal(12.5m, decimal.Parse(value));
            // Each init command is UTF-8 bytes with one CRLF-terminated assignment per variable.
            // STR values are quoted, while FORMULA values are written bare so they are evaluated.
            // "Zürich" also checks that a non-ASCII text survives the UTF-8 encoding.
            Assert.Contains("VAL7 = " + value + "\r\n", Encoding.UTF8.GetString(state.GetVALInitCommand()));
            Assert.Contains("STR5$ = \"Zürich\"\r\n", Encoding.UTF8.GetString(state.GetSTRInitCommand()));
            Assert.Contains("FORMULA5$ = MID$(STR5$,1,3)\r\n", Encoding.UTF8.GetString(state.GetFORMULAInitCommand()));
        }

        [Fact]
        public void CounterDeleteButton_RemovesAnAddedCounter_NotOneOfTheFirstFive()
        {
            NewProject();
            var form = new InitializeVar();
            var grid = Reflect.Field<DataGridView>(form, "dataGridView_COUNTER_List");
            var names = Reflect.Field<ComboBox>(form, "comboBox_COUNTER_VAR");
            Reflect.Click(form, "button_COUNTER_Add_Click");
            Assert.Equal("@5", grid.Rows[5].Cells[0].Value);

            // The delete cells of rows 5 and 0 clicked as the grid raises it.
            int delete = grid.Columns["Column_COUNTER_Delete"].Index;
            // OnCellContentClick is invoked so that the grid raises CellContentClick as a real
            // click does. The delete on row 5 removes the added @5, while row 0 stays because it
            // is one of the first five. That leaves five rows with @0 first, and @5 back at the
            // top of the free names.
            foreach (int row in new[] { 5, 0 })
                typeof(DataGridView).GetMethod("OnCellContentClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(grid, new object[] { new DataGridViewCellEventArgs(delete, row) });
            Assert.Equal(5, grid.Rows.Count);
            Assert.Equal("@0", grid.Rows[0].Cells[0].Value);
            Assert.Equal("@5", names.Items[0]);
        }

        [Fact]
        public void BASText_LandsInItsSlot()
        {
            NewProject();
            var form = new Form_BASFile();
            Reflect.Click(form, "Form1_Load");
            Reflect.Field<TextBox>(form, "textBox_Name").Text = "AUTO";
            Reflect.Field<RichTextBox>(form, "richTextBox_BAS").Text = "A=1\nEND";
            // Switching to the second slot stores the first one.
            Reflect.Field<RadioButton>(form, "radioButton2").Checked = true;
            Reflect.Field<TextBox>(form, "textBox_Name").Text = "SECOND";
            Reflect.Field<RichTextBox>(form, "richTextBox_BAS").Text = "B=2";
            Reflect.Click(form, "button_OK_Click");

            Assert.Equal("AUTO", UndoRedo.BASFiles[0].ObjectName);
            // The text box holds a bare "\n", but the stored data has "\r\n", so line endings are
            // converted when a slot is stored.
            Assert.Equal("A=1\r\nEND", UndoRedo.BASFiles[0].DATA);
            Assert.Equal("SECOND", UndoRedo.BASFiles[1].ObjectName);
            Assert.Equal("B=2", UndoRedo.BASFiles[1].DATA);
            Assert.Equal(1, UndoRedo.BASFiles[1].Storage);
        }
    }
}
