using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Customized_Panel;

namespace Tests
{
    /// <summary>Runs UI code whose path opens modal dialogs (message boxes, confirmations) and answers them.</summary>
    static class UiHelpers
    {
        /// <summary>
        /// Runs action on this thread and answers each modal form that opens meanwhile: a file dialog
        /// with fileName and Save, the waiting dialog not at all (it closes itself), any other is
        /// recorded (its caption, message and control texts) and closed with the given answer.
        /// Returns the recorded texts.
        /// </summary>
        public static List<string> AnswerDialogs(Action action, DialogResult answer = DialogResult.OK, string fileName = null)
        {
            var seen = new List<string>();
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (!f.Modal || !f.Visible || f is TimeWaitingDialog_BGWorker)
                        continue;
                    if (f.GetType().Name == "DialogForm")
                    {
                        // Mono's FileDialog form: type the name, press Save or Open.
                        AllControls(f).OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = fileName;
                        AllControls(f).OfType<Button>().First(b => b.Text.Replace("&", "") == "Save" || b.Text.Replace("&", "") == "Open").PerformClick();
                        continue;
                    }
                    // Mono's MessageBox draws its text, kept in msgbox_text, instead of a label.
                    object message = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(f);
                    seen.Add(string.Join("|", new[] { f.Text, (string)message }.Concat(AllControls(f).Select(c => c.Text))));
                    f.DialogResult = answer;
                    f.Close();
                }
            };
            timer.Start();
            try { action(); }
            finally { timer.Stop(); timer.Dispose(); }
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
        public static T Field<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
        }

        public static object Call(object o, string method, params object[] args)
        {
            return o.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(o, args);
        }

        /// <summary>Runs an event handler as a click on o raises it (e: EventArgs.Empty unless given).</summary>
        public static void Click(object o, string handler, EventArgs e = null)
        {
            Call(o, handler, o, e ?? EventArgs.Empty);
        }
    }
}
