/*
 * Tests Application Template 1 in two ways: loading Template1.tsa from the test output folder
 * straight into UndoRedo, and clicking its ribbon button on a main form. The first checks the
 * panels, labels and touch controls the template creates. The second checks that Cancel, or a
 * missing file, leaves the current undo state object as it was.
 */
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Customized_Panel;
using Customized_Panel.Global_Data;
using Customized_Panel.Global_Data.Key;
using Customized_Panel.Global_Data.ObjectStructure;
using Xunit;
using MainForm = Customized_Panel.Customized_Panel;

namespace Tests
{
    /// <summary>The Application Template files of the Touch Panel tab (template\TemplateN.tsa).</summary>
    public class TemplateTests
    {
        [Fact]
        public void Template1_StartsAProjectWithItsHomePanelControlsAndTwoByTwoInchLabel()
        {
            // The file is looked up beside the test assembly. The second test relies on the
            // handler looking beside the test runner instead.
            string path = Path.Combine(Path.GetDirectoryName(typeof(TemplateTests).Assembly.Location), "template", "Template1.tsa");

            // The expected label size of 406 below is twice the 203 passed here, matching the
            // two-by-two-inch label in the test name.
            UndoRedo.Init(Encoding.UTF8.GetString(File.ReadAllBytes(path)), 203, new System.Drawing.Size(272, 480));

            var state = UndoRedo.GetCurrentState();
            Assert.Equal(Global.PanelNum, state.Panels.Count);
            Assert.Equal(Global.LabelNum, state.Labels.Count);
            Assert.Equal("Home", state.Panels[0].ObjectName);
            // Keyed by control type, so a missing type makes its lookup throw, and a duplicate
            // type makes ToDictionary throw.
            var controls = state.Panels[0].Objects.OfType<ToolBoxObjectStructure>().ToDictionary(t => t.ToolBoxObjectType);
            Assert.Equal("Select", controls[ToolBoxObjectStructure.ToolBoxObjectTypes.MenuList].TextContent);
            Assert.Equal("Input", controls[ToolBoxObjectStructure.ToolBoxObjectTypes.InputVariable].TextContent);
            Assert.Equal("0", controls[ToolBoxObjectStructure.ToolBoxObjectTypes.PrintLabel].ReferenceVariable);
            Assert.Contains(state.Panels[0].Objects.OfType<TextObjectStructure>(), t => t.TextContent == "Central Kitchen");
            Assert.Equal("{Width=406, Height=406}", state.Labels[0].ObjectSize);
            Assert.NotEmpty(state.Labels[0].Objects);
            Assert.Equal("", Global.File_Path);
        }

        [Fact]
        public void Template1Button_CancelledOrWithoutTheFile_KeepsTheOpenProject()
        {
            var form = UiHelpers.NewForm();
            var state = UndoRedo.GetCurrentState();
            // The handler is private, so it is found by reflection and invoked with a null sender.
            var click = typeof(MainForm).GetMethod("ribbonButton_Template1_Click", BindingFlags.NonPublic | BindingFlags.Instance);
            object[] args = { null, new MouseEventArgs(MouseButtons.Left, 1, 10, 40, 0) };

            // Cancel on the New_Graph confirmation: nothing is read.
            Assert.Single(UiHelpers.AnswerDialogs(() => click.Invoke(form, args), DialogResult.Cancel));
            Assert.Same(state, UndoRedo.GetCurrentState());

            // The handler reads template\Template1.tsa next to the executable, here the test runner,
            // which has none: after OK the "File not exist!" message follows.
            Assert.False(File.Exists(Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), "template", "Template1.tsa")));
            var shown = UiHelpers.AnswerDialogs(() => click.Invoke(form, args), DialogResult.OK);
            // The New_Graph confirmation answered OK comes first, then the missing-file message at
            // index 1.
            Assert.Equal(2, shown.Count);
            Assert.Contains(Global.language_data["File not exist!"].ToString(), shown[1]);
            Assert.Same(state, UndoRedo.GetCurrentState());
        }
    }
}
