/*
 * Drives CSVFileEditor through its private handlers, reached by reflection, and checks that what
 * it keeps ends up in UndoRedo.Database and comes back in a fresh editor's grid. Each test starts
 * a new project through UiHelpers.NewForm. It then fills a table, either by loading a file through
 * the Load button or by calling loadBuildInCSV and editing a grid cell. It finishes with
 * button_OK_Click before the table is read.
 */
using System;
using System.IO;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using CsvFileTest;
using Customized_Panel.Global_Data;
using Customized_Panel.MainView.Both;
using Xunit;

namespace Tests
{
    /// <summary>CSV tables: the table editor (CSVFileEditor) and the project's tables it fills.</summary>
    public class CsvTests
    {
        static void NewProject() => UiHelpers.NewForm();

        /// <summary>
        /// The editor's grid is a private field, so it is read by its name through Reflect.Field.
        /// </summary>
        static DataGridView Grid(CSVFileEditor editor) => Reflect.Field<DataGridView>(editor, "dataGridView_CSV");

        [Fact]
        public void Editor_ImportedFileLandsInDB01AndIsShownByTheNextEditor()
        {
            NewProject();
            // The content holds a quoted field with a comma and a non-ASCII character, and it is
            // written as UTF-8 with a byte order mark, so both quote handling and decoding are
            // exercised.
            string file = Path.Combine(Path.GetTempPath(), "csvtests_import.csv");
            // It ends with an empty line, which adds no row.
            File.WriteAllText(file, "Code,Item\r\n2,\"Tea, green\"\r\n1,Käse\r\n3,Milk\r\n\r\n", new UTF8Encoding(true));

            var editor = new CSVFileEditor(1);
            // Load: the file is chosen, the encoding preview opens with the default encoding chosen and is confirmed.
            var shown = UiHelpers.AnswerDialogs(() => Reflect.Click(editor, "button_Load_Click"), DialogResult.OK, file);
            Assert.Single(shown);
            Reflect.Call(editor, "button_OK_Click", null, EventArgs.Empty);

            DatabaseStructure db = UndoRedo.Database[1];
            // Three data rows: the header line becomes the column keys and is not counted, and the
            // trailing empty line adds none.
            Assert.Equal(3, db.RowCount);
            Assert.Equal(new[] { "Code", "Item" }, db.getKeyList());
            // Index 0 of csvData holds the header. The asserted order puts the row with code 1
            // (Käse, the file's second data row) at index 1, so the rows end up ordered by their
            // first column: 1, 2, 3.
            Assert.Equal(new[] { "1", "Käse" }, db.csvData[1]);
            // The number passed to the editor chooses the table, so only table 1 is filled and
            // table 0 stays empty.
            Assert.Equal(0, UndoRedo.Database[0].csvData.Count);

            // A second editor on table 1 is built, so the grid shown here comes from the stored
            // table and not from the first editor's grid.
            DataGridView grid = Grid(new CSVFileEditor(1));
            Assert.Equal("Item", grid.Columns[1].HeaderText);
            // The grid has no header row, so its row 1 is the code-2 row; its quotes are removed
            // and the comma inside stays.
            Assert.Equal("Tea, green", grid.Rows[1].Cells[1].Value);
        }

        [Fact]
        public void Editor_EditedCellLandsInTheTable()
        {
            NewProject();
            UndoRedo.Database[2].loadBuildInCSV("Code,Item\r\n1,Milk\r\n2,Bread\r\n");

            var editor = new CSVFileEditor(2);
            // The new value holds quotes and a comma, which the OK path must keep unchanged all
            // the way into csvData.
            Grid(editor).Rows[1].Cells[1].Value = "Rye \"bread\", sliced";
            Reflect.Call(editor, "button_OK_Click", null, EventArgs.Empty);

            // Editing a cell leaves the row count at 2, and index 2 (header at 0) is the edited
            // row.
            Assert.Equal(2, UndoRedo.Database[2].RowCount);
            Assert.Equal(new[] { "2", "Rye \"bread\", sliced" }, UndoRedo.Database[2].csvData[2]);
        }
    }
}
