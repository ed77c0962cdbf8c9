/*
 * Runs the main form's Save As and Save handlers and checks the file written, Global.File_Path and
 * the window title. It then checks that the recent-file list comes back after a restart and that
 * clicking its first entry loads the saved project. TempProject gives each file a unique temporary
 * name, and each test deletes its file at the end. AnswerDialogs answers the file dialog with the
 * path and confirms the other boxes.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Customized_Panel;
using Customized_Panel.Global_Data;
using Customized_Panel.Global_Data.ToolClass;
using Xunit;

namespace Tests
{
    /// <summary>The project file jobs of the orb menu: Save As and the recent-file list.</summary>
    public class FileTests
    {
        /// <summary>
        /// A GUID in N format, 32 hex digits without dashes, keeps separate runs from sharing a
        /// file.
        /// </summary>
        static string TempProject() => Path.Combine(Path.GetTempPath(), "FileTests_" + Guid.NewGuid().ToString("N") + ".tsa");

        [Fact]
        public void SaveAs_WritesTheProjectUnderTheNewNameAndMakesItTheProjectsFile()
        {
            var form = UiHelpers.NewForm();
            string old = TempProject(), path = TempProject();
            // File_Path points to a file that is never written, and it must still not exist after
            // Save As, so only the new path receives the project.
            Global.File_Path = old;
            UndoRedo.GetCurrentState().Panels[0].ObjectName = "Start";

            var shown = UiHelpers.AnswerDialogs(() => Reflect.Click(form, "ribbonButton_SaveAs_Click"), DialogResult.OK, path);

            Assert.Contains(shown, s => s.Contains(Global.language_data["Success"].ToString()));
            Assert.False(File.Exists(old));
            // The file's text must equal the current state serialized by XmlSerializeFunction.
            Assert.Equal(XmlSerializeFunction.XmlSerialize(UndoRedo.GetCurrentState()), File.ReadAllText(path));
            Assert.Equal(path, Global.File_Path);
            Assert.EndsWith(Path.GetFileName(path), form.Text);
            File.Delete(path);
        }

        [Fact]
        public void RecentFile_IsKeptAcrossARestartAndOpensFromTheOrbList()
        {
            var form = UiHelpers.StartForm();
            string path = TempProject();
            UndoRedo.GetCurrentState().Panels[0].ObjectName = "Recent";
            string saved = XmlSerializeFunction.XmlSerialize(UndoRedo.GetCurrentState());
            UiHelpers.AnswerDialogs(() => Reflect.Click(form, "ribbonButton_Save_Click"), DialogResult.OK, path);
            // Yes answers the close question, so the form really closes before the restart.
            UiHelpers.AnswerDialogs(() => form.Close(), DialogResult.Yes);

            // Restart: the list comes back from the registry, newest first.
            Global.RecentItems.Clear();
            form = UiHelpers.NewForm();
            // Global.RecentItems was cleared above, so the first recent entry can only come from
            // what NewForm read back.
            RibbonItem recent = Reflect.Field<Ribbon>(form, "ribbon1").OrbDropDown.RecentItems.Cast<RibbonItem>().First();
            Assert.Equal(path, recent.Text);
            // OnClick is not public, so it is invoked by reflection, as a user click would raise
            // it.
            typeof(RibbonItem).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(recent, new object[] { EventArgs.Empty });

            Assert.Equal(saved, XmlSerializeFunction.XmlSerialize(UndoRedo.GetCurrentState()));
            Assert.Equal(path, Global.File_Path);
            Assert.EndsWith(Path.GetFileName(path), form.Text);
            File.Delete(path);
        }
    }
}
