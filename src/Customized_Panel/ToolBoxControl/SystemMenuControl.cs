using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Customized_Panel.Global_Data;
using Customized_Panel.Global_Data.ObjectStructure;

namespace Customized_Panel.ToolBoxControl
{
    /// <summary>
    /// Settings panel for the system-setting menus (Speed, Density, Direction, Country, Code Page,
    /// Print Mode). The menu entries are the DefaultSystemMenu list of the object's type. Option1
    /// holds one bool.ToString() per entry, in list order, joined by Global.data_separ and stored
    /// as Base64 of the UTF-8 text; "True" means the entry is offered in the menu. ReferenceVariable
    /// holds bool.ToString() for "Display inputed text" (the chosen value is shown on the control,
    /// as Option1 does for a menu list).
    /// </summary>
    public class SystemMenuControl : BaseControl
    {
        public SystemMenuControl(long ObjectID)
        {
            InitializeComponent();
            tmpObject = (ToolBoxObjectStructure)UndoRedo.GetObjectByID(ObjectID);
            Init();
        }

        public void Init()
        {
            groupBox_Event.Text = Global.language_data["Event"].ToString();
            groupBox_Properties.Text = Global.language_data["Menu"].ToString();
            checkBox_ShowText.Text = Global.language_data["Display inputed text"].ToString();
            groupBox_Items.Text = Global.language_data["Menu Items"].ToString();

            // Types outside the switch keep this empty list, so no entries are shown and Option1
            // is decoded but not used.
            string[] MenuItems = new string[0];
            switch (tmpObject.ToolBoxObjectType)
            {
                case (int)PanelObjectType.Speed:
                    MenuItems = DefaultSystemMenu.SpeedMenu;
                    break;
                case (int)PanelObjectType.Density:
                    MenuItems = DefaultSystemMenu.DensityMenu;
                    break;
                case (int)PanelObjectType.Direction:
                    MenuItems = DefaultSystemMenu.DirectionMenu;
                    break;
                case (int)PanelObjectType.Country:
                    MenuItems = DefaultSystemMenu.CountryMenu;
                    break;
                case (int)PanelObjectType.CodePage:
                    MenuItems = DefaultSystemMenu.CodePageMenu;
                    break;
                case (int)PanelObjectType.PrintMode:
                    MenuItems = DefaultSystemMenu.PrintModeMenu;
                    break;
            }
            // bool.Parse takes "True" or "False" in any letter case and throws on other text, so
            // ReferenceVariable must hold one of them.
            checkBox_ShowText.Checked = bool.Parse(tmpObject.ReferenceVariable);
            // DragDropEvent writes one flag per entry of the same list, so both have the same length.
            string[] Enabled = Encoding.UTF8.GetString(Convert.FromBase64String(tmpObject.Option1)).Split(Global.data_separ);
            for (int i = 0; i < MenuItems.Length; i++)
            {
                // The comparison is ordinal and case-sensitive, so only the exact text "True"
                // checks an entry.
                checkedListBox_Items.Items.Add(MenuItems[i], Enabled[i].Equals(true.ToString()));
            }
            // Set last so that loading the controls above does not write back into tmpObject.
            IsInit = true;
        }

        private void checkBox_ShowText_CheckedChanged(object sender, EventArgs e)
        {
            // bool.ToString writes "True" or "False", the forms bool.Parse reads back in Init.
            if (IsInit) tmpObject.ReferenceVariable = checkBox_ShowText.Checked.ToString();
        }

