/*
 * Entry point that loads the language table, gates startup behind a license check unless
 * Global.IsNoLicense is set, and then runs the main Customized_Panel form, optionally opening a
 * file named on the command line. Stored registry credentials are validated with
 * KeyInput.CheckAccount and then KeyInput.CheckUUID. On failure the KeyInput dialog is shown in a
 * loop until the stored pair passes, the user picks the trial, or the user quits. Unhandled
 * UI-thread exceptions are forwarded to the main form's own handler through the shared MainForm
 * field.
 */
using System;
using System.Management;
using System.Windows.Forms;
using System.Threading;
using System.IO;
using System.Security;
using System.Security.Permissions;
using Customized_Panel.Global_Data.Key;
using Customized_Panel.Global_Data;

namespace Customized_Panel.Global_Data.Key
{
    static class Program
    {
        /// <summary>
        /// Holds the running main form so the static thread-exception handler can reach it; it is
        /// assigned just before Application.Run.
        /// </summary>
        public static Form MainForm;
        private static void Application_ThreadException(object sender, ThreadExceptionEventArgs e)
        {
            ((Customized_Panel)MainForm).Application_ThreadException(sender, e);
        }

        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // The handler is subscribed before any form runs, so exceptions on the UI thread reach
            // it from the start.
            Application.ThreadException += Application_ThreadException;
            // Languages must be loaded before KeyInput is constructed, since its Init and Trial
            // index Global.language_data.
            Customized_Panel.load_language();
            Customized_Panel.process_language();


            if (Global.IsNoLicense == false)
            {
                #region Customerview old license key

                string _appdata_path = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\td";
                FileInfo _fi = new FileInfo(_appdata_path);
                FileIOPermission writePermission = new FileIOPermission(FileIOPermissionAccess.Read | FileIOPermissionAccess.Write, _appdata_path);

                bool _start = false;
                bool _has_permission = true;

                try
                {
                    // Demand checks code-access permission to read and write the td path in
                    // application data. A SecurityException shows a message and skips the license
                    // loop, leaving _start false so nothing runs.
                    writePermission.Demand();
                }
                catch (SecurityException)
                {
                    MessageBox.Show(Global.language_data["Error: No permission to wirte system disk!"].ToString());
                    _start = false;
                    _has_permission = false;
                }

                if (_has_permission)
                {
                    _start = false;

                    Registry _reg = new Registry();
                    bool _license_pass = false;
                    string _get_account = "";
                    string _get_key = "";
                    int _key_check_result;
                    // Each pass re-reads the registry, so after a successful registration the
                    // newly stored pair is validated here before anything starts. A stored pair
                    // that fails either check shows a message and then opens the dialog.
                    while (true)
                    {
                        if (_reg.find_registry("Account") && _reg.find_registry("Key"))
                        {
                            _get_account = _reg.get_registry("Account");
                            _get_key = _reg.get_registry("Key");

                            // CheckAccount must pass before CheckUUID runs; an account mismatch
                            // yields UnKnowError and the error message.
                            _key_check_result = KeyInput.CheckAccount(_get_account, _get_key);
                            if (_key_check_result == (int)KeyInput._Check_Result.Success)
                            {
                                _key_check_result = KeyInput.CheckUUID(_get_account, _get_key);
                                if (_key_check_result == (int)KeyInput._Check_Result.Success)
                                {
                                    _license_pass = true;
                                }
                                else if (_key_check_result == (int)KeyInput._Check_Result.DifferentDevice)
                                {
                                    MessageBox.Show(Global.language_data["This product key cannot be used on this device"].ToString());
                                }
                                else if (_key_check_result == (int)KeyInput._Check_Result.UnKnowError)
                                {
                                    MessageBox.Show(Global.language_data["An error occurred!!!\r\nPlease enter the product key again."].ToString());
                                }
                            }
                            else if (_key_check_result == (int)KeyInput._Check_Result.UnKnowError)
                            {
                                MessageBox.Show(Global.language_data["An error occurred!!!\r\nPlease enter the product key again."].ToString());
                            }
                        }
                        if (_license_pass)
                        {
                            _start = true;
                            break;
                        }

                        // This form has no control box, so it closes only through its buttons: OK
                        // from Register, Retry from the trial button and Cancel from Quit.
                        KeyInput _keyform = new KeyInput();
                        _keyform.StartPosition = FormStartPosition.CenterScreen;
                        _keyform.ShowDialog();

                        // OK continues the loop to re-check the registry, Retry starts in trial
                        // mode, and any other result ends without starting.
                        if (_keyform.DialogResult == DialogResult.OK)
                        {
                            continue;
                        }
                        else if (_keyform.DialogResult == DialogResult.Retry)
                        {
                            _start = true;
                            break;
                        }

                        _start = false;
                        break;
                    }
                }
                #endregion
                if (_start == true)
                {
                    //Run Customized panel with argument
                    if (args.Length > 0)
                    {
                        // With a license or trial, the argument is opened only if it names an
                        // existing file with a .tsa or .solvofen extension, compared
                        // case-insensitively; any other argument starts an empty panel.
                        if (File.Exists(args[0]))
                        {
                            FileInfo farg = new FileInfo(args[0]);
                            if (farg.Extension.ToLower().Equals(".tsa") || farg.Extension.ToLower().Equals(".solvofen"))
                            {
                                MainForm = new Customized_Panel(args[0]);
                                Application.Run(MainForm);
                            }
                            else
                            {
                                MainForm = new Customized_Panel();
                                Application.Run(MainForm);
                            }
                        }
                        else
                        {
                            MainForm = new Customized_Panel();
                            Application.Run(MainForm);
                        }
                    }
                    else
                    {
                        MainForm = new Customized_Panel();
                        Application.Run(MainForm);
                    }
                    return;
                }
            }
            else
            {
                //Run Customized panel with argument
                if (args.Length > 0)
                {
                    // Without licensing, the first argument goes straight to the panel constructor
                    // with no existence or extension check.
                    MainForm = new Customized_Panel(args[0]);
                    Application.Run(MainForm);
                }
                else
                {
                    MainForm = new Customized_Panel();
                    Application.Run(MainForm);
                }
            }
        }
    }
}
