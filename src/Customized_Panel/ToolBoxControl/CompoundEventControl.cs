/*
 * Edits the ordered event list of one compound-event object. Init decodes the object's
 * ReferenceVariable into EventList. Every add, edit, remove and move then changes EventList,
 * writes it straight back with SaveEvents and redraws the rows with RefreshList, so the object and
 * the list box match after each click. New events get their starting values from NewEvent before
 * their editor opens. ConfirmChange checks that loops pair up; it is public and is not called
 * within this class.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Customized_Panel.Global_Data;
using Customized_Panel.Global_Data.ObjectStructure;

namespace Customized_Panel.ToolBoxControl
{
    /// <summary>
    /// Settings panel for a compound event: a sequence of events run one after the other on a
    /// press. Each event is a ToolBoxObjectStructure whose ToolBoxObjectType is a Global.Object_Type
    /// value, chosen with SelectEvent and edited with EditSelectEvent. ReferenceVariable holds the
    /// sequence: per event its ToolBoxObjectType, ReferenceVariable and Option1 to Option5 joined by
    /// Global.data_separ2, the events joined by Global.data_separ, stored as Base64 of the UTF-8
    /// text ("" is an empty sequence).
    /// </summary>
    public class CompoundEventControl : BaseControl
    {
        /// <summary>
        /// Working copy of the sequence in run order; both SaveEvents and the list box rows come
        /// from it, and row indices match its indices one to one.
        /// </summary>
        private List<ToolBoxObjectStructure> EventList = new List<ToolBoxObjectStructure>();

        public CompoundEventControl(long ObjectID)
        {
            InitializeComponent();
            // tmpObject is the compound event being edited; Init reads its ReferenceVariable, so
            // it must be set before Init runs.
            tmpObject = (ToolBoxObjectStructure)UndoRedo.GetObjectByID(ObjectID);
            Init();
        }

        public void Init()
        {
            groupBox_Event.Text = Global.language_data["Event"].ToString();
            // An empty ReferenceVariable decodes to no bytes and so to no events;
            // RemoveEmptyEntries also skips empty pieces between event separators.
            foreach (string item in Encoding.UTF8.GetString(Convert.FromBase64String(tmpObject.ReferenceVariable)).Split(new char[] { Global.data_separ }, StringSplitOptions.RemoveEmptyEntries))
            {
                // This split keeps empty fields, so blank options stay in their places; each
                // record needs all seven fields, type, ReferenceVariable, then Option1 to Option5,
                // in the order SaveEvents writes them.
                string[] field = item.Split(Global.data_separ2);
                EventList.Add(new ToolBoxObjectStructure()
                {
                    ToolBoxObjectType = Convert.ToInt32(field[0], CultureInfo.InvariantCulture),
                    ReferenceVariable = field[1],
                    Option1 = field[2],
                    Option2 = field[3],
                    Option3 = field[4],
                    Option4 = field[5],
                    Option5 = field[6]
                });
            }
            // Selects the first event when there is one; with no events, 0 is not below Count and
            // nothing is selected.
            RefreshList(0);
            IsInit = true;
        }

        /// <summary>
        /// Whether the sequence can be kept: every Loop End must close an earlier Loop Start and
        /// every Loop Start must be closed. Otherwise a warning is shown and false returned.
        /// </summary>
        public bool ConfirmChange()
        {
            // Depth counts open loops. A Loop End with no open loop drops it below zero and the
            // break keeps it there, so the check fails. Example: End, Start stops at -1, where
            // without the break it would end at 0 and pass; Start, Start, End ends at 1 and also
            // fails.
            int depth = 0;
            foreach (ToolBoxObjectStructure ev in EventList)
            {
                if (ev.ToolBoxObjectType == (int)Global.Object_Type.LOOP_START) depth++;
                else if (ev.ToolBoxObjectType == (int)Global.Object_Type.LOOP_END && --depth < 0) break;
            }
            if (depth == 0) return true;
            MessageBox.Show(Global.language_data["Loop Start and Loop End do not match!"].ToString(), Global.language_data["Warning"].ToString(), MessageBoxButtons.OK, MessageBoxIcon.Warning);
            return false;
        }

        /// <summary>
        /// A new event with the same starting values DoubleBufferedPanel.DragDropEvent gives the
        /// matching toolbox item, so its editor can read it.
        /// </summary>
        private static ToolBoxObjectStructure NewEvent(int EventType)
        {
            // Types without a case below, such as Exit and Loop End, keep an empty
            // ReferenceVariable and unset options; string.Join in SaveEvents writes unset options
            // as empty text, so they reload as empty strings.
            ToolBoxObjectStructure ev = new ToolBoxObjectStructure() { ToolBoxObjectType = EventType, ReferenceVariable = "" };
            switch (EventType)
            {
                case (int)Global.Object_Type.INPUT_TEXT:
                    ev.ReferenceVariable = "STR0$";
                    ev.Option1 = true.ToString();
                    ev.Option2 = "20";
                    ev.Option3 = true.ToString();
                    ev.Option4 = "Input Variable";
                    ev.Option5 = false.ToString();
                    break;
                case (int)Global.Object_Type.COMBO_BOX:
                    ev.ReferenceVariable = "STR0$";
                    ev.Option1 = true.ToString();
                    ev.Option2 = "Select Item";
                    ev.Option3 = false.ToString();
                    ev.Option4 = "";
                    break;
                case (int)Global.Object_Type.INITIAL_TEXT:
                    ev.ReferenceVariable = "STR0$";
                    ev.Option1 = "";
                    break;
                case (int)Global.Object_Type.IN_DE_VAR:
                    ev.ReferenceVariable = "VAL0";
                    ev.Option1 = true.ToString();
                    // The invariant culture keeps a decimal point whatever the machine's locale,
                    // so 1.0f is stored as "1.00".
                    ev.Option2 = 1.0f.ToString("0.00", CultureInfo.InvariantCulture);
                    ev.Option3 = 10.0f.ToString("0.00", CultureInfo.InvariantCulture);
                    break;
                case (int)Global.Object_Type.TSPL_COMMAND:
                    ev.ReferenceVariable = false.ToString();
                    ev.Option1 = "";
                    ev.Option2 = "";
                    break;
                case (int)Global.Object_Type.PRINT_LABEL:
                    ev.ReferenceVariable = "0";
                    ev.Option1 = "1";
                    ev.Option2 = "1";
                    break;
                case (int)Global.Object_Type.SWITCH_PANEL:
                    ev.ReferenceVariable = "0";
                    break;
                case (int)Global.Object_Type.QUERY_DATABASE:
                    ev.ReferenceVariable = "0";
                    ev.Option1 = "0";
                    ev.Option2 = "STR0$";
                    ev.Option3 = "";
                    break;
                case (int)Global.Object_Type.LOOP_START:
                    // A fixed loop count of 1, as LoopStartControl reads it.
                    ev.ReferenceVariable = true.ToString();
                    ev.Option1 = "1";
                    ev.Option2 = "";
                    break;
            }
            return ev;
        }

        private static string EventName(int EventType)
        {
            switch (EventType)
            {
                case (int)Global.Object_Type.INPUT_TEXT: return Global.language_data["Input Variable"].ToString();
                case (int)Global.Object_Type.COMBO_BOX: return Global.language_data["Menu List"].ToString();
                case (int)Global.Object_Type.INITIAL_TEXT: return Global.language_data["Set Variable"].ToString();
                case (int)Global.Object_Type.IN_DE_VAR: return Global.language_data["Increase / Decrease Value"].ToString();
                case (int)Global.Object_Type.TSPL_COMMAND: return Global.language_data["TSPL Command"].ToString();
                case (int)Global.Object_Type.PRINT_LABEL: return Global.language_data["Print Label"].ToString();
                case (int)Global.Object_Type.SWITCH_PANEL: return Global.language_data["Switch Panel"].ToString();
                case (int)Global.Object_Type.EXIT: return Global.language_data["Exit"].ToString();
                case (int)Global.Object_Type.QUERY_DATABASE: return Global.language_data["Query Database"].ToString();
                case (int)Global.Object_Type.LOOP_START: return Global.language_data["Loop Start"].ToString();
                case (int)Global.Object_Type.LOOP_END: return Global.language_data["Loop End"].ToString();
            }
            // An unknown type gets an empty name, so its row shows only its indentation.
            return "";
        }

        /// <summary>
        /// Writes the sequence back into ReferenceVariable.
        /// </summary>
        private void SaveEvents()
        {
            // Fields are joined with data_separ2 and events with data_separ, then the text is
            // UTF-8 encoded and Base64'd, the reverse of Init's steps; it reads back the same only
            // while no field contains either separator.
            tmpObject.ReferenceVariable = Convert.ToBase64String(Encoding.UTF8.GetBytes(string.Join(Global.data_separ.ToString(),
                EventList.Select(ev => string.Join(Global.data_separ2.ToString(), ev.ToolBoxObjectType.ToString(CultureInfo.InvariantCulture),
                    ev.ReferenceVariable, ev.Option1, ev.Option2, ev.Option3, ev.Option4, ev.Option5)).ToArray())));
        }

        /// <summary>
        /// Lists the events, indented inside each loop, and selects the row at index if there is one.
        /// </summary>
        private void RefreshList(int index)
        {
            // Each Loop End is outdented before its row is added, so it lines up with its Loop
            // Start, and each Loop Start indents the rows after it by four spaces; the depth > 0
            // test keeps an unmatched Loop End at zero, as a negative count would make new string
            // throw. Example: Start, Print, End gives indents 0, 4, 0.
            int depth = 0;
            listBox_Events.Items.Clear();
            foreach (ToolBoxObjectStructure ev in EventList)
            {
                if (ev.ToolBoxObjectType == (int)Global.Object_Type.LOOP_END && depth > 0) depth--;
                listBox_Events.Items.Add(new string(' ', depth * 4) + EventName(ev.ToolBoxObjectType));
                if (ev.ToolBoxObjectType == (int)Global.Object_Type.LOOP_START) depth++;
            }
            // Any index below Count is applied, so -1 leaves no row selected.
            if (index < EventList.Count) listBox_Events.SelectedIndex = index;
        }

        private void button_Add_Click(object sender, EventArgs e)
        {
            SelectEvent select = new SelectEvent() { StartPosition = FormStartPosition.CenterParent };
            // Cancelling the type choice adds nothing.
            if (select.ShowDialog() != DialogResult.OK) return;
            ToolBoxObjectStructure ev = NewEvent(select.EventType);
            new EditSelectEvent(ev) { StartPosition = FormStartPosition.CenterParent }.ShowDialog();
            // The new event goes after the selected one, or at the end when none is selected.
            int index = listBox_Events.SelectedIndex < 0 ? EventList.Count : listBox_Events.SelectedIndex + 1;
            EventList.Insert(index, ev);
            // Each change is written into ReferenceVariable at once, not when the panel closes.
            SaveEvents();
            RefreshList(index);
        }

        private void button_Edit_Click(object sender, EventArgs e)
        {
            int index = listBox_Events.SelectedIndex;
            // Double-clicking the list also comes here; with no row selected it does nothing.
            if (index < 0) return;
            // The editor is given the event object in the list itself, not a copy, and the whole
            // list is saved after the editor closes.
            new EditSelectEvent(EventList[index]) { StartPosition = FormStartPosition.CenterParent }.ShowDialog();
            SaveEvents();
            RefreshList(index);
        }

        private void button_Remove_Click(object sender, EventArgs e)
        {
            int index = listBox_Events.SelectedIndex;
            if (index < 0) return;
            // Example: removing the only event leaves Count 0, so index 0 becomes -1 and
            // RefreshList clears the selection.
            EventList.RemoveAt(index);
            SaveEvents();
            // The row below moves up into the removed place; after the last row the one above is chosen.
            RefreshList(index < EventList.Count ? index : index - 1);
        }

        private void button_Up_Click(object sender, EventArgs e)
        {
            int index = listBox_Events.SelectedIndex;
            // A value below 1 covers both no selection (-1) and the top row, which cannot move up.
            if (index < 1) return;
            ToolBoxObjectStructure ev = EventList[index];
            EventList.RemoveAt(index);
            EventList.Insert(index - 1, ev);
            SaveEvents();
            RefreshList(index - 1);
        }

        private void button_Down_Click(object sender, EventArgs e)
        {
            int index = listBox_Events.SelectedIndex;
            // The last row cannot move down; with one event, Count - 1 is 0, so any selection
            // stops here.
            if (index < 0 || index >= EventList.Count - 1) return;
            ToolBoxObjectStructure ev = EventList[index];
            EventList.RemoveAt(index);
            EventList.Insert(index + 1, ev);
            SaveEvents();
            RefreshList(index + 1);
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
            this.listBox_Events = new System.Windows.Forms.ListBox();
            this.button_Add = new System.Windows.Forms.Button();
            this.button_Edit = new System.Windows.Forms.Button();
            this.button_Remove = new System.Windows.Forms.Button();
            this.button_Up = new System.Windows.Forms.Button();
            this.button_Down = new System.Windows.Forms.Button();
            this.groupBox_Event.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox_Event
            // 
            this.groupBox_Event.Controls.Add(this.listBox_Events);
            this.groupBox_Event.Controls.Add(this.button_Add);
            this.groupBox_Event.Controls.Add(this.button_Edit);
            this.groupBox_Event.Controls.Add(this.button_Remove);
            this.groupBox_Event.Controls.Add(this.button_Up);
            this.groupBox_Event.Controls.Add(this.button_Down);
            this.groupBox_Event.Location = new System.Drawing.Point(0, 0);
            this.groupBox_Event.Name = "groupBox_Event";
            this.groupBox_Event.Size = new System.Drawing.Size(360, 380);
            this.groupBox_Event.TabIndex = 0;
            this.groupBox_Event.TabStop = false;
            this.groupBox_Event.Text = "Event";
            // 
            // listBox_Events
            // 
            this.listBox_Events.FormattingEnabled = true;
            this.listBox_Events.ItemHeight = 15;
            this.listBox_Events.Location = new System.Drawing.Point(12, 22);
            this.listBox_Events.Name = "listBox_Events";
            this.listBox_Events.Size = new System.Drawing.Size(300, 349);
            this.listBox_Events.TabIndex = 0;
            this.listBox_Events.DoubleClick += new System.EventHandler(this.button_Edit_Click);
            // 
            // button_Add
            // 
            this.button_Add.Image = global::Customized_Panel.Properties.Resources.Add_16x;
            this.button_Add.Location = new System.Drawing.Point(320, 22);
            this.button_Add.Name = "button_Add";
            this.button_Add.Size = new System.Drawing.Size(24, 24);
            this.button_Add.TabIndex = 1;
            this.button_Add.UseVisualStyleBackColor = true;
            this.button_Add.Click += new System.EventHandler(this.button_Add_Click);
            // 
            // button_Edit
            // 
            this.button_Edit.Image = global::Customized_Panel.Properties.Resources.Settings_16x;
            this.button_Edit.Location = new System.Drawing.Point(320, 52);
            this.button_Edit.Name = "button_Edit";
            this.button_Edit.Size = new System.Drawing.Size(24, 24);
            this.button_Edit.TabIndex = 2;
            this.button_Edit.UseVisualStyleBackColor = true;
            this.button_Edit.Click += new System.EventHandler(this.button_Edit_Click);
            // 
            // button_Remove
            // 
            this.button_Remove.Image = global::Customized_Panel.Properties.Resources.Trash_16x;
            this.button_Remove.Location = new System.Drawing.Point(320, 82);
            this.button_Remove.Name = "button_Remove";
            this.button_Remove.Size = new System.Drawing.Size(24, 24);
            this.button_Remove.TabIndex = 3;
            this.button_Remove.UseVisualStyleBackColor = true;
            this.button_Remove.Click += new System.EventHandler(this.button_Remove_Click);
            // 
            // button_Up
            // 
            this.button_Up.Image = global::Customized_Panel.Properties.Resources.Up_16x;
            this.button_Up.Location = new System.Drawing.Point(320, 122);
            this.button_Up.Name = "button_Up";
            this.button_Up.Size = new System.Drawing.Size(24, 24);
            this.button_Up.TabIndex = 4;
            this.button_Up.UseVisualStyleBackColor = true;
            this.button_Up.Click += new System.EventHandler(this.button_Up_Click);
            // 
            // button_Down
            // 
            this.button_Down.Image = global::Customized_Panel.Properties.Resources.Down_16x;
            this.button_Down.Location = new System.Drawing.Point(320, 152);
            this.button_Down.Name = "button_Down";
            this.button_Down.Size = new System.Drawing.Size(24, 24);
            this.button_Down.TabIndex = 5;
            this.button_Down.UseVisualStyleBackColor = true;
            this.button_Down.Click += new System.EventHandler(this.button_Down_Click);
            // 
            // CompoundEventControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox_Event);
            this.Font = new System.Drawing.Font("Arial", 9F);
            this.Name = "CompoundEventControl";
            this.Size = new System.Drawing.Size(360, 380);
            this.groupBox_Event.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox groupBox_Event;
        private System.Windows.Forms.ListBox listBox_Events;
        private System.Windows.Forms.Button button_Add;
        private System.Windows.Forms.Button button_Edit;
        private System.Windows.Forms.Button button_Remove;
        private System.Windows.Forms.Button button_Up;
        private System.Windows.Forms.Button button_Down;
    }
}
