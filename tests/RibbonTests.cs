/*
 * Drives the main form's ribbon and status bar through the same handlers that user input reaches,
 * then checks form and project state. The active tab and the zoom menu item are set or raised
 * directly, and the grid button's OnClick is invoked by reflection. The rename and label-settings
 * dialogs are filled in inside an AnswerDialogs callback. The zoom test polls the canvas size,
 * because the redraw finishes on a background worker.
 */
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Customized_Panel;
using Customized_Panel.Global_Data;
using Xunit;
using MainForm = Customized_Panel.Customized_Panel;

namespace Tests
{
    /// <summary>The main form's ribbon (stubs/Ribbon.cs) and status bar run the handlers its Designer wires.</summary>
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
                // CurrentShow becomes 1, the same value these tests pass as show to mean the label
                // tab.
                Assert.Equal(1, Global.CurrentShow);
                Assert.True(Reflect.Field<SplitContainer>(form, "splitContainer_Panel").Panel2Collapsed);

                // A click on the grid button (raised as a user click raises it) runs
                // ribbonButton_Grid_Click, which checks the button.
                var grid = Reflect.Field<RibbonButton>(form, "ribbonButton_Grid");
                // OnClick is not public, so it is reached by reflection with a left click at 20,60
                // as its mouse arguments.
                typeof(RibbonItem).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(grid, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 20, 60, 0) });
                Assert.True(grid.Checked);
            }
        }

        [Fact]
        public void Zoom_ShowsThePercentageAndRedrawsThePanelAtThatScale()
        {
            var form = UiHelpers.NewForm();
            var scale = Reflect.Field<ToolStripDropDownButton>(form, "toolStripDropDownButton_Scale");
            // Single fails unless exactly one scale item is labelled 200%.
            ToolStripItem item = scale.DropDownItems.Cast<ToolStripItem>().Single(i => i.Text == "200%");

            Reflect.Call(form, "toolStripDropDownButton_Scale_DropDownItemClicked", scale, new ToolStripItemClickedEventArgs(item));

            Assert.Equal("200%", scale.Text);
            // The panel is redrawn by a background worker.
            Size panel = Parser.string2size(UndoRedo.GetCurrentState().Panels[0].ObjectSize);
            // At 200% the canvas must be exactly twice the first panel's size in both directions;
            // the loop waits up to 5 s for that.
            Size zoomed = new Size(panel.Width * 2, panel.Height * 2);
            for (int i = 0; i < 100 && Global.doubleBufferedPanel.Size != zoomed; i++)
            {
                Thread.Sleep(50);
                Application.DoEvents();
            }
            Assert.Equal(zoomed, Global.doubleBufferedPanel.Size);
        }

        /// <summary>
        /// Runs once per tab: show 0 renames Panels[1] through the panel list's more button, and
        /// show 1 renames Labels[1] through the label one.
        /// </summary>
        [Theory]
        [InlineData(0, "ribbonPanel_PanelList_ButtonMoreClick", "ribbonComboBox_CurrentPanel")]
        [InlineData(1, "ribbonPanel_CurrentLabel_ButtonMoreClick", "ribbonComboBox_CurrentLabel")]
        public void MoreButton_RenamesAPageInTheProjectAndTheList(int show, string handler, string list)
        {
            var form = UiHelpers.NewForm(show);

            UiHelpers.AnswerDialogs(() => Reflect.Click(form, handler), DialogResult.OK, null, f =>
            {
                // Row 1 of the name grid is the second page, so the new name must reach index 1 of
                // both the state's list and the tab's combo box.
                Reflect.Field<DataGridView>(f, "dataGridView_Names").Rows[1].Cells[0].Value = "Menu";
                Reflect.Click(f, "button_OK_Click");
            });

            var state = UndoRedo.GetCurrentState();
            Assert.Equal("Menu", (show == 0 ? state.Panels : state.Labels)[1].ObjectName);
            Assert.Equal("Menu", Reflect.Field<RibbonComboBox>(form, list).DropDownItems[1].Text);
        }

        [Fact]
        public void LabelSettings_NewSizeReachesTheLabelAndItsSizeCommand()
        {
            var form = UiHelpers.NewForm(1);

            // In mm at 203 dpi: 50.8 mm is 406 dots, 25.4 mm 203.
            UiHelpers.AnswerDialogs(() => Reflect.Click(form, "ribbonButton_LabelSetting_Click"), DialogResult.OK, null, f =>
            {
                Reflect.Field<TextBox>(f, "textBox_Width").Text = "50.8";
                Reflect.Field<TextBox>(f, "textBox_Height").Text = "25.4";
                Reflect.Click(f, "button_OK_Click");
            });

            var label = UndoRedo.GetCurrentState().Labels[0];
            // 50.8 by 25.4 mm becomes 406 by 203 dots, and the label's init commands must begin
            // with a SIZE line carrying those dot values.
            Assert.Equal(new Size(406, 203).ToString(), label.ObjectSize);
            Assert.StartsWith("SIZE 406 dot, 203 dot\r\n", Encoding.UTF8.GetString(label.GetLabelSizeInitCommand(UndoRedo.GetCurrentState().DPI)));
        }
    }
}