        /// <summary>
        /// Every toggle rewrites the whole flag list. For example, with entries checked, unchecked,
        /// checked, ticking the second stores the Base64 of "True", "True", "True" joined by
        /// Global.data_separ.
        /// </summary>
        private void checkedListBox_Items_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            if (IsInit)
            {
                // ItemCheck is raised before the item changes, so the changed entry takes its new
                // state from e and the others their current one.
                tmpObject.Option1 = Convert.ToBase64String(Encoding.UTF8.GetBytes(string.Join(Global.data_separ.ToString(),
                    Enumerable.Range(0, checkedListBox_Items.Items.Count)
                              .Select(i => (i == e.Index ? e.NewValue == CheckState.Checked : checkedListBox_Items.GetItemChecked(i)).ToString())
                              .ToArray())));
            }
        }

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.groupBox_Event = new System.Windows.Forms.GroupBox();
            this.groupBox_Properties = new System.Windows.Forms.GroupBox();
            this.checkBox_ShowText = new System.Windows.Forms.CheckBox();
            this.groupBox_Items = new System.Windows.Forms.GroupBox();
            this.checkedListBox_Items = new System.Windows.Forms.CheckedListBox();
            this.groupBox_Event.SuspendLayout();
            this.groupBox_Properties.SuspendLayout();
            this.groupBox_Items.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox_Event
            // 
            this.groupBox_Event.Controls.Add(this.groupBox_Properties);
            this.groupBox_Event.Location = new System.Drawing.Point(0, 0);
            this.groupBox_Event.Name = "groupBox_Event";
            this.groupBox_Event.Size = new System.Drawing.Size(360, 380);
            this.groupBox_Event.TabIndex = 0;
            this.groupBox_Event.TabStop = false;
            this.groupBox_Event.Text = "Event";
            // 
            // groupBox_Properties
            // 
            this.groupBox_Properties.Controls.Add(this.checkBox_ShowText);
            this.groupBox_Properties.Controls.Add(this.groupBox_Items);
            this.groupBox_Properties.Location = new System.Drawing.Point(6, 20);
            this.groupBox_Properties.Name = "groupBox_Properties";
            this.groupBox_Properties.Size = new System.Drawing.Size(348, 354);
            this.groupBox_Properties.TabIndex = 0;
            this.groupBox_Properties.TabStop = false;
            this.groupBox_Properties.Text = "Menu";
            // 
            // checkBox_ShowText
            // 
            this.checkBox_ShowText.AutoSize = true;
            this.checkBox_ShowText.Location = new System.Drawing.Point(15, 22);
            this.checkBox_ShowText.Name = "checkBox_ShowText";
            this.checkBox_ShowText.Size = new System.Drawing.Size(140, 19);
            this.checkBox_ShowText.TabIndex = 0;
            this.checkBox_ShowText.Text = "Display inputed text";
            this.checkBox_ShowText.UseVisualStyleBackColor = true;
            this.checkBox_ShowText.CheckedChanged += new System.EventHandler(this.checkBox_ShowText_CheckedChanged);
            // 
            // groupBox_Items
            // 
            this.groupBox_Items.Controls.Add(this.checkedListBox_Items);
            this.groupBox_Items.Location = new System.Drawing.Point(9, 50);
            this.groupBox_Items.Name = "groupBox_Items";
            this.groupBox_Items.Size = new System.Drawing.Size(330, 295);
            this.groupBox_Items.TabIndex = 1;
            this.groupBox_Items.TabStop = false;
            this.groupBox_Items.Text = "Menu Items";
            // 
            // checkedListBox_Items
            // 
            this.checkedListBox_Items.CheckOnClick = true;
            this.checkedListBox_Items.FormattingEnabled = true;
            this.checkedListBox_Items.Location = new System.Drawing.Point(9, 20);
            this.checkedListBox_Items.Name = "checkedListBox_Items";
            this.checkedListBox_Items.Size = new System.Drawing.Size(312, 260);
            this.checkedListBox_Items.TabIndex = 0;
            this.checkedListBox_Items.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.checkedListBox_Items_ItemCheck);
            // 
            // SystemMenuControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox_Event);
            this.Font = new System.Drawing.Font("Arial", 9F);
            this.Name = "SystemMenuControl";
            this.Size = new System.Drawing.Size(360, 380);
            this.groupBox_Event.ResumeLayout(false);
            this.groupBox_Properties.ResumeLayout(false);
            this.groupBox_Properties.PerformLayout();
            this.groupBox_Items.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox groupBox_Event;
        private System.Windows.Forms.GroupBox groupBox_Properties;
        private System.Windows.Forms.CheckBox checkBox_ShowText;
        private System.Windows.Forms.GroupBox groupBox_Items;
        private System.Windows.Forms.CheckedListBox checkedListBox_Items;
    }
}
