using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Tests
{
    /// <summary>Runs UI code whose path opens modal dialogs (message boxes, confirmations) and answers them.</summary>
    static class UiHelpers
    {
        /// <summary>
        /// Runs action on this thread; every modal form that opens meanwhile is recorded (its caption and
        /// the texts of its controls) and closed with the given answer. Returns the recorded texts.
        /// </summary>
        public static List<string> AnswerDialogs(Action action, DialogResult answer = DialogResult.OK)
        {
            var seen = new List<string>();
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in new List<Form>(ToForms(Application.OpenForms)))
                {
                    if (!f.Modal || !f.Visible) continue;
                    seen.Add(f.Text + "|" + AllText(f));
                    f.DialogResult = answer;
                    f.Close();
                }
            };
            timer.Start();
            try { action(); }
            finally { timer.Stop(); timer.Dispose(); }
            return seen;
        }

        static IEnumerable<Form> ToForms(FormCollection forms)
        {
            foreach (Form f in forms) yield return f;
        }

        static string AllText(Control c)
        {
            string s = c.Text;
            foreach (Control child in c.Controls) s += "|" + AllText(child);
            return s;
        }
    }
}
