/*
 * Edits one tool-box object's variable initialisation: ReferenceVariable holds the chosen variable
 * name and Option1 its initial value as text. Init fills two owner-drawn combo boxes from the
 * current UndoRedo state, checks the radio button that matches the stored prefix ("STR" or "VAL"),
 * loads the value, and only then sets IsInit. The change handlers write edits back into tmpObject
 * only while IsInit is true and their control is enabled. Number values are stored as invariant
 * "0.00" text.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Globalization;
using Customized_Panel.Global_Data;
using Customized_Panel.MainView.Both;
using Customized_Panel.Global_Data.ObjectStructure;

namespace Customized_Panel.ToolBoxControl
{
    /// <summary>
    /// UserControl for Tool Box Initial Text
    /// </summary>
    public partial class InitialTextControl :BaseControl
    {
		/// <summary>
		/// Only builds the controls; tmpObject stays unset and Init is not called.
		/// </summary>
		public InitialTextControl()
		{
			InitializeComponent();
		}
		public InitialTextControl(ToolBoxObjectStructure obj)
		{
			InitializeComponent();
			tmpObject = obj;
			Init();
		}
		public InitialTextControl(long ObjectID)
		{
			InitializeComponent();
			// The object fetched by ID is cast, so it must be a ToolBoxObjectStructure.
			tmpObject = (ToolBoxObjectStructure)UndoRedo.GetObjectByID(ObjectID);
			Init();
		}
		public void Init()
		{
			#region Control Language
			this.groupBox_Event.Text = Global.language_data["Event"].ToString();
			this.groupBox_Variable.Text = Global.language_data["Variable"].ToString();
			this.groupBox_String.Text = Global.language_data["String"].ToString();
			this.groupBox_Number.Text = Global.language_data["Number"].ToString();
			#endregion

			this.comboBox_Number.DropDownHeight = 100;
			this.comboBox_String.DropDownHeight = 100;

			// The drawing handlers must be attached before the lists are filled;
			// RefreshVarCombobox also picks the radio button and selections that the value below
			// depends on.
			InitVarCombobox();
			RefreshVarCombobox();
			if (tmpObject.ReferenceVariable.StartsWith("STR"))                      //預先做直接跳到正確的選項
			{
				textBox_InitValue.Text = tmpObject.Option1;
			}
			else if (tmpObject.ReferenceVariable.StartsWith("VAL"))
			{
				// Parsed with invariant culture to match the "0.00" text the handlers write, e.g.
				// "12.50" becomes 12.50m; a value outside ±999999999 is rejected by the
				// NumericUpDown.
				numericUpDown_InitValue.Value = Convert.ToDecimal(tmpObject.Option1, CultureInfo.InvariantCulture);
			}
			IsInit = true;
		}
		private void InitVarCombobox()
		{
			// One tooltip is shared by both combo boxes; zero delays make it appear at once.
			ToolTip tt = new ToolTip()
			{
				AutoPopDelay = 0,
				InitialDelay = 0,
				ReshowDelay = 0,
				ShowAlways = true
			};
			this.comboBox_String.DrawMode = DrawMode.OwnerDrawFixed;
			this.comboBox_String.DrawItem += (s, e) =>
			{
				// An index of -1 means there is no item to draw.
				if (e.Index < 0)
				{
					return;
				}

				e.DrawBackground();

				string txt = this.comboBox_String.GetItemText(this.comboBox_String.Items[e.Index]);
				string desc = "";
				// Linear search of the current STR list; a matched variable with an empty
				// description gets a single space, while an unmatched one keeps "".
				foreach (var item in UndoRedo.GetCurrentState().STR)
				{
					if (item.Var.Equals(txt))
					{
						desc = item.Description;
						if (desc == "")
						{
							desc = " ";
						}
						break;
					}
				}

				using (var brush = new SolidBrush(e.ForeColor))
				{
					e.Graphics.DrawString(txt, e.Font, brush, e.Bounds);
				}

				// The description is shown only for the highlighted item while the list is open,
				// placed 4 pixels below the item's right edge.
				if (e.State.HasFlag(DrawItemState.Selected) && this.comboBox_String.DroppedDown)
				{
					tt.Show(desc, this.comboBox_String, e.Bounds.Right, e.Bounds.Bottom + 4);
				}

				e.DrawFocusRectangle();
			};
			this.comboBox_String.DropDownClosed += (s, e) =>
			{
				tt.Hide(this.comboBox_String);
			};

			this.comboBox_Number.DrawMode = DrawMode.OwnerDrawFixed;
			// Same drawing as the string list, but descriptions come from the VAL list.
			this.comboBox_Number.DrawItem += (s, e) =>
			{
				if (e.Index < 0)
				{
					return;
				}

				e.DrawBackground();

				string txt = this.comboBox_Number.GetItemText(this.comboBox_Number.Items[e.Index]);
				string desc = "";
				foreach (var item in UndoRedo.GetCurrentState().VAL)
				{
					if (item.Var.Equals(txt))
					{
						desc = item.Description;
						if (desc == "")
						{
							desc = " ";
						}
						break;
					}
				}

				using (var brush = new SolidBrush(e.ForeColor))
				{
					e.Graphics.DrawString(txt, e.Font, brush, e.Bounds);
				}

				if (e.State.HasFlag(DrawItemState.Selected) && this.comboBox_Number.DroppedDown)
				{
					tt.Show(desc, this.comboBox_Number, e.Bounds.Right, e.Bounds.Bottom + 4);
				}

				e.DrawFocusRectangle();
			};
			this.comboBox_Number.DropDownClosed += (s, e) =>
			{
				tt.Hide(this.comboBox_Number);
			};
		}
		/// <summary>
		/// Rebuilds both lists; when called after editing variables (FirstTime false), IsInit is
		/// cleared so the selections made here do not overwrite tmpObject, then restored.
		/// </summary>
		private void RefreshVarCombobox(bool FirstTime = true)
		{
			if (!FirstTime)
			{
				IsInit = false;
			}
			this.comboBox_String.Items.Clear();
			for (int i = 0; i < UndoRedo.GetCurrentState().STR.Count; i++)
			{
				this.comboBox_String.Items.Add(UndoRedo.GetCurrentState().STR[i].Var);
			}

			this.comboBox_Number.Items.Clear();
			for (int i = 0; i < UndoRedo.GetCurrentState().VAL.Count; i++)
			{
				this.comboBox_Number.Items.Add(UndoRedo.GetCurrentState().VAL[i].Var);
			}

			// The stored variable is kept if it still exists, otherwise the first is chosen; the
			// other list also gets its first item. With neither prefix, no radio button is
			// checked.
			if (tmpObject.ReferenceVariable.StartsWith("STR"))
			{
				this.radioButton_String.Checked = true;

				if (comboBox_String.Items.Contains(tmpObject.ReferenceVariable))
				{
					comboBox_String.Text = tmpObject.ReferenceVariable;
				}
				else if (comboBox_String.Items.Count > 0)
				{
					comboBox_String.SelectedIndex = 0;
				}
				if (comboBox_Number.Items.Count > 0)
				{
					comboBox_Number.SelectedIndex = 0;
				}
			}
			else if (tmpObject.ReferenceVariable.StartsWith("VAL"))
			{
				this.radioButton_Number.Checked = true;
				if (comboBox_Number.Items.Contains(tmpObject.ReferenceVariable))
				{
					comboBox_Number.Text = tmpObject.ReferenceVariable;
				}
				else if (comboBox_Number.Items.Count > 0)
				{
					comboBox_Number.SelectedIndex = 0;
				}
				if (comboBox_String.Items.Count > 0)
				{
					comboBox_String.SelectedIndex = 0;
				}
			}
			if (!FirstTime)
			{
				IsInit = true;
			}
		}
		#region groupBox_String
		/// <summary>
		/// Both radio buttons share this handler; switching type copies both name and value from
		/// the newly enabled group, e.g. 3 becomes "3.00".
		/// </summary>
		private void radioButton_CheckedChanged(object sender, EventArgs e)
		{
			this.groupBox_String.Enabled = radioButton_String.Checked;
			this.groupBox_Number.Enabled = radioButton_Number.Checked;

			if (IsInit)
			{
				if (this.groupBox_String.Enabled)
				{
					tmpObject.ReferenceVariable = comboBox_String.Text;
					tmpObject.Option1 = textBox_InitValue.Text;
				}
				else
				{
					tmpObject.ReferenceVariable = comboBox_Number.Text;
					tmpObject.Option1 = numericUpDown_InitValue.Value.ToString("0.00", CultureInfo.InvariantCulture);
				}
			}

		}
		private void button_EditVar_Click(object sender, EventArgs e)
		{
			InitializeVar sv = new InitializeVar(false)
			{
				StartPosition = FormStartPosition.CenterParent
			};
			sv.ShowDialog();
			// The lists are rebuilt only when the dialog returns OK.
			if (sv.DialogResult == DialogResult.OK)
			{
				RefreshVarCombobox(false);
			}
		}
		private void textBox_InitValue_TextChanged(object sender, EventArgs e)
		{
			// A control inside a disabled group reports Enabled as false, so only the active
			// type's controls update tmpObject.
			if (IsInit && ((TextBox)sender).Enabled)
			{
				tmpObject.Option1 = textBox_InitValue.Text;
			}
		}
		#endregion
		#region groupBox_Number
		private void numericUpDown_InitValue_ValueChanged(object sender, EventArgs e)
		{
			if (IsInit && ((NumericUpDown)sender).Enabled)
			{
				// Invariant "0.00" formatting, e.g. -1.5 becomes "-1.50".
				tmpObject.Option1 = numericUpDown_InitValue.Value.ToString("0.00", CultureInfo.InvariantCulture);
			}
		}
		#endregion
		private void comboBox_String_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (IsInit && ((ComboBox)sender).Enabled)
			{
				tmpObject.ReferenceVariable = comboBox_String.Text;
			}
		}
		private void comboBox_Number_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (IsInit && ((ComboBox)sender).Enabled)
			{
				tmpObject.ReferenceVariable = comboBox_Number.Text;
			}
		}
    }
}
