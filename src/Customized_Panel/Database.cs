/*
 * A dialog for viewing and editing the settings of one of Global.DBNum CSV tables, held in
 * UndoRedo.Database. Choosing a table in comboBox_Database calls UpdateData, which copies that
 * entry's description, storage index, key list and row count into the controls. Edits write
 * straight back into the same entry, so they take effect before OK is pressed. IsChangingCSV is
 * raised while UpdateData fills the controls, so the change handlers skip writing back values they
 * are only showing.
 */
#pragma warning disable SA1600 // Elements should be documented
using CsvFileTest;
using Customized_Panel.Global_Data;
using Customized_Panel.MainView.Both;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Customized_Panel
{
    public class Database : Form
    {
        #region CSV Database設定
        public Database()
        {
            this.InitializeComponent();

            #region 設定語系
            // Every key read here must exist in Global.language_data before the form is built.
            this.Text = Global.language_data["CSV Table"].ToString();
            this.label_Database.Text = Global.language_data["CSV Table"].ToString() + ":";
            this.label_Description.Text = Global.language_data["Description"].ToString() + ":";
            this.groupBox_Information.Text = Global.language_data["Information"].ToString();
            this.label_Storage.Text = Global.language_data["Storage"].ToString() + ":";
            this.label_Column.Text = Global.language_data["Primary Key Column"].ToString() + ":";
            this.label_Row.Text = Global.language_data["Row Count"].ToString() + ":";
            this.button_LoadCSV.Text = Global.language_data["Edit CSV File"].ToString();
            this.button_ClearData.Text = Global.language_data["Clear"].ToString();
            this.button_OK.Text = Global.language_data["OK"].ToString();
            this.button_Cancel.Text = Global.language_data["Cancel"].ToString();
            #endregion

            for (int i = 0; i < Global.DBNum; i++)
            {
                // The "00" format pads to two digits: index 3 gives "DB03.CSV" and index 12 gives
                // "DB12.CSV".
                this.comboBox_Database.Items.Add("DB" + i.ToString("00") + ".CSV");
            }

            // Setting the index raises SelectedIndexChanged, which loads the first table. It needs
            // Global.DBNum to be at least 1, or the assignment throws.
            this.comboBox_Database.SelectedIndex = 0;
        }

        private void comboBox_Database_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The guard skips the -1 index, which has no entry to load.
            if (this.comboBox_Database.SelectedIndex >= 0)
            {
                this.UpdateData(this.comboBox_Database.SelectedIndex);
            }
        }

        private void UpdateData(int DBIdx)
        {
            this.IsChangingCSV = true;
            this.textBox_Description.Text = UndoRedo.Database[DBIdx].Description;
            // Storage is used as the index into the four designer items DRAM, FLASH, CARD and USB.
            // Any value outside -1 to 3 throws.
            this.ComboBoxDevice.SelectedIndex = UndoRedo.Database[DBIdx].Storage;
            // The list is rebuilt on each load, so keys from the previously shown table do not
            // linger.
            this.comboBox_PrimaryKey.Items.Clear();

            if (UndoRedo.Database[DBIdx].getKeyList() != null)
            {
                for (int i = 0; i < UndoRedo.Database[DBIdx].getKeyList().Length; i++)
                {
                    this.comboBox_PrimaryKey.Items.Add(UndoRedo.Database[DBIdx].getKeyList()[i]);
                }

                // PrimaryKey is applied only when the key list has items. It is set through Text,
                // which picks the matching entry in the drop-down list.
                if (this.comboBox_PrimaryKey.Items.Count != 0)
                {
                    this.comboBox_PrimaryKey.Text = UndoRedo.Database[DBIdx].PrimaryKey;
                }
            }

            this.label_Count.Text = UndoRedo.Database[DBIdx].RowCount.ToString();
            // The flag is lowered only here, so an exception in the lines above leaves the change
            // handlers muted.
            this.IsChangingCSV = false;
        }

        private void comboBox_PrimaryKey_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!this.IsChangingCSV)
            {
                // The selected table index ties this edit to the entry currently shown.
                UndoRedo.Database[this.comboBox_Database.SelectedIndex].PrimaryKey = this.comboBox_PrimaryKey.Text;
            }
        }

        private void button_LoadCSV_Click(object sender, EventArgs e)
        {
            CSVFileEditor CSVEditor = new CSVFileEditor(this.comboBox_Database.SelectedIndex);

            CSVEditor.StartPosition = FormStartPosition.CenterParent;
            // The modal call blocks until the editor closes. UpdateData then re-reads the entry,
            // so the key list and row count show whatever the editor left.
            CSVEditor.ShowDialog(this);

            this.UpdateData(this.comboBox_Database.SelectedIndex);
        }

        private void ComboBoxDevice_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!this.IsChangingCSV)
            {
                UndoRedo.Database[this.comboBox_Database.SelectedIndex].Storage = this.ComboBoxDevice.SelectedIndex;
            }
        }

        private void button_ClearData_Click(object sender, EventArgs e)
        {
            // A new DatabaseStructure built from the index replaces the entry. The designer hides
            // this button, so it only runs if made visible.
            UndoRedo.Database[this.comboBox_Database.SelectedIndex] = new DatabaseStructure(this.comboBox_Database.SelectedIndex);
            this.UpdateData(this.comboBox_Database.SelectedIndex);
        }

        private void button_OK_Click(object sender, EventArgs e)
        {
            // No edits are applied here, because the handlers have already stored them.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void button_Cancel_Click(object sender, EventArgs e)
        {
            // This does not roll back edits that are already stored. The designer also hides this
            // button and removes the control box.
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void textBox_Description_TextChanged(object sender, EventArgs e)
        {
            if (!this.IsChangingCSV)
            {
                UndoRedo.Database[this.comboBox_Database.SelectedIndex].Description = this.textBox_Description.Text;
            }
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        #region Designer
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// True only during UpdateData, and read by the three change handlers that write to
        /// UndoRedo.Database.
        /// </summary>
        private bool IsChangingCSV;
        private ComboBox comboBox_Database;
        private Label label_Database;
        private Button button_LoadCSV;
        private GroupBox groupBox_Information;
        private ComboBox comboBox_PrimaryKey;
        private Label label_Count;
        private Label label_Row;
        private Button button_ClearData;
        private Label label_Column;
        private Button button_OK;
        private Label label_Storage;
        private ComboBox ComboBoxDevice;
        private Label label_Description;
        private TextBox textBox_Description;
        private Button button_Cancel;

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.comboBox_Database = new ComboBox();
            this.label_Database = new Label();
            this.button_LoadCSV = new Button();
            this.groupBox_Information = new GroupBox();
            this.label_Storage = new Label();
            this.ComboBoxDevice = new ComboBox();
            this.comboBox_PrimaryKey = new ComboBox();
            this.label_Count = new Label();
            this.label_Row = new Label();
            this.button_ClearData = new Button();
            this.label_Column = new Label();
            this.button_OK = new Button();
            this.label_Description = new Label();
            this.textBox_Description = new TextBox();
            this.button_Cancel = new Button();
            this.groupBox_Information.SuspendLayout();

            this.SuspendLayout();

            // 
            // comboBox_Database
            // 
            this.comboBox_Database.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBox_Database.FormattingEnabled = true;
            this.comboBox_Database.Location = new System.Drawing.Point(140, 18);
            this.comboBox_Database.Name = "comboBox_Database";
            this.comboBox_Database.Size = new System.Drawing.Size(121, 23);
            this.comboBox_Database.TabIndex = 2;
            this.comboBox_Database.SelectedIndexChanged += new EventHandler(this.comboBox_Database_SelectedIndexChanged);
            // 
            // label_Database
            // 
            this.label_Database.AutoSize = true;
            this.label_Database.Location = new System.Drawing.Point(21, 21);
            this.label_Database.Name = "label_Database";
            this.label_Database.Size = new System.Drawing.Size(67, 15);
            this.label_Database.TabIndex = 1;
            this.label_Database.Text = "CSV Table:";
            // 
            // button_LoadCSV
            // 
            this.button_LoadCSV.Location = new System.Drawing.Point(291, 30);
            this.button_LoadCSV.Name = "button_LoadCSV";
            this.button_LoadCSV.Size = new System.Drawing.Size(139, 57);
            this.button_LoadCSV.TabIndex = 5;
            this.button_LoadCSV.Text = "Edit CSV File";
            this.button_LoadCSV.UseVisualStyleBackColor = true;
            this.button_LoadCSV.Click += new EventHandler(this.button_LoadCSV_Click);
            // 
            // groupBox_Information
            // 
            this.groupBox_Information.Controls.Add(this.label_Storage);
            this.groupBox_Information.Controls.Add(this.ComboBoxDevice);
            this.groupBox_Information.Controls.Add(this.comboBox_PrimaryKey);
            this.groupBox_Information.Controls.Add(this.label_Count);
            this.groupBox_Information.Controls.Add(this.label_Row);
            this.groupBox_Information.Controls.Add(this.button_LoadCSV);
            this.groupBox_Information.Controls.Add(this.button_ClearData);
            this.groupBox_Information.Controls.Add(this.label_Column);
            this.groupBox_Information.Location = new System.Drawing.Point(16, 88);
            this.groupBox_Information.Name = "groupBox_Information";
            this.groupBox_Information.Size = new System.Drawing.Size(436, 105);
            this.groupBox_Information.TabIndex = 6;
            this.groupBox_Information.TabStop = false;
            this.groupBox_Information.Text = "Information";
            // 
            // label_Storage
            // 
            this.label_Storage.AutoSize = true;
            this.label_Storage.Location = new System.Drawing.Point(15, 22);
            this.label_Storage.Name = "label_Storage";
            this.label_Storage.Size = new System.Drawing.Size(53, 15);
            this.label_Storage.TabIndex = 8;
            this.label_Storage.Text = "Storage:";
            this.label_Storage.TextAlign = ContentAlignment.MiddleRight;
            // 
            // ComboBoxDevice
            // 
            this.ComboBoxDevice.DropDownStyle = ComboBoxStyle.DropDownList;
            this.ComboBoxDevice.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ComboBoxDevice.FormattingEnabled = true;
            this.ComboBoxDevice.Items.AddRange(new object[] {
            "DRAM",
            "FLASH",
            "CARD",
            "USB"});
            this.ComboBoxDevice.Location = new System.Drawing.Point(143, 20);
            this.ComboBoxDevice.Name = "ComboBoxDevice";
            this.ComboBoxDevice.Size = new System.Drawing.Size(121, 22);
            this.ComboBoxDevice.TabIndex = 21;
            this.ComboBoxDevice.SelectedIndexChanged += new EventHandler(this.ComboBoxDevice_SelectedIndexChanged);
            // 
            // comboBox_PrimaryKey
            // 
            this.comboBox_PrimaryKey.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBox_PrimaryKey.FormattingEnabled = true;
            this.comboBox_PrimaryKey.Location = new System.Drawing.Point(143, 47);
            this.comboBox_PrimaryKey.Name = "comboBox_PrimaryKey";
            this.comboBox_PrimaryKey.Size = new System.Drawing.Size(121, 23);
            this.comboBox_PrimaryKey.TabIndex = 7;
            this.comboBox_PrimaryKey.SelectedIndexChanged += new EventHandler(this.comboBox_PrimaryKey_SelectedIndexChanged);
            // 
            // label_Count
            // 
            this.label_Count.AutoSize = true;
            this.label_Count.Location = new System.Drawing.Point(140, 78);
            this.label_Count.Name = "label_Count";
            this.label_Count.Size = new System.Drawing.Size(10, 15);
            this.label_Count.TabIndex = 6;
            this.label_Count.Text = " ";
            // 
            // label_Row
            // 
            this.label_Row.AutoSize = true;
            this.label_Row.Location = new System.Drawing.Point(16, 78);
            this.label_Row.Name = "label_Row";
            this.label_Row.Size = new System.Drawing.Size(71, 15);
            this.label_Row.TabIndex = 6;
            this.label_Row.Text = "Row Count:";
            this.label_Row.TextAlign = ContentAlignment.MiddleRight;
            // 
            // button_ClearData
            // 
            this.button_ClearData.Location = new System.Drawing.Point(291, 64);
            this.button_ClearData.Name = "button_ClearData";
            this.button_ClearData.Size = new System.Drawing.Size(139, 23);
            this.button_ClearData.TabIndex = 5;
            this.button_ClearData.Text = "Clear";
            this.button_ClearData.UseVisualStyleBackColor = true;
            this.button_ClearData.Visible = false;
            this.button_ClearData.Click += new EventHandler(this.button_ClearData_Click);
            // 
            // label_Column
            // 
            this.label_Column.AutoSize = true;
            this.label_Column.Location = new System.Drawing.Point(15, 50);
            this.label_Column.Name = "label_Column";
            this.label_Column.Size = new System.Drawing.Size(122, 15);
            this.label_Column.TabIndex = 6;
            this.label_Column.Text = "Primary Key Column:";
            this.label_Column.TextAlign = ContentAlignment.MiddleRight;
            // 
            // button_OK
            // 
            this.button_OK.Location = new System.Drawing.Point(195, 199);
            this.button_OK.Name = "button_OK";
            this.button_OK.Size = new System.Drawing.Size(75, 23);
            this.button_OK.TabIndex = 7;
            this.button_OK.Text = "OK";
            this.button_OK.UseVisualStyleBackColor = true;
            this.button_OK.Click += new EventHandler(this.button_OK_Click);
            // 
            // label_Description
            // 
            this.label_Description.AutoSize = true;
            this.label_Description.Location = new System.Drawing.Point(21, 56);
            this.label_Description.Name = "label_Description";
            this.label_Description.Size = new System.Drawing.Size(73, 15);
            this.label_Description.TabIndex = 22;
            this.label_Description.Text = "Description:";
            this.label_Description.TextAlign = ContentAlignment.MiddleRight;
            // 
            // textBox_Description
            // 
            this.textBox_Description.Location = new System.Drawing.Point(140, 53);
            this.textBox_Description.Name = "textBox_Description";
            this.textBox_Description.Size = new System.Drawing.Size(306, 21);
            this.textBox_Description.TabIndex = 23;
            this.textBox_Description.TextChanged += new EventHandler(this.textBox_Description_TextChanged);
            // 
            // button_Cancel
            // 
            this.button_Cancel.Location = new System.Drawing.Point(307, 199);
            this.button_Cancel.Name = "button_Cancel";
            this.button_Cancel.Size = new System.Drawing.Size(75, 23);
            this.button_Cancel.TabIndex = 7;
            this.button_Cancel.Text = "Cancel";
            this.button_Cancel.UseVisualStyleBackColor = true;
            this.button_Cancel.Visible = false;
            this.button_Cancel.Click += new EventHandler(this.button_Cancel_Click);
            // 
            // Database
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(464, 231);
            this.ControlBox = false;
            this.Controls.Add(this.textBox_Description);
            this.Controls.Add(this.label_Description);
            this.Controls.Add(this.button_Cancel);
            this.Controls.Add(this.button_OK);
            this.Controls.Add(this.groupBox_Information);
            this.Controls.Add(this.comboBox_Database);
            this.Controls.Add(this.label_Database);
            this.Font = new System.Drawing.Font("Arial", 9F);
            this.Margin = new Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Database";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "CSV Table";
            this.groupBox_Information.ResumeLayout(false);
            this.groupBox_Information.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
