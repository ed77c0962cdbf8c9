/*
 * Edits one "query database" toolbox object held in tmpObject by binding a CSV table picker, a
 * four-way row-selection condition and a per-column variable mapping to its fields. Init localizes
 * the labels, then InitVarCombobox fills the pickers and restores the saved state, and
 * InitMappingTable builds one mapping row per key column of the chosen table. After IsInit is set,
 * change handlers write back: ReferenceVariable gets the table index, Option1 a condition code "0"
 * to "3", Option2 that condition's operand, and Option3 a Base64 UTF-8 string of the mapped
 * variable names joined by Global.data_separ.
 */
using Customized_Panel.Global_Data;
using Customized_Panel.Global_Data.ObjectStructure;
using Customized_Panel.MainView.Both;
using Customized_Panel.Properties;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace Customized_Panel.ToolBoxControl
{
    public partial class QueryDatabaseControl : BaseControl
    {
        /// <summary>
        /// Top-left origins of the three controls in mapping row 0; each later row is shifted down
        /// by HeightIncrement, so row 2 sits at y = 8 + 2 * 30 = 68.
        /// </summary>
        private Point p_textbox_start = new Point(10, 8);
        private Point p_picturebox_start = new Point(120, 8);
        private Point p_combobox_start = new Point(178, 7);
        private int HeightIncrement = 30;

        /// <summary>
        /// Only builds the designer layout; tmpObject is not assigned and Init is not run, so the
        /// handlers that read tmpObject expect one of the other constructors.
        /// </summary>
        public QueryDatabaseControl()
        {
            InitializeComponent();
        }

        public QueryDatabaseControl(ToolBoxObjectStructure obj)
        {
            InitializeComponent();

            tmpObject = obj;
            Init();
        }

        /// <summary>
        /// Resolves the object through UndoRedo by ID; the cast requires the stored object to be a
        /// ToolBoxObjectStructure.
        /// </summary>
        public QueryDatabaseControl(long ObjectID)
        {
            InitializeComponent();

            this.tmpObject = (ToolBoxObjectStructure)UndoRedo.GetObjectByID(ObjectID);
            Init();
        }

        /// <summary>
        /// Applies localized captions, then fills and restores the controls. InitVarCombobox must
        /// run before InitMappingTable because the mapping table reads
        /// comboBox_Database.SelectedIndex, which is set there.
        /// </summary>
        public void Init()
        {
            this.groupBox_Event.Text = Global.language_data["Event"].ToString();
            this.groupBox_Database.Text = Global.language_data["CSV Table"].ToString();
            this.groupBox_Condition.Text = Global.language_data["Condition"].ToString();
            this.radioButton_Number_Var.Text = Global.language_data["The Nth row of the database"].ToString();
            this.radioButton_Number_Fixed.Text = Global.language_data["The Nth row of the database"].ToString();
            this.groupBox_Data.Text = Global.language_data["Get data from the matching row"].ToString();
            this.label_Column.Text = Global.language_data["Column"].ToString();
            this.label_Variable.Text = Global.language_data["Variable"].ToString();

            comboBox_Database.DropDownHeight = 100;
            comboBox_String_Var.DropDownHeight = 100;
            comboBox_Number_Var.DropDownHeight = 100;

            InitVarCombobox();
            InitMappingTable();
            // IsInit is set only here, after the controls are filled, so the write-back in the
            // change handlers applies to user edits rather than to the restore above.
            IsInit = true;
        }

        private void InitVarCombobox()
        {
            // One tooltip is shared by the three pickers; zero delays make it appear as soon as an
            // item is highlighted.
            ToolTip comboToolTip = new ToolTip { AutoPopDelay = 0, InitialDelay = 0, ReshowDelay = 0, ShowAlways = true };

            #region Database Combobox init
            comboBox_Database.DrawMode = DrawMode.OwnerDrawFixed;
            // Owner-draws each item so the tooltip can follow the highlighted entry. The tooltip
            // text is the Description of the UndoRedo.Database entry whose ObjectName plus ".CSV"
            // equals the item text. An empty description becomes a single space so the tooltip
            // call still gets non-empty text, and with no match the text stays "".
            comboBox_Database.DrawItem += (s, e) =>
            {
                if (e.Index < 0)
                    return;
                e.DrawBackground();

                string text = comboBox_Database.GetItemText(comboBox_Database.Items[e.Index]);
                string strToolTipValue = "";
                foreach (var item in UndoRedo.Database)
                {
                    if ((item.ObjectName + ".CSV").Equals(text))
                    {
                        strToolTipValue = item.Description;
                        if (strToolTipValue != "")
                            break;
                        strToolTipValue = " ";
                        break;
                    }
                }

                using (SolidBrush foreBrush = new SolidBrush(e.ForeColor))
                {
                    e.Graphics.DrawString(text, e.Font, foreBrush, e.Bounds);
                }

                // Shown only for the highlighted item while the list is open, anchored at the
                // item's bottom-right corner 4 pixels lower.
                if ((e.State & DrawItemState.Selected) == DrawItemState.Selected && comboBox_Database.DroppedDown)
                {
                    comboToolTip.Show(strToolTipValue, comboBox_Database, e.Bounds.Right, e.Bounds.Bottom + 4);
                }

                e.DrawFocusRectangle();
                return;
            };

            comboBox_Database.DropDownClosed += (s, e) =>
            {
                comboToolTip.Hide(comboBox_Database);
                return;
            };

            // Replaces the designer's preset names with one entry per loaded table, so item index
            // equals the index into UndoRedo.Database.
            comboBox_Database.Items.Clear();
            for (int i = 0; i < UndoRedo.Database.Count; i++)
            {
                // Database name need formatting to two digit
                comboBox_Database.Items.Add("DB" + i.ToString("00") + ".CSV");
            }
            // ReferenceVariable must parse as an index below UndoRedo.Database.Count; for example
            // "3" selects "DB03.CSV". This fires comboBox_Database_SelectedIndexChanged, which
            // relabels the key-match options, but the mapping table is not rebuilt here because
            // IsInit is not yet set.
            comboBox_Database.SelectedIndex = Convert.ToInt32(tmpObject.ReferenceVariable, CultureInfo.InvariantCulture);
            #endregion

            #region String Combobox init
            comboBox_String_Var.DrawMode = DrawMode.OwnerDrawFixed;
            comboBox_String_Var.DrawItem += (s, e) =>
            {
                if (e.Index < 0)
                    return;
                e.DrawBackground();

                string text = comboBox_String_Var.GetItemText(comboBox_String_Var.Items[e.Index]);
                string strToolTipValue = "";
                // The lookup is the same as for the table picker, but it matches string variables
                // by their Var name.
                foreach (var item in UndoRedo.GetCurrentState().STR)
                {
                    if (item.Var.Equals(text))
                    {
                        strToolTipValue = item.Description;
                        if (strToolTipValue != "")
                            break;
                        strToolTipValue = " ";
                        break;
                    }
                }

                using (SolidBrush foreBrush = new SolidBrush(e.ForeColor))
                {
                    e.Graphics.DrawString(text, e.Font, foreBrush, e.Bounds);
                }

                if ((e.State & DrawItemState.Selected) == DrawItemState.Selected && comboBox_String_Var.DroppedDown)
                {
                    comboToolTip.Show(strToolTipValue, comboBox_String_Var, e.Bounds.Right, e.Bounds.Bottom + 4);
                }

                e.DrawFocusRectangle();
                return;
            };

            comboBox_String_Var.DropDownClosed += (s, e) =>
            {
                comboToolTip.Hide(comboBox_String_Var);
                return;
            };

            comboBox_String_Var.Items.Clear();
            for (int i = 0; i < UndoRedo.GetCurrentState().STR.Count; i++)
            {
                comboBox_String_Var.Items.Add(UndoRedo.GetCurrentState().STR[i].Var);
            }
            #endregion


            #region Number Combobox init
            comboBox_Number_Var.DrawMode = DrawMode.OwnerDrawFixed;
            comboBox_Number_Var.DrawItem += (s, e) =>
            {
                if (e.Index < 0)
                    return;
                e.DrawBackground();

                string text = comboBox_Number_Var.GetItemText(comboBox_Number_Var.Items[e.Index]);
                string strToolTipValue = "";
                // The lookup is the same again, but it matches numeric variables in the VAL list.
                foreach (var item in UndoRedo.GetCurrentState().VAL)
                {
                    if (item.Var.Equals(text))
                    {
                        strToolTipValue = item.Description;
                        if (strToolTipValue != "")
                            break;
                        strToolTipValue = " ";
                        break;
                    }
                }

                using (SolidBrush foreBrush = new SolidBrush(e.ForeColor))
                {
                    e.Graphics.DrawString(text, e.Font, foreBrush, e.Bounds);
                }

                if ((e.State & DrawItemState.Selected) == DrawItemState.Selected && comboBox_Number_Var.DroppedDown)
                {
                    comboToolTip.Show(strToolTipValue, comboBox_Number_Var, e.Bounds.Right, e.Bounds.Bottom + 4);
                }

                e.DrawFocusRectangle();
                return;
            };

            comboBox_Number_Var.DropDownClosed += (s, e) =>
            {
                comboToolTip.Hide(comboBox_Number_Var);
                return;
            };

            comboBox_Number_Var.Items.Clear();
            for (int i = 0; i < UndoRedo.GetCurrentState().VAL.Count; i++)
            {
                comboBox_Number_Var.Items.Add(UndoRedo.GetCurrentState().VAL[i].Var);
            }
            #endregion

            #region Check Query Word
            // Option1 picks the radio button and Option2 restores its operand, while the other
            // three inputs go back to defaults. Each SelectedIndex = 0 assumes that list has at
            // least one entry. A saved variable name no longer in the list falls back to the first
            // entry. An Option1 outside "0" to "3" checks no radio button and leaves the inputs as
            // they are.
            if (tmpObject.Option1.Equals("0"))
            {
                // Checking the radio first runs the shared CheckedChanged handler, which enables
                // only this input, so the resets that follow hit disabled controls.
                this.radioButton_String_Var.Checked = true;
                if (comboBox_String_Var.Items.Contains(tmpObject.Option2))
                    comboBox_String_Var.Text = tmpObject.Option2;
                else
                    comboBox_String_Var.SelectedIndex = 0;
                textBox_String_Fixed.Text = "";
                comboBox_Number_Var.SelectedIndex = 0;
                numericUpDown_Number_Fixed.Value = 1;
            }
            else if (tmpObject.Option1.Equals("1"))
            {
                this.radioButton_String_Fixed.Checked = true;
                comboBox_String_Var.SelectedIndex = 0;
                textBox_String_Fixed.Text = tmpObject.Option2;
                comboBox_Number_Var.SelectedIndex = 0;
                numericUpDown_Number_Fixed.Value = 1;
            }
            else if (tmpObject.Option1.Equals("2"))
            {
                this.radioButton_Number_Var.Checked = true;
                if (comboBox_Number_Var.Items.Contains(tmpObject.Option2))
                    comboBox_Number_Var.Text = tmpObject.Option2;
                else
                    comboBox_Number_Var.SelectedIndex = 0;
                comboBox_String_Var.SelectedIndex = 0;
                textBox_String_Fixed.Text = "";
                numericUpDown_Number_Fixed.Value = 1;
            }
            else if (tmpObject.Option1.Equals("3"))
            {
                this.radioButton_Number_Fixed.Checked = true;
                // Option2 must parse as a decimal within the spinner's range, whose minimum is 1.
                numericUpDown_Number_Fixed.Value = Convert.ToDecimal(tmpObject.Option2, CultureInfo.InvariantCulture);
                comboBox_String_Var.SelectedIndex = 0;
                textBox_String_Fixed.Text = "";
                comboBox_Number_Var.SelectedIndex = 0;
            }
            #endregion
        }

        #region Dynamic Functions
        /// <summary>
        /// Rebuilds the panel as one row per key column of the selected table: a read-only box with
        /// the column name, an arrow image, and a picker of string variables. A null key list
        /// clears Option3 and leaves the panel empty.
        /// </summary>
        private void InitMappingTable()
        {
            this.panel_Query.Controls.Clear();
            GC.Collect();
            if (UndoRedo.Database[comboBox_Database.SelectedIndex].getKeyList() == null)
            {
                tmpObject.Option3 = "";
                return;
            }

            ToolTip comboToolTip = new ToolTip { AutoPopDelay = 0, InitialDelay = 0, ReshowDelay = 0, ShowAlways = true };

            // Starts a new mapping with one empty name per key column. Three keys join to two
            // separators with nothing between them, so the split below returns three empty
            // entries.
            if (tmpObject.Option3.Equals(""))
            {
                // option3 is empty, this object is first created, need to initial it
                tmpObject.Option3 = Convert.ToBase64String(Encoding.UTF8.GetBytes(string.Join(Global.data_separ.ToString(),
                    Enumerable.Repeat("", UndoRedo.Database[comboBox_Database.SelectedIndex].getKeyList().Length).ToArray())));
            }
            // Entries are matched to rows by position. A missing entry or a name not in the list
            // leaves that picker with no selection.
            string[] RestoreVariable = Encoding.UTF8.GetString(Convert.FromBase64String(tmpObject.Option3)).Split(Global.data_separ);

            for (int i = 0; i < UndoRedo.Database[comboBox_Database.SelectedIndex].getKeyList().Length; i++)
            {
                TextBox tempTextBox = new TextBox();
                tempTextBox.Text = UndoRedo.Database[comboBox_Database.SelectedIndex].getKeyList()[i];
                tempTextBox.Size = new Size(100, 21);
                tempTextBox.Location = p_textbox_start + new Size(0, i * HeightIncrement);
                tempTextBox.ReadOnly = true;
                this.panel_Query.Controls.Add(tempTextBox);

                PictureBox tempPictureBox = new System.Windows.Forms.PictureBox();
                tempPictureBox.BackgroundImage = Resources.arrow_db_x48_20;
                tempPictureBox.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
                tempPictureBox.Size = new Size(48, 20);
                tempPictureBox.Location = p_picturebox_start + new Size(0, i * HeightIncrement);
                this.panel_Query.Controls.Add(tempPictureBox);

                ComboBox tempComboBox = new ComboBox();
                tempComboBox.DrawMode = DrawMode.OwnerDrawFixed;
                // The tooltip is drawn the same way as for comboBox_String_Var, using
                // string-variable descriptions.
                tempComboBox.DrawItem += (s, e) =>
                {
                    if (e.Index < 0)
                        return;
                    e.DrawBackground();

                    string text = tempComboBox.GetItemText(tempComboBox.Items[e.Index]);
                    string strToolTipValue = "";
                    foreach (var item in UndoRedo.GetCurrentState().STR)
                    {
                        if (item.Var.Equals(text))
                        {
                            strToolTipValue = item.Description;
                            if (strToolTipValue != "")
                                break;
                            strToolTipValue = " ";
                            break;
                        }
                    }

                    using (SolidBrush foreBrush = new SolidBrush(e.ForeColor))
                    {
                        e.Graphics.DrawString(text, e.Font, foreBrush, e.Bounds);
                    }

                    if ((e.State & DrawItemState.Selected) == DrawItemState.Selected && tempComboBox.DroppedDown)
                    {
                        comboToolTip.Show(strToolTipValue, tempComboBox, e.Bounds.Right, e.Bounds.Bottom + 4);
                    }

                    e.DrawFocusRectangle();
                    return;
                };

                tempComboBox.DropDownClosed += (s, e) =>
                {
                    comboToolTip.Hide(tempComboBox);
                    return;
                };

                tempComboBox.Items.Clear();
                // A leading blank item lets a column stay unmapped.
                tempComboBox.Items.Add("");
                for (int j = 0; j < UndoRedo.GetCurrentState().STR.Count; j++)
                {
                    tempComboBox.Items.Add(UndoRedo.GetCurrentState().STR[j].Var);
                }
                // The zero-padded "cb_" prefix is what comboBox_SelectedIndexChanged filters on
                // when it collects the mapping.
                tempComboBox.Name = "cb_" + i.ToString("000");
                tempComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
                tempComboBox.Size = new Size(90, 23);
                tempComboBox.Location = p_combobox_start + new Size(0, i * HeightIncrement);
                if (RestoreVariable.Length > i && tempComboBox.Items.Contains(RestoreVariable[i]))
                {
                    tempComboBox.Text = RestoreVariable[i];
                }
                // The handler is attached only after the restored selection is applied, so
                // restoring does not rewrite Option3.
                tempComboBox.SelectedIndexChanged += this.comboBox_SelectedIndexChanged;
                this.panel_Query.Controls.Add(tempComboBox);
            }
        }
        /// <summary>
        /// Walks the control tree depth-first, visiting each parent before its children and
        /// including start itself, and returns every control isMatch accepts in visiting order.
        /// </summary>
        public Control[] FilterControls(Control start, Func<Control, bool> isMatch)
        {
            var matches = new List<Control>();
            Action<Control> filter = null;
            filter = c =>
            {
                if (isMatch(c))
                    matches.Add(c);
                foreach (Control child in c.Controls)
                    filter(child);
            };
            filter(start);
            return matches.ToArray();
        }
        /// <summary>
        /// Rebuilds Option3 from every "cb_" picker in panel_Query. Pickers are found in the order
        /// they were added, which is column order, so a two-column table with only the second
        /// mapped to "S1" yields "" + separator + "S1" before encoding.
        /// </summary>
        private void comboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (IsInit)
            {
                string tmp = string.Join(Global.data_separ.ToString(), FilterControls(this.panel_Query, c => c.Name != null && c.Name.StartsWith("cb_")).Select(o => o.Text).ToArray());
                this.tmpObject.Option3 = Convert.ToBase64String(Encoding.UTF8.GetBytes(tmp));
            }
        }
        #endregion

        /// <summary>
        /// The designer wires all four radio buttons to this handler. Only the input belonging to
        /// the checked button is enabled. Because the save reads whichever button is now checked,
        /// the call from the button being unchecked and the call from the one being checked store
        /// the same result.
        /// </summary>
        private void radioButton_String_Var_CheckedChanged(object sender, EventArgs e)
        {
            this.comboBox_String_Var.Enabled = radioButton_String_Var.Checked;
            this.textBox_String_Fixed.Enabled = radioButton_String_Fixed.Checked;
            this.comboBox_Number_Var.Enabled = radioButton_Number_Var.Checked;
            this.numericUpDown_Number_Fixed.Enabled = radioButton_Number_Fixed.Checked;

            #region Save Query Word
            if (IsInit)
            {
                if (radioButton_String_Var.Checked)
                {
                    tmpObject.Option1 = "0";
                    tmpObject.Option2 = comboBox_String_Var.Text;
                }
                else if (radioButton_String_Fixed.Checked)
                {
                    tmpObject.Option1 = "1";
                    tmpObject.Option2 = textBox_String_Fixed.Text;
                }
                else if (radioButton_Number_Var.Checked)
                {
                    tmpObject.Option1 = "2";
                    tmpObject.Option2 = comboBox_Number_Var.Text;
                }
                else if (radioButton_Number_Fixed.Checked)
                {
                    tmpObject.Option1 = "3";
                    // The spinner value is stored with no decimals, for example 5 becomes "5",
                    // matching what Init parses back.
                    tmpObject.Option2 = numericUpDown_Number_Fixed.Value.ToString("0");
                }
            }
            #endregion
        }

        /// <summary>
        /// Both key-match options are relabeled with the selected table's PrimaryKey. Only a user
        /// change, once IsInit is set, stores the new index and rebuilds the mapping rows. The
        /// existing Option3 entries are reused by position.
        /// </summary>
        private void comboBox_Database_SelectedIndexChanged(object sender, EventArgs e)
        {
            radioButton_String_Var.Text = string.Format(Global.language_data["The first row where the [{0}] Column value matches"].ToString(), UndoRedo.Database[comboBox_Database.SelectedIndex].PrimaryKey);
            radioButton_String_Fixed.Text = string.Format(Global.language_data["The first row where the [{0}] Column value matches"].ToString(), UndoRedo.Database[comboBox_Database.SelectedIndex].PrimaryKey);
            if (IsInit && ((ComboBox)sender).Enabled)
            {
                tmpObject.ReferenceVariable = comboBox_Database.SelectedIndex.ToString();
                InitMappingTable();
            }
        }
        /// <summary>
        /// This handler and the three below write Option2 only while their control is enabled,
        /// which is only while its radio button is checked. Resetting an inactive input therefore
        /// never overwrites the active condition's operand.
        /// </summary>
        private void comboBox_String_Var_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (IsInit && ((ComboBox)sender).Enabled)
            {
                tmpObject.Option2 = comboBox_String_Var.Text;
            }
        }
        private void textBox_String_Fixed_TextChanged(object sender, EventArgs e)
        {
            if (IsInit && ((TextBox)sender).Enabled)
            {
                tmpObject.Option2 = textBox_String_Fixed.Text;
            }
        }
        private void comboBox_Number_Var_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (IsInit && ((ComboBox)sender).Enabled)
            {
                tmpObject.Option2 = comboBox_Number_Var.Text;
            }
        }
        private void numericUpDown_Number_Fixed_ValueChanged(object sender, EventArgs e)
        {
            if (IsInit && ((NumericUpDown)sender).Enabled)
            {
                tmpObject.Option2 = numericUpDown_Number_Fixed.Value.ToString("0");
            }
        }
    }
}
