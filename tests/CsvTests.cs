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
    /// <summary>CSV tables: the reader behind DatabaseStructure and the table editor (CSVFileEditor).</summary>
    public class CsvTests
    {
        static void NewProject()
        {
            global::Customized_Panel.Customized_Panel.load_language();
            global::Customized_Panel.Customized_Panel.process_language();
            UndoRedo.Init();
        }

        static DataGridView Grid(CSVFileEditor editor) => Reflect.Field<DataGridView>(editor, "dataGridView_CSV");

        [Fact]
        public void LoadBuildInCSV_ReadsQuotedCommasQuotesLineBreaksAndNonAscii()
        {
            var table = new DatabaseStructure(0);
            Assert.True(table.loadBuildInCSV("Name,City,Note\r\n\"Smith, J\",Zürich,\"say \"\"hi\"\"\"\nAnn,台北,\"two\r\nlines\"\r\n"));

            Assert.Equal(2, table.RowCount);
            Assert.Equal(new[] { "Name", "City", "Note" }, table.getKeyList());
            // Rows are sorted by the primary key, which falls back to the first column.
            Assert.Equal("Name", table.PrimaryKey);
            Assert.Equal(new[] { "Ann", "台北", "two\r\nlines" }, table.csvData[1]);
            Assert.Equal(new[] { "Smith, J", "Zürich", "say \"hi\"" }, table.csvData[2]);
            Assert.Equal(new[] { "Ann", "Smith, J" }, table.getDataList().ToArray());
        }

        [Fact]
        public void Editor_ImportedFileLandsInDB01AndIsShownByTheNextEditor()
        {
            NewProject();
            string file = Path.Combine(Path.GetTempPath(), "csvtests_import.csv");
            // It ends with an empty line, which adds no row.
            File.WriteAllText(file, "Code,Item\r\n2,\"Tea, green\"\r\n1,Käse\r\n3,Milk\r\n\r\n", new UTF8Encoding(true));

            var editor = new CSVFileEditor(1);
            // Load: the file is chosen, the encoding preview opens with the default encoding chosen and is confirmed.
            var shown = UiHelpers.AnswerDialogs(() => Reflect.Click(editor, "button_Load_Click"), DialogResult.OK, file);
            Assert.Single(shown);
            Reflect.Call(editor, "button_OK_Click", null, EventArgs.Empty);

            DatabaseStructure db = UndoRedo.Database[1];
            Assert.Equal(3, db.RowCount);
            Assert.Equal(new[] { "Code", "Item" }, db.getKeyList());
            Assert.Equal(new[] { "1", "Käse" }, db.csvData[1]);
            Assert.Equal(0, UndoRedo.Database[0].csvData.Count);

            DataGridView grid = Grid(new CSVFileEditor(1));
            Assert.Equal("Item", grid.Columns[1].HeaderText);
            Assert.Equal("Tea, green", grid.Rows[1].Cells[1].Value);
        }

        [Fact]
        public void Editor_EditedCellLandsInTheTable()
        {
            NewProject();
            UndoRedo.Database[2].loadBuildInCSV("Code,Item\r\n1,Milk\r\n2,Bread\r\n");

            var editor = new CSVFileEditor(2);
            Grid(editor).Rows[1].Cells[1].Value = "Rye \"bread\", sliced";
            Reflect.Call(editor, "button_OK_Click", null, EventArgs.Empty);

            Assert.Equal(2, UndoRedo.Database[2].RowCount);
            Assert.Equal(new[] { "2", "Rye \"bread\", sliced" }, UndoRedo.Database[2].csvData[2]);
        }
    }
}
