/*
 * Provides the property panel for an input-text toolbox object. It loads the fields of a
 * ToolBoxObjectStructure, given directly or fetched by ID from UndoRedo, into controls and writes
 * each user change straight back to that object. Init localizes the captions, fills the string and
 * number variable lists from the current UndoRedo state and the length list, then copies Option1
 * to Option5 and TextColor into the controls. The value-change handlers write to the object only
 * while IsInit is true. Init sets IsInit at its very end, and RefreshVarCombobox clears it while
 * repopulating on later calls.
 */
using Customized_Panel.Global_Data;
using Customized_Panel.Global_Data.ObjectStructure;
using Customized_Panel.MainView;
using Customized_Panel.MainView.Both;
using Customized_Panel.Properties;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Customized_Panel.ToolBoxControl
{
    /// <summary>
    /// 輸入文字控制項
    /// </summary>
    public class InputTextControl : BaseControl
    {
        /// <summary>
        /// Designer component container; Dispose releases it only when it is non-null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private GroupBox groupBox_Event;
        /// <summary>
        /// Names of the string variables in the current UndoRedo state, owner-drawn so that
        /// highlighting an entry shows its description in a tooltip.
        /// </summary>
        private ComboBox comboBox_String;
        /// <summary>
        /// Holds the choices "1" to "255" that Init adds; its text is stored as Option2.
        /// </summary>
        private ComboBox comboBox_Maximum;
        private TextBox textBox_Prompt;
        private Label label_Prompt;
        private RadioButton radioButton_Number;
        private ComboBox comboBox_Number;
        private RadioButton radioButton_String;
        private CheckBox checkBox_ShowText;
        private GroupBox groupBox_Variable;
        private GroupBox groupBox_Properties;
        private Label label_Maximum;
        private CheckBox checkBox_DisplayKeyboard;
        private Button button_EditVar;
        private GroupBox groupBox_Mobile;
        private GroupBox groupBox_Printer;
        private CheckBox checkBox_Camera;
        private Label label_TextColor;
        private Button button_Color;
        /// <summary>
        /// Picks the text colour, which is stored in TextColor as an ARGB integer.
        /// </summary>
        private ColorDialog colorDialog1;

        #region Init
        /// <summary>
        /// 初始化
        /// </summary>
        public InputTextControl()
        {
            // Only builds the controls; no object is attached here and Init is not run.
            InitializeComponent();
        }

        /// <summary>
        /// 初始化
        /// </summary>
        /// <param name="obj">物件結構參數</param>
        public InputTextControl(ToolBoxObjectStructure obj)
        {
            InitializeComponent();
            // tmpObject must be set before Init, which reads every option from it.
            this.tmpObject = obj;
            this.Init();
        }

        /// <summary>
        /// 初始化
        /// </summary>
        /// <param name="ObjectID">物件ID</param>
        public InputTextControl(long ObjectID)
        {
            InitializeComponent();
            // The cast requires the object stored under this ID to be a ToolBoxObjectStructure.
            this.tmpObject = (ToolBoxObjectStructure)UndoRedo.GetObjectByID(ObjectID);
            this.Init();
        }

        /// <summary>
        /// 初始化控制項
        /// </summary>
        public void Init()
        {
            // 輸入物件參數
            groupBox_Event.Text = Global.language_data["Event"].ToString();
            // Each caption is looked up in Global.language_data by its English key, and labels get
            // a colon appended.
            groupBox_Variable.Text = Global.language_data["Variable"].ToString();
            radioButton_String.Text = Global.language_data["String"].ToString();
            radioButton_Number.Text = Global.language_data["Number"].ToString();
            groupBox_Properties.Text = Global.language_data["Input"].ToString();
            checkBox_ShowText.Text = Global.language_data["Display inputed text"].ToString();
            checkBox_DisplayKeyboard.Text = Global.language_data["Display keyboard on screen"].ToString();
            label_Prompt.Text = Global.language_data["Prompt String"].ToString() + ":";
            label_Maximum.Text = Global.language_data["Maximum Length of Variable"].ToString() + ":";
            groupBox_Printer.Text = Global.language_data["Printer Only"].ToString();
            groupBox_Mobile.Text = Global.language_data["TSCPRTGo Only"].ToString();
            checkBox_Camera.Text = Global.language_data["Input via Camera Scanner"].ToString();
            label_TextColor.Text = Global.language_data["Text Color"].ToString() + ":";

            // Caps each drop-down at 100 pixels so that long lists scroll.
            this.comboBox_Number.DropDownHeight = 100;
            this.comboBox_String.DropDownHeight = 100;
            this.comboBox_Maximum.DropDownHeight = 100;

            // Attaches the tooltip drawing first, then fills both variable lists and selects the
            // stored reference; true leaves IsInit alone because Init sets it itself below.
            InitVarCombobox();
            RefreshVarCombobox(true);

            // 顯示字數
            for (int i = 1; i < 256; i++)
            {
                // Adds the 255 strings "1" through "255", so an item's index is its value minus
                // one; each call to Init appends another 255.
                comboBox_Maximum.Items.Add(i + "");
            }

            // 顯示輸入內容
            checkBox_ShowText.Checked = bool.Parse(tmpObject.Option1);
            // 最大字串長度
            comboBox_Maximum.Text = tmpObject.Option2;
            // 在螢幕顯示鍵盤
            checkBox_DisplayKeyboard.Checked = bool.Parse(tmpObject.Option3);
            // 提示字串
            textBox_Prompt.Text = tmpObject.Option4;
            // 掃描條碼輸入
            checkBox_Camera.Checked = bool.Parse(tmpObject.Option5);
            // 字串色彩
            button_Color.BackColor = Color.FromArgb(tmpObject.TextColor);

            // Option1, Option3 and Option5 above go through bool.Parse, so they must hold text
            // such as the "True"/"False" the handlers store. checkBox_ShowText_CheckedChanged also
            // syncs the colour button, but only once IsInit is true, so Init sets the button state
            // directly here.
            button_Color.Enabled = checkBox_ShowText.Checked;

            // From here on the change handlers copy user edits into tmpObject.
            IsInit = true;
        }

        /// <summary>
        /// 隱藏字串色彩的選項
        /// </summary>
        public void HideTextColorOption()
        {
            // Only hides the controls; the stored TextColor and the button's enabled state are
            // unchanged.
            label_TextColor.Visible = false;
            button_Color.Visible = false;
        }

        /// <summary>
        /// 初始化變數下拉選單
        /// </summary>
        private void InitVarCombobox()
        {
            // 宣告提示視窗。
            ToolTip toolTip = new ToolTip
            {
                AutoPopDelay = 0,
                InitialDelay = 0,
                ReshowDelay = 0,
                ShowAlways = true,
            };

            // 將提示視窗關聯到 string 物件。
            comboBox_String.DrawMode = DrawMode.OwnerDrawFixed;
            // One ToolTip with zero delays is shared by both lists and is shown explicitly from
            // the draw handlers rather than attached to a control.
            comboBox_String.DrawItem += (s, e) =>
            {
                // DrawItem can arrive with index -1 when there is no item to draw, and indexing
                // Items with it would throw.
                if (e.Index < 0) return;
                e.DrawBackground();
                string Var = comboBox_String.GetItemText(comboBox_String.Items[e.Index]);
                // Stays empty when no STR entry has this name; a matching entry with a blank
                // description becomes a single space instead.
                string Des = "";
                // Linear search of the current STR list on every item draw; the first entry whose
                // Var equals the item text wins.
                foreach (VarStructure Item in UndoRedo.GetCurrentState().STR)
                {
                    if (Item.Var.Equals(Var))
                    {
                        Des = Item.Description;
                        if (Des.Equals("")) Des = " ";

                        break;
                    }
                }

                // 繪製文字
                using (SolidBrush sb = new SolidBrush(e.ForeColor))
                {
                    // e.ForeColor already reflects the item's highlight state.
                    e.Graphics.DrawString(Var, e.Font, sb, e.Bounds);
                }

                // 現在游標停在此狀態
                // 且ComboBox已展開
                if (((e.State & DrawItemState.Selected) == DrawItemState.Selected) && comboBox_String.DroppedDown)
                {
                    // Placed at the item's right edge, 4 pixels below its bottom, relative to
                    // comboBox_String; each newly highlighted item moves the same tooltip.
                    toolTip.Show(Des, comboBox_String, e.Bounds.Right, e.Bounds.Bottom + 4);
                }

                // Drawn after the text so that the focus box is not painted over.
                e.DrawFocusRectangle();
            };

            // ComboBox 關閉時，提示視窗隱藏。
            comboBox_String.DropDownClosed += (s, e) =>
            {
                // A tooltip shown this way stays up until hidden, so closing the list must hide
                // it.
                toolTip.Hide(comboBox_String);
            };

            // 將提示視窗關聯到 number 物件。
            comboBox_Number.DrawMode = DrawMode.OwnerDrawFixed;
            // Same scheme as the string list, with descriptions looked up in VAL.
            comboBox_Number.DrawItem += (s, e) =>
            {
                if (e.Index < 0) return;
                e.DrawBackground();
                string Var = comboBox_Number.GetItemText(comboBox_Number.Items[e.Index]);
                string Des = "";
                foreach (VarStructure Item in UndoRedo.GetCurrentState().VAL)
                {
                    if (Item.Var.Equals(Var))
                    {
                        Des = Item.Description;
                        if (Des.Equals("")) Des = " ";

                        break;
                    }
                }

                // 繪製文字
                using (SolidBrush sb = new SolidBrush(e.ForeColor))
                {
                    e.Graphics.DrawString(Var, e.Font, sb, e.Bounds);
                }

                // 現在游標停在此狀態
                // 且ComboBox已展開
                if (((e.State & DrawItemState.Selected) == DrawItemState.Selected) && comboBox_Number.DroppedDown)
                {
                    toolTip.Show(Des, comboBox_Number, e.Bounds.Right, e.Bounds.Bottom + 4);
                }

                e.DrawFocusRectangle();
            };

            // ComboBox 關閉時，提示視窗隱藏。
            comboBox_Number.DropDownClosed += (s, e) =>
            {
                toolTip.Hide(comboBox_Number);
            };
        }

        /// <summary>
        /// 更新輸入變數
        /// </summary>
        private void RefreshVarCombobox(bool FirstTime = true)
        {
            // Later calls, made after the variable editor closes, clear IsInit so that refilling
            // and reselecting items does not write to ReferenceVariable.
            if (!FirstTime)
            {
                IsInit = false;
            }

            // Clearing drops each list's selection, so the stored reference is reselected below.
            comboBox_String.Items.Clear();
            for (int i = 0; i < UndoRedo.GetCurrentState().STR.Count; i++)
            {
                comboBox_String.Items.Add(UndoRedo.GetCurrentState().STR[i].Var);
            }

            comboBox_Number.Items.Clear();
            for (int i = 0; i < UndoRedo.GetCurrentState().VAL.Count; i++)
            {
                comboBox_Number.Items.Add(UndoRedo.GetCurrentState().VAL[i].Var);
            }

            // 字串變數
            if (tmpObject.ReferenceVariable.StartsWith("STR"))
            {
                radioButton_String.Checked = true;
                if (comboBox_String.Items.Contains(tmpObject.ReferenceVariable))
                {
                    comboBox_String.Text = tmpObject.ReferenceVariable;
                }
                else
                {
                    // SelectedIndex = 0 needs at least one entry; setting it on an empty list
                    // throws ArgumentOutOfRangeException.
                    comboBox_String.SelectedIndex = 0;
                }

                // The inactive list also gets a selection, so switching radios later has a name to
                // write.
                comboBox_Number.SelectedIndex = 0;
            }
            else if (tmpObject.ReferenceVariable.StartsWith("VAL"))
            {
                radioButton_Number.Checked = true;
                if (comboBox_Number.Items.Contains(tmpObject.ReferenceVariable))
                {
                    comboBox_Number.Text = tmpObject.ReferenceVariable;
                }
                else
                {
                    comboBox_Number.SelectedIndex = 0;
                }

                comboBox_String.SelectedIndex = 0;
            }

            // Restored only on the path that cleared it.
            if (!FirstTime)
            {
                IsInit = true;
            }
        }

        /// <summary>
        /// 字串/數字 RadioButton 改變時，啟用/禁用下拉選單。
        /// </summary>
        private void radioButton_CheckedChanged(object sender, EventArgs e)
        {
            // 啟用/禁用下拉選單
            comboBox_String.Enabled = radioButton_String.Checked;
            // Both radios share this handler, so it runs for the one being unchecked and the one
            // being checked. The disabled list then ignores its own SelectedIndexChanged.
            comboBox_Number.Enabled = radioButton_Number.Checked;

            // 記錄選取的項目
            if (IsInit)
            {
                // Stores the name shown in the now-active list; switching to Number, for example,
                // stores comboBox_Number's current text.
                if (radioButton_String.Checked)
                    tmpObject.ReferenceVariable = comboBox_String.Text;
                else
                    tmpObject.ReferenceVariable = comboBox_Number.Text;
            }
        } 
        #endregion

        /// <summary>
        /// 編輯輸入變數
        /// </summary>
        private void button_EditVar_Click(object sender, EventArgs e)
        {
            // 開啟初始化變數設定視窗
            InitializeVar IVAR_form = new InitializeVar(false)
            {
                StartPosition = FormStartPosition.CenterParent
            };

            // Modal; the variable lists are rebuilt only when the editor closes with OK.
            IVAR_form.ShowDialog();

            // 更新輸入變數下拉選單
            if (IVAR_form.DialogResult == DialogResult.OK)
            {
                // false wraps the refill in IsInit off/on, so ReferenceVariable is not rewritten
                // even when a list falls back to its first entry.
                RefreshVarCombobox(false);
            }
        }

        /// <summary>
        /// 字串 ComboBox 選項改變時記錄數值
        /// </summary>
        private void comboBox_String_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (IsInit)
            {
                // Only the list enabled by its radio button writes, so the inactive list's
                // selection never becomes the reference.
                if (((ComboBox)sender).Enabled)
                    tmpObject.ReferenceVariable = comboBox_String.Text;
            }
        }

        /// <summary>
        /// 數字 ComboBox 選項改變時記錄數值
        /// </summary>
        private void comboBox_Number_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (IsInit)
            {
                // Same rule for the number list.
                if (((ComboBox)sender).Enabled)
                    tmpObject.ReferenceVariable = comboBox_Number.Text;
            }
        }

        /// <summary>
        /// 顯示輸入值
        /// </summary>
        private void checkBox_ShowText_CheckedChanged(object sender, EventArgs e)
        {
            if (IsInit)
            {
                // Stored as "True"/"False", the form Init reads back with bool.Parse; the colour
                // button follows the box.
                tmpObject.Option1 = checkBox_ShowText.Checked.ToString();
                button_Color.Enabled = checkBox_ShowText.Checked;
            }
        }

        /// <summary>
        /// 最大字數改變時
        /// </summary>
        private void comboBox_Maximum_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (IsInit)
            {
                // Choosing the item "20" stores "20"; the DropDownList style limits the text to
                // the listed values 1 to 255.
                tmpObject.Option2 = comboBox_Maximum.Text;
            }
        }

        /// <summary>
        /// 在螢幕顯示鍵盤
        /// </summary>
        private void checkBox_DisplayKeyboard_CheckedChanged(object sender, EventArgs e)
        {
            if (IsInit)
            {
                // Stored as "True"/"False" for bool.Parse in Init.
                tmpObject.Option3 = checkBox_DisplayKeyboard.Checked.ToString();
            }
        }

        /// <summary>
        /// 提示文字改變
        /// </summary>
        private void textBox_Prompt_TextChanged(object sender, EventArgs e)
        {
            if (IsInit)
            {
                // The prompt is at most 20 characters, set by the text box's MaxLength.
                tmpObject.Option4 = textBox_Prompt.Text;
            }
        }

        /// <summary>
        /// 掃描條碼輸入
        /// </summary>
        private void checkBox_Camera_CheckedChanged(object sender, EventArgs e)
        {
            if (IsInit)
            {
                // Stored as "True"/"False" for bool.Parse in Init.
                tmpObject.Option5 = checkBox_Camera.Checked.ToString();
            }
        }

        /// <summary>
        /// 顯示/隱藏螢幕顯示輸入內容選項
        /// </summary>
        /// <param name="IsVisible">是否顯示</param>
        public void setShowTextVisible(bool IsVisible)
        {
             // Hiding first unchecks the box; once IsInit is true, that stores Option1 as "False"
             // and disables the colour button.
             if (!IsVisible)
                 checkBox_ShowText.Checked = false;
            checkBox_ShowText.Visible = IsVisible;
        }

        /// <summary>
        /// 設定字串顏色
        /// </summary>
        private void button_Color_Click(object sender, EventArgs e)
        {
            // Cancelling leaves both the button and TextColor unchanged.
            if (colorDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                button_Color.BackColor = colorDialog1.Color;
                // Stored as a 32-bit ARGB value, which Init turns back into a colour with
                // Color.FromArgb.
                tmpObject.TextColor = button_Color.BackColor.ToArgb();
            }
        }

        #region 元件設定 控制項 解構及初始化
        /// <summary>
        /// 清除所有使用中資源
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Releases designer components only on an explicit dispose, then lets the base class
            // free the rest.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 初始化
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox_Event = new System.Windows.Forms.GroupBox();
            this.groupBox_Variable = new System.Windows.Forms.GroupBox();
            this.button_EditVar = new System.Windows.Forms.Button();
            this.radioButton_String = new System.Windows.Forms.RadioButton();
            this.comboBox_String = new System.Windows.Forms.ComboBox();
            this.comboBox_Number = new System.Windows.Forms.ComboBox();
            this.radioButton_Number = new System.Windows.Forms.RadioButton();
            this.groupBox_Properties = new System.Windows.Forms.GroupBox();
            this.groupBox_Mobile = new System.Windows.Forms.GroupBox();
            this.checkBox_Camera = new System.Windows.Forms.CheckBox();
            this.groupBox_Printer = new System.Windows.Forms.GroupBox();
            this.label_Prompt = new System.Windows.Forms.Label();
            this.textBox_Prompt = new System.Windows.Forms.TextBox();
            this.checkBox_DisplayKeyboard = new System.Windows.Forms.CheckBox();
            this.label_Maximum = new System.Windows.Forms.Label();
            this.checkBox_ShowText = new System.Windows.Forms.CheckBox();
            this.comboBox_Maximum = new System.Windows.Forms.ComboBox();
            this.label_TextColor = new System.Windows.Forms.Label();
            this.button_Color = new System.Windows.Forms.Button();
            this.colorDialog1 = new System.Windows.Forms.ColorDialog();
            this.groupBox_Event.SuspendLayout();
            this.groupBox_Variable.SuspendLayout();
            this.groupBox_Properties.SuspendLayout();
            this.groupBox_Mobile.SuspendLayout();
            this.groupBox_Printer.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox_Event
            // 
            this.groupBox_Event.Controls.Add(this.groupBox_Variable);
            this.groupBox_Event.Controls.Add(this.groupBox_Properties);
            this.groupBox_Event.Location = new System.Drawing.Point(0, 0);
            this.groupBox_Event.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBox_Event.Name = "groupBox_Event";
            this.groupBox_Event.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBox_Event.Size = new System.Drawing.Size(300, 304);
            this.groupBox_Event.TabIndex = 2;
            this.groupBox_Event.TabStop = false;
            this.groupBox_Event.Text = "Event";
            // 
            // groupBox_Variable
            // 
            this.groupBox_Variable.Controls.Add(this.button_EditVar);
            this.groupBox_Variable.Controls.Add(this.radioButton_String);
            this.groupBox_Variable.Controls.Add(this.comboBox_String);
            this.groupBox_Variable.Controls.Add(this.comboBox_Number);
            this.groupBox_Variable.Controls.Add(this.radioButton_Number);
            this.groupBox_Variable.Location = new System.Drawing.Point(12, 16);
            this.groupBox_Variable.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBox_Variable.Name = "groupBox_Variable";
            this.groupBox_Variable.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBox_Variable.Size = new System.Drawing.Size(268, 65);
            this.groupBox_Variable.TabIndex = 13;
            this.groupBox_Variable.TabStop = false;
            this.groupBox_Variable.Text = "Variable";
            // 
            // button_EditVar
            // 
            this.button_EditVar.Image = global::Customized_Panel.Properties.Resources.Settings_16x;
            this.button_EditVar.Location = new System.Drawing.Point(165, 28);
            this.button_EditVar.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.button_EditVar.Name = "button_EditVar";
            this.button_EditVar.Size = new System.Drawing.Size(21, 19);
            this.button_EditVar.TabIndex = 13;
            this.button_EditVar.UseVisualStyleBackColor = true;
            this.button_EditVar.Click += new System.EventHandler(this.button_EditVar_Click);
            // 
            // radioButton_String
            // 
            this.radioButton_String.AutoSize = true;
            this.radioButton_String.Location = new System.Drawing.Point(15, 16);
            this.radioButton_String.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.radioButton_String.Name = "radioButton_String";
            this.radioButton_String.Size = new System.Drawing.Size(51, 16);
            this.radioButton_String.TabIndex = 6;
            this.radioButton_String.TabStop = true;
            this.radioButton_String.Text = "String";
            this.radioButton_String.UseVisualStyleBackColor = true;
            this.radioButton_String.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
            // 
            // comboBox_String
            // 
            this.comboBox_String.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_String.FormattingEnabled = true;
            this.comboBox_String.Location = new System.Drawing.Point(88, 15);
            this.comboBox_String.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.comboBox_String.Name = "comboBox_String";
            this.comboBox_String.Size = new System.Drawing.Size(73, 20);
            this.comboBox_String.TabIndex = 1;
            this.comboBox_String.SelectedIndexChanged += new System.EventHandler(this.comboBox_String_SelectedIndexChanged);
            // 
            // comboBox_Number
            // 
            this.comboBox_Number.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Number.FormattingEnabled = true;
            this.comboBox_Number.Location = new System.Drawing.Point(88, 38);
            this.comboBox_Number.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.comboBox_Number.Name = "comboBox_Number";
            this.comboBox_Number.Size = new System.Drawing.Size(73, 20);
            this.comboBox_Number.TabIndex = 7;
            this.comboBox_Number.SelectedIndexChanged += new System.EventHandler(this.comboBox_Number_SelectedIndexChanged);
            // 
            // radioButton_Number
            // 
            this.radioButton_Number.AutoSize = true;
            this.radioButton_Number.Location = new System.Drawing.Point(15, 39);
            this.radioButton_Number.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.radioButton_Number.Name = "radioButton_Number";
            this.radioButton_Number.Size = new System.Drawing.Size(61, 16);
            this.radioButton_Number.TabIndex = 8;
            this.radioButton_Number.TabStop = true;
            this.radioButton_Number.Text = "Number";
            this.radioButton_Number.UseVisualStyleBackColor = true;
            this.radioButton_Number.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
            // 
            // groupBox_Properties
            // 
            this.groupBox_Properties.Controls.Add(this.label_TextColor);
            this.groupBox_Properties.Controls.Add(this.button_Color);
            this.groupBox_Properties.Controls.Add(this.groupBox_Mobile);
            this.groupBox_Properties.Controls.Add(this.groupBox_Printer);
            this.groupBox_Properties.Controls.Add(this.label_Maximum);
            this.groupBox_Properties.Controls.Add(this.checkBox_ShowText);
            this.groupBox_Properties.Controls.Add(this.comboBox_Maximum);
            this.groupBox_Properties.Location = new System.Drawing.Point(12, 86);
            this.groupBox_Properties.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBox_Properties.Name = "groupBox_Properties";
            this.groupBox_Properties.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBox_Properties.Size = new System.Drawing.Size(268, 204);
            this.groupBox_Properties.TabIndex = 14;
            this.groupBox_Properties.TabStop = false;
            this.groupBox_Properties.Text = "Input";
            // 
            // groupBox_Mobile
            // 
            this.groupBox_Mobile.Controls.Add(this.checkBox_Camera);
            this.groupBox_Mobile.Location = new System.Drawing.Point(15, 146);
            this.groupBox_Mobile.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBox_Mobile.Name = "groupBox_Mobile";
            this.groupBox_Mobile.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBox_Mobile.Size = new System.Drawing.Size(240, 41);
            this.groupBox_Mobile.TabIndex = 15;
            this.groupBox_Mobile.TabStop = false;
            this.groupBox_Mobile.Text = "TSCPRTGo Only";
            // 
            // checkBox_Camera
            // 
            this.checkBox_Camera.AutoSize = true;
            this.checkBox_Camera.Location = new System.Drawing.Point(11, 16);
            this.checkBox_Camera.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkBox_Camera.Name = "checkBox_Camera";
            this.checkBox_Camera.Size = new System.Drawing.Size(145, 16);
            this.checkBox_Camera.TabIndex = 13;
            this.checkBox_Camera.Text = "Input via Camera Scanner";
            this.checkBox_Camera.UseVisualStyleBackColor = true;
            this.checkBox_Camera.CheckedChanged += new System.EventHandler(this.checkBox_Camera_CheckedChanged);
            // 
            // groupBox_Printer
            // 
            this.groupBox_Printer.Controls.Add(this.label_Prompt);
            this.groupBox_Printer.Controls.Add(this.textBox_Prompt);
            this.groupBox_Printer.Controls.Add(this.checkBox_DisplayKeyboard);
            this.groupBox_Printer.Location = new System.Drawing.Point(15, 69);
            this.groupBox_Printer.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBox_Printer.Name = "groupBox_Printer";
            this.groupBox_Printer.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBox_Printer.Size = new System.Drawing.Size(240, 72);
            this.groupBox_Printer.TabIndex = 14;
            this.groupBox_Printer.TabStop = false;
            this.groupBox_Printer.Text = "Printer Only";
            // 
            // label_Prompt
            // 
            this.label_Prompt.AutoSize = true;
            this.label_Prompt.Location = new System.Drawing.Point(11, 34);
            this.label_Prompt.Name = "label_Prompt";
            this.label_Prompt.Size = new System.Drawing.Size(73, 12);
            this.label_Prompt.TabIndex = 4;
            this.label_Prompt.Text = "Prompt String:";
            // 
            // textBox_Prompt
            // 
            this.textBox_Prompt.ImeMode = System.Windows.Forms.ImeMode.Alpha;
            this.textBox_Prompt.Location = new System.Drawing.Point(11, 48);
            this.textBox_Prompt.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textBox_Prompt.MaxLength = 20;
            this.textBox_Prompt.Name = "textBox_Prompt";
            this.textBox_Prompt.Size = new System.Drawing.Size(213, 22);
            this.textBox_Prompt.TabIndex = 5;
            this.textBox_Prompt.TextChanged += new System.EventHandler(this.textBox_Prompt_TextChanged);
            // 
            // checkBox_DisplayKeyboard
            // 
            this.checkBox_DisplayKeyboard.AutoSize = true;
            this.checkBox_DisplayKeyboard.Location = new System.Drawing.Point(11, 16);
            this.checkBox_DisplayKeyboard.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkBox_DisplayKeyboard.Name = "checkBox_DisplayKeyboard";
            this.checkBox_DisplayKeyboard.Size = new System.Drawing.Size(153, 16);
            this.checkBox_DisplayKeyboard.TabIndex = 12;
            this.checkBox_DisplayKeyboard.Text = "Display keyboard on screen";
            this.checkBox_DisplayKeyboard.UseVisualStyleBackColor = true;
            this.checkBox_DisplayKeyboard.CheckedChanged += new System.EventHandler(this.checkBox_DisplayKeyboard_CheckedChanged);
            // 
            // label_Maximum
            // 
            this.label_Maximum.AutoSize = true;
            this.label_Maximum.Location = new System.Drawing.Point(13, 49);
            this.label_Maximum.Name = "label_Maximum";
            this.label_Maximum.Size = new System.Drawing.Size(147, 12);
            this.label_Maximum.TabIndex = 4;
            this.label_Maximum.Text = "Maximum Length of Variable:";
            // 
            // checkBox_ShowText
            // 
            this.checkBox_ShowText.AutoSize = true;
            this.checkBox_ShowText.Location = new System.Drawing.Point(15, 19);
            this.checkBox_ShowText.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkBox_ShowText.Name = "checkBox_ShowText";
            this.checkBox_ShowText.Size = new System.Drawing.Size(117, 16);
            this.checkBox_ShowText.TabIndex = 12;
            this.checkBox_ShowText.Text = "Display inputed text";
            this.checkBox_ShowText.UseVisualStyleBackColor = true;
            this.checkBox_ShowText.CheckedChanged += new System.EventHandler(this.checkBox_ShowText_CheckedChanged);
            // 
            // comboBox_Maximum
            // 
            this.comboBox_Maximum.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Maximum.FormattingEnabled = true;
            this.comboBox_Maximum.ImeMode = System.Windows.Forms.ImeMode.Alpha;
            this.comboBox_Maximum.Location = new System.Drawing.Point(182, 46);
            this.comboBox_Maximum.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.comboBox_Maximum.Name = "comboBox_Maximum";
            this.comboBox_Maximum.Size = new System.Drawing.Size(73, 20);
            this.comboBox_Maximum.TabIndex = 3;
            this.comboBox_Maximum.SelectedIndexChanged += new System.EventHandler(this.comboBox_Maximum_SelectedIndexChanged);
            // 
            // label_TextColor
            // 
            this.label_TextColor.AutoSize = true;
            this.label_TextColor.Location = new System.Drawing.Point(167, 21);
            this.label_TextColor.Name = "label_TextColor";
            this.label_TextColor.Size = new System.Drawing.Size(59, 12);
            this.label_TextColor.TabIndex = 25;
            this.label_TextColor.Text = "Text Color:";
            this.label_TextColor.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // button_Color
            // 
            this.button_Color.BackColor = System.Drawing.Color.White;
            this.button_Color.Location = new System.Drawing.Point(232, 16);
            this.button_Color.Name = "button_Color";
            this.button_Color.Size = new System.Drawing.Size(23, 23);
            this.button_Color.TabIndex = 26;
            this.button_Color.UseVisualStyleBackColor = false;
            this.button_Color.Click += new System.EventHandler(this.button_Color_Click);
            // 
            // InputTextControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox_Event);
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Name = "InputTextControl";
            this.Size = new System.Drawing.Size(300, 304);
            this.groupBox_Event.ResumeLayout(false);
            this.groupBox_Variable.ResumeLayout(false);
            this.groupBox_Variable.PerformLayout();
            this.groupBox_Properties.ResumeLayout(false);
            this.groupBox_Properties.PerformLayout();
            this.groupBox_Mobile.ResumeLayout(false);
            this.groupBox_Mobile.PerformLayout();
            this.groupBox_Printer.ResumeLayout(false);
            this.groupBox_Printer.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

    }
}
