/*
 * Shows an editable grid of the names of either every panel or every label in the current
 * undo/redo state, and writes the edited names back when OK is pressed. The constructor reads
 * `Global.CurrentShow` to choose panels (0) or labels (any other value) and fills one row per
 * object, in list order. The OK handler wraps the rename in a copy-state step so it can be undone,
 * then refreshes the matching name list on the main form. Cancel closes without touching any data.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Customized_Panel.Global_Data
{
    public class ChangePanelOrLabelNames : Form
    {
        private IContainer components;
        private DataGridView dataGridView_Names;
        private Button button_Cancel;
        private Button button_OK;
        private DataGridViewTextBoxColumn Column_Names;

        public ChangePanelOrLabelNames()
        {
            InitializeComponent();

            // Captions come from the `Global.language_data` lookup, so each of these keys must
            // exist there.
            button_OK.Text = Global.language_data["OK"].ToString();
            button_Cancel.Text = Global.language_data["Cancel"].ToString();

            dataGridView_Names.Columns["Column_Names"].HeaderText = Global.language_data["Names"].ToString();

            if (Global.CurrentShow == 0)
            {
                Text = Global.language_data["Edit Panel Names"].ToString();
                for (int i = 0; i < UndoRedo.GetCurrentState().Panels.Count; i++)
                {
                    int RowIndex = dataGridView_Names.Rows.Add();
                    // The row header shows the zero-based object index padded to two digits: index
                    // 3 shows as "03", and index 12 shows as "12".
                    dataGridView_Names.Rows[RowIndex].HeaderCell.Value = i.ToString("00");
                    dataGridView_Names.Rows[RowIndex].Cells["Column_Names"].Value = UndoRedo.GetCurrentState().Panels[i].ObjectName;
                }
            }
            else
            {
                Text = Global.language_data["Edit Label Names"].ToString();
                for (int i = 0; i < UndoRedo.GetCurrentState().Labels.Count; i++)
                {
                    int RowIndex = dataGridView_Names.Rows.Add();
                    dataGridView_Names.Rows[RowIndex].HeaderCell.Value = i.ToString("00");
                    dataGridView_Names.Rows[RowIndex].Cells["Column_Names"].Value = UndoRedo.GetCurrentState().Labels[i].ObjectName;
                }
            }
        }


        private void button_OK_Click(object sender, EventArgs e)
        {
            if (Global.CurrentShow == 0)
            {
                // All names are changed, but the undo snapshot is recorded only on the panel at
                // `Global.CurrentPanelIndex`, opened by `AddCopyState` and closed by
                // `ConfirmCopyState` after the edits.
                UndoRedo.GetCurrentState().Panels[Global.CurrentPanelIndex].AddCopyState();
                UndoRedo.GetCurrentState().Panels[Global.CurrentPanelIndex].SetStateDescription(8);
                for (int i = 0; i < UndoRedo.GetCurrentState().Panels.Count; i++)
                {
                    // Row i is written back to object i, which holds only because the grid forbids
                    // adding, deleting and sorting rows. An empty cell becomes an empty string
                    // through `Convert.ToString`.
                    UndoRedo.GetCurrentState().Panels[i].ObjectName = Convert.ToString(dataGridView_Names.Rows[i].Cells["Column_Names"].Value);
                }

                UndoRedo.GetCurrentState().Panels[Global.CurrentPanelIndex].ConfirmCopyState();
                ((Customized_Panel)Key.Program.MainForm).Update_PanelListNames();
            }
            else
            {
                UndoRedo.GetCurrentState().Labels[Global.CurrentLabelIndex].AddCopyState();
                UndoRedo.GetCurrentState().Labels[Global.CurrentLabelIndex].SetStateDescription(9);
                for (int i = 0; i < UndoRedo.GetCurrentState().Labels.Count; i++)
                {
                    UndoRedo.GetCurrentState().Labels[i].ObjectName = Convert.ToString(dataGridView_Names.Rows[i].Cells["Column_Names"].Value);
                }

                // The label branch mirrors the panel branch above and records its snapshot on the
                // label at `Global.CurrentLabelIndex`.
                UndoRedo.GetCurrentState().Labels[Global.CurrentLabelIndex].ConfirmCopyState();
                ((Customized_Panel)Key.Program.MainForm).Update_LabelListNames();
            }

            // `DialogResult` is set before `Close` so a caller using `ShowDialog` sees OK only
            // after the names have been saved.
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
            dataGridView_Names = new DataGridView();
            button_Cancel = new Button();
            button_OK = new Button();
            Column_Names = new DataGridViewTextBoxColumn();
            ((ISupportInitialize)dataGridView_Names).BeginInit();
            SuspendLayout();

            // dataGridView_Names
            dataGridView_Names.AllowUserToAddRows = false;
            dataGridView_Names.AllowUserToDeleteRows = false;
            dataGridView_Names.AllowUserToResizeColumns = false;
            dataGridView_Names.AllowUserToResizeRows = false;
            dataGridView_Names.BackgroundColor = SystemColors.ControlLight;
            dataGridView_Names.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridView_Names.Columns.AddRange(new DataGridViewColumn[] { Column_Names });
            dataGridView_Names.Location = new Point(12, 12);
            dataGridView_Names.Name = "dataGridView_Names";
            dataGridView_Names.RowHeadersWidth = 60;
            dataGridView_Names.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridView_Names.RowTemplate.Height = 24;
            dataGridView_Names.Size = new Size(260, 270);
            dataGridView_Names.TabIndex = 0;

            // button_Cancel
            button_Cancel.Font = new Font("Arial", 9F);
            button_Cancel.Location = new Point(146, 290);
            button_Cancel.Margin = new Padding(3, 4, 3, 4);
            button_Cancel.Name = "button_Cancel";
            button_Cancel.Size = new Size(87, 29);
            button_Cancel.TabIndex = 67;
            button_Cancel.Text = "Cancel";
            button_Cancel.UseVisualStyleBackColor = true;
            button_Cancel.Click += new EventHandler(button_Cancel_Click);

            // button_OK
            button_OK.Font = new Font("Arial", 9F);
            button_OK.Location = new Point(52, 290);
            button_OK.Margin = new Padding(3, 4, 3, 4);
            button_OK.Name = "button_OK";
            button_OK.Size = new Size(87, 29);
            button_OK.TabIndex = 68;
            button_OK.Text = "OK";
            button_OK.UseVisualStyleBackColor = true;
            button_OK.Click += new EventHandler(button_OK_Click);

            // Column_Names
            Column_Names.HeaderText = "Names";
            Column_Names.Name = "Column_Names";
            Column_Names.Resizable = DataGridViewTriState.False;
            Column_Names.SortMode = DataGridViewColumnSortMode.NotSortable;
            Column_Names.Width = 175;

            // ChangePanelOrLabelNames
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(284, 331);
            ControlBox = false;
            Controls.Add(button_Cancel);
            Controls.Add(button_OK);
            Controls.Add(dataGridView_Names);
            Font = new Font("Arial", 9F);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            Margin = new Padding(3, 4, 3, 4);
            MinimizeBox = false;
            Name = "ChangePanelOrLabelNames";
            ShowIcon = false;
            Text = "Edit Panel Names";
            ((ISupportInitialize)dataGridView_Names).EndInit();
            ResumeLayout(false);
        }
    }
}
