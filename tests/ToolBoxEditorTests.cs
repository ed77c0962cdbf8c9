using System;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Customized_Panel.Global_Data;
using Customized_Panel.Global_Data.ObjectStructure;
using Customized_Panel.ToolBoxControl;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The touch-control editors of EditTouchEventItem write their settings into the object kept in
    /// the project state.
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

        /// <summary>
        /// A new project with panel 0 shown, holding one toolbox object built as
        /// DoubleBufferedPanel.DragDropEvent builds it for the given type.
        /// </summary>
        static ToolBoxObjectStructure Drop(int type, string referenceVariable, string option1 = null, string option2 = null)
        {
            global::Customized_Panel.Customized_Panel.load_language();
            global::Customized_Panel.Customized_Panel.process_language();
            GlobalType.GetField("CurrentShow").SetValue(null, 0);
            GlobalType.GetField("CurrentPanelIndex").SetValue(null, 0);
            UndoRedo.Init();
            var t = new ToolBoxObjectStructure(true)
            {
                ObjectType = 900,
                ObjectSize = new System.Drawing.Size(80, 40).ToString(),
                ToolBoxObjectType = type,
                ReferenceVariable = referenceVariable,
                Option1 = option1,
                Option2 = option2,
                Scalable = true,
                IsVisible = true
            };
            UndoRedo.GetCurrentState().Panels[0].Objects.Add(t);
            return t;
        }

        static ToolBoxObjectStructure Stored(long id) => (ToolBoxObjectStructure)UndoRedo.GetObjectByID(id);

        [Fact]
        public void SwitchPanel_ChosenPanelIsStored()
        {
            var t = Drop(ToolBoxObjectStructure.ToolBoxObjectTypes.PressSwitchPanel, "0");
            var editor = new SwitchPanelControl(t.ObjectID);
            Reflect.Field<ListBox>(editor, "listBox_Panel").SelectedIndex = 3;
            Assert.Equal("3", Stored(t.ObjectID).ReferenceVariable);
        }

        [Fact]
        public void PrintLabel_LabelSetsAndCopiesAreStored()
        {
            var t = Drop(ToolBoxObjectStructure.ToolBoxObjectTypes.PrintLabel, "0", "1", "1");
            var editor = new PrintLabelControl(t.ObjectID);
            Reflect.Field<ListBox>(editor, "listBox_Label").SelectedIndex = 2;
            Reflect.Field<NumericUpDown>(editor, "numericUpDown_Sets").Value = 5;
            Reflect.Field<NumericUpDown>(editor, "numericUpDown_Copies").Value = 12;
            var stored = Stored(t.ObjectID);
            Assert.Equal(new[] { "2", "5", "12" }, new[] { stored.ReferenceVariable, stored.Option1, stored.Option2 });
        }

        [Fact]
        public void SystemMenu_UncheckedEntryAndShowTextAreStored()
        {
            string[] allOn = Array.ConvertAll(DefaultSystemMenu.DensityMenu, x => true.ToString());
            var t = Drop(ToolBoxObjectStructure.ToolBoxObjectTypes.Density, false.ToString(), Join(allOn));
            var editor = new SystemMenuControl(t.ObjectID);
            var list = Reflect.Field<CheckedListBox>(editor, "checkedListBox_Items");
            Assert.Equal(DefaultSystemMenu.DensityMenu.Length, list.Items.Count);
            list.SetItemChecked(1, false);
            Reflect.Field<CheckBox>(editor, "checkBox_ShowText").Checked = true;

            string[] flags = Split(Stored(t.ObjectID).Option1);
            Assert.Equal(allOn.Length, flags.Length);
            Assert.Equal("False", flags[1]);
            Assert.Equal("True", flags[0]);
            Assert.Equal("True", Stored(t.ObjectID).ReferenceVariable);
        }

        [Fact]
        public void CompoundEvent_AddedEventIsStoredAndReadBack()
        {
            var t = Drop(ToolBoxObjectStructure.ToolBoxObjectTypes.PressCompound, "");
            var editor = new CompoundEventControl(t.ObjectID);
            // SelectEvent answered with its first entry (Input Variable), then its editor with OK.
            UiHelpers.AnswerDialogs(() => editor.GetType().GetMethod("button_Add_Click", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(editor, new object[] { null, EventArgs.Empty }), DialogResult.OK);

            string[] events = Split(Stored(t.ObjectID).ReferenceVariable);
            Assert.Single(events);
            string[] fields = events[0].Split((char)GlobalField("data_separ2"));
            Assert.Equal(ObjectType("INPUT_TEXT").ToString(), fields[0]);
            Assert.Equal("STR0$", fields[1]);
            Assert.True(editor.ConfirmChange());
            // A second editor on the same object lists the stored event.
            Assert.Equal(1, Reflect.Field<ListBox>(new CompoundEventControl(t.ObjectID), "listBox_Events").Items.Count);
        }

        [Fact]
        public void CompoundEvent_UnclosedLoopIsRefused()
        {
            string sep2 = GlobalField("data_separ2").ToString();
            string loopStart = ObjectType("LOOP_START") + sep2 + "True" + sep2 + "2" + sep2 + sep2 + sep2 + sep2;
            string loopEnd = ObjectType("LOOP_END") + sep2 + sep2 + sep2 + sep2 + sep2 + sep2;
            var t = Drop(ToolBoxObjectStructure.ToolBoxObjectTypes.PressCompound, Join(loopStart));
            var editor = new CompoundEventControl(t.ObjectID);
            bool accepted = true;
            var shown = UiHelpers.AnswerDialogs(() => accepted = editor.ConfirmChange());
            Assert.False(accepted);
            Assert.Single(shown);

            Stored(t.ObjectID).ReferenceVariable = Join(loopStart, loopEnd);
            Assert.True(new CompoundEventControl(t.ObjectID).ConfirmChange());
            Stored(t.ObjectID).ReferenceVariable = Join(loopEnd, loopStart);
            UiHelpers.AnswerDialogs(() => accepted = new CompoundEventControl(t.ObjectID).ConfirmChange());
            Assert.False(accepted);
        }
    }
}
