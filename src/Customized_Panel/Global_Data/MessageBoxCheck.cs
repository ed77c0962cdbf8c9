using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Customized_Panel.Global_Data
{
    /// <summary>
    /// A notice with a "do not show this message again" check box. Once a message has been
    /// dismissed with the box ticked, later calls with that message return at once.
    /// </summary>
    public class MessageBoxCheck : Form
    {
        /// <summary>
        /// Messages the user asked not to see again, for the rest of the session.
        /// </summary>
        private static readonly HashSet<string> hiddenMessages = new HashSet<string>();

        private readonly System.Windows.Forms.Label label_Message = new System.Windows.Forms.Label();
        private readonly CheckBox checkBox_DoNotShow = new CheckBox();
        private readonly Button button_OK = new Button();

        public MessageBoxCheck()
        {
            Text = Global.softwarName;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            label_Message.AutoSize = true;
            label_Message.Location = new Point(12, 12);
            checkBox_DoNotShow.AutoSize = true;
            button_OK.Text = Global.language_data["OK"].ToString();
            Controls.Add(label_Message);
            Controls.Add(checkBox_DoNotShow);
            Controls.Add(button_OK);
            AcceptButton = button_OK;
        }

        /// <summary>
        /// Shows message with the check box captioned checkText; the OK button answers result,
        /// which is also returned when the message is no longer shown.
        /// </summary>
        public DialogResult Show(DialogResult result, string checkText, string message)
        {
            if (hiddenMessages.Contains(message))
                return result;
            label_Message.Text = message;
            checkBox_DoNotShow.Text = checkText;
            button_OK.DialogResult = result;
            int bottom = label_Message.Top + label_Message.PreferredSize.Height + 12;
            checkBox_DoNotShow.Location = new Point(12, bottom);
            int width = System.Math.Max(label_Message.PreferredSize.Width, checkBox_DoNotShow.PreferredSize.Width) + 24;
            button_OK.Location = new Point(System.Math.Max(width, 200) - button_OK.Width - 12, checkBox_DoNotShow.Bottom + 12);
            ClientSize = new Size(System.Math.Max(width, 200), button_OK.Bottom + 12);
            DialogResult answer = ShowDialog();
            if (checkBox_DoNotShow.Checked)
                hiddenMessages.Add(message);
            return answer;
        }
    }
}
