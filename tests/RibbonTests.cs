using System.Reflection;
using System.Windows.Forms;
using Customized_Panel;
using Customized_Panel.Global_Data;
using Xunit;
using MainForm = Customized_Panel.Customized_Panel;

namespace Tests
{
    /// <summary>The main form's ribbon (stubs/Ribbon.cs) runs the handlers its Designer wires.</summary>
    public class RibbonTests
    {
        [Fact]
        public void LabelTabAndGridButton_RunTheFormsHandlers()
        {
            using (var form = UiHelpers.NewForm())
            {
                var ribbon = Reflect.Field<Ribbon>(form, "ribbon1");

                // Choosing the label tab (what its tab button does) runs ribbon1_ActiveTabChanged:
                // the label view is shown and the panel manager on the right is collapsed.
                ribbon.ActiveTab = Reflect.Field<RibbonTab>(form, "ribbonTab_Label");
                Assert.Equal(1, Global.CurrentShow);
                Assert.True(Reflect.Field<SplitContainer>(form, "splitContainer_Panel").Panel2Collapsed);

                // A click on the grid button (raised as a user click raises it) runs
                // ribbonButton_Grid_Click, which checks the button.
                var grid = Reflect.Field<RibbonButton>(form, "ribbonButton_Grid");
                typeof(RibbonItem).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(grid, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 20, 60, 0) });
                Assert.True(grid.Checked);
            }
        }
    }
}
