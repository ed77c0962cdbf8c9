/*
 * A license dialog that decides at construction whether a time-limited trial may start, and lets
 * the user register an account and key bound to this machine. The constructor localizes the
 * captions, then Trial writes the machine UUID to a cert file and appends the current time to a
 * hidden log in the user's application data folder. The trial button is enabled on a first run,
 * and later only while the logged times run forward and span no more than Global.TrialDays.
 * Register decrypts the typed key with DESHelper, splits it on semicolons and stores the account
 * and key in the registry when both match. The static CheckAccount and CheckUUID let Program
 * re-validate the stored pair at startup; they return ints cast from _Check_Result, and the dialog
 * reports its outcome through DialogResult.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Management;
using System.IO;
using System.Security.Permissions;
using System.Diagnostics;
using Customized_Panel.Global_Data;

namespace Customized_Panel.Global_Data.Key
{
    /// <summary>
    /// 註冊表單
    /// </summary>
    public partial class KeyInput : Form
    {
        /// <summary>
        /// Results of the static checks, returned as their int values; the methods below produce
        /// only Success, DifferentDevice and UnKnowError.
        /// </summary>
        public enum _Check_Result
        {
            Success,
            HasBeenChange,
            DifferentDevice,
            UnKnowError,
        }

        /// <summary>
        /// 建構子
        /// </summary>
        public KeyInput()
        {
            InitializeComponent();
            // Init indexes Global.language_data, so the language table must be loaded before this
            // form is built; Trial then sets the trial button's state and caption, replacing the
            // designer text.
            Init();
            Trial();
        }

        /// <summary>
        /// 初始化
        /// </summary>
        private void Init()
        {
            Text = Global.language_data["License Key"].ToString();
            label_Account.Text = Global.language_data["Account"].ToString() + ":";
            label_Key.Text = Global.language_data["_Key"].ToString() + ":";
            button_Register.Text = Global.language_data["Register"].ToString();
            label_HowTo.Text = Global.language_data["How to get license key"].ToString();
            button_Quit.Text = Global.language_data["Quit"].ToString();
        }

        private void Trial()
        {
            // The button starts disabled; only the first-run path and the within-limit path turn
            // it back on.
            button_Try.Enabled = false;
            GenerateCert();
            List<DateTime> _log_t = new List<DateTime>();

            // The log is a file named tdp in the roaming application data folder, and each
            // construction of this form adds one line to it.
            string _appdata_path = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\tdp";
            FileInfo _fi = new FileInfo(_appdata_path);

            try
            {
                // With no log yet, the file is created holding a single timestamp, and the caption
                // uses the fixed figure 30 for the days left.
                if (File.Exists(_fi.FullName) == false)
                {
                    using (StreamWriter sw = new StreamWriter(_fi.FullName))
                    {
                        sw.WriteLine(Parser.desEncryptBase64(System.DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss")));
                    }
                    _fi.Attributes = FileAttributes.Hidden;
                    button_Try.Enabled = true;
                    button_Try.Text = Global.language_data["Trial"].ToString()
                                   + " [" + string.Format(Global.language_data["{0} Days Left"].ToString(), 30.ToString()) + "]";
                }
                else
                {
                    // Hidden is cleared before the file is opened for append, and every return
                    // path below, including the catch, sets it back to Hidden.
                    _fi.Attributes = FileAttributes.Normal;
                    // This run's time is appended before the log is read, so the newest entry is
                    // always the current clock reading, which the ordering check compares against.
                    using (StreamWriter sw = new StreamWriter(_fi.FullName, true))
                    {
                        sw.WriteLine(Parser.desEncryptBase64(System.DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss")));
                    }
                    using (StreamReader sr = new StreamReader(_fi.FullName))
                    {
                        while (!sr.EndOfStream)
                        {
                            // Convert.ToDateTime throws on text it cannot parse, and the catch
                            // then disables the trial and shows Error.
                            var _btn_trial = Parser.desDecryptBase64(sr.ReadLine());
                            _log_t.Add(Convert.ToDateTime(_btn_trial));
                        }
                    }
                    // Every adjacent pair must be non-decreasing; equal neighbours pass. If the
                    // clock was set back, the line just appended is earlier than its predecessor,
                    // so the trial is refused as Illegal System Time.
                    for (int i = 0; i < _log_t.Count - 1; i++)
                    {
                        if (DateTime.Compare(_log_t[i], _log_t[i + 1]) > 0)
                        {
                            button_Try.Enabled = false;
                            button_Try.Text = "[" + Global.language_data["Illegal System Time"].ToString() + "]";
                            _fi.Attributes = FileAttributes.Hidden;
                            return;
                        }
                    }
                    // Elapsed trial time runs from the first logged start to now. Example: with
                    // TrialDays 30 and a span of 12.6 days, 12.6 is not over 30, Convert.ToInt32
                    // rounds it to 13 and ExpDay becomes 17; a span of exactly 30.0 days still
                    // passes and shows 0.
                    TimeSpan _ts = _log_t[_log_t.Count - 1] - _log_t[0];
                    if (_ts.TotalDays > Global.TrialDays)
                    {
                        button_Try.Enabled = false;
                        button_Try.Text = "[" + Global.language_data["Expired"].ToString() + "]";
                        _fi.Attributes = FileAttributes.Hidden;
                        return;
                    }
                    Global.ExpDay = Global.TrialDays - Convert.ToInt32(_ts.TotalDays);
                    button_Try.Enabled = true;
                    button_Try.Text = Global.language_data["Trial"].ToString()
                                       + " [" + string.Format(Global.language_data["{0} Days Left"].ToString(), Global.ExpDay) + "]";
                    _fi.Attributes = FileAttributes.Hidden;
                }
            }
            catch (Exception)
            {
                // Any failure, such as an unreadable log, leaves the trial disabled with the Error
                // caption.
                _fi.Attributes = FileAttributes.Hidden;
                button_Try.Enabled = false;
                button_Try.Text = "[" + Global.language_data["Error"].ToString() + "]";
            }
        }

        /// <summary>
        /// 產生憑證檔
        /// </summary>
        private void GenerateCert()
        {
            string _uuid = GetUUID();
            // An empty UUID, meaning WMI returned no object, skips writing the file.
            if (_uuid.Equals("") == false)
            {
                try
                {
                    // The leading backslash places the file under TSC_CONSOLE\cert at the root of
                    // the current drive, and File.Create overwrites any earlier content. A failure
                    // here, such as a missing folder, is swallowed so the trial setup continues.
                    FileStream fs = File.Create(@"\TSC_CONSOLE\cert\solvofen.cert");
                    Byte[] _data = System.Text.Encoding.ASCII.GetBytes(_uuid);
                    fs.Write(_data, 0, _data.Length);
                    fs.Flush();
                    fs.Close();
                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>
        /// Hover and leave together make the label act like a link: a hand cursor and green text on
        /// hover, then the arrow cursor and the designer's blue on leave.
        /// </summary>
        private void label_HowTo_MouseHover(object sender, EventArgs e)
        {
            Cursor = Cursors.Hand;
            label_HowTo.ForeColor = Color.Green;
        }

        private void label_HowTo_MouseLeave(object sender, EventArgs e)
        {
            Cursor = Cursors.Arrow;
            label_HowTo.ForeColor = Color.Blue;
        }

        private void label_HowTo_Click(object sender, EventArgs e)
        {
            Process proc = new Process();
            ProcessStartInfo _info = new ProcessStartInfo();
            _info.UseShellExecute = true;
            // Shell execution opens the PDF with whatever program the system associates with it.
            // The file is looked up in a cert folder beside the executable, and a missing file or
            // handler shows the exception message instead.
            _info.FileName = Path.GetDirectoryName(Application.ExecutablePath) + @"\cert\Registration Procedures.pdf";

            proc.StartInfo = _info;
            try
            {
                proc.Start();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void button_Register_Click(object sender, EventArgs e)
        {
            Registry _reg = new Registry();
            string _account = "";

            try
            {
                // The decrypted key is expected in the layout account;date;uuid, which
                // GetUUID(string, string) also reads.
                string _upload_key = DESHelper.DecryptDES(textBox_Key.Text);
                int _current_index = _upload_key.IndexOf(';');

                // DecryptDES hands back its input unchanged on failure, so a result equal to the
                // typed text is treated as a key that did not decrypt, even if it contains a
                // semicolon.
                if (_current_index != -1 && !_upload_key.Equals(textBox_Key.Text))
                {
                    _account = _upload_key.Substring(0, _current_index);
                    string _key_UUID = _upload_key.Substring(_current_index + 1);

                    _current_index = _key_UUID.IndexOf(';');
                    if (_current_index != -1)
                    {
                        // Everything after the second semicolon is taken as the UUID, so any
                        // further semicolons stay part of it. Example: "acct;D;U" gives account
                        // "acct" and UUID "U", which must equal the typed account and this
                        // machine's WMI UUID, both compared case-sensitively.
                        string _uuid = _key_UUID.Substring(_current_index + 1);

                        if (_account.Equals(textBox_Account.Text) && _uuid.Equals(GetUUID()))
                        {
                            // The registry receives the key exactly as typed, still encrypted,
                            // which is the form Program later passes to CheckAccount and
                            // CheckUUID.
                            _reg.set_registry("Account", textBox_Account.Text);
                            _reg.set_registry("Key", textBox_Key.Text);

                            // OK tells Program to loop and re-validate the stored pair rather than
                            // start directly.
                            DialogResult = DialogResult.OK;
                            this.Close();
                        }
                        else
                        {
                            MessageBox.Show(Global.language_data["Invalid Account or Key!"].ToString());
                        }
                    }
                    else
                    {
                        MessageBox.Show(Global.language_data["Invalid Account or Key!"].ToString());
                    }
                }
                else
                {
                    MessageBox.Show(Global.language_data["Invalid Account or Key!"].ToString());
                }
            }
            catch (Exception)
            {
                // Any exception, for example from the WMI query, is reported with the same
                // invalid-key message.
                MessageBox.Show(Global.language_data["Invalid Account or Key!"].ToString());
                return;
            }
        }

        /// <summary>
        /// 取得電腦系統編號
        /// </summary>
        /// <returns></returns>
        private static string GetUUID()
        {
            string uuid = null;
            // Queries WMI's Win32_ComputerSystemProduct and returns the UUID of the first object
            // found, read before that object is disposed. The return inside the loop means later
            // objects are never read, and with no results the method returns an empty string.
            using (ManagementObjectSearcher searcher = new ManagementObjectSearcher(
                new SelectQuery("select * from Win32_ComputerSystemProduct"))
                )
            {
                foreach (ManagementBaseObject mo in searcher.Get())
                {
                    using (mo)
                    {
                        uuid = mo["UUID"].ToString();
                    }
                    return uuid;
                }
            }
            return "";
        }

        private void button_Quit_Click(object sender, EventArgs e)
        {
            // Cancel makes Program leave its license loop without starting the panel.
            DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void button_Try_Click(object sender, EventArgs e)
        {
            // Program reads Retry as the signal to start in trial mode; IsTrial is set before
            // closing, so the flag is already true when the panel starts.
            Global.IsTrial = true;
            DialogResult = DialogResult.Retry;
            this.Close();
        }

        /// <summary>
        /// 序號格式驗證
        /// </summary>
        /// <param name="_account"></param>
        /// <param name="_key"></param>
        /// <returns></returns>
        public static int CheckAccount(string _account, string _key)
        {
            // Only the part before the first semicolon is compared, case-sensitively, with the
            // stored account; the UUID is checked separately by CheckUUID.
            string _upload_key = DESHelper.DecryptDES(_key);
            int _current_index = _upload_key.IndexOf(';');
            if (_current_index != -1)
            {
                string _key_account = _upload_key.Substring(0, _current_index);
                if (_account.Equals(_key_account))
                {
                    return (int)_Check_Result.Success;
                }
                else
                {
                    return (int)_Check_Result.UnKnowError;
                }
            }
            else
            {
                return (int)_Check_Result.UnKnowError;
            }
        }

        /// <summary>
        /// 以設備UUID比對
        /// </summary>
        /// <param name="_account"></param>
        /// <param name="_key"></param>
        /// <returns></returns>
        public static int CheckUUID(string _account, string _key)
        {
            try
            {
                // Compares this machine's WMI UUID with the one carried in the key. A malformed
                // key yields an empty UUID and so reports DifferentDevice whenever WMI returns a
                // value, while any exception, such as a WMI failure, becomes UnKnowError.
                if (GetUUID().Equals(GetUUID(_account, _key)))
                {
                    return (int)_Check_Result.Success;
                }
                else
                {
                    return (int)_Check_Result.DifferentDevice;
                }
            }
            catch (Exception)
            {
                return (int)_Check_Result.UnKnowError;
            }
        }

        /// <summary>
        /// 取得UUID
        /// </summary>
        /// <param name="_account"></param>
        /// <param name="_key"></param>
        /// <returns></returns>
        public static string GetUUID(string _account, string _key)
        {
            // Splits the decrypted key on its first two semicolons and returns the text after the
            // second. Example: "acct;D;U" returns "U", and a key with fewer than two semicolons
            // returns an empty string.
            string _upload_key = DESHelper.DecryptDES(_key);
            int _current_index = _upload_key.IndexOf(';');
            if (_current_index != -1)
            {
                string _key_account = _upload_key.Substring(0, _current_index);
                string _key_UUID = _upload_key.Substring(_current_index + 1);

                _current_index = _key_UUID.IndexOf(';');
                if (_current_index != -1)
                {
                    string _key_date = _key_UUID.Substring(0, _current_index);
                    string _key_uuid = _key_UUID.Substring(_current_index + 1);
                    return _key_uuid;
                }
                else
                {
                    return "";
                }
            }
            else
            {
                return "";
            }
        }
    }

    /// <summary>
    /// DES加解密函數
    /// </summary>
    public class DESHelper
    {
        /// <summary>
        /// Keys serves as the DES initialization vector in both directions, and decryptKey copies
        /// encryptKey, so the two methods share one key and IV and reverse each other's output.
        /// </summary>
        private static byte[] Keys = System.Text.Encoding.UTF8.GetBytes("IV_PLACEHOLDER");
        private static String encryptKey = "KEY_PLACEHOLDER";
        private static String decryptKey = encryptKey;

        /// <summary>
        /// DES 加密
        /// </summary>
        public static string EncryptDES(string encryptString)
        {
            try
            {
                // Only the first 8 characters of the key string are used, giving the 8-byte key
                // DES expects when those characters are ASCII; the IV must likewise be 8 bytes,
                // the DES block size.
                Byte[] rgbKey = System.Text.Encoding.UTF8.GetBytes(encryptKey.Substring(0, 8));
                Byte[] rgbIV = Keys;
                Byte[] inputByteArray = System.Text.Encoding.UTF8.GetBytes(encryptString);
                System.Security.Cryptography.DESCryptoServiceProvider dCSP = new System.Security.Cryptography.DESCryptoServiceProvider();
                System.IO.MemoryStream mStream = new System.IO.MemoryStream();
                System.Security.Cryptography.CryptoStream cStream = new System.Security.Cryptography.CryptoStream(mStream, dCSP.CreateEncryptor(rgbKey, rgbIV), System.Security.Cryptography.CryptoStreamMode.Write);
                cStream.Write(inputByteArray, 0, inputByteArray.Length);
                // FlushFinalBlock writes the last padded block into the memory stream, so it must
                // run before the array is read; the ciphertext is then returned as Base64 text.
                cStream.FlushFinalBlock();
                return Convert.ToBase64String(mStream.ToArray());
            }
            catch
            {
                // On any failure the input text itself is returned.
                return encryptString;
            }
        }

        /// <summary>
        /// DES 解密
        /// </summary>
        public static string DecryptDES(string decryptString)
        {
            try
            {
                Byte[] rgbKey = System.Text.Encoding.UTF8.GetBytes(decryptKey.Substring(0, 8));
                Byte[] rgbIV = Keys;
                // The input must be Base64 of ciphertext made with the same key and IV; invalid
                // Base64 or bad padding throws and falls to the catch.
                Byte[] inputByteArray = Convert.FromBase64String(decryptString);
                System.Security.Cryptography.DESCryptoServiceProvider DCSP = new System.Security.Cryptography.DESCryptoServiceProvider();
                System.IO.MemoryStream mStream = new System.IO.MemoryStream();
                System.Security.Cryptography.CryptoStream cStream = new System.Security.Cryptography.CryptoStream(mStream, DCSP.CreateDecryptor(rgbKey, rgbIV), System.Security.Cryptography.CryptoStreamMode.Write);
                cStream.Write(inputByteArray, 0, inputByteArray.Length);
                cStream.FlushFinalBlock();
                return System.Text.Encoding.UTF8.GetString(mStream.ToArray());
            }
            catch
            {
                // Returning the input unchanged on failure is what button_Register_Click compares
                // against to reject keys that do not decrypt.
                return decryptString;
            }
        }
    }
}
