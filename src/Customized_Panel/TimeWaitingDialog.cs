using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace Customized_Panel
{
    /// <summary>
    /// "Please wait" dialog for work that reports its end through the static ProgressFinished.
    /// A timer checks the flag, so the dialog also closes when the work had already finished
    /// before it was shown.
    /// </summary>
    public class TimeWaitingDialog : Form
    {
        /// <summary>
        /// Cleared by the caller before the work starts, set by the work on every way out.
        /// </summary>
        public static bool ProgressFinished = true;

        private readonly Timer timer_Check = new Timer();
        private readonly System.Windows.Forms.Label label_Wait = new System.Windows.Forms.Label();
        private readonly DateTime earliestClose;

        /// <param name="seconds">Least time, in seconds, the dialog stays up.</param>
        public TimeWaitingDialog(string seconds)
        {
            Text = Global.language_data["Please wait"].ToString();
            label_Wait.Text = Text + "...";
            label_Wait.Dock = DockStyle.Fill;
            label_Wait.TextAlign = ContentAlignment.MiddleCenter;
            Controls.Add(label_Wait);
            ClientSize = new Size(300, 60);
            ControlBox = false;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            ShowInTaskbar = false;
            earliestClose = DateTime.Now.AddSeconds(Convert.ToDouble(seconds, CultureInfo.InvariantCulture));
            timer_Check.Interval = 100;
            timer_Check.Tick += Timer_Check_Tick;
            Shown += (sender, e) => timer_Check.Start();
            FormClosed += (sender, e) => timer_Check.Dispose();
        }

        private void Timer_Check_Tick(object sender, EventArgs e)
        {
            if (ProgressFinished && DateTime.Now >= earliestClose)
            {
                timer_Check.Stop();
                Close();
            }
        }
    }
}
