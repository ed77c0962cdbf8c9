/*
 * Starts the main form through UiHelpers.StartForm and drives it through its own handlers. The
 * tests cover the empty start state and the close question, a Save and Load round trip compared
 * through XML serialization, and a New with 300 dpi checked against the label view's size. Click
 * passes a left click at 10,60 to handlers that take mouse arguments. Message boxes and file
 * dialogs are answered by UiHelpers.AnswerDialogs, and a timer presses OK in the modal New dialog.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Customized_Panel;
using Customized_Panel.Global_Data;
using Customized_Panel.Global_Data.Key;
using Customized_Panel.Global_Data.ObjectStructure;
using Customized_Panel.Global_Data.ToolClass;
using Xunit;
using MainForm = Customized_Panel.Customized_Panel;

namespace Tests
{
    /// <summary>The main form started as Program.Main starts it, driven through its own handlers.</summary>
    public class MainFormTests
    {
        static MainForm Start() => UiHelpers.StartForm();

        static void Click(MainForm form, string handler) =>
            Reflect.Click(form, handler, new MouseEventArgs(MouseButtons.Left, 1, 10, 60, 0));

        [Fact]
        public void Start_ShowsABlankProjectOnBothTabs_AndCloseAsksFirst()
        {
            var form = Start();
            // The ribbon must hold exactly these two tabs, touch panel first and label second.
            Assert.Equal(new[] { Reflect.Field<RibbonTab>(form, "ribbonTab_TouchPanel"), Reflect.Field<RibbonTab>(form, "ribbonTab_Label") },
                Reflect.Field<Ribbon>(form, "ribbon1").Tabs.Cast<RibbonTab>());
            var state = UndoRedo.GetCurrentState();
            Assert.Equal(Global.PanelNum, state.Panels.Count);
            Assert.Equal(Global.LabelNum, state.Labels.Count);
            Assert.All(state.Panels, p => Assert.Empty(p.Objects));
            // The canvas is built by a background worker and shown when it has finished.
            var container = Reflect.Field<Panel>(form, "panel_doubleBufferedPanelContainer");
            // Waits up to 100 times 50 ms, 5 s in all, pumping messages with DoEvents so the
            // worker's completion can reach the UI thread.
            for (int i = 0; i < 100 && Global.doubleBufferedPanel.Parent != container; i++)
            {
                System.Threading.Thread.Sleep(50);
                Application.DoEvents();
            }
            Assert.Same(container, Global.doubleBufferedPanel.Parent);

            // Closing asks first: No keeps the window open, Yes closes it.
            var asked = UiHelpers.AnswerDialogs(() => form.Close(), DialogResult.No);
            Assert.Contains(asked, text => text.Contains(Global.language_data["Do you really want to close?"].ToString()));
            Assert.True(form.Visible);
            UiHelpers.AnswerDialogs(() => form.Close(), DialogResult.Yes);
            Assert.True(form.IsDisposed);
        }

        [Fact]
        public void SaveThenLoad_ThroughTheRibbonButtons_BringsTheProjectBack()
        {
            var form = Start();
            string path = Path.Combine(Path.GetTempPath(), "MainFormTests_" + Guid.NewGuid().ToString("N") + ".tsa");
            var state = UndoRedo.GetCurrentState();
            // A shape on the first panel and a text on the third label, so pages on both tabs take
            // part in the round trip.
            state.Panels[0].Objects.Add(new ShapeObjectStructure(true) { ObjectType = 1, ObjectLocation = new Point(10, 20).ToString(), ObjectSize = new Size(30, 40).ToString(), BorderColor = Color.Red.ToArgb() });
            state.Labels[2].Objects.Add(new LabelTextObjectStructure(true) { ObjectType = 90000, ObjectLocation = new Point(5, 6).ToString(), TextContent = "Hello" });
            // The project's data comes back too: a CSV table, a variable and a BAS text.
            Assert.True(state.Database[1].loadBuildInCSV("ID,Name\r\n1,\"Flour, white\"\r\n"));
            state.STR.Add(new Customized_Panel.MainView.Both.VarStructure("STR1$", "abc", ""));
            state.BASFiles[0].ObjectName = "AUTO";
            state.BASFiles[0].DATA = "PRINT 1";
            // The expected text is taken before saving, to be compared with the state produced by
            // Load.
            string saved = XmlSerializeFunction.XmlSerialize(state);

            // Save of a project without a file asks for a name, then reports success.
            var shown = UiHelpers.AnswerDialogs(() => Click(form, "ribbonButton_Save_Click"), DialogResult.OK, path);
            Assert.Contains(shown, text => text.Contains(Global.language_data["Success"].ToString()));
            Assert.True(File.Exists(path));

            // Init runs before Load, so the comparison cannot pass on the old state. NotSame then
            // confirms that Load produced a new state object.
            UndoRedo.Init();
            UiHelpers.AnswerDialogs(() => Click(form, "ribbonButton_Load_Click"), DialogResult.OK, path);
            Assert.NotSame(state, UndoRedo.GetCurrentState());
            Assert.Equal(saved, XmlSerializeFunction.XmlSerialize(UndoRedo.GetCurrentState()));
            Assert.EndsWith(Path.GetFileName(path), form.Text);
            Assert.Equal(path, Global.File_Path);
            // The loaded path becomes the last entry of Global.RecentItems.
            Assert.Equal(path, Global.RecentItems.Last());
            Assert.Single(Global.doubleBufferedPanel.Controls.Cast<object>());
            UiHelpers.AnswerDialogs(() => form.Close(), DialogResult.Yes);
            File.Delete(path);
        }

        [Fact]
        public void New_WithA300DpiPrinter_ShowsTheWholeLabelOnTheLabelTab()
        {
            var form = Start();
            // The New dialog gets 300 dpi chosen and its own OK pressed.
            var timer = new Timer { Interval = 50 };
            // The timer runs while file_menu_new_Click blocks in the modal New dialog. It stops at
            // the first visible New_Graph, so OK is pressed only once.
            timer.Tick += (s, e) =>
            {
                var dialog = Application.OpenForms.OfType<New_Graph>().FirstOrDefault(f => f.Visible);
                if (dialog == null)
                    return;
                timer.Stop();
                Reflect.Field<ComboBox>(dialog, "comboBox_DPI").SelectedItem = "300";
                Reflect.Click(dialog, "button_OK_Click");
            };
            timer.Start();
            Click(form, "file_menu_new_Click");
            timer.Dispose();
            Reflect.Field<Ribbon>(form, "ribbon1").ActiveTab = Reflect.Field<RibbonTab>(form, "ribbonTab_Label");

            // The default label, 812x507 dots at 203 dpi, is 1200x749 dots at 300 dpi, shown at 50%.
            Assert.Equal(300, UndoRedo.GetCurrentState().DPI);
            Assert.Equal(new Size(600, 375), Global.doubleBufferedPanel.Size);
            UiHelpers.AnswerDialogs(() => form.Close(), DialogResult.Yes);
            // These globals stay set after the form closes, so they are put back to 203 and 1 for
            // the tests that follow.
            Global.printerDPI = 203;
            Global.LabellRatio = 1;
        }
    }
}
