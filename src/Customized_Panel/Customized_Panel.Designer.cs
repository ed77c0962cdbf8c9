using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Management;
using System.Windows.Forms;

namespace Customized_Panel
{
    public partial class Customized_Panel : Form
    {

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Customized_Panel));
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.ribbon1 = new System.Windows.Forms.Ribbon();
            this.ribbonOrbMenuItem_Load = new System.Windows.Forms.RibbonOrbMenuItem();
            this.ribbonOrbMenuItem_Save = new System.Windows.Forms.RibbonOrbMenuItem();
            this.ribbonOrbMenuItem_SaveAs = new System.Windows.Forms.RibbonOrbMenuItem();
            this.ribbonOrbMenuItem_Send = new System.Windows.Forms.RibbonOrbMenuItem();
            this.ribbonOrbMenuItem_Reboot = new System.Windows.Forms.RibbonOrbMenuItem();
            this.ribbonOrbMenuItem_About = new System.Windows.Forms.RibbonOrbMenuItem();
            this.ribbonButton_Load = new System.Windows.Forms.RibbonButton();
            this.ribbonButton_Save = new System.Windows.Forms.RibbonButton();
            this.ribbonButton_SaveAs = new System.Windows.Forms.RibbonButton();
            this.ribbonButton_Send = new System.Windows.Forms.RibbonButton();
            this.ribbonButton_Reboot = new System.Windows.Forms.RibbonButton();
            this.ribbonButton_Undo = new System.Windows.Forms.RibbonButton();
            this.ribbonButton_Redo = new System.Windows.Forms.RibbonButton();
            this.ribbonButton_TouchEvent = new System.Windows.Forms.RibbonButton();
            this.ribbonTab_TouchPanel = new System.Windows.Forms.RibbonTab();
            this.ribbonPanel_Empty = new System.Windows.Forms.RibbonPanel();
            this.ribbonButton_Empty = new System.Windows.Forms.RibbonButton();
            this.ribbonPanel_Template = new System.Windows.Forms.RibbonPanel();
            this.ribbonButtonList_Template = new System.Windows.Forms.RibbonButtonList();
            this.ribbonButton_Template1 = new System.Windows.Forms.RibbonButton();
            this.ribbonButton_Template2 = new System.Windows.Forms.RibbonButton();
            this.ribbonButton1 = new System.Windows.Forms.RibbonButton();
            this.ribbonButton2 = new System.Windows.Forms.RibbonButton();
            this.ribbonButton_Template3 = new System.Windows.Forms.RibbonButton();
            this.ribbonPanel_PaintTool = new System.Windows.Forms.RibbonPanel();
            this.ribbonItemGroup_PaintTool = new System.Windows.Forms.RibbonItemGroup();
            this.ribbonButton_Panel_Background = new System.Windows.Forms.RibbonButton();
            this.ribbonButton_Panel_Image = new System.Windows.Forms.RibbonButton();
            this.ribbonButton_Panel_Text = new System.Windows.Forms.RibbonButton();
            this.ribbonButton_Panel_Shape = new System.Windows.Forms.RibbonButton();
            this.ribbonButton_Panel_Shape_Dropdown = new System.Windows.Forms.RibbonButton();
            this.ribbonButton_Shape_Line = new System.Windows.Forms.RibbonButton();
            this.ribbonButton_Shape_Rectangle = new System.Windows.Forms.RibbonButton();
            this.ribbonButton_Shape_Ellipse = new System.Windows.Forms.RibbonButton();
            this.ribbonButton_Shape_Triangle = new System.Windows.Forms.RibbonButton();
            this.ribbonButton_Shape_RightTriangle = new System.Windows.Forms.RibbonButton();
            this.ribbonItemGroup_Shape = new System.Windows.Forms.RibbonItemGroup();
            this.ribbonLabel_Border = new System.Windows.Forms.RibbonLabel();
            this.ribbonUpDown_Width = new System.Windows.Forms.RibbonUpDown();
            this.ribbonColorChooser_Border = new System.Windows.Forms.RibbonColorChooser();
            this.ribbonLabel_Space = new System.Windows.Forms.RibbonLabel();
            this.ribbonCheckBox_IsFill = new System.Windows.Forms.RibbonCheckBox();
            this.ribbonLabel_Fil = new System.Windows.Forms.RibbonLabel();
            this.ribbonColorChooser_Fill = new System.Windows.Forms.RibbonColorChooser();
            this.ribbonPanel_Align = new System.Windows.Forms.RibbonPanel();
            this.ribbonButton_Align = new System.Windows.Forms.RibbonButton();
            this.ribbonButton_HL = new System.Windows.Forms.RibbonButton();
            this.ribbonButton_HM = new System.Windows.Forms.RibbonButton();
            this.ribbonButton_HR = new System.Windows.Forms.RibbonButton();
            this.ribbonSeparator1 = new System.Windows.Forms.RibbonSeparator();
            this.ribbonButton_VT = new System.Windows.Forms.RibbonButton();
            this.ribbonButton_VM = new System.Windows.Forms.RibbonButton();
            this.ribbonButton_VB = new System.Windows.Forms.RibbonButton();
            this.ribbonSeparator2 = new System.Windows.Forms.RibbonSeparator();
            this.ribbonButton_HA = new System.Windows.Forms.RibbonButton();
            this.ribbonButton_VA = new System.Windows.Forms.RibbonButton();
            this.ribbonPanel_Formula = new System.Windows.Forms.RibbonPanel();
            this.ribbonButton_Formula = new System.Windows.Forms.RibbonButton();
            this.ribbonPanel_Database = new System.Windows.Forms.RibbonPanel();
            this.ribbonButton_Database = new System.Windows.Forms.RibbonButton();
            this.ribbonPanel_BAS = new System.Windows.Forms.RibbonPanel();
            this.ribbonButton_BAS = new System.Windows.Forms.RibbonButton();
            this.ribbonPanel_PanelList = new System.Windows.Forms.RibbonPanel();
            this.ribbonComboBox_CurrentPanel = new System.Windows.Forms.RibbonComboBox();
            this.ribbonTab_Label = new System.Windows.Forms.RibbonTab();
            this.ribbonPanel_PrinterSetting = new System.Windows.Forms.RibbonPanel();
            this.ribbonButton_LabelSetting = new System.Windows.Forms.RibbonButton();
            this.ribbonPanel_Grid = new System.Windows.Forms.RibbonPanel();
            this.ribbonButton_Grid = new System.Windows.Forms.RibbonButton();
            this.ribbonPanel_Tool = new System.Windows.Forms.RibbonPanel();
            this.ribbonItemGroup_Label_Tool = new System.Windows.Forms.RibbonItemGroup();
            this.ribbonButton_Label_Text = new System.Windows.Forms.RibbonButton();
            this.ribbonButton_Label_Block = new System.Windows.Forms.RibbonButton();
            this.ribbonButton_Label_Barcode = new System.Windows.Forms.RibbonButton();
            this.ribbonButton_Label_Line = new System.Windows.Forms.RibbonButton();
            this.ribbonButton_Label_Square = new System.Windows.Forms.RibbonButton();
            this.ribbonButton_Label_Circle = new System.Windows.Forms.RibbonButton();
            this.ribbonButton_Label_Image = new System.Windows.Forms.RibbonButton();
            this.ribbonPanel_LabelAlign = new System.Windows.Forms.RibbonPanel();
            this.ribbonButton_LabelAlign = new System.Windows.Forms.RibbonButton();
            this.ribbonButton_LabelHL = new System.Windows.Forms.RibbonButton();
            this.ribbonButton_LabelHM = new System.Windows.Forms.RibbonButton();
            this.ribbonButton_LabelHR = new System.Windows.Forms.RibbonButton();
            this.ribbonSeparator3 = new System.Windows.Forms.RibbonSeparator();
            this.ribbonButton_LabelVT = new System.Windows.Forms.RibbonButton();
            this.ribbonButton_LabelVM = new System.Windows.Forms.RibbonButton();
            this.ribbonButton_LabelVB = new System.Windows.Forms.RibbonButton();
            this.ribbonPanel_RestoreFromFile = new System.Windows.Forms.RibbonPanel();
            this.ribbonButton_RestoreFromFile = new System.Windows.Forms.RibbonButton();
            this.ribbonPanel_CurrentLabel = new System.Windows.Forms.RibbonPanel();
            this.ribbonComboBox_CurrentLabel = new System.Windows.Forms.RibbonComboBox();
            this.ribbonPanel_Print = new System.Windows.Forms.RibbonPanel();
            this.ribbonButton_Label_Print = new System.Windows.Forms.RibbonButton();
            this.colorDialog1 = new System.Windows.Forms.ColorDialog();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.splitContainer_Panel = new System.Windows.Forms.SplitContainer();
            this.panel_doubleBufferedPanelContainer = new System.Windows.Forms.Panel();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripDropDownButton_Scale = new System.Windows.Forms.ToolStripDropDownButton();
            this.toolStripMenuItem10 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem25 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem50 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem100 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem200 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem300 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripStatusLabel_LocationImage = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel_LocationTitle = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel_Location = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel_Spliter1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel_RangeImage = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel_RangeTitle = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel_Range = new System.Windows.Forms.ToolStripStatusLabel();
            this.tabControl_PanelManager = new System.Windows.Forms.TabControl();
            this.tabPage_Toolbox = new System.Windows.Forms.TabPage();
            this.toolBox = new dravaTor.Controls.ToolBox();
            this.ribbonButton_Inch = new System.Windows.Forms.RibbonButton();
            this.ribbonButton_MM = new System.Windows.Forms.RibbonButton();
            this.ribbonButton_DIR_1 = new System.Windows.Forms.RibbonButton();
            this.ribbonButton_DIR_0 = new System.Windows.Forms.RibbonButton();
            this.ribbonButton_DPI_600 = new System.Windows.Forms.RibbonButton();
            this.ribbonButton_DPI_300 = new System.Windows.Forms.RibbonButton();
            this.ribbonButton_DPI_203 = new System.Windows.Forms.RibbonButton();
            this.ribbonButton_Bline = new System.Windows.Forms.RibbonButton();
            this.ribbonButton_Gap = new System.Windows.Forms.RibbonButton();
            this.ribbonButton_Cont = new System.Windows.Forms.RibbonButton();
            this.ribbonButton_Zoom_200 = new System.Windows.Forms.RibbonButton();
            this.ribbonButton_Zoom_190 = new System.Windows.Forms.RibbonButton();
            this.ribbonButton_Zoom_180 = new System.Windows.Forms.RibbonButton();
            this.ribbonButton_Zoom_170 = new System.Windows.Forms.RibbonButton();
            this.ribbonButton_Zoom_160 = new System.Windows.Forms.RibbonButton();
            this.ribbonButton_Zoom_150 = new System.Windows.Forms.RibbonButton();
            this.ribbonButton_Zoom_140 = new System.Windows.Forms.RibbonButton();
            this.ribbonButton_Zoom_130 = new System.Windows.Forms.RibbonButton();
            this.ribbonButton_Zoom_120 = new System.Windows.Forms.RibbonButton();
            this.ribbonButton_Zoom_110 = new System.Windows.Forms.RibbonButton();
            this.ribbonButton_Zoom_100 = new System.Windows.Forms.RibbonButton();
            this.ribbonButton_Zoom_90 = new System.Windows.Forms.RibbonButton();
            this.ribbonButton_Zoom_80 = new System.Windows.Forms.RibbonButton();
            this.ribbonButton_Zoom_70 = new System.Windows.Forms.RibbonButton();
            this.ribbonButton_Zoom_60 = new System.Windows.Forms.RibbonButton();
            this.ribbonButton_Zoom_50 = new System.Windows.Forms.RibbonButton();
            this.ribbonButton_Zoom_40 = new System.Windows.Forms.RibbonButton();
            this.ribbonButton_Zoom_30 = new System.Windows.Forms.RibbonButton();
            this.ribbonButton_Zoom_20 = new System.Windows.Forms.RibbonButton();
            this.ribbonButton_Zoom_10 = new System.Windows.Forms.RibbonButton();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer_Panel)).BeginInit();
            this.splitContainer_Panel.Panel1.SuspendLayout();
            this.splitContainer_Panel.Panel2.SuspendLayout();
            this.splitContainer_Panel.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.tabControl_PanelManager.SuspendLayout();
            this.tabPage_Toolbox.SuspendLayout();
            this.SuspendLayout();
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // ribbon1
            // 
            this.ribbon1.Cursor = System.Windows.Forms.Cursors.Default;
            this.ribbon1.Font = new System.Drawing.Font("微軟正黑體", 9F);
            this.ribbon1.ImeMode = System.Windows.Forms.ImeMode.Alpha;
            this.ribbon1.Location = new System.Drawing.Point(0, 0);
            this.ribbon1.Minimized = false;
            this.ribbon1.Name = "ribbon1";
            // 
            // 
            // 
            this.ribbon1.OrbDropDown.BorderRoundness = 8;
            this.ribbon1.OrbDropDown.ContentButtonsMinWidth = 250;
            this.ribbon1.OrbDropDown.ContentRecentItemsMinWidth = 350;
            this.ribbon1.OrbDropDown.Location = new System.Drawing.Point(0, 0);
            this.ribbon1.OrbDropDown.MenuItems.Add(this.ribbonOrbMenuItem_Load);
            this.ribbon1.OrbDropDown.MenuItems.Add(this.ribbonOrbMenuItem_Save);
            this.ribbon1.OrbDropDown.MenuItems.Add(this.ribbonOrbMenuItem_SaveAs);
            this.ribbon1.OrbDropDown.MenuItems.Add(this.ribbonOrbMenuItem_Send);
            this.ribbon1.OrbDropDown.MenuItems.Add(this.ribbonOrbMenuItem_Reboot);
            this.ribbon1.OrbDropDown.MenuItems.Add(this.ribbonOrbMenuItem_About);
            this.ribbon1.OrbDropDown.Name = "";
            this.ribbon1.OrbDropDown.Size = new System.Drawing.Size(600, 336);
            this.ribbon1.OrbDropDown.TabIndex = 0;
            this.ribbon1.QuickAccessToolbar.Items.Add(this.ribbonButton_Load);
            this.ribbon1.QuickAccessToolbar.Items.Add(this.ribbonButton_Save);
            this.ribbon1.QuickAccessToolbar.Items.Add(this.ribbonButton_SaveAs);
            this.ribbon1.QuickAccessToolbar.Items.Add(this.ribbonButton_Send);
            this.ribbon1.QuickAccessToolbar.Items.Add(this.ribbonButton_Reboot);
            this.ribbon1.QuickAccessToolbar.Items.Add(this.ribbonButton_Undo);
            this.ribbon1.QuickAccessToolbar.Items.Add(this.ribbonButton_Redo);
            this.ribbon1.RibbonTabFont = new System.Drawing.Font("Arial", 9F);
            this.ribbon1.Size = new System.Drawing.Size(1084, 174);
            this.ribbon1.TabIndex = 0;
            this.ribbon1.Tabs.Add(this.ribbonTab_TouchPanel);
            this.ribbon1.Tabs.Add(this.ribbonTab_Label);
            this.ribbon1.Text = "ribbon1";
            this.ribbon1.ActiveTabChanged += new System.EventHandler(this.ribbon1_ActiveTabChanged);
            // 
            // ribbonOrbMenuItem_Load
            // 
            this.ribbonOrbMenuItem_Load.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Left;
            this.ribbonOrbMenuItem_Load.Image = global::Customized_Panel.Properties.Resources.FolderOpen_grey_24x;
            this.ribbonOrbMenuItem_Load.LargeImage = global::Customized_Panel.Properties.Resources.FolderOpen_grey_24x;
            this.ribbonOrbMenuItem_Load.Name = "ribbonOrbMenuItem_Load";
            this.ribbonOrbMenuItem_Load.SmallImage = global::Customized_Panel.Properties.Resources.FolderOpen_grey_24x;
            this.ribbonOrbMenuItem_Load.Text = "Load";
            this.ribbonOrbMenuItem_Load.Click += new System.EventHandler(this.ribbonButton_Load_Click);
            // 
            // ribbonOrbMenuItem_Save
            // 
            this.ribbonOrbMenuItem_Save.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Left;
            this.ribbonOrbMenuItem_Save.Image = global::Customized_Panel.Properties.Resources.Save_24x;
            this.ribbonOrbMenuItem_Save.LargeImage = global::Customized_Panel.Properties.Resources.Save_24x;
            this.ribbonOrbMenuItem_Save.Name = "ribbonOrbMenuItem_Save";
            this.ribbonOrbMenuItem_Save.SmallImage = global::Customized_Panel.Properties.Resources.Save_24x;
            this.ribbonOrbMenuItem_Save.Text = "Save";
            this.ribbonOrbMenuItem_Save.Click += new System.EventHandler(this.ribbonButton_Save_Click);
            // 
            // ribbonOrbMenuItem_SaveAs
            // 
            this.ribbonOrbMenuItem_SaveAs.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Left;
            this.ribbonOrbMenuItem_SaveAs.Image = global::Customized_Panel.Properties.Resources.SaveAs_24x;
            this.ribbonOrbMenuItem_SaveAs.LargeImage = global::Customized_Panel.Properties.Resources.SaveAs_24x;
            this.ribbonOrbMenuItem_SaveAs.Name = "ribbonOrbMenuItem_SaveAs";
            this.ribbonOrbMenuItem_SaveAs.SmallImage = global::Customized_Panel.Properties.Resources.SaveAs_24x;
            this.ribbonOrbMenuItem_SaveAs.Text = "Save As";
            this.ribbonOrbMenuItem_SaveAs.Click += new System.EventHandler(this.ribbonButton_SaveAs_Click);
            // 
            // ribbonOrbMenuItem_Send
            // 
            this.ribbonOrbMenuItem_Send.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Left;
            this.ribbonOrbMenuItem_Send.Image = global::Customized_Panel.Properties.Resources.Print_24x;
            this.ribbonOrbMenuItem_Send.LargeImage = global::Customized_Panel.Properties.Resources.Print_24x;
            this.ribbonOrbMenuItem_Send.Name = "ribbonOrbMenuItem_Send";
            this.ribbonOrbMenuItem_Send.SmallImage = global::Customized_Panel.Properties.Resources.Print_24x;
            this.ribbonOrbMenuItem_Send.Text = "Download to Printer";
            this.ribbonOrbMenuItem_Send.Click += new System.EventHandler(this.file_menu_print_Click);
            // 
            // ribbonOrbMenuItem_Reboot
            // 
            this.ribbonOrbMenuItem_Reboot.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Left;
            this.ribbonOrbMenuItem_Reboot.Image = global::Customized_Panel.Properties.Resources.Ignore_24x;
            this.ribbonOrbMenuItem_Reboot.LargeImage = global::Customized_Panel.Properties.Resources.Ignore_24x;
            this.ribbonOrbMenuItem_Reboot.Name = "ribbonOrbMenuItem_Reboot";
            this.ribbonOrbMenuItem_Reboot.SmallImage = global::Customized_Panel.Properties.Resources.Ignore_24x;
            this.ribbonOrbMenuItem_Reboot.Text = "Reboot Printer and Ignore BAS File";
            this.ribbonOrbMenuItem_Reboot.Click += new System.EventHandler(this.file_menu_file_restartAndOmitBAS_Click);
            // 
            // ribbonOrbMenuItem_About
            // 
            this.ribbonOrbMenuItem_About.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Left;
            this.ribbonOrbMenuItem_About.Image = global::Customized_Panel.Properties.Resources.icon_about_x24;
            this.ribbonOrbMenuItem_About.LargeImage = global::Customized_Panel.Properties.Resources.icon_about_x24;
            this.ribbonOrbMenuItem_About.Name = "ribbonOrbMenuItem_About";
            this.ribbonOrbMenuItem_About.SmallImage = global::Customized_Panel.Properties.Resources.icon_about_x24;
            this.ribbonOrbMenuItem_About.Text = "About";
            this.ribbonOrbMenuItem_About.Click += new System.EventHandler(this.file_menu_about_Click);
            // 
            // ribbonButton_Load
            // 
            this.ribbonButton_Load.Image = ((System.Drawing.Image)(resources.GetObject("ribbonButton_Load.Image")));
            this.ribbonButton_Load.LargeImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton_Load.LargeImage")));
            this.ribbonButton_Load.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.Compact;
            this.ribbonButton_Load.Name = "ribbonButton_Load";
            this.ribbonButton_Load.SmallImage = global::Customized_Panel.Properties.Resources.OpenFolder_16x;
            this.ribbonButton_Load.Text = "Load";
            this.ribbonButton_Load.ToolTip = "Load";
            this.ribbonButton_Load.Click += new System.EventHandler(this.ribbonButton_Load_Click);
            // 
            // ribbonButton_Save
            // 
            this.ribbonButton_Save.Image = ((System.Drawing.Image)(resources.GetObject("ribbonButton_Save.Image")));
            this.ribbonButton_Save.LargeImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton_Save.LargeImage")));
            this.ribbonButton_Save.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.Compact;
            this.ribbonButton_Save.Name = "ribbonButton_Save";
            this.ribbonButton_Save.SmallImage = global::Customized_Panel.Properties.Resources.Save_16x;
            this.ribbonButton_Save.Text = "Save";
            this.ribbonButton_Save.ToolTip = "Save";
            this.ribbonButton_Save.Click += new System.EventHandler(this.ribbonButton_Save_Click);
            // 
            // ribbonButton_SaveAs
            // 
            this.ribbonButton_SaveAs.Image = ((System.Drawing.Image)(resources.GetObject("ribbonButton_SaveAs.Image")));
            this.ribbonButton_SaveAs.LargeImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton_SaveAs.LargeImage")));
            this.ribbonButton_SaveAs.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.Compact;
            this.ribbonButton_SaveAs.Name = "ribbonButton_SaveAs";
            this.ribbonButton_SaveAs.SmallImage = global::Customized_Panel.Properties.Resources.SaveAs_16x;
            this.ribbonButton_SaveAs.Text = "Save As";
            this.ribbonButton_SaveAs.ToolTip = "Save As";
            this.ribbonButton_SaveAs.Click += new System.EventHandler(this.ribbonButton_SaveAs_Click);
            // 
            // ribbonButton_Send
            // 
            this.ribbonButton_Send.Image = ((System.Drawing.Image)(resources.GetObject("ribbonButton_Send.Image")));
            this.ribbonButton_Send.LargeImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton_Send.LargeImage")));
            this.ribbonButton_Send.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.Compact;
            this.ribbonButton_Send.Name = "ribbonButton_Send";
            this.ribbonButton_Send.SmallImage = global::Customized_Panel.Properties.Resources.Print_16x;
            this.ribbonButton_Send.Text = "Download to Printer";
            this.ribbonButton_Send.ToolTip = "Download to Printer";
            this.ribbonButton_Send.Click += new System.EventHandler(this.file_menu_print_Click);
            // 
            // ribbonButton_Reboot
            // 
            this.ribbonButton_Reboot.Image = ((System.Drawing.Image)(resources.GetObject("ribbonButton_Reboot.Image")));
            this.ribbonButton_Reboot.LargeImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton_Reboot.LargeImage")));
            this.ribbonButton_Reboot.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.Compact;
            this.ribbonButton_Reboot.Name = "ribbonButton_Reboot";
            this.ribbonButton_Reboot.SmallImage = global::Customized_Panel.Properties.Resources.Ignore_16x;
            this.ribbonButton_Reboot.Text = "Reboot Printer and Ignore BAS Fle";
            this.ribbonButton_Reboot.ToolTip = "Reboot Printer and Ignore BAS Fle";
            this.ribbonButton_Reboot.Click += new System.EventHandler(this.file_menu_file_restartAndOmitBAS_Click);
            // 
            // ribbonButton_Undo
            // 
            this.ribbonButton_Undo.Enabled = false;
            this.ribbonButton_Undo.Image = ((System.Drawing.Image)(resources.GetObject("ribbonButton_Undo.Image")));
            this.ribbonButton_Undo.LargeImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton_Undo.LargeImage")));
            this.ribbonButton_Undo.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.Compact;
            this.ribbonButton_Undo.Name = "ribbonButton_Undo";
            this.ribbonButton_Undo.SmallImage = global::Customized_Panel.Properties.Resources.Panel_Undo_x16;
            this.ribbonButton_Undo.DoubleClick += new System.EventHandler(this.ribbonButton_Undo_DoubleClick);
            this.ribbonButton_Undo.Click += new System.EventHandler(this.ribbonButton_Undo_Click);
            // 
            // ribbonButton_Redo
            // 
            this.ribbonButton_Redo.Enabled = false;
            this.ribbonButton_Redo.Image = ((System.Drawing.Image)(resources.GetObject("ribbonButton_Redo.Image")));
            this.ribbonButton_Redo.LargeImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton_Redo.LargeImage")));
            this.ribbonButton_Redo.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.Compact;
            this.ribbonButton_Redo.Name = "ribbonButton_Redo";
            this.ribbonButton_Redo.SmallImage = global::Customized_Panel.Properties.Resources.Panel_Redo_x16;
            this.ribbonButton_Redo.DoubleClick += new System.EventHandler(this.ribbonButton_Redo_DoubleClick);
            this.ribbonButton_Redo.Click += new System.EventHandler(this.ribbonButton_Redo_Click);
            // 
            // ribbonButton_TouchEvent
            // 
            this.ribbonButton_TouchEvent.Image = ((System.Drawing.Image)(resources.GetObject("ribbonButton_TouchEvent.Image")));
            this.ribbonButton_TouchEvent.LargeImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton_TouchEvent.LargeImage")));
            this.ribbonButton_TouchEvent.Name = "ribbonButton_TouchEvent";
            this.ribbonButton_TouchEvent.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton_TouchEvent.SmallImage")));
            // 
            // ribbonTab_TouchPanel
            // 
            this.ribbonTab_TouchPanel.Name = "ribbonTab_TouchPanel";
            this.ribbonTab_TouchPanel.Panels.Add(this.ribbonPanel_Empty);
            this.ribbonTab_TouchPanel.Panels.Add(this.ribbonPanel_Template);
            this.ribbonTab_TouchPanel.Panels.Add(this.ribbonPanel_PaintTool);
            this.ribbonTab_TouchPanel.Panels.Add(this.ribbonPanel_Align);
            this.ribbonTab_TouchPanel.Panels.Add(this.ribbonPanel_Formula);
            this.ribbonTab_TouchPanel.Panels.Add(this.ribbonPanel_Database);
            this.ribbonTab_TouchPanel.Panels.Add(this.ribbonPanel_BAS);
            this.ribbonTab_TouchPanel.Panels.Add(this.ribbonPanel_PanelList);
            this.ribbonTab_TouchPanel.Text = "Touch Panel Menu Creator";
            // 
            // ribbonPanel_Empty
            // 
            this.ribbonPanel_Empty.ButtonMoreEnabled = false;
            this.ribbonPanel_Empty.ButtonMoreVisible = false;
            this.ribbonPanel_Empty.Items.Add(this.ribbonButton_Empty);
            this.ribbonPanel_Empty.Name = "ribbonPanel_Empty";
            this.ribbonPanel_Empty.Text = "Blank Template";
            // 
            // ribbonButton_Empty
            // 
            this.ribbonButton_Empty.Image = global::Customized_Panel.Properties.Resources.EmptyPanel;
            this.ribbonButton_Empty.LargeImage = global::Customized_Panel.Properties.Resources.EmptyPanel;
            this.ribbonButton_Empty.MaximumSize = new System.Drawing.Size(80, 75);
            this.ribbonButton_Empty.MinimumSize = new System.Drawing.Size(80, 75);
            this.ribbonButton_Empty.Name = "ribbonButton_Empty";
            this.ribbonButton_Empty.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton_Empty.SmallImage")));
            this.ribbonButton_Empty.Text = "";
            this.ribbonButton_Empty.ToolTip = "Create an empty panel";
            this.ribbonButton_Empty.ToolTipTitle = "Blank Template";
            this.ribbonButton_Empty.Click += new System.EventHandler(this.file_menu_new_Click);
            // 
            // ribbonPanel_Template
            // 
            this.ribbonPanel_Template.ButtonMoreEnabled = false;
            this.ribbonPanel_Template.ButtonMoreVisible = false;
            this.ribbonPanel_Template.Items.Add(this.ribbonButtonList_Template);
            this.ribbonPanel_Template.Name = "ribbonPanel_Template";
            this.ribbonPanel_Template.Text = "Application Template";
            // 
            // ribbonButtonList_Template
            // 
            this.ribbonButtonList_Template.Buttons.Add(this.ribbonButton_Template1);
            this.ribbonButtonList_Template.Buttons.Add(this.ribbonButton_Template2);
            this.ribbonButtonList_Template.Buttons.Add(this.ribbonButton1);
            this.ribbonButtonList_Template.Buttons.Add(this.ribbonButton2);
            this.ribbonButtonList_Template.Buttons.Add(this.ribbonButton_Template3);
            this.ribbonButtonList_Template.ButtonsSizeMode = System.Windows.Forms.RibbonElementSizeMode.Large;
            this.ribbonButtonList_Template.FlowToBottom = false;
            this.ribbonButtonList_Template.ItemsSizeInDropwDownMode = new System.Drawing.Size(7, 5);
            this.ribbonButtonList_Template.ItemsWideInLargeMode = 4;
            this.ribbonButtonList_Template.ItemsWideInMediumMode = 4;
            this.ribbonButtonList_Template.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.Large;
            this.ribbonButtonList_Template.MinSizeMode = System.Windows.Forms.RibbonElementSizeMode.Large;
            this.ribbonButtonList_Template.Name = "ribbonButtonList_Template";
            // 
            // ribbonButton_Template1
            // 
            this.ribbonButton_Template1.Image = ((System.Drawing.Image)(resources.GetObject("ribbonButton_Template1.Image")));
            this.ribbonButton_Template1.LargeImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton_Template1.LargeImage")));
            this.ribbonButton_Template1.MaximumSize = new System.Drawing.Size(80, 90);
            this.ribbonButton_Template1.MinimumSize = new System.Drawing.Size(80, 90);
            this.ribbonButton_Template1.Name = "ribbonButton_Template1";
            this.ribbonButton_Template1.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton_Template1.SmallImage")));
            this.ribbonButton_Template1.Text = "Template1";
            this.ribbonButton_Template1.ToolTip = "Detail of this template";
            this.ribbonButton_Template1.ToolTipImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton_Template1.ToolTipImage")));
            this.ribbonButton_Template1.ToolTipTitle = "Template1";
            this.ribbonButton_Template1.Click += new System.EventHandler(this.ribbonButton_Template1_Click);
            // 
            // ribbonButton_Template2
            // 
            this.ribbonButton_Template2.Image = ((System.Drawing.Image)(resources.GetObject("ribbonButton_Template2.Image")));
            this.ribbonButton_Template2.LargeImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton_Template2.LargeImage")));
            this.ribbonButton_Template2.MaximumSize = new System.Drawing.Size(80, 90);
            this.ribbonButton_Template2.MinimumSize = new System.Drawing.Size(80, 90);
            this.ribbonButton_Template2.Name = "ribbonButton_Template2";
            this.ribbonButton_Template2.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton_Template2.SmallImage")));
            this.ribbonButton_Template2.Text = "Template2";
            this.ribbonButton_Template2.ToolTip = "Detail of this template";
            this.ribbonButton_Template2.ToolTipImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton_Template2.ToolTipImage")));
            this.ribbonButton_Template2.ToolTipTitle = "Template2";
            this.ribbonButton_Template2.Click += new System.EventHandler(this.ribbonButton_Template2_Click);
            // 
            // ribbonButton1
            // 
            this.ribbonButton1.Enabled = false;
            this.ribbonButton1.Image = ((System.Drawing.Image)(resources.GetObject("ribbonButton1.Image")));
            this.ribbonButton1.LargeImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton1.LargeImage")));
            this.ribbonButton1.MaximumSize = new System.Drawing.Size(80, 0);
            this.ribbonButton1.MinimumSize = new System.Drawing.Size(80, 0);
            this.ribbonButton1.Name = "ribbonButton1";
            this.ribbonButton1.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton1.SmallImage")));
            this.ribbonButton1.Visible = false;
            // 
            // ribbonButton2
            // 
            this.ribbonButton2.Enabled = false;
            this.ribbonButton2.Image = ((System.Drawing.Image)(resources.GetObject("ribbonButton2.Image")));
            this.ribbonButton2.LargeImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton2.LargeImage")));
            this.ribbonButton2.MaximumSize = new System.Drawing.Size(80, 0);
            this.ribbonButton2.MinimumSize = new System.Drawing.Size(80, 0);
            this.ribbonButton2.Name = "ribbonButton2";
            this.ribbonButton2.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton2.SmallImage")));
            this.ribbonButton2.Visible = false;
            // 
            // ribbonButton_Template3
            // 
            this.ribbonButton_Template3.Image = ((System.Drawing.Image)(resources.GetObject("ribbonButton_Template3.Image")));
            this.ribbonButton_Template3.LargeImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton_Template3.LargeImage")));
            this.ribbonButton_Template3.MaximumSize = new System.Drawing.Size(80, 90);
            this.ribbonButton_Template3.MinimumSize = new System.Drawing.Size(80, 90);
            this.ribbonButton_Template3.Name = "ribbonButton_Template3";
            this.ribbonButton_Template3.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton_Template3.SmallImage")));
            this.ribbonButton_Template3.Text = "Template3";
            this.ribbonButton_Template3.ToolTip = "Detail of this template";
            this.ribbonButton_Template3.ToolTipImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton_Template3.ToolTipImage")));
            this.ribbonButton_Template3.ToolTipTitle = "Template3";
            this.ribbonButton_Template3.Click += new System.EventHandler(this.ribbonButton_Template3_Click);
            // 
            // ribbonPanel_PaintTool
            // 
            this.ribbonPanel_PaintTool.ButtonMoreEnabled = false;
            this.ribbonPanel_PaintTool.ButtonMoreVisible = false;
            this.ribbonPanel_PaintTool.FlowsTo = System.Windows.Forms.RibbonPanelFlowDirection.Right;
            this.ribbonPanel_PaintTool.Items.Add(this.ribbonItemGroup_PaintTool);
            this.ribbonPanel_PaintTool.Items.Add(this.ribbonItemGroup_Shape);
            this.ribbonPanel_PaintTool.Name = "ribbonPanel_PaintTool";
            this.ribbonPanel_PaintTool.Text = "Background Design Element";
            // 
            // ribbonItemGroup_PaintTool
            // 
            this.ribbonItemGroup_PaintTool.DrawBackground = false;
            this.ribbonItemGroup_PaintTool.Items.Add(this.ribbonButton_Panel_Background);
            this.ribbonItemGroup_PaintTool.Items.Add(this.ribbonButton_Panel_Image);
            this.ribbonItemGroup_PaintTool.Items.Add(this.ribbonButton_Panel_Text);
            this.ribbonItemGroup_PaintTool.Items.Add(this.ribbonButton_Panel_Shape);
            this.ribbonItemGroup_PaintTool.Items.Add(this.ribbonButton_Panel_Shape_Dropdown);
            this.ribbonItemGroup_PaintTool.Name = "ribbonItemGroup_PaintTool";
            // 
            // ribbonButton_Panel_Background
            // 
            this.ribbonButton_Panel_Background.Image = global::Customized_Panel.Properties.Resources.Panel_BackGround;
            this.ribbonButton_Panel_Background.LargeImage = global::Customized_Panel.Properties.Resources.Panel_BackGround;
            this.ribbonButton_Panel_Background.MaximumSize = new System.Drawing.Size(50, 45);
            this.ribbonButton_Panel_Background.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.Large;
            this.ribbonButton_Panel_Background.MinimumSize = new System.Drawing.Size(50, 45);
            this.ribbonButton_Panel_Background.MinSizeMode = System.Windows.Forms.RibbonElementSizeMode.Large;
            this.ribbonButton_Panel_Background.Name = "ribbonButton_Panel_Background";
            this.ribbonButton_Panel_Background.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton_Panel_Background.SmallImage")));
            this.ribbonButton_Panel_Background.Text = "BG";
            this.ribbonButton_Panel_Background.TextAlignment = System.Windows.Forms.RibbonItem.RibbonItemTextAlignment.Center;
            this.ribbonButton_Panel_Background.Click += new System.EventHandler(this.ribbonButton_Panel_Background_Click);
            // 
            // ribbonButton_Panel_Image
            // 
            this.ribbonButton_Panel_Image.Image = global::Customized_Panel.Properties.Resources.image_24;
            this.ribbonButton_Panel_Image.LargeImage = global::Customized_Panel.Properties.Resources.image_24;
            this.ribbonButton_Panel_Image.MaximumSize = new System.Drawing.Size(50, 45);
            this.ribbonButton_Panel_Image.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.Large;
            this.ribbonButton_Panel_Image.MinimumSize = new System.Drawing.Size(50, 45);
            this.ribbonButton_Panel_Image.MinSizeMode = System.Windows.Forms.RibbonElementSizeMode.Large;
            this.ribbonButton_Panel_Image.Name = "ribbonButton_Panel_Image";
            this.ribbonButton_Panel_Image.SmallImage = global::Customized_Panel.Properties.Resources.Image_16x;
            this.ribbonButton_Panel_Image.Tag = "Image";
            this.ribbonButton_Panel_Image.Text = "Image";
            this.ribbonButton_Panel_Image.TextAlignment = System.Windows.Forms.RibbonItem.RibbonItemTextAlignment.Center;
            this.ribbonButton_Panel_Image.DoubleClick += new System.EventHandler(this.paint_tool_DoubleClick);
            this.ribbonButton_Panel_Image.Click += new System.EventHandler(this.paint_tool_Click);
            // 
            // ribbonButton_Panel_Text
            // 
            this.ribbonButton_Panel_Text.Image = global::Customized_Panel.Properties.Resources.text_24;
            this.ribbonButton_Panel_Text.LargeImage = global::Customized_Panel.Properties.Resources.text_24;
            this.ribbonButton_Panel_Text.MaximumSize = new System.Drawing.Size(80, 45);
            this.ribbonButton_Panel_Text.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.Large;
            this.ribbonButton_Panel_Text.MinimumSize = new System.Drawing.Size(80, 45);
            this.ribbonButton_Panel_Text.MinSizeMode = System.Windows.Forms.RibbonElementSizeMode.Large;
            this.ribbonButton_Panel_Text.Name = "ribbonButton_Panel_Text";
            this.ribbonButton_Panel_Text.SmallImage = global::Customized_Panel.Properties.Resources.TextBlock_16x;
            this.ribbonButton_Panel_Text.Tag = "Text";
            this.ribbonButton_Panel_Text.Text = "Text";
            this.ribbonButton_Panel_Text.TextAlignment = System.Windows.Forms.RibbonItem.RibbonItemTextAlignment.Center;
            this.ribbonButton_Panel_Text.DoubleClick += new System.EventHandler(this.paint_tool_DoubleClick);
            this.ribbonButton_Panel_Text.Click += new System.EventHandler(this.paint_tool_Click);
            // 
            // ribbonButton_Panel_Shape
            // 
            this.ribbonButton_Panel_Shape.Image = global::Customized_Panel.Properties.Resources.Panel_Line;
            this.ribbonButton_Panel_Shape.LargeImage = global::Customized_Panel.Properties.Resources.Panel_Line;
            this.ribbonButton_Panel_Shape.MaximumSize = new System.Drawing.Size(50, 45);
            this.ribbonButton_Panel_Shape.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.Large;
            this.ribbonButton_Panel_Shape.MinimumSize = new System.Drawing.Size(50, 45);
            this.ribbonButton_Panel_Shape.MinSizeMode = System.Windows.Forms.RibbonElementSizeMode.Large;
            this.ribbonButton_Panel_Shape.Name = "ribbonButton_Panel_Shape";
            this.ribbonButton_Panel_Shape.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton_Panel_Shape.SmallImage")));
            this.ribbonButton_Panel_Shape.Tag = "Line";
            this.ribbonButton_Panel_Shape.Text = "Shape";
            this.ribbonButton_Panel_Shape.TextAlignment = System.Windows.Forms.RibbonItem.RibbonItemTextAlignment.Center;
            this.ribbonButton_Panel_Shape.DoubleClick += new System.EventHandler(this.paint_tool_DoubleClick);
            this.ribbonButton_Panel_Shape.Click += new System.EventHandler(this.paint_tool_Click);
            // 
            // ribbonButton_Panel_Shape_Dropdown
            // 
            this.ribbonButton_Panel_Shape_Dropdown.DropDownItems.Add(this.ribbonButton_Shape_Line);
            this.ribbonButton_Panel_Shape_Dropdown.DropDownItems.Add(this.ribbonButton_Shape_Rectangle);
            this.ribbonButton_Panel_Shape_Dropdown.DropDownItems.Add(this.ribbonButton_Shape_Ellipse);
            this.ribbonButton_Panel_Shape_Dropdown.DropDownItems.Add(this.ribbonButton_Shape_Triangle);
            this.ribbonButton_Panel_Shape_Dropdown.DropDownItems.Add(this.ribbonButton_Shape_RightTriangle);
            this.ribbonButton_Panel_Shape_Dropdown.Image = global::Customized_Panel.Properties.Resources.Panel_DropDown;
            this.ribbonButton_Panel_Shape_Dropdown.LargeImage = global::Customized_Panel.Properties.Resources.Panel_DropDown;
            this.ribbonButton_Panel_Shape_Dropdown.MaximumSize = new System.Drawing.Size(15, 45);
            this.ribbonButton_Panel_Shape_Dropdown.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.Compact;
            this.ribbonButton_Panel_Shape_Dropdown.MinimumSize = new System.Drawing.Size(15, 45);
            this.ribbonButton_Panel_Shape_Dropdown.MinSizeMode = System.Windows.Forms.RibbonElementSizeMode.Large;
            this.ribbonButton_Panel_Shape_Dropdown.Name = "ribbonButton_Panel_Shape_Dropdown";
            this.ribbonButton_Panel_Shape_Dropdown.SmallImage = global::Customized_Panel.Properties.Resources.Line_16x;
            this.ribbonButton_Panel_Shape_Dropdown.Style = System.Windows.Forms.RibbonButtonStyle.DropDown;
            this.ribbonButton_Panel_Shape_Dropdown.Text = "Shape";
            this.ribbonButton_Panel_Shape_Dropdown.DropDownItemClicked += new System.Windows.Forms.RibbonButton.RibbonItemEventHandler(this.ribbonButton_Panel_Shape_Dropdown_DropDownItemClicked);
            // 
            // ribbonButton_Shape_Line
            // 
            this.ribbonButton_Shape_Line.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Left;
            this.ribbonButton_Shape_Line.Image = ((System.Drawing.Image)(resources.GetObject("ribbonButton_Shape_Line.Image")));
            this.ribbonButton_Shape_Line.LargeImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton_Shape_Line.LargeImage")));
            this.ribbonButton_Shape_Line.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.DropDown;
            this.ribbonButton_Shape_Line.MinSizeMode = System.Windows.Forms.RibbonElementSizeMode.DropDown;
            this.ribbonButton_Shape_Line.Name = "ribbonButton_Shape_Line";
            this.ribbonButton_Shape_Line.SmallImage = global::Customized_Panel.Properties.Resources.Panel_Line_16x;
            this.ribbonButton_Shape_Line.Tag = "Line";
            this.ribbonButton_Shape_Line.Text = "Line";
            // 
            // ribbonButton_Shape_Rectangle
            // 
            this.ribbonButton_Shape_Rectangle.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Left;
            this.ribbonButton_Shape_Rectangle.Image = ((System.Drawing.Image)(resources.GetObject("ribbonButton_Shape_Rectangle.Image")));
            this.ribbonButton_Shape_Rectangle.LargeImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton_Shape_Rectangle.LargeImage")));
            this.ribbonButton_Shape_Rectangle.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.DropDown;
            this.ribbonButton_Shape_Rectangle.MinSizeMode = System.Windows.Forms.RibbonElementSizeMode.DropDown;
            this.ribbonButton_Shape_Rectangle.Name = "ribbonButton_Shape_Rectangle";
            this.ribbonButton_Shape_Rectangle.SmallImage = global::Customized_Panel.Properties.Resources.Panel_Rectangle_16x;
            this.ribbonButton_Shape_Rectangle.Tag = "Rectangle";
            this.ribbonButton_Shape_Rectangle.Text = "Rectangle";
            // 
            // ribbonButton_Shape_Ellipse
            // 
            this.ribbonButton_Shape_Ellipse.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Left;
            this.ribbonButton_Shape_Ellipse.Image = ((System.Drawing.Image)(resources.GetObject("ribbonButton_Shape_Ellipse.Image")));
            this.ribbonButton_Shape_Ellipse.LargeImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton_Shape_Ellipse.LargeImage")));
            this.ribbonButton_Shape_Ellipse.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.DropDown;
            this.ribbonButton_Shape_Ellipse.MinSizeMode = System.Windows.Forms.RibbonElementSizeMode.DropDown;
            this.ribbonButton_Shape_Ellipse.Name = "ribbonButton_Shape_Ellipse";
            this.ribbonButton_Shape_Ellipse.SmallImage = global::Customized_Panel.Properties.Resources.Panel_Ellipse_16x;
            this.ribbonButton_Shape_Ellipse.Tag = "Ellipse";
            this.ribbonButton_Shape_Ellipse.Text = "Ellipse";
            // 
            // ribbonButton_Shape_Triangle
            // 
            this.ribbonButton_Shape_Triangle.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Left;
            this.ribbonButton_Shape_Triangle.Image = ((System.Drawing.Image)(resources.GetObject("ribbonButton_Shape_Triangle.Image")));
            this.ribbonButton_Shape_Triangle.LargeImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton_Shape_Triangle.LargeImage")));
            this.ribbonButton_Shape_Triangle.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.DropDown;
            this.ribbonButton_Shape_Triangle.MinSizeMode = System.Windows.Forms.RibbonElementSizeMode.DropDown;
            this.ribbonButton_Shape_Triangle.Name = "ribbonButton_Shape_Triangle";
            this.ribbonButton_Shape_Triangle.SmallImage = global::Customized_Panel.Properties.Resources.Panel_Triangle_16x;
            this.ribbonButton_Shape_Triangle.Tag = "Triangle";
            this.ribbonButton_Shape_Triangle.Text = "Triangle";
            // 
            // ribbonButton_Shape_RightTriangle
            // 
            this.ribbonButton_Shape_RightTriangle.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Left;
            this.ribbonButton_Shape_RightTriangle.Image = ((System.Drawing.Image)(resources.GetObject("ribbonButton_Shape_RightTriangle.Image")));
            this.ribbonButton_Shape_RightTriangle.LargeImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton_Shape_RightTriangle.LargeImage")));
            this.ribbonButton_Shape_RightTriangle.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.DropDown;
            this.ribbonButton_Shape_RightTriangle.MinSizeMode = System.Windows.Forms.RibbonElementSizeMode.DropDown;
            this.ribbonButton_Shape_RightTriangle.Name = "ribbonButton_Shape_RightTriangle";
            this.ribbonButton_Shape_RightTriangle.SmallImage = global::Customized_Panel.Properties.Resources.Panel_RightTriangle_16x;
            this.ribbonButton_Shape_RightTriangle.Tag = "Right Triangle";
            this.ribbonButton_Shape_RightTriangle.Text = "Right Triangle";
            // 
            // ribbonItemGroup_Shape
            // 
            this.ribbonItemGroup_Shape.DrawBackground = false;
            this.ribbonItemGroup_Shape.Items.Add(this.ribbonLabel_Border);
            this.ribbonItemGroup_Shape.Items.Add(this.ribbonUpDown_Width);
            this.ribbonItemGroup_Shape.Items.Add(this.ribbonColorChooser_Border);
            this.ribbonItemGroup_Shape.Items.Add(this.ribbonLabel_Space);
            this.ribbonItemGroup_Shape.Items.Add(this.ribbonCheckBox_IsFill);
            this.ribbonItemGroup_Shape.Items.Add(this.ribbonLabel_Fil);
            this.ribbonItemGroup_Shape.Items.Add(this.ribbonColorChooser_Fill);
            this.ribbonItemGroup_Shape.Name = "ribbonItemGroup_Shape";
            // 
            // ribbonLabel_Border
            // 
            this.ribbonLabel_Border.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.Compact;
            this.ribbonLabel_Border.Name = "ribbonLabel_Border";
            this.ribbonLabel_Border.Text = "Border:";
            // 
            // ribbonUpDown_Width
            // 
            this.ribbonUpDown_Width.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.Compact;
            this.ribbonUpDown_Width.Name = "ribbonUpDown_Width";
            this.ribbonUpDown_Width.Text = "";
            this.ribbonUpDown_Width.TextAlignment = System.Windows.Forms.RibbonItem.RibbonItemTextAlignment.Right;
            this.ribbonUpDown_Width.TextBoxText = "1";
            this.ribbonUpDown_Width.TextBoxWidth = 40;
            this.ribbonUpDown_Width.UpButtonClicked += new System.Windows.Forms.MouseEventHandler(this.ribbonUpDown_Width_UpButtonClicked);
            this.ribbonUpDown_Width.DownButtonClicked += new System.Windows.Forms.MouseEventHandler(this.ribbonUpDown_Width_DownButtonClicked);
            this.ribbonUpDown_Width.TextBoxTextChanged += new System.EventHandler(this.ribbonUpDown_Width_TextBoxTextChanged);
            // 
            // ribbonColorChooser_Border
            // 
            this.ribbonColorChooser_Border.Color = System.Drawing.Color.Black;
            this.ribbonColorChooser_Border.Image = ((System.Drawing.Image)(resources.GetObject("ribbonColorChooser_Border.Image")));
            this.ribbonColorChooser_Border.ImageColorHeight = 0;
            this.ribbonColorChooser_Border.LargeImage = ((System.Drawing.Image)(resources.GetObject("ribbonColorChooser_Border.LargeImage")));
            this.ribbonColorChooser_Border.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.Compact;
            this.ribbonColorChooser_Border.Name = "ribbonColorChooser_Border";
            this.ribbonColorChooser_Border.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonColorChooser_Border.SmallImage")));
            this.ribbonColorChooser_Border.SmallImageColorHeight = 16;
            this.ribbonColorChooser_Border.Text = "";
            this.ribbonColorChooser_Border.ColorChanged += new System.EventHandler(this.ribbonColorChooser_Border_ColorChanged);
            this.ribbonColorChooser_Border.Click += new System.EventHandler(this.ribbonColorChooser_Click);
            // 
            // ribbonLabel_Space
            // 
            this.ribbonLabel_Space.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.Compact;
            this.ribbonLabel_Space.Name = "ribbonLabel_Space";
            this.ribbonLabel_Space.Text = "        ";
            // 
            // ribbonCheckBox_IsFill
            // 
            this.ribbonCheckBox_IsFill.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.Compact;
            this.ribbonCheckBox_IsFill.Name = "ribbonCheckBox_IsFill";
            this.ribbonCheckBox_IsFill.CheckBoxCheckChanged += new System.EventHandler(this.ribbonCheckBox_IsFill_CheckBoxCheckChanged);
            // 
            // ribbonLabel_Fil
            // 
            this.ribbonLabel_Fil.Enabled = false;
            this.ribbonLabel_Fil.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.Compact;
            this.ribbonLabel_Fil.Name = "ribbonLabel_Fil";
            this.ribbonLabel_Fil.Text = "Fill:";
            // 
            // ribbonColorChooser_Fill
            // 
            this.ribbonColorChooser_Fill.Color = System.Drawing.Color.Black;
            this.ribbonColorChooser_Fill.Enabled = false;
            this.ribbonColorChooser_Fill.Image = ((System.Drawing.Image)(resources.GetObject("ribbonColorChooser_Fill.Image")));
            this.ribbonColorChooser_Fill.ImageColorHeight = 0;
            this.ribbonColorChooser_Fill.LargeImage = ((System.Drawing.Image)(resources.GetObject("ribbonColorChooser_Fill.LargeImage")));
            this.ribbonColorChooser_Fill.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.Compact;
            this.ribbonColorChooser_Fill.Name = "ribbonColorChooser_Fill";
            this.ribbonColorChooser_Fill.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonColorChooser_Fill.SmallImage")));
            this.ribbonColorChooser_Fill.SmallImageColorHeight = 16;
            this.ribbonColorChooser_Fill.ColorChanged += new System.EventHandler(this.ribbonColorChooser_Fill_ColorChanged);
            this.ribbonColorChooser_Fill.Click += new System.EventHandler(this.ribbonColorChooser_Click);
            // 
            // ribbonPanel_Align
            // 
            this.ribbonPanel_Align.ButtonMoreEnabled = false;
            this.ribbonPanel_Align.ButtonMoreVisible = false;
            this.ribbonPanel_Align.Items.Add(this.ribbonButton_Align);
            this.ribbonPanel_Align.Name = "ribbonPanel_Align";
            this.ribbonPanel_Align.Text = "Align";
            // 
            // ribbonButton_Align
            // 
            this.ribbonButton_Align.DropDownItems.Add(this.ribbonButton_HL);
            this.ribbonButton_Align.DropDownItems.Add(this.ribbonButton_HM);
            this.ribbonButton_Align.DropDownItems.Add(this.ribbonButton_HR);
            this.ribbonButton_Align.DropDownItems.Add(this.ribbonSeparator1);
            this.ribbonButton_Align.DropDownItems.Add(this.ribbonButton_VT);
            this.ribbonButton_Align.DropDownItems.Add(this.ribbonButton_VM);
            this.ribbonButton_Align.DropDownItems.Add(this.ribbonButton_VB);
            this.ribbonButton_Align.DropDownItems.Add(this.ribbonSeparator2);
            this.ribbonButton_Align.DropDownItems.Add(this.ribbonButton_HA);
            this.ribbonButton_Align.DropDownItems.Add(this.ribbonButton_VA);
            this.ribbonButton_Align.Image = ((System.Drawing.Image)(resources.GetObject("ribbonButton_Align.Image")));
            this.ribbonButton_Align.LargeImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton_Align.LargeImage")));
            this.ribbonButton_Align.MaximumSize = new System.Drawing.Size(60, 48);
            this.ribbonButton_Align.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.Large;
            this.ribbonButton_Align.MinimumSize = new System.Drawing.Size(60, 48);
            this.ribbonButton_Align.MinSizeMode = System.Windows.Forms.RibbonElementSizeMode.Large;
            this.ribbonButton_Align.Name = "ribbonButton_Align";
            this.ribbonButton_Align.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton_Align.SmallImage")));
            this.ribbonButton_Align.Style = System.Windows.Forms.RibbonButtonStyle.DropDown;
            this.ribbonButton_Align.Text = " ";
            this.ribbonButton_Align.DropDownItemClicked += new System.Windows.Forms.RibbonButton.RibbonItemEventHandler(this.ribbonButton_Align_DropDownItemClicked);
            // 
            // ribbonButton_HL
            // 
            this.ribbonButton_HL.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Left;
            this.ribbonButton_HL.Image = ((System.Drawing.Image)(resources.GetObject("ribbonButton_HL.Image")));
            this.ribbonButton_HL.LargeImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton_HL.LargeImage")));
            this.ribbonButton_HL.Name = "ribbonButton_HL";
            this.ribbonButton_HL.SmallImage = global::Customized_Panel.Properties.Resources.align_horizontal_left_x16;
            this.ribbonButton_HL.Tag = "Align Left";
            this.ribbonButton_HL.Text = "Align Left";
            // 
            // ribbonButton_HM
            // 
            this.ribbonButton_HM.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Left;
            this.ribbonButton_HM.Image = ((System.Drawing.Image)(resources.GetObject("ribbonButton_HM.Image")));
            this.ribbonButton_HM.LargeImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton_HM.LargeImage")));
            this.ribbonButton_HM.Name = "ribbonButton_HM";
            this.ribbonButton_HM.SmallImage = global::Customized_Panel.Properties.Resources.align_center_horizontal_x16;
            this.ribbonButton_HM.Tag = "Align Center";
            this.ribbonButton_HM.Text = "Align Center";
            // 
            // ribbonButton_HR
            // 
            this.ribbonButton_HR.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Left;
            this.ribbonButton_HR.Image = ((System.Drawing.Image)(resources.GetObject("ribbonButton_HR.Image")));
            this.ribbonButton_HR.LargeImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton_HR.LargeImage")));
            this.ribbonButton_HR.Name = "ribbonButton_HR";
            this.ribbonButton_HR.SmallImage = global::Customized_Panel.Properties.Resources.align_horizontal_right_x16;
            this.ribbonButton_HR.Tag = "Align Right";
            this.ribbonButton_HR.Text = "Align Right";
            // 
            // ribbonSeparator1
            // 
            this.ribbonSeparator1.Name = "ribbonSeparator1";
            // 
            // ribbonButton_VT
            // 
            this.ribbonButton_VT.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Left;
            this.ribbonButton_VT.Image = ((System.Drawing.Image)(resources.GetObject("ribbonButton_VT.Image")));
            this.ribbonButton_VT.LargeImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton_VT.LargeImage")));
            this.ribbonButton_VT.Name = "ribbonButton_VT";
            this.ribbonButton_VT.SmallImage = global::Customized_Panel.Properties.Resources.align_text_top_vertical_x16;
            this.ribbonButton_VT.Tag = "Align Top";
            this.ribbonButton_VT.Text = "Align Top";
            // 
            // ribbonButton_VM
            // 
            this.ribbonButton_VM.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Left;
            this.ribbonButton_VM.Image = ((System.Drawing.Image)(resources.GetObject("ribbonButton_VM.Image")));
            this.ribbonButton_VM.LargeImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton_VM.LargeImage")));
            this.ribbonButton_VM.Name = "ribbonButton_VM";
            this.ribbonButton_VM.SmallImage = global::Customized_Panel.Properties.Resources.align_center_text_vertical_x16;
            this.ribbonButton_VM.Tag = "Align Middle";
            this.ribbonButton_VM.Text = "Align Middle";
            // 
            // ribbonButton_VB
            // 
            this.ribbonButton_VB.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Left;
            this.ribbonButton_VB.Image = ((System.Drawing.Image)(resources.GetObject("ribbonButton_VB.Image")));
            this.ribbonButton_VB.LargeImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton_VB.LargeImage")));
            this.ribbonButton_VB.Name = "ribbonButton_VB";
            this.ribbonButton_VB.SmallImage = global::Customized_Panel.Properties.Resources.align_bottom_text_vertical_x16;
            this.ribbonButton_VB.Tag = "Align Bottom";
            this.ribbonButton_VB.Text = "Align Bottom";
            // 
            // ribbonSeparator2
            // 
            this.ribbonSeparator2.Name = "ribbonSeparator2";
            this.ribbonSeparator2.Visible = false;
            // 
            // ribbonButton_HA
            // 
            this.ribbonButton_HA.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Left;
            this.ribbonButton_HA.Image = ((System.Drawing.Image)(resources.GetObject("ribbonButton_HA.Image")));
            this.ribbonButton_HA.LargeImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton_HA.LargeImage")));
            this.ribbonButton_HA.Name = "ribbonButton_HA";
            this.ribbonButton_HA.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton_HA.SmallImage")));
            this.ribbonButton_HA.Tag = "Distribute Horizontally";
            this.ribbonButton_HA.Text = "Distribute Horizontally";
            this.ribbonButton_HA.Visible = false;
            // 
            // ribbonButton_VA
            // 
            this.ribbonButton_VA.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Left;
            this.ribbonButton_VA.Image = ((System.Drawing.Image)(resources.GetObject("ribbonButton_VA.Image")));
            this.ribbonButton_VA.LargeImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton_VA.LargeImage")));
            this.ribbonButton_VA.Name = "ribbonButton_VA";
            this.ribbonButton_VA.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton_VA.SmallImage")));
            this.ribbonButton_VA.Tag = "Distribute Vertically";
            this.ribbonButton_VA.Text = "Distribute Vertically";
            this.ribbonButton_VA.Visible = false;
            // 
            // ribbonPanel_Formula
            // 
            this.ribbonPanel_Formula.ButtonMoreEnabled = false;
            this.ribbonPanel_Formula.ButtonMoreVisible = false;
            this.ribbonPanel_Formula.Items.Add(this.ribbonButton_Formula);
            this.ribbonPanel_Formula.Name = "ribbonPanel_Formula";
            this.ribbonPanel_Formula.Text = "Variable Init.";
            // 
            // ribbonButton_Formula
            // 
            this.ribbonButton_Formula.Image = global::Customized_Panel.Properties.Resources.Formula;
            this.ribbonButton_Formula.LargeImage = global::Customized_Panel.Properties.Resources.Formula;
            this.ribbonButton_Formula.MaximumSize = new System.Drawing.Size(60, 48);
            this.ribbonButton_Formula.MinimumSize = new System.Drawing.Size(60, 48);
            this.ribbonButton_Formula.Name = "ribbonButton_Formula";
            this.ribbonButton_Formula.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton_Formula.SmallImage")));
            this.ribbonButton_Formula.Click += new System.EventHandler(this.ribbonButton_InitVar_Click);
            // 
            // ribbonPanel_Database
            // 
            this.ribbonPanel_Database.ButtonMoreEnabled = false;
            this.ribbonPanel_Database.ButtonMoreVisible = false;
            this.ribbonPanel_Database.Items.Add(this.ribbonButton_Database);
            this.ribbonPanel_Database.Name = "ribbonPanel_Database";
            this.ribbonPanel_Database.Text = "CSV Table";
            // 
            // ribbonButton_Database
            // 
            this.ribbonButton_Database.Image = global::Customized_Panel.Properties.Resources.Database;
            this.ribbonButton_Database.LargeImage = global::Customized_Panel.Properties.Resources.Database;
            this.ribbonButton_Database.MaximumSize = new System.Drawing.Size(60, 48);
            this.ribbonButton_Database.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.Large;
            this.ribbonButton_Database.MinimumSize = new System.Drawing.Size(60, 48);
            this.ribbonButton_Database.MinSizeMode = System.Windows.Forms.RibbonElementSizeMode.Large;
            this.ribbonButton_Database.Name = "ribbonButton_Database";
            this.ribbonButton_Database.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton_Database.SmallImage")));
            this.ribbonButton_Database.Click += new System.EventHandler(this.ribbonButton_Database_Click);
            // 
            // ribbonPanel_BAS
            // 
            this.ribbonPanel_BAS.ButtonMoreEnabled = false;
            this.ribbonPanel_BAS.ButtonMoreVisible = false;
            this.ribbonPanel_BAS.Items.Add(this.ribbonButton_BAS);
            this.ribbonPanel_BAS.Name = "ribbonPanel_BAS";
            this.ribbonPanel_BAS.Text = "BAS File";
            // 
            // ribbonButton_BAS
            // 
            this.ribbonButton_BAS.Image = global::Customized_Panel.Properties.Resources.BAS_VER2;
            this.ribbonButton_BAS.LargeImage = global::Customized_Panel.Properties.Resources.BAS_VER2;
            this.ribbonButton_BAS.MaximumSize = new System.Drawing.Size(60, 48);
            this.ribbonButton_BAS.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.Large;
            this.ribbonButton_BAS.MinimumSize = new System.Drawing.Size(60, 48);
            this.ribbonButton_BAS.MinSizeMode = System.Windows.Forms.RibbonElementSizeMode.Large;
            this.ribbonButton_BAS.Name = "ribbonButton_BAS";
            this.ribbonButton_BAS.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton_BAS.SmallImage")));
            this.ribbonButton_BAS.Click += new System.EventHandler(this.ribbonButton_BAS_Click);
            // 
            // ribbonPanel_PanelList
            // 
            this.ribbonPanel_PanelList.Items.Add(this.ribbonComboBox_CurrentPanel);
            this.ribbonPanel_PanelList.Name = "ribbonPanel_PanelList";
            this.ribbonPanel_PanelList.Text = "Current Panel";
            this.ribbonPanel_PanelList.ButtonMoreClick += new System.EventHandler(this.ribbonPanel_PanelList_ButtonMoreClick);
            // 
            // ribbonComboBox_CurrentPanel
            // 
            this.ribbonComboBox_CurrentPanel.AllowTextEdit = false;
            this.ribbonComboBox_CurrentPanel.DropDownMaxHeight = 200;
            this.ribbonComboBox_CurrentPanel.Name = "ribbonComboBox_CurrentPanel";
            this.ribbonComboBox_CurrentPanel.SelectedIndex = -1;
            this.ribbonComboBox_CurrentPanel.TextBoxText = "Home";
            this.ribbonComboBox_CurrentPanel.DropDownItemClicked += new System.Windows.Forms.RibbonComboBox.RibbonItemEventHandler(this.ribbonComboBox_CurrentPanel_DropDownItemClicked);
            // 
            // ribbonTab_Label
            // 
            this.ribbonTab_Label.Name = "ribbonTab_Label";
            this.ribbonTab_Label.Panels.Add(this.ribbonPanel_PrinterSetting);
            this.ribbonTab_Label.Panels.Add(this.ribbonPanel_Grid);
            this.ribbonTab_Label.Panels.Add(this.ribbonPanel_Tool);
            this.ribbonTab_Label.Panels.Add(this.ribbonPanel_LabelAlign);
            this.ribbonTab_Label.Panels.Add(this.ribbonPanel_RestoreFromFile);
            this.ribbonTab_Label.Panels.Add(this.ribbonPanel_CurrentLabel);
            this.ribbonTab_Label.Panels.Add(this.ribbonPanel_Print);
            this.ribbonTab_Label.Text = "Label Template Creator";
            // 
            // ribbonPanel_PrinterSetting
            // 
            this.ribbonPanel_PrinterSetting.ButtonMoreEnabled = false;
            this.ribbonPanel_PrinterSetting.ButtonMoreVisible = false;
            this.ribbonPanel_PrinterSetting.Items.Add(this.ribbonButton_LabelSetting);
            this.ribbonPanel_PrinterSetting.Name = "ribbonPanel_PrinterSetting";
            this.ribbonPanel_PrinterSetting.Text = "Label Settings";
            // 
            // ribbonButton_LabelSetting
            // 
            this.ribbonButton_LabelSetting.Image = global::Customized_Panel.Properties.Resources.LabelSetting_x48;
            this.ribbonButton_LabelSetting.LargeImage = global::Customized_Panel.Properties.Resources.LabelSetting_x48;
            this.ribbonButton_LabelSetting.Name = "ribbonButton_LabelSetting";
            this.ribbonButton_LabelSetting.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton_LabelSetting.SmallImage")));
            this.ribbonButton_LabelSetting.Click += new System.EventHandler(this.ribbonButton_LabelSetting_Click);
            // 
            // ribbonPanel_Grid
            // 
            this.ribbonPanel_Grid.ButtonMoreEnabled = false;
            this.ribbonPanel_Grid.ButtonMoreVisible = false;
            this.ribbonPanel_Grid.Items.Add(this.ribbonButton_Grid);
            this.ribbonPanel_Grid.Name = "ribbonPanel_Grid";
            this.ribbonPanel_Grid.Text = "Grid";
            // 
            // ribbonButton_Grid
            // 
            this.ribbonButton_Grid.Image = global::Customized_Panel.Properties.Resources.icon_grid_x48;
            this.ribbonButton_Grid.LargeImage = global::Customized_Panel.Properties.Resources.icon_grid_x48;
            this.ribbonButton_Grid.Name = "ribbonButton_Grid";
            this.ribbonButton_Grid.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton_Grid.SmallImage")));
            this.ribbonButton_Grid.Click += new System.EventHandler(this.ribbonButton_Grid_Click);
            // 
            // ribbonPanel_Tool
            // 
            this.ribbonPanel_Tool.ButtonMoreEnabled = false;
            this.ribbonPanel_Tool.ButtonMoreVisible = false;
            this.ribbonPanel_Tool.Items.Add(this.ribbonItemGroup_Label_Tool);
            this.ribbonPanel_Tool.Name = "ribbonPanel_Tool";
            this.ribbonPanel_Tool.Text = "Label Design Tool";
            // 
            // ribbonItemGroup_Label_Tool
            // 
            this.ribbonItemGroup_Label_Tool.DrawBackground = false;
            this.ribbonItemGroup_Label_Tool.Items.Add(this.ribbonButton_Label_Text);
            this.ribbonItemGroup_Label_Tool.Items.Add(this.ribbonButton_Label_Block);
            this.ribbonItemGroup_Label_Tool.Items.Add(this.ribbonButton_Label_Barcode);
            this.ribbonItemGroup_Label_Tool.Items.Add(this.ribbonButton_Label_Line);
            this.ribbonItemGroup_Label_Tool.Items.Add(this.ribbonButton_Label_Square);
            this.ribbonItemGroup_Label_Tool.Items.Add(this.ribbonButton_Label_Circle);
            this.ribbonItemGroup_Label_Tool.Items.Add(this.ribbonButton_Label_Image);
            this.ribbonItemGroup_Label_Tool.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.Large;
            this.ribbonItemGroup_Label_Tool.MinSizeMode = System.Windows.Forms.RibbonElementSizeMode.Large;
            this.ribbonItemGroup_Label_Tool.Name = "ribbonItemGroup_Label_Tool";
            // 
            // ribbonButton_Label_Text
            // 
            this.ribbonButton_Label_Text.Image = global::Customized_Panel.Properties.Resources.font_24;
            this.ribbonButton_Label_Text.LargeImage = global::Customized_Panel.Properties.Resources.font_24;
            this.ribbonButton_Label_Text.MaximumSize = new System.Drawing.Size(70, 50);
            this.ribbonButton_Label_Text.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.Large;
            this.ribbonButton_Label_Text.MinimumSize = new System.Drawing.Size(70, 50);
            this.ribbonButton_Label_Text.MinSizeMode = System.Windows.Forms.RibbonElementSizeMode.Large;
            this.ribbonButton_Label_Text.Name = "ribbonButton_Label_Text";
            this.ribbonButton_Label_Text.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton_Label_Text.SmallImage")));
            this.ribbonButton_Label_Text.Tag = "LabelText";
            this.ribbonButton_Label_Text.Text = "Text";
            this.ribbonButton_Label_Text.DoubleClick += new System.EventHandler(this.LabelPaintTool_DoubleClick);
            this.ribbonButton_Label_Text.Click += new System.EventHandler(this.LabelPaintTool_Click);
            // 
            // ribbonButton_Label_Block
            // 
            this.ribbonButton_Label_Block.Image = global::Customized_Panel.Properties.Resources.block_24;
            this.ribbonButton_Label_Block.LargeImage = global::Customized_Panel.Properties.Resources.block_24;
            this.ribbonButton_Label_Block.MaximumSize = new System.Drawing.Size(70, 50);
            this.ribbonButton_Label_Block.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.Large;
            this.ribbonButton_Label_Block.MinimumSize = new System.Drawing.Size(70, 50);
            this.ribbonButton_Label_Block.MinSizeMode = System.Windows.Forms.RibbonElementSizeMode.Large;
            this.ribbonButton_Label_Block.Name = "ribbonButton_Label_Block";
            this.ribbonButton_Label_Block.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton_Label_Block.SmallImage")));
            this.ribbonButton_Label_Block.Tag = "LabelBlock";
            this.ribbonButton_Label_Block.Text = "Block";
            this.ribbonButton_Label_Block.DoubleClick += new System.EventHandler(this.LabelPaintTool_DoubleClick);
            this.ribbonButton_Label_Block.Click += new System.EventHandler(this.LabelPaintTool_Click);
            // 
            // ribbonButton_Label_Barcode
            // 
            this.ribbonButton_Label_Barcode.Image = global::Customized_Panel.Properties.Resources.barcode_24;
            this.ribbonButton_Label_Barcode.LargeImage = global::Customized_Panel.Properties.Resources.barcode_24;
            this.ribbonButton_Label_Barcode.MaximumSize = new System.Drawing.Size(70, 50);
            this.ribbonButton_Label_Barcode.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.Large;
            this.ribbonButton_Label_Barcode.MinimumSize = new System.Drawing.Size(70, 50);
            this.ribbonButton_Label_Barcode.MinSizeMode = System.Windows.Forms.RibbonElementSizeMode.Large;
            this.ribbonButton_Label_Barcode.Name = "ribbonButton_Label_Barcode";
            this.ribbonButton_Label_Barcode.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton_Label_Barcode.SmallImage")));
            this.ribbonButton_Label_Barcode.Tag = "LabelBarcode";
            this.ribbonButton_Label_Barcode.Text = "Barcode";
            this.ribbonButton_Label_Barcode.DoubleClick += new System.EventHandler(this.LabelPaintTool_DoubleClick);
            this.ribbonButton_Label_Barcode.Click += new System.EventHandler(this.LabelPaintTool_Click);
            // 
            // ribbonButton_Label_Line
            // 
            this.ribbonButton_Label_Line.Image = global::Customized_Panel.Properties.Resources.button_shape_line_24;
            this.ribbonButton_Label_Line.LargeImage = global::Customized_Panel.Properties.Resources.button_shape_line_24;
            this.ribbonButton_Label_Line.MaximumSize = new System.Drawing.Size(70, 50);
            this.ribbonButton_Label_Line.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.Large;
            this.ribbonButton_Label_Line.MinimumSize = new System.Drawing.Size(70, 50);
            this.ribbonButton_Label_Line.MinSizeMode = System.Windows.Forms.RibbonElementSizeMode.Large;
            this.ribbonButton_Label_Line.Name = "ribbonButton_Label_Line";
            this.ribbonButton_Label_Line.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton_Label_Line.SmallImage")));
            this.ribbonButton_Label_Line.Tag = "LabelLine";
            this.ribbonButton_Label_Line.Text = "Line";
            this.ribbonButton_Label_Line.DoubleClick += new System.EventHandler(this.LabelPaintTool_DoubleClick);
            this.ribbonButton_Label_Line.Click += new System.EventHandler(this.LabelPaintTool_Click);
            // 
            // ribbonButton_Label_Square
            // 
            this.ribbonButton_Label_Square.Image = global::Customized_Panel.Properties.Resources.ic_crop_square_48px_24;
            this.ribbonButton_Label_Square.LargeImage = global::Customized_Panel.Properties.Resources.ic_crop_square_48px_24;
            this.ribbonButton_Label_Square.MaximumSize = new System.Drawing.Size(70, 50);
            this.ribbonButton_Label_Square.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.Large;
            this.ribbonButton_Label_Square.MinimumSize = new System.Drawing.Size(70, 50);
            this.ribbonButton_Label_Square.MinSizeMode = System.Windows.Forms.RibbonElementSizeMode.Large;
            this.ribbonButton_Label_Square.Name = "ribbonButton_Label_Square";
            this.ribbonButton_Label_Square.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton_Label_Square.SmallImage")));
            this.ribbonButton_Label_Square.Tag = "LabelRectangle";
            this.ribbonButton_Label_Square.Text = "Square";
            this.ribbonButton_Label_Square.DoubleClick += new System.EventHandler(this.LabelPaintTool_DoubleClick);
            this.ribbonButton_Label_Square.Click += new System.EventHandler(this.LabelPaintTool_Click);
            // 
            // ribbonButton_Label_Circle
            // 
            this.ribbonButton_Label_Circle.Image = global::Customized_Panel.Properties.Resources.check_circle_outline_blank_24;
            this.ribbonButton_Label_Circle.LargeImage = global::Customized_Panel.Properties.Resources.check_circle_outline_blank_24;
            this.ribbonButton_Label_Circle.MaximumSize = new System.Drawing.Size(70, 50);
            this.ribbonButton_Label_Circle.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.Large;
            this.ribbonButton_Label_Circle.MinimumSize = new System.Drawing.Size(70, 50);
            this.ribbonButton_Label_Circle.MinSizeMode = System.Windows.Forms.RibbonElementSizeMode.Large;
            this.ribbonButton_Label_Circle.Name = "ribbonButton_Label_Circle";
            this.ribbonButton_Label_Circle.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton_Label_Circle.SmallImage")));
            this.ribbonButton_Label_Circle.Tag = "LabelEllipse";
            this.ribbonButton_Label_Circle.Text = "Circle";
            this.ribbonButton_Label_Circle.DoubleClick += new System.EventHandler(this.LabelPaintTool_DoubleClick);
            this.ribbonButton_Label_Circle.Click += new System.EventHandler(this.LabelPaintTool_Click);
            // 
            // ribbonButton_Label_Image
            // 
            this.ribbonButton_Label_Image.Image = global::Customized_Panel.Properties.Resources.image_24;
            this.ribbonButton_Label_Image.LargeImage = global::Customized_Panel.Properties.Resources.image_24;
            this.ribbonButton_Label_Image.MaximumSize = new System.Drawing.Size(70, 50);
            this.ribbonButton_Label_Image.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.Large;
            this.ribbonButton_Label_Image.MinimumSize = new System.Drawing.Size(70, 50);
            this.ribbonButton_Label_Image.MinSizeMode = System.Windows.Forms.RibbonElementSizeMode.Large;
            this.ribbonButton_Label_Image.Name = "ribbonButton_Label_Image";
            this.ribbonButton_Label_Image.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton_Label_Image.SmallImage")));
            this.ribbonButton_Label_Image.Tag = "LabelImage";
            this.ribbonButton_Label_Image.Text = "Image";
            this.ribbonButton_Label_Image.DoubleClick += new System.EventHandler(this.LabelPaintTool_DoubleClick);
            this.ribbonButton_Label_Image.Click += new System.EventHandler(this.LabelPaintTool_Click);
            // 
            // ribbonPanel_LabelAlign
            // 
            this.ribbonPanel_LabelAlign.ButtonMoreEnabled = false;
            this.ribbonPanel_LabelAlign.ButtonMoreVisible = false;
            this.ribbonPanel_LabelAlign.Items.Add(this.ribbonButton_LabelAlign);
            this.ribbonPanel_LabelAlign.Name = "ribbonPanel_LabelAlign";
            this.ribbonPanel_LabelAlign.Text = "Align";
            // 
            // ribbonButton_LabelAlign
            // 
            this.ribbonButton_LabelAlign.DropDownItems.Add(this.ribbonButton_LabelHL);
            this.ribbonButton_LabelAlign.DropDownItems.Add(this.ribbonButton_LabelHM);
            this.ribbonButton_LabelAlign.DropDownItems.Add(this.ribbonButton_LabelHR);
            this.ribbonButton_LabelAlign.DropDownItems.Add(this.ribbonSeparator3);
            this.ribbonButton_LabelAlign.DropDownItems.Add(this.ribbonButton_LabelVT);
            this.ribbonButton_LabelAlign.DropDownItems.Add(this.ribbonButton_LabelVM);
            this.ribbonButton_LabelAlign.DropDownItems.Add(this.ribbonButton_LabelVB);
            this.ribbonButton_LabelAlign.Image = global::Customized_Panel.Properties.Resources.alignment_x48;
            this.ribbonButton_LabelAlign.LargeImage = global::Customized_Panel.Properties.Resources.alignment_x48;
            this.ribbonButton_LabelAlign.MaximumSize = new System.Drawing.Size(60, 48);
            this.ribbonButton_LabelAlign.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.Large;
            this.ribbonButton_LabelAlign.MinimumSize = new System.Drawing.Size(60, 48);
            this.ribbonButton_LabelAlign.MinSizeMode = System.Windows.Forms.RibbonElementSizeMode.Large;
            this.ribbonButton_LabelAlign.Name = "ribbonButton_LabelAlign";
            this.ribbonButton_LabelAlign.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton_LabelAlign.SmallImage")));
            this.ribbonButton_LabelAlign.Style = System.Windows.Forms.RibbonButtonStyle.DropDown;
            this.ribbonButton_LabelAlign.Text = " ";
            this.ribbonButton_LabelAlign.DropDownItemClicked += new System.Windows.Forms.RibbonButton.RibbonItemEventHandler(this.ribbonButton_Align_DropDownItemClicked);
            // 
            // ribbonButton_LabelHL
            // 
            this.ribbonButton_LabelHL.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Left;
            this.ribbonButton_LabelHL.Image = ((System.Drawing.Image)(resources.GetObject("ribbonButton_LabelHL.Image")));
            this.ribbonButton_LabelHL.LargeImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton_LabelHL.LargeImage")));
            this.ribbonButton_LabelHL.Name = "ribbonButton_LabelHL";
            this.ribbonButton_LabelHL.SmallImage = global::Customized_Panel.Properties.Resources.align_horizontal_left_x16;
            this.ribbonButton_LabelHL.Tag = "Align Left";
            this.ribbonButton_LabelHL.Text = "Align Left";
            // 
            // ribbonButton_LabelHM
            // 
            this.ribbonButton_LabelHM.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Left;
            this.ribbonButton_LabelHM.Image = ((System.Drawing.Image)(resources.GetObject("ribbonButton_LabelHM.Image")));
            this.ribbonButton_LabelHM.LargeImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton_LabelHM.LargeImage")));
            this.ribbonButton_LabelHM.Name = "ribbonButton_LabelHM";
            this.ribbonButton_LabelHM.SmallImage = global::Customized_Panel.Properties.Resources.align_center_horizontal_x16;
            this.ribbonButton_LabelHM.Tag = "Align Center";
            this.ribbonButton_LabelHM.Text = "Align Center";
            // 
            // ribbonButton_LabelHR
            // 
            this.ribbonButton_LabelHR.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Left;
            this.ribbonButton_LabelHR.Image = ((System.Drawing.Image)(resources.GetObject("ribbonButton_LabelHR.Image")));
            this.ribbonButton_LabelHR.LargeImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton_LabelHR.LargeImage")));
            this.ribbonButton_LabelHR.Name = "ribbonButton_LabelHR";
            this.ribbonButton_LabelHR.SmallImage = global::Customized_Panel.Properties.Resources.align_horizontal_right_x16;
            this.ribbonButton_LabelHR.Tag = "Align Right";
            this.ribbonButton_LabelHR.Text = "Align Right";
            // 
            // ribbonSeparator3
            // 
            this.ribbonSeparator3.Name = "ribbonSeparator3";
            // 
            // ribbonButton_LabelVT
            // 
            this.ribbonButton_LabelVT.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Left;
            this.ribbonButton_LabelVT.Image = ((System.Drawing.Image)(resources.GetObject("ribbonButton_LabelVT.Image")));
            this.ribbonButton_LabelVT.LargeImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton_LabelVT.LargeImage")));
            this.ribbonButton_LabelVT.Name = "ribbonButton_LabelVT";
            this.ribbonButton_LabelVT.SmallImage = global::Customized_Panel.Properties.Resources.align_text_top_vertical_x16;
            this.ribbonButton_LabelVT.Tag = "Align Top";
            this.ribbonButton_LabelVT.Text = "Align Top";
            // 
            // ribbonButton_LabelVM
            // 
            this.ribbonButton_LabelVM.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Left;
            this.ribbonButton_LabelVM.Image = ((System.Drawing.Image)(resources.GetObject("ribbonButton_LabelVM.Image")));
            this.ribbonButton_LabelVM.LargeImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton_LabelVM.LargeImage")));
            this.ribbonButton_LabelVM.Name = "ribbonButton_LabelVM";
            this.ribbonButton_LabelVM.SmallImage = global::Customized_Panel.Properties.Resources.align_center_text_vertical_x16;
            this.ribbonButton_LabelVM.Tag = "Align Middle";
            this.ribbonButton_LabelVM.Text = "Align Middle";
            // 
            // ribbonButton_LabelVB
            // 
            this.ribbonButton_LabelVB.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Left;
            this.ribbonButton_LabelVB.Image = ((System.Drawing.Image)(resources.GetObject("ribbonButton_LabelVB.Image")));
            this.ribbonButton_LabelVB.LargeImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton_LabelVB.LargeImage")));
            this.ribbonButton_LabelVB.Name = "ribbonButton_LabelVB";
            this.ribbonButton_LabelVB.SmallImage = global::Customized_Panel.Properties.Resources.align_bottom_text_vertical_x16;
            this.ribbonButton_LabelVB.Tag = "Align Bottom";
            this.ribbonButton_LabelVB.Text = "Align Bottom";
            // 
            // ribbonPanel_RestoreFromFile
            // 
            this.ribbonPanel_RestoreFromFile.ButtonMoreEnabled = false;
            this.ribbonPanel_RestoreFromFile.ButtonMoreVisible = false;
            this.ribbonPanel_RestoreFromFile.Items.Add(this.ribbonButton_RestoreFromFile);
            this.ribbonPanel_RestoreFromFile.Name = "ribbonPanel_RestoreFromFile";
            this.ribbonPanel_RestoreFromFile.Text = "Restore from File";
            // 
            // ribbonButton_RestoreFromFile
            // 
            this.ribbonButton_RestoreFromFile.Image = global::Customized_Panel.Properties.Resources.icon_RestoreFromFile_x48;
            this.ribbonButton_RestoreFromFile.LargeImage = global::Customized_Panel.Properties.Resources.icon_RestoreFromFile_x48;
            this.ribbonButton_RestoreFromFile.MaximumSize = new System.Drawing.Size(60, 48);
            this.ribbonButton_RestoreFromFile.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.Large;
            this.ribbonButton_RestoreFromFile.MinimumSize = new System.Drawing.Size(60, 48);
            this.ribbonButton_RestoreFromFile.MinSizeMode = System.Windows.Forms.RibbonElementSizeMode.Large;
            this.ribbonButton_RestoreFromFile.Name = "ribbonButton_RestoreFromFile";
            this.ribbonButton_RestoreFromFile.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton_RestoreFromFile.SmallImage")));
            this.ribbonButton_RestoreFromFile.Click += new System.EventHandler(this.ribbonButton_RestoreFromFile_Click);
            // 
            // ribbonPanel_CurrentLabel
            // 
            this.ribbonPanel_CurrentLabel.Items.Add(this.ribbonComboBox_CurrentLabel);
            this.ribbonPanel_CurrentLabel.Name = "ribbonPanel_CurrentLabel";
            this.ribbonPanel_CurrentLabel.Text = "Current Label";
            this.ribbonPanel_CurrentLabel.ButtonMoreClick += new System.EventHandler(this.ribbonPanel_CurrentLabel_ButtonMoreClick);
            // 
            // ribbonComboBox_CurrentLabel
            // 
            this.ribbonComboBox_CurrentLabel.AllowTextEdit = false;
            this.ribbonComboBox_CurrentLabel.DropDownMaxHeight = 200;
            this.ribbonComboBox_CurrentLabel.Name = "ribbonComboBox_CurrentLabel";
            this.ribbonComboBox_CurrentLabel.SelectedIndex = -1;
            this.ribbonComboBox_CurrentLabel.TextBoxText = "Label0";
            this.ribbonComboBox_CurrentLabel.DropDownItemClicked += new System.Windows.Forms.RibbonComboBox.RibbonItemEventHandler(this.ribbonComboBox_CurrentLabel_DropDownItemClicked);
            // 
            // ribbonPanel_Print
            // 
            this.ribbonPanel_Print.ButtonMoreEnabled = false;
            this.ribbonPanel_Print.ButtonMoreVisible = false;
            this.ribbonPanel_Print.Items.Add(this.ribbonButton_Label_Print);
            this.ribbonPanel_Print.Name = "ribbonPanel_Print";
            this.ribbonPanel_Print.Text = "Print";
            // 
            // ribbonButton_Label_Print
            // 
            this.ribbonButton_Label_Print.Image = global::Customized_Panel.Properties.Resources.printer_48;
            this.ribbonButton_Label_Print.LargeImage = global::Customized_Panel.Properties.Resources.printer_48;
            this.ribbonButton_Label_Print.Name = "ribbonButton_Label_Print";
            this.ribbonButton_Label_Print.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton_Label_Print.SmallImage")));
            this.ribbonButton_Label_Print.Click += new System.EventHandler(this.ribbonButton_Label_Print_Click);
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.HeaderText = "Label Name";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn1.Width = 180;
            // 
            // splitContainer_Panel
            // 
            this.splitContainer_Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer_Panel.Location = new System.Drawing.Point(0, 174);
            this.splitContainer_Panel.Name = "splitContainer_Panel";
            // 
            // splitContainer_Panel.Panel1
            // 
            this.splitContainer_Panel.Panel1.AutoScroll = true;
            this.splitContainer_Panel.Panel1.Controls.Add(this.panel_doubleBufferedPanelContainer);
            this.splitContainer_Panel.Panel1.Controls.Add(this.statusStrip1);
            // 
            // splitContainer_Panel.Panel2
            // 
            this.splitContainer_Panel.Panel2.BackColor = System.Drawing.SystemColors.Control;
            this.splitContainer_Panel.Panel2.Controls.Add(this.tabControl_PanelManager);
            this.splitContainer_Panel.Size = new System.Drawing.Size(1084, 514);
            this.splitContainer_Panel.SplitterDistance = 853;
            this.splitContainer_Panel.TabIndex = 3;
            // 
            // panel_doubleBufferedPanelContainer
            // 
            this.panel_doubleBufferedPanelContainer.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel_doubleBufferedPanelContainer.AutoScroll = true;
            this.panel_doubleBufferedPanelContainer.AutoScrollMargin = new System.Drawing.Size(10, 10);
            this.panel_doubleBufferedPanelContainer.Location = new System.Drawing.Point(3, 3);
            this.panel_doubleBufferedPanelContainer.Name = "panel_doubleBufferedPanelContainer";
            this.panel_doubleBufferedPanelContainer.Size = new System.Drawing.Size(847, 486);
            this.panel_doubleBufferedPanelContainer.TabIndex = 1;
            this.panel_doubleBufferedPanelContainer.SizeChanged += new System.EventHandler(this.panel_doubleBufferedPanelContainer_SizeChanged);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripDropDownButton_Scale,
            this.toolStripStatusLabel_LocationImage,
            this.toolStripStatusLabel_LocationTitle,
            this.toolStripStatusLabel_Location,
            this.toolStripStatusLabel_Spliter1,
            this.toolStripStatusLabel_RangeImage,
            this.toolStripStatusLabel_RangeTitle,
            this.toolStripStatusLabel_Range});
            this.statusStrip1.Location = new System.Drawing.Point(0, 492);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(853, 22);
            this.statusStrip1.TabIndex = 0;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripDropDownButton_Scale
            // 
            this.toolStripDropDownButton_Scale.BackColor = System.Drawing.SystemColors.Control;
            this.toolStripDropDownButton_Scale.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripDropDownButton_Scale.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem10,
            this.toolStripMenuItem25,
            this.toolStripMenuItem50,
            this.toolStripMenuItem100,
            this.toolStripMenuItem200,
            this.toolStripMenuItem300});
            this.toolStripDropDownButton_Scale.Image = ((System.Drawing.Image)(resources.GetObject("toolStripDropDownButton_Scale.Image")));
            this.toolStripDropDownButton_Scale.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripDropDownButton_Scale.Name = "toolStripDropDownButton_Scale";
            this.toolStripDropDownButton_Scale.Size = new System.Drawing.Size(52, 20);
            this.toolStripDropDownButton_Scale.Text = "100%";
            this.toolStripDropDownButton_Scale.DropDownItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.toolStripDropDownButton_Scale_DropDownItemClicked);
            // 
            // toolStripMenuItem10
            // 
            this.toolStripMenuItem10.Name = "toolStripMenuItem10";
            this.toolStripMenuItem10.Size = new System.Drawing.Size(106, 22);
            this.toolStripMenuItem10.Text = "10%";
            // 
            // toolStripMenuItem25
            // 
            this.toolStripMenuItem25.Name = "toolStripMenuItem25";
            this.toolStripMenuItem25.Size = new System.Drawing.Size(106, 22);
            this.toolStripMenuItem25.Text = "25%";
            // 
            // toolStripMenuItem50
            // 
            this.toolStripMenuItem50.Name = "toolStripMenuItem50";
            this.toolStripMenuItem50.Size = new System.Drawing.Size(106, 22);
            this.toolStripMenuItem50.Text = "50%";
            // 
            // toolStripMenuItem100
            // 
            this.toolStripMenuItem100.Name = "toolStripMenuItem100";
            this.toolStripMenuItem100.Size = new System.Drawing.Size(106, 22);
            this.toolStripMenuItem100.Text = "100%";
            // 
            // toolStripMenuItem200
            // 
            this.toolStripMenuItem200.Name = "toolStripMenuItem200";
            this.toolStripMenuItem200.Size = new System.Drawing.Size(106, 22);
            this.toolStripMenuItem200.Text = "200%";
            // 
            // toolStripMenuItem300
            // 
            this.toolStripMenuItem300.Name = "toolStripMenuItem300";
            this.toolStripMenuItem300.Size = new System.Drawing.Size(106, 22);
            this.toolStripMenuItem300.Text = "300%";
            // 
            // toolStripStatusLabel_LocationImage
            // 
            this.toolStripStatusLabel_LocationImage.BackColor = System.Drawing.SystemColors.Control;
            this.toolStripStatusLabel_LocationImage.Image = global::Customized_Panel.Properties.Resources.MoveGlyphBox_16x;
            this.toolStripStatusLabel_LocationImage.Name = "toolStripStatusLabel_LocationImage";
            this.toolStripStatusLabel_LocationImage.Size = new System.Drawing.Size(16, 17);
            // 
            // toolStripStatusLabel_LocationTitle
            // 
            this.toolStripStatusLabel_LocationTitle.BackColor = System.Drawing.SystemColors.Control;
            this.toolStripStatusLabel_LocationTitle.Name = "toolStripStatusLabel_LocationTitle";
            this.toolStripStatusLabel_LocationTitle.Size = new System.Drawing.Size(62, 17);
            this.toolStripStatusLabel_LocationTitle.Text = "Location: ";
            // 
            // toolStripStatusLabel_Location
            // 
            this.toolStripStatusLabel_Location.AutoSize = false;
            this.toolStripStatusLabel_Location.BackColor = System.Drawing.SystemColors.Control;
            this.toolStripStatusLabel_Location.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripStatusLabel_Location.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolStripStatusLabel_Location.Name = "toolStripStatusLabel_Location";
            this.toolStripStatusLabel_Location.Size = new System.Drawing.Size(150, 17);
            this.toolStripStatusLabel_Location.Text = " ";
            // 
            // toolStripStatusLabel_Spliter1
            // 
            this.toolStripStatusLabel_Spliter1.BackColor = System.Drawing.SystemColors.Control;
            this.toolStripStatusLabel_Spliter1.Name = "toolStripStatusLabel_Spliter1";
            this.toolStripStatusLabel_Spliter1.Size = new System.Drawing.Size(10, 17);
            this.toolStripStatusLabel_Spliter1.Text = "|";
            // 
            // toolStripStatusLabel_RangeImage
            // 
            this.toolStripStatusLabel_RangeImage.BackColor = System.Drawing.SystemColors.Control;
            this.toolStripStatusLabel_RangeImage.Image = global::Customized_Panel.Properties.Resources.RectangleSelectionTool_16x;
            this.toolStripStatusLabel_RangeImage.Name = "toolStripStatusLabel_RangeImage";
            this.toolStripStatusLabel_RangeImage.Size = new System.Drawing.Size(16, 17);
            // 
            // toolStripStatusLabel_RangeTitle
            // 
            this.toolStripStatusLabel_RangeTitle.BackColor = System.Drawing.SystemColors.Control;
            this.toolStripStatusLabel_RangeTitle.Name = "toolStripStatusLabel_RangeTitle";
            this.toolStripStatusLabel_RangeTitle.Size = new System.Drawing.Size(47, 17);
            this.toolStripStatusLabel_RangeTitle.Text = "Range:";
            // 
            // toolStripStatusLabel_Range
            // 
            this.toolStripStatusLabel_Range.AutoSize = false;
            this.toolStripStatusLabel_Range.BackColor = System.Drawing.SystemColors.Control;
            this.toolStripStatusLabel_Range.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripStatusLabel_Range.Name = "toolStripStatusLabel_Range";
            this.toolStripStatusLabel_Range.Size = new System.Drawing.Size(150, 17);
            this.toolStripStatusLabel_Range.Text = " ";
            this.toolStripStatusLabel_Range.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tabControl_PanelManager
            // 
            this.tabControl_PanelManager.Alignment = System.Windows.Forms.TabAlignment.Bottom;
            this.tabControl_PanelManager.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl_PanelManager.Controls.Add(this.tabPage_Toolbox);
            this.tabControl_PanelManager.Location = new System.Drawing.Point(2, 2);
            this.tabControl_PanelManager.Name = "tabControl_PanelManager";
            this.tabControl_PanelManager.SelectedIndex = 0;
            this.tabControl_PanelManager.Size = new System.Drawing.Size(222, 511);
            this.tabControl_PanelManager.TabIndex = 1;
            // 
            // tabPage_Toolbox
            // 
            this.tabPage_Toolbox.Controls.Add(this.toolBox);
            this.tabPage_Toolbox.Location = new System.Drawing.Point(4, 4);
            this.tabPage_Toolbox.Name = "tabPage_Toolbox";
            this.tabPage_Toolbox.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_Toolbox.Size = new System.Drawing.Size(214, 483);
            this.tabPage_Toolbox.TabIndex = 0;
            this.tabPage_Toolbox.Text = "ToolBox";
            this.tabPage_Toolbox.UseVisualStyleBackColor = true;
            // 
            // toolBox
            // 
            this.toolBox.AutoScroll = true;
            this.toolBox.BackColor = System.Drawing.Color.White;
            this.toolBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.toolBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toolBox.ImageList = null;
            this.toolBox.Location = new System.Drawing.Point(3, 3);
            this.toolBox.Margin = new System.Windows.Forms.Padding(3, 10, 3, 10);
            this.toolBox.Name = "toolBox";
            this.toolBox.Size = new System.Drawing.Size(208, 477);
            this.toolBox.TabIndex = 6;
            // 
            // ribbonButton_Inch
            // 
            this.ribbonButton_Inch.Image = ((System.Drawing.Image)(resources.GetObject("ribbonButton_Inch.Image")));
            this.ribbonButton_Inch.LargeImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton_Inch.LargeImage")));
            this.ribbonButton_Inch.Name = "ribbonButton_Inch";
            this.ribbonButton_Inch.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton_Inch.SmallImage")));
            this.ribbonButton_Inch.Style = System.Windows.Forms.RibbonButtonStyle.DropDownListItem;
            this.ribbonButton_Inch.Text = "inch";
            // 
            // ribbonButton_MM
            // 
            this.ribbonButton_MM.Image = ((System.Drawing.Image)(resources.GetObject("ribbonButton_MM.Image")));
            this.ribbonButton_MM.LargeImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton_MM.LargeImage")));
            this.ribbonButton_MM.Name = "ribbonButton_MM";
            this.ribbonButton_MM.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton_MM.SmallImage")));
            this.ribbonButton_MM.Style = System.Windows.Forms.RibbonButtonStyle.DropDownListItem;
            this.ribbonButton_MM.Text = "mm";
            // 
            // ribbonButton_DIR_1
            // 
            this.ribbonButton_DIR_1.Image = ((System.Drawing.Image)(resources.GetObject("ribbonButton_DIR_1.Image")));
            this.ribbonButton_DIR_1.LargeImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton_DIR_1.LargeImage")));
            this.ribbonButton_DIR_1.Name = "ribbonButton_DIR_1";
            this.ribbonButton_DIR_1.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton_DIR_1.SmallImage")));
            this.ribbonButton_DIR_1.Style = System.Windows.Forms.RibbonButtonStyle.DropDownListItem;
            this.ribbonButton_DIR_1.Text = "1";
            // 
            // ribbonButton_DIR_0
            // 
            this.ribbonButton_DIR_0.Image = ((System.Drawing.Image)(resources.GetObject("ribbonButton_DIR_0.Image")));
            this.ribbonButton_DIR_0.LargeImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton_DIR_0.LargeImage")));
            this.ribbonButton_DIR_0.Name = "ribbonButton_DIR_0";
            this.ribbonButton_DIR_0.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton_DIR_0.SmallImage")));
            this.ribbonButton_DIR_0.Style = System.Windows.Forms.RibbonButtonStyle.DropDownListItem;
            this.ribbonButton_DIR_0.Text = "0";
            // 
            // ribbonButton_DPI_600
            // 
            this.ribbonButton_DPI_600.Image = ((System.Drawing.Image)(resources.GetObject("ribbonButton_DPI_600.Image")));
            this.ribbonButton_DPI_600.LargeImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton_DPI_600.LargeImage")));
            this.ribbonButton_DPI_600.Name = "ribbonButton_DPI_600";
            this.ribbonButton_DPI_600.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton_DPI_600.SmallImage")));
            this.ribbonButton_DPI_600.Style = System.Windows.Forms.RibbonButtonStyle.DropDownListItem;
            this.ribbonButton_DPI_600.Text = "600";
            // 
            // ribbonButton_DPI_300
            // 
            this.ribbonButton_DPI_300.Image = ((System.Drawing.Image)(resources.GetObject("ribbonButton_DPI_300.Image")));
            this.ribbonButton_DPI_300.LargeImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton_DPI_300.LargeImage")));
            this.ribbonButton_DPI_300.Name = "ribbonButton_DPI_300";
            this.ribbonButton_DPI_300.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton_DPI_300.SmallImage")));
            this.ribbonButton_DPI_300.Style = System.Windows.Forms.RibbonButtonStyle.DropDownListItem;
            this.ribbonButton_DPI_300.Text = "300";
            // 
            // ribbonButton_DPI_203
            // 
            this.ribbonButton_DPI_203.Image = ((System.Drawing.Image)(resources.GetObject("ribbonButton_DPI_203.Image")));
            this.ribbonButton_DPI_203.LargeImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton_DPI_203.LargeImage")));
            this.ribbonButton_DPI_203.Name = "ribbonButton_DPI_203";
            this.ribbonButton_DPI_203.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton_DPI_203.SmallImage")));
            this.ribbonButton_DPI_203.Style = System.Windows.Forms.RibbonButtonStyle.DropDownListItem;
            this.ribbonButton_DPI_203.Text = "203";
            // 
            // ribbonButton_Bline
            // 
            this.ribbonButton_Bline.Image = ((System.Drawing.Image)(resources.GetObject("ribbonButton_Bline.Image")));
            this.ribbonButton_Bline.LargeImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton_Bline.LargeImage")));
            this.ribbonButton_Bline.Name = "ribbonButton_Bline";
            this.ribbonButton_Bline.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton_Bline.SmallImage")));
            this.ribbonButton_Bline.Text = "Black Mark";
            // 
            // ribbonButton_Gap
            // 
            this.ribbonButton_Gap.Image = ((System.Drawing.Image)(resources.GetObject("ribbonButton_Gap.Image")));
            this.ribbonButton_Gap.LargeImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton_Gap.LargeImage")));
            this.ribbonButton_Gap.Name = "ribbonButton_Gap";
            this.ribbonButton_Gap.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton_Gap.SmallImage")));
            this.ribbonButton_Gap.Text = "Gap";
            // 
            // ribbonButton_Cont
            // 
            this.ribbonButton_Cont.Image = ((System.Drawing.Image)(resources.GetObject("ribbonButton_Cont.Image")));
            this.ribbonButton_Cont.LargeImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton_Cont.LargeImage")));
            this.ribbonButton_Cont.Name = "ribbonButton_Cont";
            this.ribbonButton_Cont.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton_Cont.SmallImage")));
            this.ribbonButton_Cont.Text = "Continuous";
            // 
            // ribbonButton_Zoom_200
            // 
            this.ribbonButton_Zoom_200.Image = ((System.Drawing.Image)(resources.GetObject("ribbonButton_Zoom_200.Image")));
            this.ribbonButton_Zoom_200.LargeImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton_Zoom_200.LargeImage")));
            this.ribbonButton_Zoom_200.Name = "ribbonButton_Zoom_200";
            this.ribbonButton_Zoom_200.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton_Zoom_200.SmallImage")));
            this.ribbonButton_Zoom_200.Text = "200%";
            // 
            // ribbonButton_Zoom_190
            // 
            this.ribbonButton_Zoom_190.Image = ((System.Drawing.Image)(resources.GetObject("ribbonButton_Zoom_190.Image")));
            this.ribbonButton_Zoom_190.LargeImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton_Zoom_190.LargeImage")));
            this.ribbonButton_Zoom_190.Name = "ribbonButton_Zoom_190";
            this.ribbonButton_Zoom_190.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton_Zoom_190.SmallImage")));
            this.ribbonButton_Zoom_190.Text = "190%";
            // 
            // ribbonButton_Zoom_180
            // 
            this.ribbonButton_Zoom_180.Image = ((System.Drawing.Image)(resources.GetObject("ribbonButton_Zoom_180.Image")));
            this.ribbonButton_Zoom_180.LargeImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton_Zoom_180.LargeImage")));
            this.ribbonButton_Zoom_180.Name = "ribbonButton_Zoom_180";
            this.ribbonButton_Zoom_180.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton_Zoom_180.SmallImage")));
            this.ribbonButton_Zoom_180.Text = "180%";
            // 
            // ribbonButton_Zoom_170
            // 
            this.ribbonButton_Zoom_170.Image = ((System.Drawing.Image)(resources.GetObject("ribbonButton_Zoom_170.Image")));
            this.ribbonButton_Zoom_170.LargeImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton_Zoom_170.LargeImage")));
            this.ribbonButton_Zoom_170.Name = "ribbonButton_Zoom_170";
            this.ribbonButton_Zoom_170.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton_Zoom_170.SmallImage")));
            this.ribbonButton_Zoom_170.Text = "170%";
            // 
            // ribbonButton_Zoom_160
            // 
            this.ribbonButton_Zoom_160.Image = ((System.Drawing.Image)(resources.GetObject("ribbonButton_Zoom_160.Image")));
            this.ribbonButton_Zoom_160.LargeImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton_Zoom_160.LargeImage")));
            this.ribbonButton_Zoom_160.Name = "ribbonButton_Zoom_160";
            this.ribbonButton_Zoom_160.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton_Zoom_160.SmallImage")));
            this.ribbonButton_Zoom_160.Text = "160%";
            // 
            // ribbonButton_Zoom_150
            // 
            this.ribbonButton_Zoom_150.Image = ((System.Drawing.Image)(resources.GetObject("ribbonButton_Zoom_150.Image")));
            this.ribbonButton_Zoom_150.LargeImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton_Zoom_150.LargeImage")));
            this.ribbonButton_Zoom_150.Name = "ribbonButton_Zoom_150";
            this.ribbonButton_Zoom_150.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton_Zoom_150.SmallImage")));
            this.ribbonButton_Zoom_150.Text = "150%";
            // 
            // ribbonButton_Zoom_140
            // 
            this.ribbonButton_Zoom_140.Image = ((System.Drawing.Image)(resources.GetObject("ribbonButton_Zoom_140.Image")));
            this.ribbonButton_Zoom_140.LargeImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton_Zoom_140.LargeImage")));
            this.ribbonButton_Zoom_140.Name = "ribbonButton_Zoom_140";
            this.ribbonButton_Zoom_140.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton_Zoom_140.SmallImage")));
            this.ribbonButton_Zoom_140.Text = "140%";
            // 
            // ribbonButton_Zoom_130
            // 
            this.ribbonButton_Zoom_130.Image = ((System.Drawing.Image)(resources.GetObject("ribbonButton_Zoom_130.Image")));
            this.ribbonButton_Zoom_130.LargeImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton_Zoom_130.LargeImage")));
            this.ribbonButton_Zoom_130.Name = "ribbonButton_Zoom_130";
            this.ribbonButton_Zoom_130.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton_Zoom_130.SmallImage")));
            this.ribbonButton_Zoom_130.Text = "130%";
            // 
            // ribbonButton_Zoom_120
            // 
            this.ribbonButton_Zoom_120.Image = ((System.Drawing.Image)(resources.GetObject("ribbonButton_Zoom_120.Image")));
            this.ribbonButton_Zoom_120.LargeImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton_Zoom_120.LargeImage")));
            this.ribbonButton_Zoom_120.Name = "ribbonButton_Zoom_120";
            this.ribbonButton_Zoom_120.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton_Zoom_120.SmallImage")));
            this.ribbonButton_Zoom_120.Text = "120%";
            // 
            // ribbonButton_Zoom_110
            // 
            this.ribbonButton_Zoom_110.Image = ((System.Drawing.Image)(resources.GetObject("ribbonButton_Zoom_110.Image")));
            this.ribbonButton_Zoom_110.LargeImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton_Zoom_110.LargeImage")));
            this.ribbonButton_Zoom_110.Name = "ribbonButton_Zoom_110";
            this.ribbonButton_Zoom_110.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton_Zoom_110.SmallImage")));
            this.ribbonButton_Zoom_110.Text = "110%";
            // 
            // ribbonButton_Zoom_100
            // 
            this.ribbonButton_Zoom_100.Image = ((System.Drawing.Image)(resources.GetObject("ribbonButton_Zoom_100.Image")));
            this.ribbonButton_Zoom_100.LargeImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton_Zoom_100.LargeImage")));
            this.ribbonButton_Zoom_100.Name = "ribbonButton_Zoom_100";
            this.ribbonButton_Zoom_100.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton_Zoom_100.SmallImage")));
            this.ribbonButton_Zoom_100.Text = "100%";
            // 
            // ribbonButton_Zoom_90
            // 
            this.ribbonButton_Zoom_90.Image = ((System.Drawing.Image)(resources.GetObject("ribbonButton_Zoom_90.Image")));
            this.ribbonButton_Zoom_90.LargeImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton_Zoom_90.LargeImage")));
            this.ribbonButton_Zoom_90.Name = "ribbonButton_Zoom_90";
            this.ribbonButton_Zoom_90.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton_Zoom_90.SmallImage")));
            this.ribbonButton_Zoom_90.Text = "90%";
            // 
            // ribbonButton_Zoom_80
            // 
            this.ribbonButton_Zoom_80.Image = ((System.Drawing.Image)(resources.GetObject("ribbonButton_Zoom_80.Image")));
            this.ribbonButton_Zoom_80.LargeImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton_Zoom_80.LargeImage")));
            this.ribbonButton_Zoom_80.Name = "ribbonButton_Zoom_80";
            this.ribbonButton_Zoom_80.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton_Zoom_80.SmallImage")));
            this.ribbonButton_Zoom_80.Text = "80%";
            // 
            // ribbonButton_Zoom_70
            // 
            this.ribbonButton_Zoom_70.Image = ((System.Drawing.Image)(resources.GetObject("ribbonButton_Zoom_70.Image")));
            this.ribbonButton_Zoom_70.LargeImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton_Zoom_70.LargeImage")));
            this.ribbonButton_Zoom_70.Name = "ribbonButton_Zoom_70";
            this.ribbonButton_Zoom_70.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton_Zoom_70.SmallImage")));
            this.ribbonButton_Zoom_70.Text = "70%";
            // 
            // ribbonButton_Zoom_60
            // 
            this.ribbonButton_Zoom_60.Image = ((System.Drawing.Image)(resources.GetObject("ribbonButton_Zoom_60.Image")));
            this.ribbonButton_Zoom_60.LargeImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton_Zoom_60.LargeImage")));
            this.ribbonButton_Zoom_60.Name = "ribbonButton_Zoom_60";
            this.ribbonButton_Zoom_60.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton_Zoom_60.SmallImage")));
            this.ribbonButton_Zoom_60.Text = "60%";
            // 
            // ribbonButton_Zoom_50
            // 
            this.ribbonButton_Zoom_50.Image = ((System.Drawing.Image)(resources.GetObject("ribbonButton_Zoom_50.Image")));
            this.ribbonButton_Zoom_50.LargeImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton_Zoom_50.LargeImage")));
            this.ribbonButton_Zoom_50.Name = "ribbonButton_Zoom_50";
            this.ribbonButton_Zoom_50.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton_Zoom_50.SmallImage")));
            this.ribbonButton_Zoom_50.Text = "50%";
            // 
            // ribbonButton_Zoom_40
            // 
            this.ribbonButton_Zoom_40.Image = ((System.Drawing.Image)(resources.GetObject("ribbonButton_Zoom_40.Image")));
            this.ribbonButton_Zoom_40.LargeImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton_Zoom_40.LargeImage")));
            this.ribbonButton_Zoom_40.Name = "ribbonButton_Zoom_40";
            this.ribbonButton_Zoom_40.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton_Zoom_40.SmallImage")));
            this.ribbonButton_Zoom_40.Text = "40%";
            // 
            // ribbonButton_Zoom_30
            // 
            this.ribbonButton_Zoom_30.Image = ((System.Drawing.Image)(resources.GetObject("ribbonButton_Zoom_30.Image")));
            this.ribbonButton_Zoom_30.LargeImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton_Zoom_30.LargeImage")));
            this.ribbonButton_Zoom_30.Name = "ribbonButton_Zoom_30";
            this.ribbonButton_Zoom_30.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton_Zoom_30.SmallImage")));
            this.ribbonButton_Zoom_30.Text = "30%";
            // 
            // ribbonButton_Zoom_20
            // 
            this.ribbonButton_Zoom_20.Image = ((System.Drawing.Image)(resources.GetObject("ribbonButton_Zoom_20.Image")));
            this.ribbonButton_Zoom_20.LargeImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton_Zoom_20.LargeImage")));
            this.ribbonButton_Zoom_20.Name = "ribbonButton_Zoom_20";
            this.ribbonButton_Zoom_20.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton_Zoom_20.SmallImage")));
            this.ribbonButton_Zoom_20.Text = "20%";
            // 
            // ribbonButton_Zoom_10
            // 
            this.ribbonButton_Zoom_10.Image = ((System.Drawing.Image)(resources.GetObject("ribbonButton_Zoom_10.Image")));
            this.ribbonButton_Zoom_10.LargeImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton_Zoom_10.LargeImage")));
            this.ribbonButton_Zoom_10.Name = "ribbonButton_Zoom_10";
            this.ribbonButton_Zoom_10.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton_Zoom_10.SmallImage")));
            this.ribbonButton_Zoom_10.Text = "10%";
            // 
            // Customized_Panel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.ClientSize = new System.Drawing.Size(1084, 688);
            this.Controls.Add(this.splitContainer_Panel);
            this.Controls.Add(this.ribbon1);
            this.Font = new System.Drawing.Font("Arial", 9F);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MinimumSize = new System.Drawing.Size(1100, 726);
            this.Name = "Customized_Panel";
            this.Text = "Form1";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Customized_Panel_FormClosing);
            this.Load += new System.EventHandler(this.Customized_Panel_Load);
            this.Shown += new System.EventHandler(this.Customized_Panel_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Customized_Panel_KeyDown);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Customized_Panel_KeyUp);
            this.splitContainer_Panel.Panel1.ResumeLayout(false);
            this.splitContainer_Panel.Panel1.PerformLayout();
            this.splitContainer_Panel.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer_Panel)).EndInit();
            this.splitContainer_Panel.ResumeLayout(false);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.tabControl_PanelManager.ResumeLayout(false);
            this.tabPage_Toolbox.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
