using System;
using System.IO;
using System.Text;
using System.Windows.Forms;
using Customized_Panel.Global_Data;
using Customized_Panel.Global_Data.Key;
using Customized_Panel.Global_Data.ToolClass;

namespace Customized_Panel
{
    /// <summary>
    /// Project files. A .tsa file is the project (Global_Data.State) serialized to XML and
    /// written as UTF-8, the same form the templates have. The undo history is not saved.
    /// </summary>
    public static class FileIO
    {
        private const string Filter = "TSA File|*.tsa";

        private static Customized_Panel MainForm
        {
            get { return (Customized_Panel)Program.MainForm; }
        }

        /// <summary>
        /// Asks for a project file and opens it. Cancel changes nothing.
        /// </summary>
        public static void Load()
        {
            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.Filter = Filter;
            openFileDialog.Title = Global.language_data["Load"].ToString();
            openFileDialog.CheckFileExists = true;
            if (openFileDialog.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            Load(openFileDialog.FileName);
        }

        /// <summary>
        /// Opens a project file, for example one given on the command line.
        /// </summary>
        public static void Load(string path)
        {
            Open(path);
            MainForm.RefreshOrbDropDownRecentItems();
        }

        /// <summary>
        /// Opens Global.File_Path, which the caller has set (a recent-file item). The caller
        /// refreshes the recent-file menu.
        /// </summary>
        public static void LoadWithPath()
        {
            Open(Global.File_Path);
        }

        /// <summary>
        /// Opens a .tsc file, which holds the same project text as a .tsa file.
        /// </summary>
        public static void LoadTSC(string path)
        {
            Load(path);
        }

        /// <summary>
        /// Writes the project to Global.File_Path, or asks for a name when the project has none
        /// yet. False when cancelled or failed.
        /// </summary>
        public static bool Save()
        {
            if (Global.File_Path.Equals(""))
            {
                return SaveAs();
            }
            return Write(Global.File_Path);
        }

        /// <summary>
        /// Asks for a file name, writes the project there and makes it the project's file. False
        /// when cancelled or failed.
        /// </summary>
        public static bool SaveAs()
        {
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.Filter = Filter;
            saveFileDialog.Title = Global.language_data["Save as"].ToString();
            saveFileDialog.FileName = Global.File_Name;
            if (saveFileDialog.ShowDialog() != DialogResult.OK)
            {
                return false;
            }
            if (!Write(saveFileDialog.FileName))
            {
                return false;
            }
            SetFile(saveFileDialog.FileName);
            MainForm.RefreshOrbDropDownRecentItems();
            return true;
        }

        /// <summary>
        /// Reads a project file into a new history and shows it. A file that cannot be read as a
        /// project is reported and the open project is kept.
        /// </summary>
        private static void Open(string path)
        {
            try
            {
                UndoRedo.Init(Encoding.UTF8.GetString(File.ReadAllBytes(path)));
            }
            catch (Exception)
            {
                MessageBoxEx.Show(MainForm, Global.language_data["Invalid Data!"].ToString());
                return;
            }

            // Backgrounds and images are scaled to the default panel size, so it follows the
            // loaded panels.
            Global.DefaultPanelSize = Parser.string2size(UndoRedo.GetCurrentState().Panels[0].ObjectSize);
            SetFile(path);
            MainForm.initLoadPanel();
            MainForm.Update_PanelListNames();
            MainForm.Update_LabelListNames();
        }

        private static bool Write(string path)
        {
            try
            {
                // XmlSerialize returns an empty string when serialization fails.
                string xml = XmlSerializeFunction.XmlSerialize(UndoRedo.GetCurrentState());
                if (xml.Equals(""))
                {
                    throw new InvalidOperationException();
                }
                File.WriteAllBytes(path, Encoding.UTF8.GetBytes(xml));
                return true;
            }
            catch (Exception)
            {
                MessageBoxEx.Show(MainForm, Global.language_data["Error"].ToString());
                return false;
            }
        }

        /// <summary>
        /// Makes path the project's file: window title and the newest entry of the recent list.
        /// </summary>
        private static void SetFile(string path)
        {
            Global.File_Path = path;
            Global.File_Name = new FileInfo(path).Name;
            Global.RecentItems.Remove(path);
            Global.RecentItems.Add(path);
            MainForm.SetFormName(Global.softwarName + " - " + Global.File_Name);
        }
    }
}
