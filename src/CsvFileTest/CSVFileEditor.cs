using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Customized_Panel.Global_Data;
using Customized_Panel.MainView.Both;

namespace CsvFileTest
{
	/// <summary>
	/// Shows one CSV table of UndoRedo.Database and lets the user edit its rows or replace it with
	/// a CSV file. The first row of the table (the keys) is shown as the column headers. Nothing is
	/// written to the table before OK.
	/// </summary>
	public class CSVFileEditor : Form
	{
		/// <summary>
		/// Index into UndoRedo.Database of the table being edited.
		/// </summary>
		private int DBIndex;

		private IContainer components;

		private DataGridView dataGridView_CSV;

		private Button button_Load;

		private Button button_OK;

		private Button button_Cancel;

		public CSVFileEditor(int databaseIndex)
		{
			InitializeComponent();
			DBIndex = databaseIndex;
			base.Text = Customized_Panel.Global.language_data["Edit CSV File"].ToString() + " - " + UndoRedo.Database[DBIndex].ObjectName + ".CSV";
			button_Load.Text = Customized_Panel.Global.language_data["Load"].ToString();
			button_OK.Text = Customized_Panel.Global.language_data["OK"].ToString();
			button_Cancel.Text = Customized_Panel.Global.language_data["Cancel"].ToString();
			ShowTable(UndoRedo.Database[DBIndex].csvData);
		}

		/// <summary>
		/// Fills the grid: row 0 gives the column headers, the other rows the grid rows. A row
		/// shorter than the widest one leaves its last cells empty.
		/// </summary>
		private void ShowTable(List<string[]> rows)
		{
			dataGridView_CSV.Rows.Clear();
			dataGridView_CSV.Columns.Clear();
			if (rows.Count == 0)
			{
				return;
			}
			int columns = rows.Max(r => r.Length);
			for (int c = 0; c < columns; c++)
			{
				DataGridViewTextBoxColumn column = new DataGridViewTextBoxColumn();
				column.HeaderText = (c < rows[0].Length) ? rows[0][c] : "";
				column.SortMode = DataGridViewColumnSortMode.NotSortable;
				dataGridView_CSV.Columns.Add(column);
			}
			for (int i = 1; i < rows.Count; i++)
			{
				int rowid = dataGridView_CSV.Rows.Add();
				for (int c = 0; c < rows[i].Length; c++)
				{
					dataGridView_CSV.Rows[rowid].Cells[c].Value = rows[i][c];
				}
			}
		}

		private void button_Load_Click(object sender, EventArgs e)
		{
			using (OpenFileDialog openFileDialog = new OpenFileDialog())
			{
				openFileDialog.Filter = "CSV File|*.csv|All File|*.*";
				if (openFileDialog.ShowDialog(this) == DialogResult.OK)
				{
					LoadCSVFile(openFileDialog.FileName);
				}
			}
		}

		/// <summary>
		/// Lets the user choose the file's encoding in CSVEncodingPreview, then shows the decoded
		/// table in the grid. The table itself is written only by OK.
		/// </summary>
		private void LoadCSVFile(string fileName)
		{
			byte[] data = File.ReadAllBytes(fileName);
			using (CSVEncodingPreview preview = new CSVEncodingPreview(data, Encoding.Default))
			{
				preview.StartPosition = FormStartPosition.CenterParent;
				// A null encoding means the preview could not map the choice to an encoding.
				if (preview.ShowDialog(this) != DialogResult.OK || preview.encoding == null)
				{
					return;
				}
				// Parsed through a scratch table so the file goes through the same reader and key
				// handling as the stored table.
				DatabaseStructure table = new DatabaseStructure();
				if (!table.loadBuildInCSV(preview.encoding.GetString(data).TrimStart('\uFEFF')))
				{
					MessageBox.Show(Customized_Panel.Global.language_data["Invalid Data!"].ToString());
					return;
				}
				ShowTable(table.csvData);
			}
		}

