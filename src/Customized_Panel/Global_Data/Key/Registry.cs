using Microsoft.Win32;

namespace Customized_Panel.Global_Data.Key
{
    /// <summary>
    /// Named string values kept under the program's key of the current user
    /// (HKEY_CURRENT_USER\Software\&lt;Global.softwarName&gt;): the recent-file list and the
    /// registered account and key.
    /// </summary>
    public class Registry
    {
        /// <summary>
        /// Value name of the recent-file list, one path per line joined with CR LF.
        /// </summary>
        public static string _reg_recent_files = "RecentFiles";

        private string key_path = @"Software\" + Global.softwarName;

        public bool find_registry(string name)
        {
            using (RegistryKey key = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(key_path))
            {
                return key != null && key.GetValue(name) != null;
            }
        }

        /// <summary>
        /// Returns an empty string when the value does not exist.
        /// </summary>
        public string get_registry(string name)
        {
            using (RegistryKey key = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(key_path))
            {
                if (key == null)
                {
                    return "";
                }
                return (key.GetValue(name) ?? "").ToString();
            }
        }

        /// <summary>
        /// Creates the program's key when it is missing and writes the value as a string.
        /// </summary>
        public void set_registry(string name, string value)
        {
            using (RegistryKey key = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(key_path))
            {
                key.SetValue(name, value);
            }
        }
    }
}
