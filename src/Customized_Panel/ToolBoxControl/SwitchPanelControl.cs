using System;
using System.Globalization;
using System.Windows.Forms;
using Customized_Panel.Global_Data;
using Customized_Panel.Global_Data.ObjectStructure;

namespace Customized_Panel.ToolBoxControl
{
    /// <summary>
    /// Settings panel for a switch-panel action. ReferenceVariable holds the index of the panel a
    /// press switches to, as invariant-culture text ("0" is the first panel).
    /// </summary>
    public class SwitchPanelControl : BaseControl
    {
        public SwitchPanelControl(ToolBoxObjectStructure obj)
        {
            InitializeComponent();
            tmpObject = obj;
            Init();
        }

        /// <summary>
        /// The object with this ID must be a ToolBoxObjectStructure, otherwise the cast throws.
        /// </summary>
        public SwitchPanelControl(long ObjectID)
        {
            InitializeComponent();
            tmpObject = (ToolBoxObjectStructure)UndoRedo.GetObjectByID(ObjectID);
            Init();
        }

        public void Init()
        {
            groupBox_Event.Text = Global.language_data["Event"].ToString();
            label_Panel.Text = Global.language_data["Switch Panel"].ToString() + ":";
            // One row per panel, numbered like the panel-name editor: "00 Home", "01 Panel1", ...
            for (int i = 0; i < UndoRedo.GetCurrentState().Panels.Count; i++)
            {
                // Rows follow Panels order, so the row index and the stored panel index are the
                // same number.
                listBox_Panel.Items.Add(i.ToString("00") + " " + UndoRedo.GetCurrentState().Panels[i].ObjectName);
            }
            // ReferenceVariable must be an integer from -1 to Panels.Count - 1; a value past the
            // last panel throws ArgumentOutOfRangeException here.
            listBox_Panel.SelectedIndex = Convert.ToInt32(tmpObject.ReferenceVariable, CultureInfo.InvariantCulture);
            // Set last so that selecting the stored row above does not write it back.
            IsInit = true;
        }

        private void listBox_Panel_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Written as invariant-culture text so that Convert.ToInt32 in Init reads it back
            // unchanged.
            if (IsInit)
                tmpObject.ReferenceVariable = listBox_Panel.SelectedIndex.ToString(CultureInfo.InvariantCulture);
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
            this.label_Panel = new System.Windows.Forms.Label();
            this.listBox_Panel = new System.Windows.Forms.ListBox();
            this.groupBox_Event.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox_Event
            // 
            this.groupBox_Event.Controls.Add(this.label_Panel);
            this.groupBox_Event.Controls.Add(this.listBox_Panel);
            this.groupBox_Event.Location = new System.Drawing.Point(0, 0);
            this.groupBox_Event.Name = "groupBox_Event";
            this.groupBox_Event.Size = new System.Drawing.Size(250, 380);
            this.groupBox_Event.TabIndex = 0;
            this.groupBox_Event.TabStop = false;
            this.groupBox_Event.Text = "Event";
            // 
            // label_Panel
            // 
            this.label_Panel.AutoSize = true;
            this.label_Panel.Location = new System.Drawing.Point(15, 25);
            this.label_Panel.Name = "label_Panel";
            this.label_Panel.Size = new System.Drawing.Size(84, 15);
            this.label_Panel.TabIndex = 0;
            this.label_Panel.Text = "Switch Panel:";
            // 
            // listBox_Panel
            // 
            this.listBox_Panel.FormattingEnabled = true;
            this.listBox_Panel.ItemHeight = 15;
            this.listBox_Panel.Location = new System.Drawing.Point(15, 45);
            this.listBox_Panel.Name = "listBox_Panel";
            this.listBox_Panel.Size = new System.Drawing.Size(220, 184);
            this.listBox_Panel.TabIndex = 1;
            this.listBox_Panel.SelectedIndexChanged += new System.EventHandler(this.listBox_Panel_SelectedIndexChanged);
            // 
            // SwitchPanelControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox_Event);
            this.Font = new System.Drawing.Font("Arial", 9F);
            this.Name = "SwitchPanelControl";
            this.Size = new System.Drawing.Size(250, 380);
            this.groupBox_Event.ResumeLayout(false);
            this.groupBox_Event.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox groupBox_Event;
        private System.Windows.Forms.Label label_Panel;
        private System.Windows.Forms.ListBox listBox_Panel;
    }
}
