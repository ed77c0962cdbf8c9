/*
 * A WinForms user control that edits an image-box object's list of pictures and the variable that
 * picks among them. Loaded image files are shrunk to fit the current label's object size,
 * flattened to 24bpp with transparency turned white, and stored as byte arrays in
 * tmpObject.ImageBoxObjects, paired by position with generated names in ImageBoxObjectsName and
 * with the grid rows. Add, remove and move operations change all three sequences at the same
 * index, then UpdatePreviewImage copies the selected entry into BitmapData and asks the main form
 * to redraw. IsInit gates the event handlers so that setup work in Init does not write back into
 * the object.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Drawing.Imaging;
using Customized_Panel.Global_Data;
using Customized_Panel.Global_Data.ObjectStructure;
using Customized_Panel.Global_Data.ToolClass;
using Key = Customized_Panel.Global_Data.Key;

namespace Customized_Panel.ToolBoxControl
{
	public partial class ImageBoxControl : BaseControl
	{
		/// <summary>
		/// Name counter for loaded images; it only grows, and the loop in the load handler skips
		/// any name already taken, so with IMG0 and IMG1 present the next image becomes IMG2.
		/// </summary>
		private int imgname_counter = 0;

		/// <summary>
		/// Leaves tmpObject unset and does not call Init.
		/// </summary>
		public ImageBoxControl()
		{
			InitializeComponent();
		}
		public ImageBoxControl(ToolBoxObjectStructure obj)
		{
			InitializeComponent();
			tmpObject = obj;
			Init();
		}
		public ImageBoxControl(long ObjectID)
		{
			InitializeComponent();
			// Looks the object up in the undo/redo store by ID; tmpObject must be set before Init,
			// which reads it throughout.
			tmpObject = (ToolBoxObjectStructure)UndoRedo.GetObjectByID(ObjectID);
			Init();
		}
		/// <summary>
		/// Maintenance the language
		/// Init Combo box
		/// Init DataGridview
		/// </summary>
		public void Init()
		{
			groupBox_Event.Text = Global.language_data["Event"].ToString();
			label_Var.Text = Global.language_data["Variable"].ToString();
			comboBox_Variable.DropDownHeight = 100;
			InitVarCombobox();
			RefreshVarCombobox();
			// Grid rows mirror ImageBoxObjectsName one to one, so a row index is also an index
			// into both lists.
			for (int i = 0; i < tmpObject.ImageBoxObjectsName.Count; i++)
			{
				dataGridView_ImgList.Rows.Add(tmpObject.ImageBoxObjectsName[i]);
			}
			if (dataGridView_ImgList.Rows.Count > 0)
			{
				dataGridView_ImgList.CurrentCell = dataGridView_ImgList.Rows[0].Cells[0];
			}
			else
			{
				button_Up.Enabled = false;
				button_Down.Enabled = false;
				button_Remove.Enabled = false;
			}
			// Restores the saved selection; ImageBoxIndex must be a valid row index here or the
			// indexer throws.
			if (tmpObject.ImageBoxIndex != -1)
			{
				dataGridView_ImgList.ClearSelection();
				dataGridView_ImgList.Rows[tmpObject.ImageBoxIndex].Selected = true;
				dataGridView_ImgList.CurrentCell = dataGridView_ImgList.Rows[tmpObject.ImageBoxIndex].Cells[0];
			}
			// Set last so RowEnter and CellValueChanged raised while the grid is filled return
			// early instead of overwriting ImageBoxIndex or names.
			IsInit = true;
		}
		private void InitVarCombobox()
		{
			// Zero delays with ShowAlways make the variable description appear as soon as an item
			// is highlighted.
			ToolTip tooltip = new ToolTip()
			{
				AutoPopDelay = 0,
				InitialDelay = 0,
				ReshowDelay = 0,
				ShowAlways = true
			};
			// Owner draw is required for the DrawItem handler below to be called at all.
			comboBox_Variable.DrawMode = DrawMode.OwnerDrawFixed;
			comboBox_Variable.DrawItem += (s, e) =>
			{
				// A negative index comes when there is no item to draw.
				if (e.Index < 0) { return; }

				e.DrawBackground();

				var text = comboBox_Variable.GetItemText(comboBox_Variable.Items[e.Index]);
				string Description = "";
				// Linear search of the current state's variables for the one matching the item
				// text; if none matches, the description stays empty.
				foreach (MainView.Both.VarStructure item in UndoRedo.GetCurrentState().STR)
				{
					if (item.Var.Equals(text))
					{
						Description = item.Description;
						// An empty description becomes a single space so the tooltip is given
						// non-empty text.
						if (Description == "") { Description = " "; }
						break;
					}
				}
				using (var brush = new SolidBrush(e.ForeColor))
				{
					e.Graphics.DrawString(text, e.Font, brush, e.Bounds);
				}

				if ((e.State & DrawItemState.Selected) == DrawItemState.Selected)
				{
					if (comboBox_Variable.DroppedDown == true)
					{
						// Shown only for the highlighted item while the list is open, just below
						// and right of that item.
						tooltip.Show(Description, comboBox_Variable, e.Bounds.Right, e.Bounds.Bottom + 4);
					}
				}
				e.DrawFocusRectangle();
			};
			comboBox_Variable.DropDownClosed += (s, e) =>
			{
				tooltip.Hide(comboBox_Variable);
			};
		}
		private void RefreshVarCombobox(bool FirstTime = true)
		{
			// On a refresh after init, IsInit is cleared so the SelectedIndexChanged events raised
			// by clearing and reselecting do not overwrite ReferenceVariable.
			if (!FirstTime) { IsInit = false; }
			comboBox_Variable.Items.Clear();
			for (int i = 0; i < UndoRedo.GetCurrentState().STR.Count; i++)
			{
				comboBox_Variable.Items.Add(UndoRedo.GetCurrentState().STR[i].Var);
			}
			if (comboBox_Variable.Items.Contains(tmpObject.ReferenceVariable))
			{
				comboBox_Variable.Text = tmpObject.ReferenceVariable;
			}
			else
			{
				// When the saved variable is missing, the first item is selected on screen, but
				// with IsInit false the object keeps its old ReferenceVariable until the user
				// picks one.
				comboBox_Variable.SelectedIndex = 0;
			}
			if (!FirstTime) { IsInit = true; }
		}

		private void button_Laod_Click(object sender, EventArgs e)
		{
			OpenFileDialog dialog = new OpenFileDialog();
			dialog.Title = "Select Image";
			dialog.Multiselect = true;
			dialog.InitialDirectory = ".\\";
			dialog.Filter = "image files (*.jpg;*.jpeg;*.gif;*.png;*.bmp)|*.jpg;*.jpeg;*.gif;*.png;*.bmp";
			string[] TmpImageBoxObjectsName = new string[] { };
			if (dialog.ShowDialog() == DialogResult.OK)
			{
				TmpImageBoxObjectsName = dialog.FileNames;
			}
			if (TmpImageBoxObjectsName.Length != 0)
			{
				for (int i = 0; i < TmpImageBoxObjectsName.Length; i++)
				{
					string filename = "";
					try
					{
						Bitmap bitmap = new Bitmap(TmpImageBoxObjectsName[i]);
						// An image larger than this size in either dimension is scaled; for
						// example 500x200 against 400x300 is scaled because its width exceeds 400.
						Size Gsize = Parser.string2size(UndoRedo.GetCurrentState().Labels[Global.CurrentLabelIndex].ObjectSize);
						if (bitmap.Width>Gsize.Width || bitmap.Height>Gsize.Height)
						{
							tmpObject.ImageBoxObjects.Add(ImageTool.ImageToByte(ImageTool.TransparentToWhite_24bpp(ImageTool.ScaleToFitRectangle(bitmap, Gsize))));
						}
						else
						{
							tmpObject.ImageBoxObjects.Add(ImageTool.ImageToByte(ImageTool.TransparentToWhite_24bpp(bitmap)));
						}
						filename = System.IO.Path.GetFileNameWithoutExtension(TmpImageBoxObjectsName[i]);
						bitmap.Dispose();
						GC.Collect();
					}
					catch
					{
						// The break stops the remaining files; images already added in this loop
						// stay.
						MessageBox.Show(Global.language_data["Bad image data!!!"].ToString());
						break;
					}
					// The row is added only after the image bytes were stored, so the new row
					// index matches the new list index.
					int index = dataGridView_ImgList.Rows.Add();

					while (tmpObject.ImageBoxObjectsName.Contains("IMG" + imgname_counter))
					{
						imgname_counter++;
					}
					tmpObject.ImageBoxObjectsName.Add("IMG" + imgname_counter);
					dataGridView_ImgList.Rows[index].Cells["Column_Name"].Value = "IMG" + imgname_counter;
				}
				button_Down.Enabled = true;
			}
			// Runs even when the dialog was cancelled, which just redraws the current state.
			UpdatePreviewImage();
		}
		private void UpdatePreviewImage()
		{
			if (IsInit)
			{
				if (dataGridView_ImgList.RowCount > 0)
				{
					// Clamps an unset or stale index to the first image; for example index 2 with
					// two rows becomes 0.
					if (tmpObject.ImageBoxIndex == -1 || tmpObject.ImageBoxIndex >= dataGridView_ImgList.RowCount)
					{
						tmpObject.ImageBoxIndex = 0;
					}
					tmpObject.BitmapData = tmpObject.ImageBoxObjects[tmpObject.ImageBoxIndex];
				}
				else
				{
					tmpObject.ImageBoxIndex = -1;
					// With no images the object shows nothing.
					tmpObject.BitmapData = null;
				}
				((Customized_Panel)Key.Program.MainForm).UpdateCurrentPanel(false);
			}

		}
		private void button_Remove_Click(object sender, EventArgs e) 
		{
			int index = dataGridView_ImgList.CurrentRow.Index;
			tmpObject.ImageBoxObjects.RemoveAt(index);
			tmpObject.ImageBoxObjectsName.RemoveAt(index);
			dataGridView_ImgList.Rows.RemoveAt(index);
			if (dataGridView_ImgList.Rows.Count > 0)
			{
				// After removal, selection goes to the item that moved into the removed slot, else
				// the one before it; setting CurrentCell raises RowEnter, which updates
				// ImageBoxIndex.
				if (dataGridView_ImgList.CurrentRow == null)
				{
					if (index < dataGridView_ImgList.Rows.Count)
					{
						dataGridView_ImgList.CurrentCell = dataGridView_ImgList.Rows[index].Cells[0];
					}
					else if (index - 1 >= 0)
					{
						dataGridView_ImgList.CurrentCell = dataGridView_ImgList.Rows[index - 1].Cells[0];
					}
					else
					{
						dataGridView_ImgList.CurrentCell = dataGridView_ImgList.Rows[0].Cells[0];
					}
				}
			}
			else
			{
				button_Up.Enabled = false;
				button_Down.Enabled = false;
				button_Remove.Enabled = false;
			}
			UpdatePreviewImage();
		}
		private void button_Up_Click(object sender, EventArgs e)
		{
			if (dataGridView_ImgList.CurrentRow.Index > 0)
			{
				byte[] tmpE;
				string tmpN;
				// Swaps the image bytes and the names with the previous entry so both lists stay
				// aligned with the grid.
				tmpE = tmpObject.ImageBoxObjects[dataGridView_ImgList.CurrentRow.Index];
				tmpObject.ImageBoxObjects[dataGridView_ImgList.CurrentRow.Index] = tmpObject.ImageBoxObjects[dataGridView_ImgList.CurrentRow.Index - 1];
				tmpObject.ImageBoxObjects[dataGridView_ImgList.CurrentRow.Index - 1] = tmpE;

				tmpN = tmpObject.ImageBoxObjectsName[dataGridView_ImgList.CurrentRow.Index];
				tmpObject.ImageBoxObjectsName[dataGridView_ImgList.CurrentRow.Index] = tmpObject.ImageBoxObjectsName[dataGridView_ImgList.CurrentRow.Index - 1];
				tmpObject.ImageBoxObjectsName[dataGridView_ImgList.CurrentRow.Index - 1] = tmpN;

				// Writing cell values raises CellValueChanged, which stores the same names back
				// into the list.
				dataGridView_ImgList.Rows[dataGridView_ImgList.CurrentRow.Index].Cells[0].Value = (String)tmpObject.ImageBoxObjectsName[dataGridView_ImgList.CurrentRow.Index];
				dataGridView_ImgList.Rows[dataGridView_ImgList.CurrentRow.Index - 1].Cells[0].Value = (String)tmpObject.ImageBoxObjectsName[dataGridView_ImgList.CurrentRow.Index - 1];
				GC.Collect();
				// CurrentRow still points at the old row here, so the selection moves up with the
				// item.
				dataGridView_ImgList.CurrentCell = dataGridView_ImgList.Rows[dataGridView_ImgList.CurrentRow.Index - 1].Cells[0];
				UpdatePreviewImage();
			}
		}
		private void button_Down_Click(object sender, EventArgs e)
		{
			if (dataGridView_ImgList.CurrentRow.Index < dataGridView_ImgList.Rows.Count - 1)
			{
				byte[] tmpE;
				string tmpN;
				// Mirror of the up move, swapping with the following entry and moving the
				// selection down.
				tmpE = tmpObject.ImageBoxObjects[dataGridView_ImgList.CurrentRow.Index];
				tmpObject.ImageBoxObjects[dataGridView_ImgList.CurrentRow.Index] = tmpObject.ImageBoxObjects[dataGridView_ImgList.CurrentRow.Index + 1];
				tmpObject.ImageBoxObjects[dataGridView_ImgList.CurrentRow.Index + 1] = tmpE;

				tmpN = tmpObject.ImageBoxObjectsName[dataGridView_ImgList.CurrentRow.Index];
				tmpObject.ImageBoxObjectsName[dataGridView_ImgList.CurrentRow.Index] = tmpObject.ImageBoxObjectsName[dataGridView_ImgList.CurrentRow.Index + 1];
				tmpObject.ImageBoxObjectsName[dataGridView_ImgList.CurrentRow.Index + 1] = tmpN;

				dataGridView_ImgList.Rows[dataGridView_ImgList.CurrentRow.Index].Cells[0].Value = (String)tmpObject.ImageBoxObjectsName[dataGridView_ImgList.CurrentRow.Index];
				dataGridView_ImgList.Rows[dataGridView_ImgList.CurrentRow.Index + 1].Cells[0].Value = (String)tmpObject.ImageBoxObjectsName[dataGridView_ImgList.CurrentRow.Index + 1];
				GC.Collect();
				dataGridView_ImgList.CurrentCell = dataGridView_ImgList.Rows[dataGridView_ImgList.CurrentRow.Index + 1].Cells[0];
				UpdatePreviewImage();
			}

		}
		private void dataGridView_ImgList_RowEnter(object sender, DataGridViewCellEventArgs e)
		{
			if (!IsInit) { return; }

			if (e.RowIndex >= 0)
			{
				button_Remove.Enabled = true;
				// With a single image ImageBoxIndex becomes -1, and UpdatePreviewImage then clamps
				// it to 0, so that image is still shown.
				if (tmpObject.ImageBoxObjects.Count > 1)
				{
					if (e.RowIndex == 0)
					{
						button_Up.Enabled = false;
						button_Down.Enabled = true;
					}
					else if (e.RowIndex == dataGridView_ImgList.Rows.Count - 1)
					{
						button_Up.Enabled = true;
						button_Down.Enabled = false;
					}
					else
					{
						button_Up.Enabled = true;
						button_Down.Enabled = true;
					}
					tmpObject.ImageBoxIndex = e.RowIndex;
				}
				else
				{
					button_Up.Enabled = false;
					button_Down.Enabled = false;
					tmpObject.ImageBoxIndex = -1;
				}
			}
			else
			{
				tmpObject.ImageBoxIndex = -1;
			}
			UpdatePreviewImage();
		}
		private void dataGridView_ImgList_CellValueChanged(object sender, DataGridViewCellEventArgs e)
		{
			if (!IsInit) { return; }
			if (e.RowIndex >= 0 && e.ColumnIndex == 0)
			{
				// A renamed cell is copied back into the name list at the same index, stored as
				// typed.
				tmpObject.ImageBoxObjectsName[e.RowIndex] = (String)dataGridView_ImgList.Rows[e.RowIndex].Cells[0].Value;
			}
		}
		private void dataGridView_ImgList_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
		{
			DataGridView DGV = sender as DataGridView;
			// Row numbers are 1-based, so row index 0 shows "1", centered across the row header
			// width.
			int rowNumber = e.RowIndex + 1;
			string rowIdx = rowNumber.ToString();
			StringFormat centerFormat = new StringFormat()
			{
				Alignment = StringAlignment.Center,
				LineAlignment = StringAlignment.Center
			};

			Rectangle headerBounds = new Rectangle(e.RowBounds.Left, e.RowBounds.Top, DGV.RowHeadersWidth, e.RowBounds.Height);
			e.Graphics.DrawString(rowIdx, this.Font, SystemBrushes.ControlText, headerBounds, centerFormat);
		}

		private void comboBox_Variable_SelectedIndexChanged(object sender, EventArgs e)
		{
			// The object's variable changes only after init and while the box is enabled; the
			// column header is refreshed in every case, reading the "When" text, then the
			// variable, then " =".
			if (IsInit && ((ComboBox)sender).Enabled)
			{
				tmpObject.ReferenceVariable = comboBox_Variable.Text;
			}
			dataGridView_ImgList.Columns["Column_Name"].HeaderText = Global.language_data["When"].ToString() + " " + comboBox_Variable.Text + " =";
		}

		private void button_EditVar_Click(object sender, EventArgs e)
		{
			// The variable editor is modal; only an OK result rebuilds the combo box, with IsInit
			// suspended during the rebuild.
			InitializeVar EditForm = new InitializeVar(false);
			EditForm.StartPosition = FormStartPosition.CenterParent;

			EditForm.ShowDialog();

			if (EditForm.DialogResult == DialogResult.OK)
			{
				RefreshVarCombobox(false);
			}
		}

	}
}
