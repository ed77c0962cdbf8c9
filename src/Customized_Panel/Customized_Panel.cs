/*
 * Main window of a ribbon-based editor for touch-panel menus and printer label templates, with
 * shared state kept in the static Global class. Language text is built before the window exists:
 * load_language overlays translations from a file onto the English table, and process_language
 * copies the result into Global.language_data, which the Load handler then reads for every
 * caption. Load fills the ribbon captions, the panel and label drop-downs, the toolbox and the
 * first editable panel, then restores the recent-file list from the registry. Once the window is
 * shown, a file path passed to the constructor is opened by extension. Closing asks for
 * confirmation and writes the recent-file list back to the registry.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Registry = Customized_Panel.Global_Data.Key.Registry;
using dravaTor.Controls;
using System.Diagnostics;
using System.Collections;
using Customized_Panel.Global_Data;

namespace Customized_Panel
{
    public partial class Customized_Panel : Form
    {
        private BackgroundWorker bw;
        private DoubleBufferedPanel update_tmp;
        private IContainer components;
        private OpenFileDialog openFileDialog1;
        private SaveFileDialog saveFileDialog1;
        private Ribbon ribbon1;
        private RibbonOrbMenuItem ribbonOrbMenuItem_Load;
        private RibbonOrbMenuItem ribbonOrbMenuItem_Save;
        private RibbonOrbMenuItem ribbonOrbMenuItem_SaveAs;
        private RibbonOrbMenuItem ribbonOrbMenuItem_Send;
        private RibbonOrbMenuItem ribbonOrbMenuItem_Reboot;
        private RibbonButton ribbonButton_Load;
        private RibbonButton ribbonButton_Save;
        private RibbonButton ribbonButton_SaveAs;
        private RibbonButton ribbonButton_Send;
        private RibbonButton ribbonButton_Reboot;
        private RibbonTab ribbonTab_TouchPanel;
        private RibbonPanel ribbonPanel_Template;
        private RibbonTab ribbonTab_Label;
        private RibbonPanel ribbonPanel1;
        private RibbonButtonList ribbonButtonList_Template;
        private RibbonButton ribbonButton_Template3;
        private RibbonButton ribbonButton_Template2;
        private RibbonButton ribbonButton_Template1;
        private RibbonPanel ribbonPanel_Empty;
        private RibbonButton ribbonButton_Empty;
        private RibbonPanel ribbonPanel_PaintTool;
        private RibbonItemGroup ribbonItemGroup_PaintTool;
        private RibbonPanel ribbonPanel_PrinterSetting;
        private RibbonButton ribbonButton_Panel_Image;
        private RibbonButton ribbonButton_Panel_Text;
        private RibbonItemGroup ribbonItemGroup_Shape;
        private RibbonLabel ribbonLabel_Border;
        private RibbonColorChooser ribbonColorChooser_Border;
        private RibbonUpDown ribbonUpDown_Width;
        private RibbonLabel ribbonLabel_Fil;
        private RibbonColorChooser ribbonColorChooser_Fill;
        private RibbonButton ribbonButton_Panel_Shape_Dropdown;
        private RibbonPanel ribbonPanel_Tool;
        private RibbonPanel ribbonPanel_Print;
        private RibbonButton ribbonButton_Label_Print;
        private RibbonItemGroup ribbonItemGroup_Label_Tool;
        private RibbonButton ribbonButton_Label_Text;
        private RibbonButton ribbonButton_Label_Barcode;
        private RibbonButton ribbonButton_Label_Line;
        private RibbonButton ribbonButton_Label_Square;
        private RibbonButton ribbonButton_Label_Circle;
        private RibbonButton ribbonButton_Label_Image;
        private RibbonPanel ribbonPanel_TouchEvent;
        private RibbonButton ribbonButton_TouchEvent;
        private RibbonButton ribbonButton_Shape_Line;
        private RibbonButton ribbonButton_Shape_Rectangle;
        private RibbonButton ribbonButton_Shape_Ellipse;
        private RibbonButton ribbonButton_Shape_Triangle;
        private RibbonButton ribbonButton_Shape_RightTriangle;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private RibbonButton ribbonButton_Panel_Shape;
        private ColorDialog colorDialog1;
        private RibbonLabel ribbonLabel_Space;
        private RibbonCheckBox ribbonCheckBox_IsFill;
        private RibbonButton ribbonButton1;
        private RibbonButton ribbonButton2;
        private RibbonOrbMenuItem ribbonOrbMenuItem_About;
        private RibbonPanel ribbonPanel_PanelList;
        private RibbonComboBox ribbonComboBox_CurrentPanel;
        private RibbonPanel ribbonPanel_CurrentLabel;
        private RibbonComboBox ribbonComboBox_CurrentLabel;
        private RibbonButton ribbonButton_Panel_Background;
        private RibbonPanel ribbonPanel2;
        private RibbonPanel ribbonPanel_Database;
        private RibbonButton ribbonButton_Database;
        private RibbonPanel ribbonPanel_Formula;
        private RibbonButton ribbonButton_Formula;
        private RibbonButton ribbonButton_Label_Block;
        private RibbonPanel ribbonPanel_BAS;
        private RibbonButton ribbonButton_BAS;
        private SplitContainer splitContainer_Panel;
        private TabControl tabControl_PanelManager;
        private TabPage tabPage_Toolbox;
        private ToolBox toolBox;
        private RibbonButton ribbonButton_Undo;
        private RibbonButton ribbonButton_Redo;
        private Panel panel_doubleBufferedPanelContainer;
        private StatusStrip statusStrip1;
        private ToolStripDropDownButton toolStripDropDownButton_Scale;
        private ToolStripMenuItem toolStripMenuItem50;
        private ToolStripMenuItem toolStripMenuItem100;
        private ToolStripMenuItem toolStripMenuItem200;
        private ToolStripMenuItem toolStripMenuItem300;
        private ToolStripStatusLabel toolStripStatusLabel_LocationImage;
        private ToolStripStatusLabel toolStripStatusLabel_LocationTitle;
        private ToolStripStatusLabel toolStripStatusLabel_Location;
        private ToolStripStatusLabel toolStripStatusLabel_Spliter1;
        private ToolStripStatusLabel toolStripStatusLabel_RangeImage;
        private ToolStripStatusLabel toolStripStatusLabel_RangeTitle;
        private ToolStripStatusLabel toolStripStatusLabel_Range;
        private RibbonPanel ribbonPanel_Align;
        private RibbonButton ribbonButton_Align;
        private RibbonButton ribbonButton_HL;
        private RibbonButton ribbonButton_HM;
        private RibbonButton ribbonButton_HR;
        private RibbonButton ribbonButton_VT;
        private RibbonButton ribbonButton_VM;
        private RibbonButton ribbonButton_VB;
        private RibbonButton ribbonButton_HA;
        private RibbonSeparator ribbonSeparator1;
        private RibbonSeparator ribbonSeparator2;
        private RibbonButton ribbonButton_VA;
        private RibbonButton ribbonButton_LabelSetting;
        private RibbonButton ribbonButton_Inch;
        private RibbonButton ribbonButton_MM;
        private RibbonButton ribbonButton_DIR_1;
        private RibbonButton ribbonButton_DIR_0;
        private RibbonButton ribbonButton_DPI_600;
        private RibbonButton ribbonButton_DPI_300;
        private RibbonButton ribbonButton_DPI_203;
        private RibbonButton ribbonButton_Bline;
        private RibbonButton ribbonButton_Gap;
        private RibbonButton ribbonButton_Cont;
        private RibbonButton ribbonButton_Zoom_200;
        private RibbonButton ribbonButton_Zoom_190;
        private RibbonButton ribbonButton_Zoom_180;
        private RibbonButton ribbonButton_Zoom_170;
        private RibbonButton ribbonButton_Zoom_160;
        private RibbonButton ribbonButton_Zoom_150;
        private RibbonButton ribbonButton_Zoom_140;
        private RibbonButton ribbonButton_Zoom_130;
        private RibbonButton ribbonButton_Zoom_120;
        private RibbonButton ribbonButton_Zoom_110;
        private RibbonButton ribbonButton_Zoom_100;
        private RibbonButton ribbonButton_Zoom_90;
        private RibbonButton ribbonButton_Zoom_80;
        private RibbonButton ribbonButton_Zoom_70;
        private RibbonButton ribbonButton_Zoom_60;
        private RibbonButton ribbonButton_Zoom_50;
        private RibbonButton ribbonButton_Zoom_40;
        private RibbonButton ribbonButton_Zoom_30;
        private RibbonButton ribbonButton_Zoom_20;
        private RibbonButton ribbonButton_Zoom_10;
        private RibbonPanel ribbonPanel_LabelAlign;
        private RibbonButton ribbonButton_LabelAlign;
        private RibbonButton ribbonButton_LabelHL;
        private RibbonButton ribbonButton_LabelHM;
        private RibbonButton ribbonButton_LabelHR;
        private RibbonSeparator ribbonSeparator3;
        private RibbonButton ribbonButton_LabelVT;
        private RibbonButton ribbonButton_LabelVM;
        private RibbonButton ribbonButton_LabelVB;
        private ToolStripMenuItem toolStripMenuItem25;
        private ToolStripMenuItem toolStripMenuItem10;
        private RibbonPanel ribbonPanel_Grid;
        private RibbonButton ribbonButton_Grid;
        private RibbonPanel ribbonPanel_RestoreFromFile;
        private RibbonButton ribbonButton_RestoreFromFile;

        /// <summary>
        /// Handler for unhandled UI-thread exceptions. It shows only the stack trace, not the
        /// message, in a blocking message box, then records the same trace in a log file.
        /// </summary>
        public void Application_ThreadException(Object sender, ThreadExceptionEventArgs e)
        {
            Exception exception = null;
            exception = e.Exception;
            MessageBox.Show(exception.StackTrace);

            // The path is relative, so it resolves against the process's current working
            // directory, which is not necessarily the executable's folder.
            string path = "ErrorLog.txt";
            // The first trace creates the file with no separator. Each later trace is appended
            // after a line of equals signs, so entries stay apart in one growing file.
            if (!File.Exists(path))
            {
                // Create a file to write to.
                using (StreamWriter sw = File.CreateText(path))
                {
                    sw.WriteLine(exception.StackTrace);
                }
            }
            else
            {
                using (StreamWriter sw = File.AppendText(path))
                {
                    sw.WriteLine("=========================================="); // Add Seperator
                    sw.WriteLine(exception.StackTrace);
                }
            }
        }

        private object myLock = new object();
        Stack<BackgroundWorker> backgroundWorkers_stack = new Stack<BackgroundWorker>();
        /// <summary>
        /// Default entry: no file is preloaded, so Global.DoubleClickLoadPath is left as it is and
        /// the Shown handler opens nothing if that value is empty.
        /// </summary>
        public Customized_Panel()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Entry used when the program is started with a file argument, for example a file opened
        /// from the shell.
        /// </summary>
        public Customized_Panel(string FileName)
        {
            InitializeComponent();
            // Only the path is stored here. The file is opened in Customized_Panel_Shown, after
            // Load has created the default panel and lists that the loaded data fills.
            Global.DoubleClickLoadPath = FileName;
        }

        /// <summary>
        /// Order matters. init_languagetext indexes Global.language_data, so load_language and
        /// process_language must already have run. The panel and label lists are built before
        /// init_defaultPanel creates the working panel, and recent files load last because they
        /// refresh the orb drop-down of the finished ribbon.
        /// </summary>
        private void Customized_Panel_Load(object sender, EventArgs e)
        {
            // Turns on user painting with double buffering for the form, so that redraws are
            // composed off-screen instead of flickering.
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);

            init_languagetext();
            init_PanelList();
            init_LabelList();
            create_toolbox();
            create_templateTooltips();
            init_defaultPanel();
            init_recentFiles();
        }

        /// <summary>
        /// Runs once, after the form is first displayed, so a preloaded file is opened into a
        /// window whose controls are already initialised.
        /// </summary>
        private void Customized_Panel_Shown(object sender, EventArgs e)
        {
            // An empty path means no file was given at startup and nothing is loaded.
            if (!Global.DoubleClickLoadPath.Equals(""))
            {
                // If it is .tsa
                if (new FileInfo(Global.DoubleClickLoadPath).Extension.ToLower().Equals(".tsa"))
                {
                    FileIO.Load(Global.DoubleClickLoadPath);
                }
                // If it is .tsc
                else if (new FileInfo(Global.DoubleClickLoadPath).Extension.ToLower().Equals(".tsc"))
                {
                    FileIO.LoadTSC(Global.DoubleClickLoadPath);
                }
            }
        }

        /// <summary>
        /// Runs on every close attempt. The recent-file list is written to the registry even when
        /// the user answers No and the window stays open.
        /// </summary>
        private void Customized_Panel_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Close event
            DialogResult dr = MessageBox.Show(Global.language_data["Do you really want to close?"].ToString(), Global.language_data["Warning"].ToString(), MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            // Answering No cancels the close. Yes lets the form close after the registry write
            // below.
            e.Cancel = dr == DialogResult.No;

            // Save recent files
            string reg_value = String.Join("\r\n", Global.RecentItems.ToArray());
            Registry reg = new Registry();
            reg.set_registry(Registry._reg_recent_files, reg_value);
        }

        public void SetFormName(string Name)
        {
            this.Text = Name;
        }
        /// <summary>
        /// Builds Global.lang before process_language runs. A translation file is used only when
        /// language\language.lang exists beside the executable. Otherwise only the defaults set by
        /// the Language constructor remain.
        /// </summary>
        public static void load_language()
        {
            Global.lang = new Language();
            string file_dir = Path.GetDirectoryName(Application.ExecutablePath) + "\\language\\";
            string file_name = "language.lang";
            if (Directory.Exists(file_dir) && File.Exists(file_dir + file_name))
            {
                // The extended table starts from the English table, so any key the file does not
                // mention keeps its English text.
                Global.lang.Lang_Ext = Global.lang.Lang_English;
                try
                {
                    using (StreamReader sr = new StreamReader(file_dir + file_name))
                    {
                        while (!sr.EndOfStream)
                        {
                            // Each line is split by Language.SplitLang. Only lines that produce
                            // exactly two parts (key and translation) are applied, and the rest
                            // are skipped.
                            var buffer = Language.SplitLang(sr.ReadLine());
                            if (buffer.Length == 2)
                            {
                                // Lang_Ext is a two-column table, so Length / 2 is its row count.
                                // For example, 300 rows give Length 600 and 300 iterations. The
                                // loop stops at the first row whose key matches, and keys not in
                                // the table are ignored.
                                for (int j = 0; j < Global.lang.Lang_Ext.Length / 2; j++)
                                {
                                    if (Global.lang.Lang_Ext[j, 0].Equals(buffer[0]))
                                    {
                                        Global.lang.Lang_Ext[j, 1] = buffer[1];
                                        break;
                                    }
                                }
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    // A read error only goes to the console. Lines applied before the failure stay
                    // translated and the rest keep their English text.
                    Console.WriteLine(ex.ToString());
                }
            }
        }

        /// <summary>
        /// Rebuilds the lookup table that every caption in the UI reads. It uses the translated
        /// table when one was set up and otherwise the English one.
        /// </summary>
        public static void process_language()
        {
            // Clear Hash Table
            Global.language_data.Clear();

            // Read data to Hashtable
            if (Global.lang.Lang_Ext == null)
            {
                int world_count = Global.lang.Lang_English.Length;
                // GetLength(0) is the number of rows. Column 0 is the lookup key and column 1 is
                // the text shown.
                for (int i = 0; i < Global.lang.Lang_English.GetLength(0); i++)
                {
                    Global.language_data.Add(Global.lang.Lang_English[i, 0], Global.lang.Lang_English[i, 1]);
                }
            }
            else
            {
                int world_count = Global.lang.Lang_Ext.Length;
                for (int i = 0; i < Global.lang.Lang_Ext.GetLength(0); i++)
                {
                    Global.language_data.Add(Global.lang.Lang_Ext[i, 0], Global.lang.Lang_Ext[i, 1]);
                }
            }
        }

        /// <summary>
        /// Load the recent files in the registry list.
        /// </summary>
        void init_recentFiles()
        {
            // Runs after the ribbon is built, because RefreshOrbDropDownRecentItems fills menu
            // items in the orb drop-down.
            Registry reg = new Registry();
            if (reg.find_registry(Registry._reg_recent_files))
            {
                // RemoveEmptyEntries drops blank entries, such as one left by an empty stored
                // value or doubled separators. If the registry value does not exist,
                // Global.RecentItems is left unchanged.
                Global.RecentItems = reg.get_registry(Registry._reg_recent_files).Split(new string[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries).ToList();
                RefreshOrbDropDownRecentItems();
            }
        }

        /// <summary>
        /// Sets every visible caption and tooltip from Global.language_data. Each key used here
        /// must exist in that table for its lookup and ToString call to succeed, so a new key needs
        /// a matching row in the language tables.
        /// </summary>
        void init_languagetext()
        {
            toolStripStatusLabel_LocationTitle.Text = Global.language_data["Location"].ToString() + ":";
            toolStripStatusLabel_RangeTitle.Text = Global.language_data["Range"].ToString() + ":";
            ribbonButton_Load.Text = Global.language_data["Load"].ToString();
            ribbonButton_Load.ToolTip = Global.language_data["Load"].ToString();
            ribbonOrbMenuItem_Load.Text = Global.language_data["Load"].ToString();
            ribbonOrbMenuItem_Load.ToolTip = Global.language_data["Load"].ToString();
            ribbonButton_Save.Text = Global.language_data["Save"].ToString();
            ribbonButton_Save.ToolTip = Global.language_data["Save"].ToString();
            ribbonOrbMenuItem_Save.Text = Global.language_data["Save"].ToString();
            ribbonOrbMenuItem_Save.ToolTip = Global.language_data["Save"].ToString();
            ribbonButton_SaveAs.Text = Global.language_data["Save as"].ToString();
            ribbonButton_SaveAs.ToolTip = Global.language_data["Save as"].ToString();
            ribbonOrbMenuItem_SaveAs.Text = Global.language_data["Save as"].ToString();
            ribbonOrbMenuItem_SaveAs.ToolTip = Global.language_data["Save as"].ToString();
            ribbonButton_Send.Text = Global.language_data["Download to Printer"].ToString();
            ribbonButton_Send.ToolTip = Global.language_data["Download to Printer"].ToString();
            ribbonOrbMenuItem_Send.Text = Global.language_data["Download to Printer"].ToString();
            ribbonOrbMenuItem_Send.ToolTip = Global.language_data["Download to Printer"].ToString();
            ribbonButton_Reboot.Text = Global.language_data["Reboot Printer and Ignore BAS File"].ToString();
            ribbonButton_Reboot.ToolTip = Global.language_data["Reboot Printer and Ignore BAS File"].ToString();
            ribbonOrbMenuItem_Reboot.Text = Global.language_data["Reboot Printer and Ignore BAS File"].ToString();
            ribbonOrbMenuItem_Reboot.ToolTip = Global.language_data["Reboot Printer and Ignore BAS File"].ToString();
            ribbonOrbMenuItem_About.Text = Global.language_data["About"].ToString();
            ribbonOrbMenuItem_About.ToolTip = Global.language_data["About"].ToString();
            ribbonTab_TouchPanel.Text = Global.language_data["Touch Panel Menu Creator"].ToString();
            ribbonTab_Label.Text = Global.language_data["Label Template Creator"].ToString();
            // The font family name for the ribbon tabs comes from the language table, so each
            // language can pick a font that holds its characters. The size is fixed at 9 points.
            ribbon1.RibbonTabFont = new Font(Global.language_data["RibbonTabFont"].ToString(), 9);
            //Blank Template
            ribbonPanel_Empty.Text = Global.language_data["Blank Template"].ToString();
            ribbonButton_Empty.ToolTipTitle = Global.language_data["Blank Template"].ToString();
            ribbonButton_Empty.ToolTip = Global.language_data["Create an empty panel"].ToString();
            //Application Template
            ribbonPanel_Template.Text = Global.language_data["Application Template"].ToString();
            ribbonButton_Template1.Text = Global.language_data["Template1"].ToString();
            // The template buttons get translated captions but empty tooltip titles and texts.
            ribbonButton_Template1.ToolTipTitle = "";
            ribbonButton_Template1.ToolTip = "";
            ribbonButton_Template2.Text = Global.language_data["Template2"].ToString();
            ribbonButton_Template2.ToolTipTitle = "";
            ribbonButton_Template2.ToolTip = "";
            ribbonButton_Template3.Text = Global.language_data["Template3"].ToString();
            ribbonButton_Template3.ToolTipTitle = "";
            ribbonButton_Template3.ToolTip = "";

            //tab Ribbon Button
            ribbonPanel_PaintTool.Text = Global.language_data["Background Design Element"].ToString();
            ribbonButton_Panel_Background.Text = Global.language_data["BG"].ToString();
            ribbonButton_Panel_Image.Text = Global.language_data["Image"].ToString();
            ribbonButton_Panel_Text.Text = Global.language_data["Text"].ToString();
            ribbonButton_Panel_Shape.Text = Global.language_data["Shape"].ToString();
            ribbonButton_Shape_Line.Text = Global.language_data["Line"].ToString();
            ribbonButton_Shape_Rectangle.Text = Global.language_data["Rectangle"].ToString();
            ribbonButton_Shape_Ellipse.Text = Global.language_data["Ellipse"].ToString();
            ribbonButton_Shape_Triangle.Text = Global.language_data["Triangle"].ToString();
            ribbonButton_Shape_RightTriangle.Text = Global.language_data["Right Triangle"].ToString();
            ribbonLabel_Border.Text = Global.language_data["Border"].ToString();
            ribbonLabel_Fil.Text = Global.language_data["Fill"].ToString();
            ribbonPanel_Align.Text = Global.language_data["Align"].ToString();
            ribbonButton_HL.Text = Global.language_data["Align Left"].ToString();
            ribbonButton_HM.Text = Global.language_data["Align Center"].ToString();
            ribbonButton_HR.Text = Global.language_data["Align Right"].ToString();
            ribbonButton_VT.Text = Global.language_data["Align Top"].ToString();
            ribbonButton_VM.Text = Global.language_data["Align Middle"].ToString();
            ribbonButton_VB.Text = Global.language_data["Align Bottom"].ToString();
            ribbonPanel_Formula.Text = Global.language_data["Variable Init."].ToString();
            ribbonPanel_Database.Text = Global.language_data["CSV Table"].ToString();
            ribbonPanel_BAS.Text = Global.language_data["BAS File"].ToString();
            ribbonPanel_PanelList.Text = Global.language_data["Current Panel"].ToString();
            //tab Ribbon Button
            ribbonPanel_PrinterSetting.Text = Global.language_data["Label Information"].ToString();
            ribbonPanel_Grid.Text = Global.language_data["Grid"].ToString();
            ribbonPanel_Tool.Text = Global.language_data["Label Design Tool"].ToString();
            ribbonButton_Label_Text.Text = Global.language_data["Text"].ToString();
            ribbonButton_Label_Block.Text = Global.language_data["Block"].ToString();
            ribbonButton_Label_Barcode.Text = Global.language_data["Barcode"].ToString();
            ribbonButton_Label_Line.Text = Global.language_data["Line"].ToString();
            ribbonButton_Label_Square.Text = Global.language_data["Rectangle"].ToString();
            ribbonButton_Label_Circle.Text = Global.language_data["Ellipse"].ToString();
            ribbonButton_Label_Image.Text = Global.language_data["Image"].ToString();
            ribbonPanel_LabelAlign.Text = Global.language_data["Align"].ToString();
            ribbonButton_LabelHL.Text = Global.language_data["Align Left"].ToString();
            ribbonButton_LabelHM.Text = Global.language_data["Align Center"].ToString();
            ribbonButton_LabelHR.Text = Global.language_data["Align Right"].ToString();
            ribbonButton_LabelVT.Text = Global.language_data["Align Top"].ToString();
            ribbonButton_LabelVM.Text = Global.language_data["Align Middle"].ToString();
            ribbonButton_LabelVB.Text = Global.language_data["Align Bottom"].ToString();
            ribbonPanel_RestoreFromFile.Text = Global.language_data["Restore from File"].ToString();
            ribbonPanel_CurrentLabel.Text = Global.language_data["Current Label"].ToString();
            ribbonPanel_Print.Text = Global.language_data["Print"].ToString();
            tabPage_Toolbox.Text = Global.language_data["ToolBox"].ToString();
        }
        /// <summary>
        /// Writes the embedded resource "Customized_Panel.Resources.lpst.cst" to a file named
        /// lpst.cst in the current working directory, replacing any file already there.
        /// </summary>
        void initial_dll()
        {
            System.Reflection.Assembly assm = System.Reflection.Assembly.GetExecutingAssembly();
            try
            {
                // Embedded resource names are the default namespace followed by the folder path
                // and file name, joined with dots.
                Stream strm = assm.GetManifestResourceStream("Customized_Panel.Resources.lpst.cst");
                var buffer = new byte[strm.Length];
                strm.Read(buffer, 0, (int)strm.Length);
                FileStream fs = new FileStream("lpst.cst", FileMode.Create);
                fs.Write(buffer, 0, (int)strm.Length); fs.Close();
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Adds one drop-down entry per label slot, from 0 to Global.LabelNum - 1. The entry at
        /// index i stands for Labels[i], which Update_LabelListNames depends on when it renames
        /// entries.
        /// </summary>
        private void init_LabelList()
        {
            // Insert Label position list in the combobox.
            for (int i = 0; i < Global.LabelNum; i++)
            {
                RibbonButton rib_btn = new RibbonButton();
                rib_btn.Style = RibbonButtonStyle.DropDownListItem;
                rib_btn.Name = "ribbonButton_Label" + i;
                // "LabelN" is only a placeholder caption until Update_LabelListNames replaces it
                // with the object's name.
                rib_btn.Text = "Label" + i;
                ribbonComboBox_CurrentLabel.DropDownItems.Add(rib_btn);
            }
        }
        /// <summary>
        /// Adds one entry per panel slot, from 0 to Global.PanelNum - 1. Index 0 is always the Home
        /// panel and index i is Panels[i], the same order Update_PanelListNames uses.
        /// </summary>
        private void init_PanelList()
        {
            for (int i = 0; i < Global.PanelNum; i++)
            {
                RibbonButton rib_btn = new RibbonButton();
                rib_btn.Style = RibbonButtonStyle.DropDownListItem;
                // For example, PanelNum 3 gives the entries Home, Panel1 and Panel2.
                if (i == 0)
                {
                    // HOME
                    rib_btn.Name = "ribbonButton_PanelList_Home";
                    rib_btn.Text = "Home";
                }
                else
                {
                    rib_btn.Name = "ribbonButton_PanelList_Panel" + i;
                    rib_btn.Text = "Panel" + i;
                }
                ribbonComboBox_CurrentPanel.DropDownItems.Add(rib_btn);
            }
        }

        /// <summary>
        /// Copies each label's ObjectName from the current undo/redo state onto the drop-down entry
        /// with the same index, then shows the selected label's name in the combo box text.
        /// </summary>
        public void Update_LabelListNames()
        {
            for (int i = 0; i < ribbonComboBox_CurrentLabel.DropDownItems.Count; i++)
            {
                // Labels in the current state must have at least as many entries as the drop-down,
                // or this indexing goes out of range.
                ribbonComboBox_CurrentLabel.DropDownItems[i].Text = UndoRedo.GetCurrentState().Labels[i].ObjectName;
            }
            // Global.CurrentLabelIndex must be a valid index into Labels.
            ribbonComboBox_CurrentLabel.TextBoxText = UndoRedo.GetCurrentState().Labels[Global.CurrentLabelIndex].ObjectName;
        }
        /// <summary>
        /// Panel counterpart of Update_LabelListNames. Entry i takes Panels[i].ObjectName, and the
        /// combo text shows the panel at Global.CurrentPanelIndex.
        /// </summary>
        public void Update_PanelListNames()
        {
            for (int i = 0; i < ribbonComboBox_CurrentPanel.DropDownItems.Count; i++)
            {
                ribbonComboBox_CurrentPanel.DropDownItems[i].Text = UndoRedo.GetCurrentState().Panels[i].ObjectName;
            }
            ribbonComboBox_CurrentPanel.TextBoxText = UndoRedo.GetCurrentState().Panels[Global.CurrentPanelIndex].ObjectName;
        }
        /// <summary>
        /// Sets up the undo/redo history, builds the editable panel from its current state, and
        /// places that panel in the form's container.
        /// </summary>
        private void init_defaultPanel()
        {
            // Init has to run before CreateCurrentPanel, which builds the panel from UndoRedo's
            // current state.
            Global_Data.UndoRedo.Init();
            // The created panel is kept in Global.doubleBufferedPanel as well as being added to
            // the container.
            global::Customized_Panel.Global.doubleBufferedPanel = Global_Data.UndoRedo.CreateCurrentPanel();
            panel_doubleBufferedPanelContainer.Controls.Add(global::Customized_Panel.Global.doubleBufferedPanel);
        }
    }
}
