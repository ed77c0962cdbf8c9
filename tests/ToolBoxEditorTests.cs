using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Customized_Panel;
using Customized_Panel.Global_Data;
using Customized_Panel.Global_Data.Key;
using Customized_Panel.Global_Data.ObjectStructure;
using Customized_Panel.ToolBoxControl;
using dravaTor.Controls;
using Xunit;
using MainForm = Customized_Panel.Customized_Panel;

namespace Tests
{
    /// <summary>
    /// The touch-control editors as the program opens them: an item of the main form's toolbox
    /// dropped on the panel (DoubleBufferedPanel.DragDropEvent), then a double-click on it opens
    /// EditTouchEventItem with the item's editor, which writes into the object kept in the project state.
    /// </summary>
    public class ToolBoxEditorTests
    {
        static readonly Type GlobalType = typeof(UndoRedo).Assembly.GetType("Customized_Panel.Global");

        static object GlobalField(string name) => GlobalType.GetField(name).GetValue(null);

        static int ObjectType(string name) => (int)Enum.Parse(GlobalType.GetNestedType("Object_Type"), name);

        static string Join(params string[] items) =>
            Convert.ToBase64String(Encoding.UTF8.GetBytes(string.Join(GlobalField("data_separ").ToString(), items)));

        static string[] Split(string base64) =>
            Encoding.UTF8.GetString(Convert.FromBase64String(base64)).Split((char)GlobalField("data_separ"));

        /// <summary>A new project with panel 0 shown, and the toolbox item tagged tag dropped on it.</summary>
        static ToolBoxObjectStructure Drop(string tag)
        {
            var form = UiHelpers.NewForm();
            MyToolItem item = Reflect.Field<ToolBox>(form, "toolBox").ToolItems.OfType<MyToolItem>().Single(i => i.Tag == tag);
            DoubleBufferedPanel canvas = Global.doubleBufferedPanel;
            Point at = canvas.PointToScreen(new Point(20, 30));
            typeof(Control).GetMethod("OnDragDrop", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(canvas, new object[] { new DragEventArgs(new DataObject(item), 0, at.X, at.Y, DragDropEffects.Copy, DragDropEffects.Copy) });
            UiHelpers.Settle();
            return (ToolBoxObjectStructure)UndoRedo.GetCurrentState().Panels[0].Objects.Single();
        }

        /// <summary>
        /// Double-clicks the object, hands the item's editor in EditTouchEventItem to fill, then
        /// presses OK, and Cancel when OK leaves the dialog open. Returns the texts of the other dialogs.
        /// </summary>
        static List<string> Edit(ToolBoxObjectStructure t, Action<Control> fill) =>
            UiHelpers.EditOnCanvas(t, f =>
            {
                fill(Reflect.Field<Control>(f, "baseControl"));
                Reflect.Click(f, "button_OK_Click");
                if (f.Visible)
                    Reflect.Click(f, "button_Cancel_Click");
            });

        static ToolBoxObjectStructure Stored(long id) => (ToolBoxObjectStructure)UndoRedo.GetObjectByID(id);

        [Fact]
        public void SwitchPanel_ChosenPanelIsStored()
        {
            var t = Drop("Switch Panel");
            Edit(t, editor => Reflect.Field<ListBox>(editor, "listBox_Panel").SelectedIndex = 3);
            Assert.Equal("3", Stored(t.ObjectID).ReferenceVariable);
        }

        [Fact]
        public void PrintLabel_LabelSetsAndCopiesAreStored()
        {
            var t = Drop("Print Label");
            Edit(t, editor =>
            {
                Reflect.Field<ListBox>(editor, "listBox_Label").SelectedIndex = 2;
                Reflect.Field<NumericUpDown>(editor, "numericUpDown_Sets").Value = 5;
                Reflect.Field<NumericUpDown>(editor, "numericUpDown_Copies").Value = 12;
            });
            var stored = Stored(t.ObjectID);
            Assert.Equal(new[] { "2", "5", "12" }, new[] { stored.ReferenceVariable, stored.Option1, stored.Option2 });
        }

        [Fact]
        public void SystemMenu_UncheckedEntryAndShowTextAreStored()
        {
            var t = Drop("Density");
            int items = 0;
            Edit(t, editor =>
            {
                var list = Reflect.Field<CheckedListBox>(editor, "checkedListBox_Items");
                items = list.Items.Count;
                list.SetItemChecked(1, false);
                Reflect.Field<CheckBox>(editor, "checkBox_ShowText").Checked = true;
            });

            string[] flags = Split(Stored(t.ObjectID).Option1);
            Assert.Equal(DefaultSystemMenu.DensityMenu.Length, items);
            Assert.Equal(items, flags.Length);
            Assert.Equal("False", flags[1]);
            Assert.Equal("True", flags[0]);
            Assert.Equal("True", Stored(t.ObjectID).ReferenceVariable);
        }

        [Fact]
        public void CompoundEvent_AddedEventIsStoredAndReadBack()
        {
            var t = Drop("Compound Event");
            // SelectEvent answered with its first entry (Input Variable), then its editor with OK.
            Edit(t, editor => Reflect.Click(editor, "button_Add_Click"));

            string[] events = Split(Stored(t.ObjectID).ReferenceVariable);
            Assert.Single(events);
            string[] fields = events[0].Split((char)GlobalField("data_separ2"));
            Assert.Equal(ObjectType("INPUT_TEXT").ToString(), fields[0]);
            Assert.Equal("STR0$", fields[1]);
            // A second editor on the same object lists the stored event.
            Assert.Equal(1, Reflect.Field<ListBox>(new CompoundEventControl(t.ObjectID), "listBox_Events").Items.Count);
        }

        [Fact]
        public void CompoundEvent_UnclosedLoopIsRefused()
        {
            string sep2 = GlobalField("data_separ2").ToString();
            string loopStart = ObjectType("LOOP_START") + sep2 + "True" + sep2 + "2" + sep2 + sep2 + sep2 + sep2;
            string loopEnd = ObjectType("LOOP_END") + sep2 + sep2 + sep2 + sep2 + sep2 + sep2;
            var t = Drop("Compound Event");
            // The panel as a project read from a file shows it, with an unclosed loop: OK warns and keeps the editor open.
            Stored(t.ObjectID).ReferenceVariable = Join(loopStart);
            ((MainForm)Program.MainForm).initLoadPanel();
            var shown = Edit(t, editor => { });
            Assert.Contains(Global.language_data["Loop Start and Loop End do not match!"].ToString(), Assert.Single(shown));

            bool accepted = true;
            Stored(t.ObjectID).ReferenceVariable = Join(loopStart, loopEnd);
            Assert.True(new CompoundEventControl(t.ObjectID).ConfirmChange());
            Stored(t.ObjectID).ReferenceVariable = Join(loopEnd, loopStart);
            UiHelpers.AnswerDialogs(() => accepted = new CompoundEventControl(t.ObjectID).ConfirmChange());
            Assert.False(accepted);
        }
    }
}
