using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Customized_Panel;
using Customized_Panel.Global_Data;
using Customized_Panel.Global_Data.Key;
using Customized_Panel.Global_Data.ObjectStructure;
using MainForm = Customized_Panel.Customized_Panel;

namespace Tests
{
    /// <summary>Starts the main form and runs UI code whose path opens modal dialogs (message boxes, confirmations), answering them.</summary>
    static class UiHelpers
    {
        /// <summary>
        /// A main form prepared by its Load handler (lists, toolbox, a new project on its canvas,
        /// recent files) but not shown; page 0 of tab show (0 panels, 1 labels) is current.
        /// </summary>
        public static MainForm NewForm(int show = 0)
        {
            var form = Create(show);
            Reflect.Click(form, "Customized_Panel_Load");
            Settle();
            return form;
        }

        /// <summary>
        /// Pumps messages until the canvas rebuilds that the main form runs in the background
        /// (UpdateCurrentPanel) have landed, so that no test builds or draws a canvas beside them.
        /// </summary>
        public static void Settle()
        {
            var form = Program.MainForm as MainForm;
            for (int i = 0; form != null && i < 1000 && (Reflect.Field<BackgroundWorker>(form, "bw")?.IsBusy == true || Reflect.Field<Stack<BackgroundWorker>>(form, "backgroundWorkers_stack").Count > 0); i++)
            {
                System.Threading.Thread.Sleep(10);
                Application.DoEvents();
            }
            Application.DoEvents();
        }

        /// <summary>The main form started and shown as Program.Main starts it.</summary>
        public static MainForm StartForm()
        {
            var form = Create(0);
            form.Show();
            Application.DoEvents();
            return form;
        }

        /// <summary>The language table and a main form that is Program.MainForm, with page 0 of tab show current at 100 %.</summary>
        static MainForm Create(int show)
        {
            Settle();
            MainForm.load_language();
            MainForm.process_language();
            var form = new MainForm();
            Program.MainForm = form;
            Global.CurrentShow = show;
            Global.CurrentPanelIndex = 0;
            Global.CurrentLabelIndex = 0;
            Global.PanelRatio = 1;
            Global.LabellRatio = 1;
            return form;
        }

        /// <summary>Opens the editor of object o on the canvas as a double-click on it does; edit fills it in (see AnswerDialogs).</summary>
        public static List<string> EditOnCanvas(BaseObjectStructure o, Action<Form> edit)
        {
            ViewObject view = Global.doubleBufferedPanel.Controls.OfType<ViewObject>().Single(v => v.baseObjectStructure.ObjectID == o.ObjectID);
            return AnswerDialogs(() => typeof(Control).GetMethod("OnMouseDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(view, new object[] { new MouseEventArgs(MouseButtons.Left, 2, 1, 1, 0) }), DialogResult.OK, null, edit);
        }

        /// <summary>
        /// Runs action on this thread and answers each modal form that opens meanwhile: a file dialog
        /// with fileName and Save, the waiting dialog not at all (it closes itself), any other is
        /// recorded (its caption, message and control texts) and closed with the given answer; but
        /// the first one that is no message box goes to edit when given, unrecorded, which fills it
        /// in and closes it (run from the dialog's own message loop). Returns the recorded texts.
        /// </summary>
        public static List<string> AnswerDialogs(Action action, DialogResult answer = DialogResult.OK, string fileName = null, Action<Form> edit = null)
        {
            var seen = new List<string>();
            Form edited = null;
            Exception failed = null;
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (!f.Modal || !f.Visible || f is TimeWaitingDialog_BGWorker || f == edited)
                        continue;
                    if (f.GetType().Name == "DialogForm")
                    {
                        // Mono's FileDialog form, once the thread that reads its folder (and posts to the form) has ended:
                        // type the name, press Save or Open.
                        Control view = AllControls(f).First(c => c.GetType().Name == "MWFFileView");
                        if (Reflect.Field<System.Threading.Thread>(Reflect.Field<object>(view, "vfs"), "worker")?.IsAlive == true)
                            continue;
                        AllControls(f).OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = fileName;
                        AllControls(f).OfType<Button>().First(b => b.Text.Replace("&", "") == "Save" || b.Text.Replace("&", "") == "Open").PerformClick();
                        continue;
                    }
                    // Mono's MessageBox draws its text, kept in msgbox_text, instead of a label.
                    object message = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(f);
                    if (edit != null && edited == null && message == null)
                    {
                        edited = f;
                        f.BeginInvoke(new Action(() =>
                        {
                            try { edit(f); }
                            catch (Exception ex) { failed = ex; f.Close(); }
                        }));
                        continue;
                    }
                    seen.Add(string.Join("|", new[] { f.Text, (string)message }.Concat(AllControls(f).Select(c => c.Text))));
                    f.DialogResult = answer;
                    f.Close();
                }
            };
            Settle();
            timer.Start();
            try { action(); }
            finally { timer.Stop(); timer.Dispose(); }
            Settle();
            if (failed != null)
                throw failed;
            return seen;
        }

        static IEnumerable<Control> AllControls(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                yield return c;
                foreach (Control d in AllControls(c))
                    yield return d;
            }
        }
    }

    /// <summary>The forms' private controls and handlers, reached as the Designer wires them.</summary>
    static class Reflect
    {
        const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;

        public static T Field<T>(object o, string name)
        {
            Type t = o.GetType();
            while (t.GetField(name, Private) == null)
                t = t.BaseType;
            return (T)t.GetField(name, Private).GetValue(o);
        }

        public static object Call(object o, string method, params object[] args)
        {
            Type t = o.GetType();
            while (t.GetMethod(method, Private) == null)
                t = t.BaseType;
            return t.GetMethod(method, Private).Invoke(o, args);
        }

        /// <summary>Runs an event handler as a click on o raises it (e: EventArgs.Empty unless given).</summary>
        public static void Click(object o, string handler, EventArgs e = null)
        {
            Call(o, handler, o, e ?? EventArgs.Empty);
        }
    }
}
