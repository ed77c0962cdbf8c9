/*
 * A dialog that edits one image object on a label, fetched by ID through UndoRedo.GetObjectByID on
 * every access. The object's images (byte arrays in ImageBoxObjects) and their names
 * (ImageBoxObjectsName) are kept index-aligned with the grid rows, and the load, remove, move and
 * rename handlers change all three together. Location and size are stored in dots at _DPI and
 * shown in the label unit; each edit converts them back, writes them to the object and asks the
 * main form to redraw the panel. IsInit stays false while the constructor fills controls, so
 * handlers fired by that filling do not write back half-built state.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Customized_Panel.Global_Data;
using Customized_Panel.Global_Data.ToolClass;
using Key = Customized_Panel.Global_Data.Key;

namespace Customized_Panel
{
    public partial class EditLabelDynamicImage : Form
    {
        /// <summary>
        /// Gate for the event handlers: false while controls are filled in code, true once the
        /// dialog is ready for user edits.
        /// </summary>
        bool IsInit = false;
        /// <summary>
        /// Dots per inch used to convert between the stored dot values and the displayed unit.
        /// </summary>
        double _DPI = 203;
        /// <summary>
        /// Next candidate number for generated "IMG" names; it only grows, so names are not reused
        /// within one dialog session.
        /// </summary>
        int imgname_counter = 0;
        long ObjectID = 0;
        /// <summary>
        /// Loads the object's image names into the grid, converts its stored location and size into
        /// the text boxes, and restores the selected image, all while IsInit is false so the
        /// handlers return early.
        /// </summary>
        public EditLabelDynamicImage(long ObjectID)
        {
            InitializeComponent();
            Init();
            // ObjectID must be set before InitComboBox and the loops below, which look the object
            // up by it; Init does not need it.
            this.ObjectID = ObjectID;

            // Called with IsStart at its default of true, so IsInit stays false and the initial
            // combo selection does not rewrite ReferenceVariable.
            InitComboBox();
            for (int i = 0; i < UndoRedo.GetObjectByID(ObjectID).ImageBoxObjectsName.Count; i++)
            {
                dataGridView_ImgList.Rows.Add(UndoRedo.GetObjectByID(ObjectID).ImageBoxObjectsName[i]);
            }
            if (dataGridView_ImgList.Rows.Count > 0)
            {
                dataGridView_ImgList.CurrentCell = dataGridView_ImgList.Rows[0].Cells[0];
            }
            else
            {
                // With no images the move and remove buttons start disabled; RowEnter re-enables
                // them once a row is entered.
                this.button_Up.Enabled = false;
                this.button_Down.Enabled = false;
                this.button_Remove.Enabled = false;
            }

            string format1 = "0.##";
            Console.WriteLine("The current culture is {0}, {1}", CultureInfo.CurrentCulture.Name, format1);
            // mm branch: dots / _DPI * 25.4, e.g. a stored X of 406 gives 406 / 203 = 2, times
            // 25.4 = "50.8". Otherwise the value is dots / _DPI, so the same 406 shows as "2".
            if (UndoRedo.GetCurrentState().LabelUnit.Equals("mm"))
            {
                PointF location_mm = Parser.string2pointf(UndoRedo.GetObjectByID(ObjectID).ObjectLocation);
                textBox_X.Text = ((location_mm.X / _DPI) * 25.4).ToString(format1);
                textBox_Y.Text = ((location_mm.Y / _DPI) * 25.4).ToString(format1);

                SizeF size_mm = Parser.string2sizef(UndoRedo.GetObjectByID(ObjectID).ObjectSize);
                textBox_Width.Text = ((Convert.ToDouble(size_mm.Width, CultureInfo.InvariantCulture) / _DPI) * 25.4).ToString(format1);
                textBox_Height.Text = ((Convert.ToDouble(size_mm.Height, CultureInfo.InvariantCulture) / _DPI) * 25.4).ToString(format1);
            }
            else
            {

                PointF location_mm = Parser.string2pointf(UndoRedo.GetObjectByID(ObjectID).ObjectLocation);
                textBox_X.Text = (location_mm.X / _DPI).ToString(format1);
                textBox_Y.Text = (location_mm.Y / _DPI).ToString(format1);

                SizeF size_mm = Parser.string2sizef(UndoRedo.GetObjectByID(ObjectID).ObjectSize);
                textBox_Width.Text = (size_mm.Width / _DPI).ToString(format1);
                textBox_Height.Text = (size_mm.Height / _DPI).ToString(format1);
            }

            // Reselects the image saved in ImageBoxIndex; since IsInit is still false, the
            // RowEnter this triggers does not overwrite that index.
            if (UndoRedo.GetObjectByID(ObjectID).ImageBoxIndex != -1)
            {
                dataGridView_ImgList.ClearSelection();
                dataGridView_ImgList.Rows[UndoRedo.GetObjectByID(ObjectID).ImageBoxIndex].Selected = true;
                dataGridView_ImgList.CurrentCell = dataGridView_ImgList.Rows[UndoRedo.GetObjectByID(ObjectID).ImageBoxIndex].Cells[0];
            }
            IsInit = true;
        }
        /// <summary>
        /// Sets localized captions from Global.language_data and shows the label unit next to the X
        /// and Y boxes.
        /// </summary>
        private void Init()
        {
            Text = Global.language_data["Edit Dynamic Images"].ToString();
            groupBox_Properties.Text = Global.language_data["Properties"].ToString();
            label_Location.Text = Global.language_data["Location"].ToString() + ":";
            label_Size.Text = Global.language_data["Size"].ToString() + ":";
            label_Width.Text = Global.language_data["Width"].ToString() + ":";
            label_Height.Text = Global.language_data["Height"].ToString() + ":";
            groupBox_Image.Text = Global.language_data["Images"].ToString();
            label_Var.Text = Global.language_data["Variable"].ToString();
            button_OK.Text = Global.language_data["OK"].ToString();
            button_Cancel.Text = Global.language_data["Cancel"].ToString();

            this.label_Unit1.Text = UndoRedo.GetCurrentState().LabelUnit;
            this.label_Unit2.Text = UndoRedo.GetCurrentState().LabelUnit;
        }
        /// <summary>
        /// Fills the variable combo from the current state's STR list and selects the object's
        /// ReferenceVariable, or the first entry if that name is not in the list. IsStart false
        /// restores IsInit at the end, for calls made after construction.
        /// </summary>
        private void InitComboBox(bool IsStart = true)
        {
            IsInit = false;

            ToolTip toolTip = new ToolTip()
            {
                AutoPopDelay = 0,
                InitialDelay = 0,
                ReshowDelay = 0,
                ShowAlways = true
            };
            comboBox_Variable.Items.Clear();
            // Owner drawing lets each item be painted by hand so the selected entry can show its
            // variable description as a tooltip.
            comboBox_Variable.DrawMode = DrawMode.OwnerDrawFixed;
            comboBox_Variable.DrawItem += new System.Windows.Forms.DrawItemEventHandler((s, e) =>
            {
                if (e.Index < 0) return;

                e.DrawBackground();

                string text = comboBox_Variable.GetItemText(comboBox_Variable.Items[e.Index]);
                string desc = "";
                // Finds the description of the variable whose Var matches the item text; desc
                // stays empty if none matches.
                foreach (MainView.Both.VarStructure item in UndoRedo.GetCurrentState().STR)
                {
                    if (item.Var.Equals(text))
                    {
                        desc = item.Description;
                        break;
                    }
                }
                using (SolidBrush br = new SolidBrush(e.ForeColor))
                    e.Graphics.DrawString(text, e.Font, br, e.Bounds);
                // The tooltip appears only for the highlighted item while the list is open, placed
                // just below and right of that item.
                if ((e.State & DrawItemState.Selected) == DrawItemState.Selected)
                    if (comboBox_Variable.DroppedDown)
                        toolTip.Show(desc, comboBox_Variable, e.Bounds.Right, e.Bounds.Bottom + 4);
                e.DrawFocusRectangle();
            });
            comboBox_Variable.DropDownClosed += new EventHandler((s, e) =>
            {
                toolTip.Hide(comboBox_Variable);
            });

            for (int i = 0; i < UndoRedo.GetCurrentState().STR.Count; i++)
            {
                comboBox_Variable.Items.Add(UndoRedo.GetCurrentState().STR[i].Var);
            }

            if (comboBox_Variable.Items.Contains(UndoRedo.GetObjectByID(ObjectID).ReferenceVariable))
            {
                comboBox_Variable.Text = UndoRedo.GetObjectByID(ObjectID).ReferenceVariable;
            }
            else
            {
                comboBox_Variable.SelectedIndex = 0;
            }
            if (!IsStart)
                IsInit = true;
        }
        /// <summary>
        /// Adds one or more image files. Each is stored as bytes, scaled down when wider or taller
        /// than the current label, and given a generated name appended to the name list and a new
        /// grid row.
        /// </summary>
        private void button_Laod_Click(object sender, EventArgs e)
        {
            OpenFileDialog open = new OpenFileDialog();
            open.Title = "Select Image";
            open.Multiselect = true;
            open.InitialDirectory = ".\\";
            open.Filter = "image files (*.jpg;*.jpeg;*.gif;*.png;*.bmp)|*.jpg;*.jpeg;*.gif;*.png;*.bmp";

            string[] imagefilenames = new string[0];

            if (open.ShowDialog() == DialogResult.OK)
            {
                imagefilenames = open.FileNames;
            }
            if (imagefilenames.Length > 0)
            {
                for (int i = 0; i < imagefilenames.Length; i++)
                {
                    string resizename = "";
                    try
                    {
                        //Check image size
                        Bitmap image = new Bitmap(imagefilenames[i]);
                        Size labelsize = Parser.string2size(UndoRedo.GetCurrentState().Labels[Global.CurrentLabelIndex].ObjectSize);
                        // The label size is scaled by _DPI / 203; with _DPI at 203 the factor is
                        // 1, so the limit equals the stored label size.
                        Size size = new Size(Convert.ToInt32(labelsize.Width * (_DPI / 203), CultureInfo.InvariantCulture), Convert.ToInt32(labelsize.Height * (_DPI / 203), CultureInfo.InvariantCulture));

                        // An image over the limit in either dimension is passed to
                        // ImageTool.ScaleToFitRectangle before conversion; smaller images are
                        // stored as loaded.
                        if (image.Width > size.Width || image.Height > size.Height)
                        {
                            UndoRedo.GetObjectByID(ObjectID).ImageBoxObjects.Add(ImageTool.ImageToByte(ImageTool.ScaleToFitRectangle(image, size)));
                        }
                        else
                        {
                            UndoRedo.GetObjectByID(ObjectID).ImageBoxObjects.Add(ImageTool.ImageToByte(image));
                        }
                        resizename = Path.GetFileNameWithoutExtension(imagefilenames[i]);
                        image.Dispose();
                        GC.Collect();

                    }
                    catch
                    {
                        // A file that fails to load shows a message and stops the loop, so later
                        // files in the selection are not added; images and rows already added
                        // remain.
                        MessageBox.Show(Global.language_data["Bad image data!!!"].ToString());
                        break;
                    }

                    int index = dataGridView_ImgList.Rows.Add();
                    try
                    {
                        var asciiBytes = Encoding.ASCII.GetBytes(resizename);
                        string finl_String = Encoding.ASCII.GetString(asciiBytes);
                        resizename.Equals(finl_String);
                    }
                    catch
                    { }
                    // Skips numbers already used by existing names, e.g. with IMG0 and IMG1
                    // present and the counter at 0 it advances to 2 and adds IMG2.
                    while (UndoRedo.GetObjectByID(ObjectID).ImageBoxObjectsName.Contains("IMG" + imgname_counter))
                    {
                        imgname_counter++;
                    }
                    // The name goes into the list before the cell value is set, because setting
                    // the value raises CellValueChanged, which writes back into the list at this
                    // row index.
                    UndoRedo.GetObjectByID(ObjectID).ImageBoxObjectsName.Add("IMG" + imgname_counter);
                    dataGridView_ImgList.Rows[index].Cells["Column_Name"].Value = "IMG" + imgname_counter;
                }
                this.button_Down.Enabled = true;
            }

            UpdatePreviewImage();
        }

        /// <summary>
        /// Removes the current row's image, name and grid row at the same index, then picks a row
        /// to keep current if the grid left none. Relies on a current row existing, which the
        /// disabled Remove button ensures for an empty grid.
        /// </summary>
        private void button_Remove_Click(object sender, EventArgs e)
        {
            int tmpIndex = dataGridView_ImgList.CurrentRow.Index;
            UndoRedo.GetObjectByID(ObjectID).ImageBoxObjects.RemoveAt(tmpIndex);
            UndoRedo.GetObjectByID(ObjectID).ImageBoxObjectsName.RemoveAt(tmpIndex);
            dataGridView_ImgList.Rows.RemoveAt(tmpIndex);
            if (dataGridView_ImgList.Rows.Count > 0)
            {
                if (dataGridView_ImgList.CurrentRow == null)
                {
                    // Prefers the row that moved into the removed slot, else the one before it:
                    // with 3 rows and row 2 removed, 2 rows remain, 2 is not below 2, so row 1
                    // becomes current.
                    if (tmpIndex < dataGridView_ImgList.Rows.Count)
                    {
                        dataGridView_ImgList.CurrentCell = dataGridView_ImgList.Rows[tmpIndex].Cells[0];
                    }
                    else
                    {
                        if (tmpIndex - 1 >= 0)
                        {
                            dataGridView_ImgList.CurrentCell = dataGridView_ImgList.Rows[tmpIndex - 1].Cells[0];
                        }
                        else
                        {
                            dataGridView_ImgList.CurrentCell = dataGridView_ImgList.Rows[0].Cells[0];
                        }
                    }
                }
            }
            else
            {
                this.button_Up.Enabled = false;
                this.button_Down.Enabled = false;
                this.button_Remove.Enabled = false;
            }
            UpdatePreviewImage();
        }

        /// <summary>
        /// Swaps the current image and name with the previous entry in both lists, refreshes both
        /// grid cells from the name list, and moves the current cell up so the selection follows
        /// the moved image.
        /// </summary>
        private void button_Up_Click(object sender, EventArgs e)
        {
            if (dataGridView_ImgList.CurrentRow.Index > 0)
            {
                byte[] tempBitmap = UndoRedo.GetObjectByID(ObjectID).ImageBoxObjects[dataGridView_ImgList.CurrentRow.Index];
                UndoRedo.GetObjectByID(ObjectID).ImageBoxObjects[dataGridView_ImgList.CurrentRow.Index] = UndoRedo.GetObjectByID(ObjectID).ImageBoxObjects[dataGridView_ImgList.CurrentRow.Index - 1];
                UndoRedo.GetObjectByID(ObjectID).ImageBoxObjects[dataGridView_ImgList.CurrentRow.Index - 1] = tempBitmap;

                string tmpString = UndoRedo.GetObjectByID(ObjectID).ImageBoxObjectsName[dataGridView_ImgList.CurrentRow.Index];
                UndoRedo.GetObjectByID(ObjectID).ImageBoxObjectsName[dataGridView_ImgList.CurrentRow.Index] = UndoRedo.GetObjectByID(ObjectID).ImageBoxObjectsName[dataGridView_ImgList.CurrentRow.Index - 1];
                UndoRedo.GetObjectByID(ObjectID).ImageBoxObjectsName[dataGridView_ImgList.CurrentRow.Index - 1] = tmpString;

                dataGridView_ImgList.Rows[dataGridView_ImgList.CurrentRow.Index].Cells[0].Value = UndoRedo.GetObjectByID(ObjectID).ImageBoxObjectsName[dataGridView_ImgList.CurrentRow.Index];
                dataGridView_ImgList.Rows[dataGridView_ImgList.CurrentRow.Index - 1].Cells[0].Value = UndoRedo.GetObjectByID(ObjectID).ImageBoxObjectsName[dataGridView_ImgList.CurrentRow.Index - 1];

                GC.Collect();
                // Changing the current cell raises RowEnter, which updates the move buttons and
                // ImageBoxIndex for the new position before the preview refresh.
                dataGridView_ImgList.CurrentCell = dataGridView_ImgList.Rows[dataGridView_ImgList.CurrentRow.Index - 1].Cells[0];
                UpdatePreviewImage();
            }
        }

        /// <summary>
        /// Mirror of the move-up handler: swaps the current entry with the next one and moves the
        /// current cell down with it.
        /// </summary>
        private void button_Down_Click(object sender, EventArgs e)
        {
            if (dataGridView_ImgList.CurrentRow.Index < dataGridView_ImgList.Rows.Count - 1)
            {
                byte[] tempBitmap = UndoRedo.GetObjectByID(ObjectID).ImageBoxObjects[dataGridView_ImgList.CurrentRow.Index];
                UndoRedo.GetObjectByID(ObjectID).ImageBoxObjects[dataGridView_ImgList.CurrentRow.Index] = UndoRedo.GetObjectByID(ObjectID).ImageBoxObjects[dataGridView_ImgList.CurrentRow.Index + 1];
                UndoRedo.GetObjectByID(ObjectID).ImageBoxObjects[dataGridView_ImgList.CurrentRow.Index + 1] = tempBitmap;

                string tmpString = UndoRedo.GetObjectByID(ObjectID).ImageBoxObjectsName[dataGridView_ImgList.CurrentRow.Index];
                UndoRedo.GetObjectByID(ObjectID).ImageBoxObjectsName[dataGridView_ImgList.CurrentRow.Index] = UndoRedo.GetObjectByID(ObjectID).ImageBoxObjectsName[dataGridView_ImgList.CurrentRow.Index + 1];
                UndoRedo.GetObjectByID(ObjectID).ImageBoxObjectsName[dataGridView_ImgList.CurrentRow.Index + 1] = tmpString;

                dataGridView_ImgList.Rows[dataGridView_ImgList.CurrentRow.Index].Cells[0].Value = UndoRedo.GetObjectByID(ObjectID).ImageBoxObjectsName[dataGridView_ImgList.CurrentRow.Index];
                dataGridView_ImgList.Rows[dataGridView_ImgList.CurrentRow.Index + 1].Cells[0].Value = UndoRedo.GetObjectByID(ObjectID).ImageBoxObjectsName[dataGridView_ImgList.CurrentRow.Index + 1];

                GC.Collect();
                dataGridView_ImgList.CurrentCell = dataGridView_ImgList.Rows[dataGridView_ImgList.CurrentRow.Index + 1].Cells[0];
                UpdatePreviewImage();
            }
        }

        /// <summary>
        /// Enables the buttons for the entered row and records it as ImageBoxIndex, then refreshes
        /// the preview. Up is off on the first row and Down on the last.
        /// </summary>
        private void dataGridView_ImgList_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (!IsInit) return;
            if (e.RowIndex >= 0)
            {
                this.button_Remove.Enabled = true;
                if (UndoRedo.GetObjectByID(ObjectID).ImageBoxObjects.Count > 1)
                {
                    if (e.RowIndex == 0)
                    {
                        this.button_Up.Enabled = false;
                        this.button_Down.Enabled = true;
                    }
                    else if (e.RowIndex == dataGridView_ImgList.Rows.Count - 1)
                    {
                        this.button_Up.Enabled = true;
                        this.button_Down.Enabled = false;
                    }
                    else
                    {
                        this.button_Up.Enabled = true;
                        this.button_Down.Enabled = true;
                    }
                    // The index is stored only when there is more than one image; with exactly
                    // one, ImageBoxIndex becomes -1 and UpdatePreviewImage turns that back into 0.
                    UndoRedo.GetObjectByID(ObjectID).ImageBoxIndex = e.RowIndex;
                }
                else
                {
                    this.button_Up.Enabled = false;
                    this.button_Down.Enabled = false;
                    UndoRedo.GetObjectByID(ObjectID).ImageBoxIndex = -1;
                }
            }
            else
            {
                UndoRedo.GetObjectByID(ObjectID).ImageBoxIndex = -1;
            }
            UpdatePreviewImage();
        }

        /// <summary>
        /// Copies a changed name in the single column back into the name list at the same row
        /// index, keeping grid and list in step after user edits.
        /// </summary>
        private void dataGridView_ImgList_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (!IsInit) return;
            if (e.RowIndex >= 0 && e.ColumnIndex == 0)
            {
                UndoRedo.GetObjectByID(ObjectID).ImageBoxObjectsName[e.RowIndex] = (string)dataGridView_ImgList.Rows[e.RowIndex].Cells[0].Value;
            }
        }

        /// <summary>
        /// Draws the 1-based row number centered in the row header, e.g. row index 0 shows "1".
        /// </summary>
        private void dataGridView_ImgList_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            System.Windows.Forms.DataGridView grid = sender as System.Windows.Forms.DataGridView;

            var index = e.RowIndex + 1;
            string item = index.ToString();

            StringFormat format = new StringFormat();
            format.Alignment = StringAlignment.Center;
            format.LineAlignment = StringAlignment.Center;
            Rectangle rectangle = new Rectangle(e.RowBounds.Left,
                e.RowBounds.Top, grid.RowHeadersWidth, e.RowBounds.Height);
            e.Graphics.DrawString(item, this.Font, SystemBrushes.ControlText,
                rectangle, format);
        }

        /// <summary>
        /// Requires a selected variable, stores it as the object's ReferenceVariable, refreshes the
        /// main panel and closes with OK.
        /// </summary>
        private void button_OK_Click(object sender, EventArgs e)
        {
            if (comboBox_Variable.SelectedIndex < 0)
            {
                MessageBoxEx.Show(this, Global.language_data["Invalid Value!!!"].ToString());
                return;
            }
            UndoRedo.GetObjectByID(ObjectID).ReferenceVariable = comboBox_Variable.Text;
            ((Customized_Panel)Key.Program.MainForm).UpdateCurrentPanel(false);
            DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// Only sets the result and closes; this method does not undo changes that other handlers
        /// have already written to the object.
        /// </summary>
        private void button_Cancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// Rebuilds the column header as the localized "When" text plus the variable name and " =",
        /// so each row reads as the image shown for that value. The variable is stored only after
        /// initialization.
        /// </summary>
        private void comboBox_Variable_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (IsInit)
                UndoRedo.GetObjectByID(ObjectID).ReferenceVariable = comboBox_Variable.Text;
            dataGridView_ImgList.Columns["Column_Name"].HeaderText = Global.language_data["When"].ToString() + " " + comboBox_Variable.Text + " =";
        }

        /// <summary>
        /// Opens the variable editor modally, then rebuilds the combo so added or renamed variables
        /// appear; passing false restores IsInit afterwards.
        /// </summary>
        private void button_EditVar_Click(object sender, EventArgs e)
        {
            var box = new InitializeVar(false) { StartPosition = FormStartPosition.CenterParent };
            box.ShowDialog();
            InitComboBox(false);
        }
        /// <summary>
        /// Writes the selected image and the text-box geometry to the object and redraws the main
        /// panel. Does nothing until all four boxes hold numbers, so a half-typed value never
        /// reaches the object.
        /// </summary>
        private void UpdatePreviewImage()
        {
            if (!Global.IsNumeric(textBox_X.Text) || !Global.IsNumeric(textBox_Y.Text) || !Global.IsNumeric(textBox_Width.Text) || !Global.IsNumeric(textBox_Height.Text))
            {
                return;
            }
            if (dataGridView_ImgList.RowCount > 0)
            {
                // Clamps an unset or out-of-range index to the first row, so some image is always
                // shown while rows exist.
                if (UndoRedo.GetObjectByID(ObjectID).ImageBoxIndex == -1 || UndoRedo.GetObjectByID(ObjectID).ImageBoxIndex >= dataGridView_ImgList.RowCount)
                    UndoRedo.GetObjectByID(ObjectID).ImageBoxIndex = 0;
                UndoRedo.GetObjectByID(ObjectID).BitmapData = UndoRedo.GetObjectByID(ObjectID).ImageBoxObjects[UndoRedo.GetObjectByID(ObjectID).ImageBoxIndex];
            }
            else
            {
                UndoRedo.GetObjectByID(ObjectID).ImageBoxIndex = -1;
                UndoRedo.GetObjectByID(ObjectID).BitmapData = null;
            }

            // unit is how many display units make one inch: 25.4 for mm, else 1, so dots = value *
            // _DPI / unit.
            double unit = 1.0;
            if (UndoRedo.GetCurrentState().LabelUnit.Equals("mm"))
            {
                unit = 25.4;
            }
            else
            {
                unit = 1.0;
            }

            // Reverses the constructor's conversion and rounds to whole dots, e.g. 50.8 mm * 203 /
            // 25.4 = 406, and 1 mm gives 7.99, rounded to 8.
            Point tmpLocation = new Point(Convert.ToInt32(Convert.ToDouble(textBox_X.Text) * _DPI / unit, CultureInfo.InvariantCulture), Convert.ToInt32(Convert.ToDouble(textBox_Y.Text) * _DPI / unit, CultureInfo.InvariantCulture));
            UndoRedo.GetObjectByID(ObjectID).ObjectLocation = tmpLocation.ToString();

            Size tmpSize = new Size(Convert.ToInt32(Convert.ToDouble(textBox_Width.Text) * _DPI / unit, CultureInfo.InvariantCulture), Convert.ToInt32(Convert.ToDouble(textBox_Height.Text) * _DPI / unit, CultureInfo.InvariantCulture));
            UndoRedo.GetObjectByID(ObjectID).ObjectSize = tmpSize.ToString();

            ((Customized_Panel)Key.Program.MainForm).UpdateCurrentPanel(false);
        }

        /// <summary>
        /// Shared TextChanged handler for the X, Y, Width and Height boxes; it refreshes the
        /// preview only after initialization, so filling the boxes in the constructor does not
        /// write back.
        /// </summary>
        private void textBox_X_TextChanged(object sender, EventArgs e)
        {
            if (IsInit)
            {
                UpdatePreviewImage();
            }
        }
    }
}
