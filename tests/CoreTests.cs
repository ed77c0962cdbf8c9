/*
 * Checks the project model: a new blank project, a failed load, the undo and redo buttons,
 * copy-state rollback and the language table. Each test starts from UiHelpers.NewForm. It then
 * acts through the form's private handlers, via Reflect, or through the static UndoRedo, FileIO
 * and Form members. Finally it asserts on UndoRedo.GetCurrentState and Global, which all tests
 * share.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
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
    public class CoreTests
    {
        static string TempProject()
        {
            // A new GUID (format N gives 32 hex digits) is used on each call, so temporary
            // projects never clash with one another.
            return Path.Combine(Path.GetTempPath(), "CoreTests_" + Guid.NewGuid().ToString("N") + ".tsa");
        }

        static string TestsDir([CallerFilePath] string file = "")
        {
            // CallerFilePath is filled in at compile time with this source file's path. The
            // language test therefore needs the sources at that place when it runs.
            return Path.GetDirectoryName(file);
        }

        [Fact]
        public void BlankTemplate_StartsAProjectOfTenPanelsAndTenLabelsWithoutHistoryOrFile()
        {
            var form = UiHelpers.NewForm();
            // A file path and one undo step are set up first, so the checks below show that New
            // clears both.
            Global.File_Path = "old.tsa";
            UndoRedo.GetCurrentState().Panels[0].AddState(new List<BaseObjectStructure> { new ShapeObjectStructure(true) { ObjectType = 1 } }, UndoRedo.State.Add_Object);

            // The New_Graph confirmation is answered with OK.
            UiHelpers.AnswerDialogs(() => Reflect.Click(form, "file_menu_new_Click"));

            var state = UndoRedo.GetCurrentState();
            // The first panel is Home, followed by Panel1 to Panel9. The labels are Label0 to
            // Label9.
            Assert.Equal(new[] { "Home" }.Concat(Enumerable.Range(1, 9).Select(i => "Panel" + i)), state.Panels.Select(p => p.ObjectName));
            Assert.Equal(Enumerable.Range(0, 10).Select(i => "Label" + i), state.Labels.Select(p => p.ObjectName));
            // Every page is both at its first and at its last state, so no history is left.
            Assert.All(state.Panels.Concat(state.Labels), p => Assert.True(p.IsFirstState() && p.IsLastState()));
            Assert.Equal("", Global.File_Path);
            Assert.False(Reflect.Field<RibbonButton>(form, "ribbonButton_Undo").Enabled);
            // The canvas name tells panels from labels.
            Assert.Contains("Panel", UndoRedo.CreateCurrentPanel().Name);
            Global.CurrentShow = 1;
            Assert.DoesNotContain("Panel", UndoRedo.CreateCurrentPanel().Name);
            Global.CurrentShow = 0;
        }

        [Fact]
        public void Load_OfAFileThatIsNoProject_IsReportedAndKeepsTheOpenProject()
        {
            UiHelpers.NewForm();
            var state = UndoRedo.GetCurrentState();
            string path = TempProject();
            File.WriteAllText(path, "not a project");

            // At least one dialog must report the bad file.
            var dialogs = UiHelpers.AnswerDialogs(() => FileIO.Load(path));

            Assert.NotEmpty(dialogs);
            // The same state instance stays current, so the failed load replaced nothing.
            Assert.Same(state, UndoRedo.GetCurrentState());
            Assert.NotEqual(path, Global.File_Path);
            File.Delete(path);
        }

        [Fact]
        public void UndoAndRedoButtons_RemoveAndRestoreAnAddedObject()
        {
            var form = UiHelpers.NewForm();
            var shape = new ShapeObjectStructure(true) { ObjectType = 1, ObjectSize = new Size(30, 40).ToString() };
            UndoRedo.GetCurrentState().Panels[0].AddState(new List<BaseObjectStructure> { shape }, UndoRedo.State.Add_Object);
            Assert.Equal(UndoRedo.State.Add_Object, UndoRedo.GetCurrentStateDescription());

            // Undo through the button handler takes out the added object and leaves nothing more
            // to undo.
            Reflect.Call(form, "ribbonButton_Undo_Click", null, null);
            object removed = UndoRedo.GetObjectByID(shape.ObjectID);
            Assert.Null(removed);
            Assert.False(UndoRedo.CheckUndoButtonState());
            // The next step, the one that Redo would apply, is the Add_Object step.
            Assert.Equal(UndoRedo.State.Add_Object, UndoRedo.GetNextStateDescription());

            // Redo brings back the object with its size, and the canvas shows exactly one control.
            Reflect.Call(form, "ribbonButton_Redo_Click", null, null);
            Assert.Equal(shape.ObjectSize, (string)UndoRedo.GetObjectByID(shape.ObjectID).ObjectSize);
            Assert.Single(Global.doubleBufferedPanel.Controls.Cast<object>());
            Assert.False(UndoRedo.CheckRedoButtonState());
        }

        [Fact]
        public void RemoveCopyState_RollsBackAnEditWithoutHistory()
        {
            UiHelpers.NewForm();
            var page = UndoRedo.GetCurrentState().Panels[0];
            var shape = new ShapeObjectStructure(true) { ObjectType = 1, BorderWidth = 1 };
            page.Objects.Add(shape);

            // Takes a copy of the page before the edit, without adding a history step.
            page.AddCopyState();
            ((ShapeObjectStructure)UndoRedo.GetObjectByID(shape.ObjectID)).BorderWidth = 9;
            // Puts the copy back, so the width returns from 9 to 1, the copy is dropped and the
            // history stays at its first state.
            UndoRedo.RemoveCopyState();

            Assert.Equal(1, ((ShapeObjectStructure)UndoRedo.GetObjectByID(shape.ObjectID)).BorderWidth);
            Assert.Null(page.GetCopyState());
            Assert.True(UndoRedo.IsFirstState());
        }

        [Fact]
        public void LanguageTable_HoldsEveryKeyTheProgramReads()
        {
            MainForm.load_language();
            MainForm.process_language();

            // Every key the program's sources read as Global.language_data["..."].
            var keys = Directory.GetFiles(Path.Combine(TestsDir(), "..", "src"), "*.cs", SearchOption.AllDirectories)
                .SelectMany(f => System.Text.RegularExpressions.Regex.Matches(File.ReadAllText(f), @"language_data\[""((?:[^""\\]|\\.)*)""\]").Cast<System.Text.RegularExpressions.Match>())
                .Select(m => System.Text.RegularExpressions.Regex.Unescape(m.Groups[1].Value)).Distinct().ToList();
            // More than 300 keys shows that the scan found the sources. With a wrong path the list
            // would be empty and the check below would pass on nothing.
            Assert.True(keys.Count > 300);
            // The pattern also takes keys that hold escaped quotes, which Regex.Unescape turns
            // back into their runtime text before the lookup.
            Assert.All(keys, k => Assert.IsType<string>(Global.language_data[k]));
            Assert.Equal("Key", Global.language_data["_Key"]);
            // A language file line: key and translation at the first '=', with \r\n escapes.
            Assert.Equal(new[] { "An error occurred!!!\r\nPlease enter the product key again.", "Fehler\r\nNeu" },
                         MainForm.Language.SplitLang(@"An error occurred!!!\r\nPlease enter the product key again.=Fehler\r\nNeu"));
            // A line with no '=', such as this comment line, yields a single element.
            Assert.Single(MainForm.Language.SplitLang("# comment"));
        }
    }
}