		/// <summary>
		/// Writes the grid back as CSV text through loadBuildInCSV, which sets the row count, keeps
		/// or resets the primary key and sorts the rows. A grid with no columns leaves the table as
		/// it is.
		/// </summary>
		private void button_OK_Click(object sender, EventArgs e)
		{
			dataGridView_CSV.EndEdit();
			if (dataGridView_CSV.Columns.Count > 0)
			{
				List<string[]> rows = new List<string[]>();
				rows.Add(dataGridView_CSV.Columns.Cast<DataGridViewColumn>().Select(c => c.HeaderText).ToArray());
				foreach (DataGridViewRow row in dataGridView_CSV.Rows)
				{
					if (!row.IsNewRow)
					{
						rows.Add(row.Cells.Cast<DataGridViewCell>().Select(c => (c.Value == null) ? "" : c.Value.ToString()).ToArray());
					}
				}
				// Quotes inside a field are doubled, so any text survives the reader.
				string csv = string.Join("\r\n", rows.Select(r => string.Join(",", r.Select(f => "\"" + f.Replace("\"", "\"\"") + "\"")))) + "\r\n";
				if (!UndoRedo.Database[DBIndex].loadBuildInCSV(csv))
				{
					MessageBox.Show(Customized_Panel.Global.language_data["Invalid Data!"].ToString());
					return;
				}
			}
			DialogResult = DialogResult.OK;
			Close();
		}

		private void button_Cancel_Click(object sender, EventArgs e)
		{
			DialogResult = DialogResult.Cancel;
			Close();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			dataGridView_CSV = new DataGridView();
			button_Load = new Button();
			button_OK = new Button();
			button_Cancel = new Button();
			((ISupportInitialize)dataGridView_CSV).BeginInit();
			SuspendLayout();
			dataGridView_CSV.AllowUserToAddRows = true;
			dataGridView_CSV.AllowUserToDeleteRows = true;
			dataGridView_CSV.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			dataGridView_CSV.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			dataGridView_CSV.Location = new Point(12, 12);
			dataGridView_CSV.Name = "dataGridView_CSV";
			dataGridView_CSV.RowTemplate.Height = 23;
			dataGridView_CSV.Size = new Size(760, 300);
			dataGridView_CSV.TabIndex = 0;
			button_Load.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			button_Load.Location = new Point(12, 326);
			button_Load.Name = "button_Load";
			button_Load.Size = new Size(120, 23);
			button_Load.TabIndex = 1;
			button_Load.Text = "Load";
			button_Load.UseVisualStyleBackColor = true;
			button_Load.Click += new EventHandler(button_Load_Click);
			button_OK.Anchor = AnchorStyles.Bottom;
			button_OK.Location = new Point(298, 326);
			button_OK.Name = "button_OK";
			button_OK.Size = new Size(75, 23);
			button_OK.TabIndex = 2;
			button_OK.Text = "OK";
			button_OK.UseVisualStyleBackColor = true;
			button_OK.Click += new EventHandler(button_OK_Click);
			button_Cancel.Anchor = AnchorStyles.Bottom;
			button_Cancel.Location = new Point(414, 326);
			button_Cancel.Name = "button_Cancel";
			button_Cancel.Size = new Size(75, 23);
			button_Cancel.TabIndex = 3;
			button_Cancel.Text = "Cancel";
			button_Cancel.UseVisualStyleBackColor = true;
			button_Cancel.Click += new EventHandler(button_Cancel_Click);
			AutoScaleDimensions = new SizeF(7f, 15f);
			AutoScaleMode = AutoScaleMode.Font;
			ClientSize = new Size(784, 361);
			ControlBox = false;
			Controls.Add(button_Cancel);
			Controls.Add(button_OK);
			Controls.Add(button_Load);
			Controls.Add(dataGridView_CSV);
			Font = new Font("Arial", 9f);
			Margin = new Padding(3, 4, 3, 4);
			Name = "CSVFileEditor";
			ShowIcon = false;
			ShowInTaskbar = false;
			Text = "Edit CSV File";
			((ISupportInitialize)dataGridView_CSV).EndInit();
			ResumeLayout(false);
		}
	}
}
