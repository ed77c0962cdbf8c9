/*
 * Builds the main form's tool palette and handles its ribbon commands: switching between the
 * touch-panel and label tabs, new, open, save, print, templates, undo and redo, the recent-file
 * list, zoom and alignment. Whenever the shown design changes, UndoRedo.CreateCurrentPanel builds
 * a fresh DoubleBufferedPanel, which replaces Global.doubleBufferedPanel inside
 * panel_doubleBufferedPanelContainer by adding the new control, removing and disposing the old
 * one, then repointing the global. Zoom changes go through UpdateCurrentPanel, which builds the
 * panel on a BackgroundWorker and passes it back through the update_tmp field. Requests that
 * arrive during a build wait on a stack, and only the newest of them runs. Global.CurrentShow (0
 * for the panel tab, 1 for the label tab) decides which zoom ratio a change affects.
 */
using dravaTor.Controls;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;

using Customized_Panel.Global_Data;
using Key = Customized_Panel.Global_Data.Key;

namespace Customized_Panel
{
    /// <summary>
    /// MainForm
    /// </summary>
    public partial class Customized_Panel : Form
    {
        #region Create Tool Item

        /// <summary>
        /// 利用程式建立ToolBox項目
        /// </summary>
        private void create_toolbox()
        {
            #region Physical Button setting
            // Each group is added to toolBox.ToolGroups before its items, and each item points
            // back to it through Group. Captions are looked up in Global.language_data, so a key
            // missing from that table fails here rather than showing blank text.
            ToolGroup PhysicalButtonTool = new ToolGroup(Global.language_data["Panel Controller"].ToString(), false);
            this.toolBox.ToolGroups.Add(PhysicalButtonTool);

            MyToolItem PhysicalButton_SwitchPanel = new MyToolItem();
            PhysicalButton_SwitchPanel.Text = Global.language_data["Switch Panel"].ToString();
            // Text follows the loaded language, but Tag is the fixed literal that is also the
            // language_data key for Text. This keeps the item identifiable whatever language is
            // shown.
            PhysicalButton_SwitchPanel.Tag = "Switch Panel";   //用來辨認觸發事件
            PhysicalButton_SwitchPanel.Image = Properties.Resources.Icon_Switch;
            PhysicalButton_SwitchPanel.Group = PhysicalButtonTool;
            this.toolBox.ToolItems.Add(PhysicalButton_SwitchPanel);

            MyToolItem PhysicalButton_Exit = new MyToolItem();
            PhysicalButton_Exit.Text = Global.language_data["Exit"].ToString();
            PhysicalButton_Exit.Tag = "Exit";   //用來辨認觸發事件
            PhysicalButton_Exit.Image = Properties.Resources.Icon_Exit;
            PhysicalButton_Exit.Group = PhysicalButtonTool;
            this.toolBox.ToolItems.Add(PhysicalButton_Exit);
            #endregion

            #region Complex Event settings
            // The group and its single item use the same key, "Compound Event", so both show the
            // same caption.
            ToolGroup ComplexEventTool = new ToolGroup(Global.language_data["Compound Event"].ToString(), false);
            this.toolBox.ToolGroups.Add(ComplexEventTool);

            MyToolItem ComplexEvent_CompoundEvent = new MyToolItem();
            ComplexEvent_CompoundEvent.Text = Global.language_data["Compound Event"].ToString();
            ComplexEvent_CompoundEvent.Tag = "Compound Event";   //用來辨認觸發事件
            ComplexEvent_CompoundEvent.Image = Properties.Resources.Icon_CompoundEvent;     //ToolItem項目圖示
            ComplexEvent_CompoundEvent.Group = ComplexEventTool;
            this.toolBox.ToolItems.Add(ComplexEvent_CompoundEvent);
            #endregion

            #region Variable setting
            // The variable group gets five items, added in this order: input variable, menu list,
            // set variable, increase/decrease and query database.
            ToolGroup VariableTool = new ToolGroup(Global.language_data["Variable Controller"].ToString(), false);
            this.toolBox.ToolGroups.Add(VariableTool);

            MyToolItem Variable_InputVariable = new MyToolItem();
            Variable_InputVariable.Text = Global.language_data["Input Variable"].ToString();
            Variable_InputVariable.Tag = "Input Variable";   //用來辨認觸發事件
            Variable_InputVariable.Image = Properties.Resources.Icon_InputText;     //ToolItem項目圖示
            Variable_InputVariable.Group = VariableTool;
            this.toolBox.ToolItems.Add(Variable_InputVariable);

            MyToolItem Variable_MenuList = new MyToolItem();
            Variable_MenuList.Text = Global.language_data["Menu List"].ToString();
            Variable_MenuList.Tag = "Menu List";   //用來辨認觸發事件
            Variable_MenuList.Image = Properties.Resources.Icon_Combobox;     //ToolItem項目圖示
            Variable_MenuList.Group = VariableTool;
            this.toolBox.ToolItems.Add(Variable_MenuList);

            MyToolItem Variable_SetVariable = new MyToolItem();
            Variable_SetVariable.Text = Global.language_data["Set Variable"].ToString();
            Variable_SetVariable.Tag = "Set Variable";   //用來辨認觸發事件
            Variable_SetVariable.Image = Properties.Resources.Icon_SetString;     //ToolItem項目圖示
            Variable_SetVariable.Group = VariableTool;
            this.toolBox.ToolItems.Add(Variable_SetVariable);

            MyToolItem Variable_InDe = new MyToolItem();
            Variable_InDe.Text = Global.language_data["Increase / Decrease Value"].ToString();
            Variable_InDe.Tag = "Increase / Decrease Value";   //用來辨認觸發事件
            Variable_InDe.Image = Properties.Resources.Icon_InDe;     //ToolItem項目圖示
            Variable_InDe.Group = VariableTool;
            this.toolBox.ToolItems.Add(Variable_InDe);

            MyToolItem Variable_QueryDB = new MyToolItem();
            Variable_QueryDB.Text = Global.language_data["Query Database"].ToString();
            Variable_QueryDB.Tag = "Query Database";   //用來辨認觸發事件
            Variable_QueryDB.Image = Properties.Resources.QueryDB_16x;     //ToolItem項目圖示
            Variable_QueryDB.Group = VariableTool;
            this.toolBox.ToolItems.Add(Variable_QueryDB);

            #endregion

            #region Image setting
            // This group's key is "Data Container" and it holds two items, display variable and
            // image box.
            ToolGroup Container_Tool = new ToolGroup(Global.language_data["Data Container"].ToString(), false);
            this.toolBox.ToolGroups.Add(Container_Tool);

            MyToolItem Container_DisplayVariable = new MyToolItem();
            Container_DisplayVariable.Text = Global.language_data["Display Variable"].ToString();
            Container_DisplayVariable.Tag = "Display Variable";   //用來辨認觸發事件
            Container_DisplayVariable.Image = Properties.Resources.Icon_DisplayText;     //ToolItem項目圖示
            Container_DisplayVariable.Group = Container_Tool;
            this.toolBox.ToolItems.Add(Container_DisplayVariable);

            MyToolItem Container_ImageBox = new MyToolItem();
            Container_ImageBox.Text = Global.language_data["Image Box"].ToString();
            Container_ImageBox.Tag = "Image Box";   //用來辨認觸發事件
            Container_ImageBox.Image = Properties.Resources.Icon_ImageBox;     //ToolItem項目圖示
            Container_ImageBox.Group = Container_Tool;
            this.toolBox.ToolItems.Add(Container_ImageBox);

            #endregion

            #region Label setting
            // The label group holds one item, print label.
            ToolGroup LabelTool = new ToolGroup(Global.language_data["Label Controller"].ToString(), false);
            this.toolBox.ToolGroups.Add(LabelTool);

            MyToolItem Label_PrintLabel = new MyToolItem();
            Label_PrintLabel.Text = Global.language_data["Print Label"].ToString();
            Label_PrintLabel.Tag = "Print Label";   //用來辨認觸發事件
            Label_PrintLabel.Image = Properties.Resources.Icon_PrintLabel;     //ToolItem項目圖示
            Label_PrintLabel.Group = LabelTool;
            this.toolBox.ToolItems.Add(Label_PrintLabel);

            #endregion

            #region TSPL2 command setting
            // As with the compound event group, the group and its item share the "TSPL Command"
            // key and caption.
            ToolGroup TSPL_Tool = new ToolGroup(Global.language_data["TSPL Command"].ToString(), false);
            this.toolBox.ToolGroups.Add(TSPL_Tool);

            MyToolItem TSPL_TSPL2Command = new MyToolItem();
            TSPL_TSPL2Command.Text = Global.language_data["TSPL Command"].ToString();
            TSPL_TSPL2Command.Tag = "TSPL Command";   //用來辨認觸發事件
            TSPL_TSPL2Command.Image = Properties.Resources.Icon_TSPL;     //ToolItem項目圖示
            TSPL_TSPL2Command.Group = TSPL_Tool;
            this.toolBox.ToolItems.Add(TSPL_TSPL2Command);
            #endregion

            #region Calibration settings
            // The calibration group and its one item also share one key.
            ToolGroup Calibration_Tool = new ToolGroup(Global.language_data["Calibration"].ToString(), false);
            this.toolBox.ToolGroups.Add(Calibration_Tool);

            MyToolItem Calibration_Adv_Calibration = new MyToolItem();
            Calibration_Adv_Calibration.Text = Global.language_data["Calibration"].ToString();
            Calibration_Adv_Calibration.Tag = "Calibration";   //用來辨認觸發事件
            Calibration_Adv_Calibration.Image = Properties.Resources.Icon_Calibration;     //ToolItem項目圖示
            Calibration_Adv_Calibration.Group = Calibration_Tool;
            this.toolBox.ToolItems.Add(Calibration_Adv_Calibration);
            #endregion

            #region System setting settings
            // The system setting group gets six items: speed, density, direction, country, code
            // page and print mode.
            ToolGroup System_Setting_Tool = new ToolGroup(Global.language_data["System Setting Menu"].ToString(), false);
            this.toolBox.ToolGroups.Add(System_Setting_Tool);

            MyToolItem System_Setting_Speed = new MyToolItem();
            System_Setting_Speed.Text = Global.language_data["Speed"].ToString();
            System_Setting_Speed.Tag = "Speed";   //用來辨認觸發事件
            System_Setting_Speed.Image = Properties.Resources.Icon_Speed;     //ToolItem項目圖示
            System_Setting_Speed.Group = System_Setting_Tool;
            this.toolBox.ToolItems.Add(System_Setting_Speed);

            MyToolItem System_Setting_Density = new MyToolItem();
            System_Setting_Density.Text = Global.language_data["Density"].ToString();
            System_Setting_Density.Tag = "Density";   //用來辨認觸發事件
            System_Setting_Density.Image = Properties.Resources.Icon_Density;     //ToolItem項目圖示
            System_Setting_Density.Group = System_Setting_Tool;
            this.toolBox.ToolItems.Add(System_Setting_Density);

            MyToolItem System_Setting_Direction = new MyToolItem();
            System_Setting_Direction.Text = Global.language_data["Direction"].ToString();
            System_Setting_Direction.Tag = "Direction";   //用來辨認觸發事件
            System_Setting_Direction.Image = Properties.Resources.Icon_Direction;     //ToolItem項目圖示
            System_Setting_Direction.Group = System_Setting_Tool;
            this.toolBox.ToolItems.Add(System_Setting_Direction);

            MyToolItem System_Setting_Country = new MyToolItem();
            System_Setting_Country.Text = Global.language_data["Country"].ToString();
            System_Setting_Country.Tag = "Country";   //用來辨認觸發事件
            System_Setting_Country.Image = Properties.Resources.Icon_Country;     //ToolItem項目圖示
            System_Setting_Country.Group = System_Setting_Tool;
            this.toolBox.ToolItems.Add(System_Setting_Country);

            MyToolItem System_Setting_CodePage = new MyToolItem();
            System_Setting_CodePage.Text = Global.language_data["Code Page"].ToString();
            System_Setting_CodePage.Tag = "Code Page";   //用來辨認觸發事件
            System_Setting_CodePage.Image = Properties.Resources.Icon_Codepage;     //ToolItem項目圖示
            System_Setting_CodePage.Group = System_Setting_Tool;
            this.toolBox.ToolItems.Add(System_Setting_CodePage);

            MyToolItem System_Setting_PrintMode = new MyToolItem();
            System_Setting_PrintMode.Text = Global.language_data["Print Mode"].ToString();
            System_Setting_PrintMode.Tag = "Print Mode";   //用來辨認觸發事件
            System_Setting_PrintMode.Image = Properties.Resources.Icon_PrintMode;     //ToolItem項目圖示
            System_Setting_PrintMode.Group = System_Setting_Tool;
            this.toolBox.ToolItems.Add(System_Setting_PrintMode);
            #endregion
        }
        #endregion

        /// <summary>
        /// 當ribbon1的指定標籤被按下時該執行的事件
        /// </summary>
        /// <param name="sender">事件發送者</param>
        /// <param name="e">事件參數</param>
        private void ribbon1_ActiveTabChanged(object sender, System.EventArgs e)
        {
            // The active tab is compared by Equals against the two known tabs. Any other tab skips
            // both branches, so CurrentShow and the scale text stay as they were, but the panel
            // below is still rebuilt.
            if (ribbon1.ActiveTab.Equals(this.ribbonTab_TouchPanel))
            {
                // Panel2 of the split container is shown for the touch-panel tab and collapsed for
                // the label tab. Collapsed and visible are set together.
                this.splitContainer_Panel.Panel2Collapsed = false;
                this.splitContainer_Panel.Panel2.Show();
                Global.CurrentShow = 0;
                // The zoom text is rebuilt from the stored ratio. For example, PanelRatio 0.75
                // gives Convert.ToInt32(75.0), which is 75, so the text is "75%". Convert.ToInt32
                // rounds to the nearest even integer, so 0.125 gives "12%".
                toolStripDropDownButton_Scale.Text = (Convert.ToInt32(Global.PanelRatio * 100, CultureInfo.InvariantCulture) + "%");
            }
            else if (ribbon1.ActiveTab.Equals(this.ribbonTab_Label))
            {
                this.splitContainer_Panel.Panel2Collapsed = true;
                this.splitContainer_Panel.Panel2.Hide();
                Global.CurrentShow = 1;
                // The label view keeps its own ratio, LabellRatio, so switching tabs restores each
                // view's last zoom.
                toolStripDropDownButton_Scale.Text = (Convert.ToInt32(Global.LabellRatio * 100, CultureInfo.InvariantCulture) + "%");
            }

            // The view is rebuilt for the newly active tab. The new control is added before the
            // old one is removed, so the container is never empty. The old panel is then disposed,
            // and the global is repointed last.
            var tmp_Obj = UndoRedo.CreateCurrentPanel();
            this.panel_doubleBufferedPanelContainer.Controls.Add(tmp_Obj);
            this.panel_doubleBufferedPanelContainer.Controls.Remove(Global.doubleBufferedPanel);
            Global.doubleBufferedPanel.Dispose();
            Global.doubleBufferedPanel = tmp_Obj;


            //將按鈕切換為非選取狀態
            this.paint_tool_UnFocusAll();
            this.LabelPaint_tool_UnFocusAll();
            // Undo and redo enabled states are read back from UndoRedo after the swap. Tooltips
            // are not refreshed here, unlike in the undo and redo click handlers.
            ribbonButton_Undo.Enabled = UndoRedo.CheckUndoButtonState();
            ribbonButton_Redo.Enabled = UndoRedo.CheckRedoButtonState();
        }

        /// <summary>
        /// 檔案下拉選單選取新檔案時該執行的動作
        /// </summary>
        /// <param name="sender">事件發送者</param>
        /// <param name="e">事件參數</param>
        private void file_menu_new_Click(object sender, System.EventArgs e)
        {
            // The New_Graph dialog is modal. Any result other than OK returns before anything is
            // reset, so the open document is kept.
            New_Graph form = new New_Graph();
            form.StartPosition = FormStartPosition.CenterParent;
            form.ShowDialog();

            if (form.DialogResult != DialogResult.OK)
            {
                return;
            }

            // The undo history is reset first. The indices, clipboards and zoom are then set back
            // to their starting values for the new document.
            UndoRedo.Init();

            Global.CurrentPanelIndex = 0;
            Global.CurrentLabelIndex = 0;
            // Both clipboards are emptied, so objects copied from the previous design can't be
            // pasted into the new one.
            Global.ClipBoard_Panel.ClearClipBorad();
            Global.ClipBoard_Label.ClearClipBorad();
            toolStripDropDownButton_Scale.Text = "100%";
            Global.PanelRatio = 1;
            // The default label zoom depends on printer DPI: 203 gives 1.0, 300 gives 0.5 and 600
            // gives 0.25. Any other DPI leaves LabellRatio at its previous value.
            if (Global.printerDPI == 203)
            {
                Global.LabellRatio = 1.0;
            }
            else if (Global.printerDPI == 300)
            {
                Global.LabellRatio = 0.5;
            }
            else if (Global.printerDPI == 600)
            {
                Global.LabellRatio = 0.25;
            }

            // The panel is swapped in the same order as in the tab handler: add the new one,
            // remove the old one, dispose it, then repoint Global.doubleBufferedPanel.
            var tmp_Obj = UndoRedo.CreateCurrentPanel();
            this.panel_doubleBufferedPanelContainer.Controls.Add(tmp_Obj);
            this.panel_doubleBufferedPanelContainer.Controls.Remove(Global.doubleBufferedPanel);
            Global.doubleBufferedPanel.Dispose();
            Global.doubleBufferedPanel = tmp_Obj;
            // Both buttons are disabled outright because the history was just reset.
            // SetUndoRedoButtonTooltip therefore takes its disabled branches and shows plain
            // "Undo" and "Redo".
            ribbonButton_Undo.Enabled = false;
            ribbonButton_Redo.Enabled = false;
            SetUndoRedoButtonTooltip();
            // A full garbage collection is requested right after the old panel has been disposed
            // and dropped.
            GC.Collect();
        }

        /// <summary>
        /// 檔案下拉選單選取另存時該執行的動作
        /// </summary>
        /// <param name="sender">事件發送者</param>
        /// <param name="e">事件參數</param>
        private void ribbonButton_SaveAs_Click(object sender, System.EventArgs e)
        {
            // The success message appears only when SaveAs returns true. A false result shows
            // nothing here.
            if (FileIO.SaveAs())
            {
                MessageBoxEx.Show(this, Global.language_data["Success"].ToString());
            }
        }

        /// <summary>
        /// 檔案下拉選單選取儲存時該執行的動作
        /// </summary>
        /// <param name="sender">事件發送者</param>
        /// <param name="e">事件參數</param>
        private void ribbonButton_Save_Click(object sender, System.EventArgs e)
        {
            // Save reports success the same way. Any failure message would have to come from
            // FileIO.Save itself.
            if (FileIO.Save())
            {
                MessageBoxEx.Show(this, Global.language_data["Success"].ToString());
            }
        }

        /// <summary>
        /// 檔案下拉選單選取開啟檔案時該執行的動作
        /// </summary>
        /// <param name="sender">事件發送者</param>
        /// <param name="e">事件參數</param>
        private void ribbonButton_Load_Click(object sender, System.EventArgs e)
        {
            // Load's outcome is not checked, so this handler shows no message of its own.
            FileIO.Load();
        }

        /// <summary>
        /// 檔案下拉選單選取列印時該執行的動作
        /// </summary>
        /// <param name="sender">事件發送者</param>
        /// <param name="e">事件參數</param>
        private void file_menu_print_Click(object sender, System.EventArgs e)
        {
            // The print dialog is given this form as its owner, while the other dialogs in this
            // file call ShowDialog with no owner.
            SendToPrinter form = new SendToPrinter();
            form.StartPosition = FormStartPosition.CenterParent;
            form.ShowDialog(this);
        }

        /// <summary>
        /// 檔案下拉選單選取restart印表機ommit BAS檔時該執行的動作
        /// </summary>
        /// <param name="sender">事件發送者</param>
        /// <param name="e">事件參數</param>
        private void file_menu_file_restartAndOmitBAS_Click(object sender, System.EventArgs e)
        {
            RestartPrinterOmitBAS form = new RestartPrinterOmitBAS();
            form.StartPosition = FormStartPosition.CenterParent;
            form.ShowDialog();
        }

        /// <summary>
        /// Ribbon給開發者查看版號用
        /// </summary>
        /// <param name="sender">事件發送者</param>
        /// <param name="e">事件參數</param>
        private void file_menu_about_Click(object sender, System.EventArgs e)
        {
            // The checks run in order. IsNoLicense wins over IsTrial, and only the trial branch
            // shows Global.ExpDay as the number of days left.
            if (Global.IsNoLicense)
            {
                MessageBoxEx.Show(this, Global.softwarName + " Version: 3.1.1.10", Global.language_data["About"].ToString(), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else if (Global.IsTrial)
            {
                MessageBoxEx.Show(this, Global.softwarName + " Version: 3.1.1.10\r\n[Trial Version]\r\n\r\nExpire in " + Global.ExpDay + " days", Global.language_data["About"].ToString(), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                MessageBoxEx.Show(this, Global.softwarName + " Version: 3.1.1.10\r\n\n[Registered]", Global.language_data["About"].ToString(), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// 上一步按鈕被按下時執行的動作
        /// </summary>
        /// <param name="sender">事件發送者</param>
        /// <param name="e">事件參數</param>
        private void ribbonButton_Undo_Click(object sender, System.EventArgs e)
        {
            // Undo steps the UndoRedo state back. The panel is then rebuilt from that state and
            // swapped in on the UI thread before the buttons are refreshed.
            UndoRedo.Undo();

            var tmp_Obj = UndoRedo.CreateCurrentPanel();
            this.panel_doubleBufferedPanelContainer.Controls.Add(tmp_Obj);
            this.panel_doubleBufferedPanelContainer.Controls.Remove(Global.doubleBufferedPanel);
            Global.doubleBufferedPanel.Dispose();
            Global.doubleBufferedPanel = tmp_Obj;
            // The enabled states are set before SetUndoRedoButtonTooltip, because the tooltip text
            // depends on them.
            ribbonButton_Undo.Enabled = UndoRedo.CheckUndoButtonState();
            ribbonButton_Redo.Enabled = UndoRedo.CheckRedoButtonState();
            SetUndoRedoButtonTooltip();

            GC.Collect();
        }

        /// <summary>
        /// The panel is built on the calling thread, then handed to CreateCurrentPanel under
        /// CurrentPanel_Lock. If the caller is not the UI thread, the hand-off is only posted, so
        /// the lock is released before the swap runs.
        /// </summary>
        private void UndoRedo_Thread()
        {
            var tmp_Obj = UndoRedo.CreateCurrentPanel();

            lock (CurrentPanel_Lock)
            {
                this.CreateCurrentPanel(tmp_Obj);
            }
        }

        /// <summary>
        /// Off the UI thread, this method posts itself back through BeginInvoke with the same
        /// object and returns at once. The repeated call then takes the else branch on the UI
        /// thread. The object must be a DoubleBufferedPanel, since it is cast to one.
        /// </summary>
        private void CreateCurrentPanel(object o)
        {
            if (this.InvokeRequired)
            {
                Global.CallBack_Obj_Par1 callBack = new Global.CallBack_Obj_Par1(CreateCurrentPanel);
                BeginInvoke(callBack, new object[] { o });
            }
            else
            {
                // The swap follows the usual order: add, remove the old panel, dispose it, then
                // repoint the global.
                this.panel_doubleBufferedPanelContainer.Controls.Add((DoubleBufferedPanel)o);
                this.panel_doubleBufferedPanelContainer.Controls.Remove(Global.doubleBufferedPanel);
                Global.doubleBufferedPanel.Dispose();
                Global.doubleBufferedPanel = (DoubleBufferedPanel)o;
            }
        }

        /// <summary>
        /// 當上一步按鈕被雙連按時視同單按
        /// </summary>
        /// <param name="sender">事件發送者</param>
        /// <param name="e">事件參數</param>
        private void ribbonButton_Undo_DoubleClick(object sender, System.EventArgs e)
        {
            // A double click is routed into the single-click handler with the same arguments.
            ribbonButton_Undo_Click(sender, e);
        }

        /// <summary>
        /// 下一步按鈕被按下時執行的動作
        /// </summary>
        /// <param name="sender">事件發送者</param>
        /// <param name="e">事件參數</param>
        private void ribbonButton_Redo_Click(object sender, System.EventArgs e)
        {
            // Redo mirrors Undo: it advances the state, rebuilds and swaps the panel
            // synchronously, then refreshes button states and tooltips.
            UndoRedo.Redo();

            var tmp_Obj = UndoRedo.CreateCurrentPanel();
            this.panel_doubleBufferedPanelContainer.Controls.Add(tmp_Obj);
            this.panel_doubleBufferedPanelContainer.Controls.Remove(Global.doubleBufferedPanel);
            Global.doubleBufferedPanel.Dispose();
            Global.doubleBufferedPanel = tmp_Obj;
            ribbonButton_Undo.Enabled = UndoRedo.CheckUndoButtonState();
            ribbonButton_Redo.Enabled = UndoRedo.CheckRedoButtonState();
            SetUndoRedoButtonTooltip();

            GC.Collect();
        }

        /// <summary>
        /// 當下一步按鈕被雙連按時視同單按
        /// </summary>
        /// <param name="sender">事件發送者</param>
        /// <param name="e">事件參數</param>
        private void ribbonButton_Redo_DoubleClick(object sender, System.EventArgs e)
        {
            // As with undo, a double click reuses the redo click handler.
            ribbonButton_Redo_Click(sender, e);
        }

        /// <summary>
        /// Template1按鈕被按下時執行的動作
        /// </summary>
        /// <param name="sender">事件發送者</param>
        /// <param name="e">事件參數</param>
        private void ribbonButton_Template1_Click(object sender, EventArgs e)
        {
            // Clicks in the top 30 pixels of the button are ignored. A click at Y = 12 returns at
            // once, while one at Y = 45 goes on to the dialog. The event arguments are cast to
            // MouseEventArgs.
            if ((e as MouseEventArgs).Y < 30)
            {
                return;
            }

            // The New_Graph dialog must end with OK before the template file is even checked. The
            // load below uses whatever Global.printerDPI and DefaultPanelSize hold after the
            // dialog.
            New_Graph form = new New_Graph();
            form.StartPosition = FormStartPosition.CenterParent;
            form.ShowDialog();

            if (form.DialogResult != DialogResult.OK)
            {
                return;
            }

            // The template path is the executable's folder plus template\Template1.tsa. If the
            // file is missing, the user sees a message and nothing is reset, even though the
            // dialog was accepted.
            string path = Path.GetDirectoryName(Application.ExecutablePath) + @"\template\Template1.tsa";
            if (!File.Exists(path))
            {
                MessageBoxEx.Show(this, Global.language_data["File not exist!"].ToString());
                return;
            }

            // The file is read as bytes and decoded as UTF-8. The text, the printer DPI and the
            // default panel size then reinitialise UndoRedo, and the main form, reached through
            // Key.Program.MainForm, reloads its panel.
            byte[] saveData = File.ReadAllBytes(path);
            UndoRedo.Init(System.Text.Encoding.UTF8.GetString(saveData), Global.printerDPI, Global.DefaultPanelSize);

            ((Customized_Panel)Key.Program.MainForm).initLoadPanel();
            GC.Collect();
        }

        /// <summary>
        /// Template2按鈕被按下時執行的動作
        /// </summary>
        /// <param name="sender">事件發送者</param>
        /// <param name="e">事件參數</param>
        private void ribbonButton_Template2_Click(object sender, EventArgs e)
        {
            // This handler repeats the Template1 steps, including the 30-pixel click filter, but
            // for Template2.tsa.
            if ((e as MouseEventArgs).Y < 30)
            {
                return;
            }

            New_Graph form = new New_Graph();
            form.StartPosition = FormStartPosition.CenterParent;
            form.ShowDialog();

            if (form.DialogResult != DialogResult.OK)
            {
                return;
            }

            string path = Path.GetDirectoryName(Application.ExecutablePath) + @"\template\Template2.tsa";
            if (!File.Exists(path))
            {
                MessageBoxEx.Show(this, Global.language_data["File not exist!"].ToString());
                return;
            }

            byte[] saveData = File.ReadAllBytes(path);
            UndoRedo.Init(System.Text.Encoding.UTF8.GetString(saveData), Global.printerDPI, Global.DefaultPanelSize);

            ((Customized_Panel)Key.Program.MainForm).initLoadPanel();
            GC.Collect();
        }

        /// <summary>
        /// Template3按鈕被按下時執行的動作
        /// </summary>
        /// <param name="sender">事件發送者</param>
        /// <param name="e">事件參數</param>
        private void ribbonButton_Template3_Click(object sender, EventArgs e)
        {
            // This handler repeats the same steps for Template3.tsa.
            if ((e as MouseEventArgs).Y < 30)
            {
                return;
            }

            New_Graph form = new New_Graph();
            form.StartPosition = FormStartPosition.CenterParent;
            form.ShowDialog();

            if (form.DialogResult != DialogResult.OK)
            {
                return;
            }

            string path = Path.GetDirectoryName(Application.ExecutablePath) + @"\template\Template3.tsa";
            if (!File.Exists(path))
            {
                MessageBoxEx.Show(this, Global.language_data["File not exist!"].ToString());
                return;
            }

            byte[] saveData = File.ReadAllBytes(path);
            UndoRedo.Init(System.Text.Encoding.UTF8.GetString(saveData), Global.printerDPI, Global.DefaultPanelSize);

            ((Customized_Panel)Key.Program.MainForm).initLoadPanel();
            GC.Collect();
        }

        /// <summary>
        /// Database按鈕被按下時執行的動作
        /// </summary>
        /// <param name="sender">事件發送者</param>
        /// <param name="e">事件參數</param>
        private void ribbonButton_Database_Click(object sender, EventArgs e)
        {
            // The database dialog is shown modally and its result is not read.
            Database form = new Database();
            form.StartPosition = FormStartPosition.CenterParent;
            form.ShowDialog();
        }

        /// <summary>
        /// BAS按鈕被按下時執行的動作
        /// </summary>
        /// <param name="sender">事件發送者</param>
        /// <param name="e">事件參數</param>
        private void ribbonButton_BAS_Click(object sender, EventArgs e)
        {
            // The BAS file dialog is shown modally and its result is not read.
            Form_BASFile form = new Form_BASFile();
            form.StartPosition = FormStartPosition.CenterParent;
            form.ShowDialog();
        }

        /// <summary>
        /// InitVar按鈕被按下時執行的動作
        /// </summary>
        /// <param name="sender">事件發送者</param>
        /// <param name="e">事件參數</param>
        private void ribbonButton_InitVar_Click(object sender, EventArgs e)
        {
            // InitializeVar is built with true and shown modally. Nothing is refreshed here
            // afterwards.
            InitializeVar form = new InitializeVar(true);
            form.StartPosition = FormStartPosition.CenterParent;
            form.ShowDialog();
        }

        /// <summary>
        /// 刷新OrbDropDown中的最近清單
        /// </summary>
        public void RefreshOrbDropDownRecentItems()
        {
            //先刪除多餘資料
            Global.RecentItems.Reverse();
            // After the first reverse, indices from Count-1 down to 10 are removed, so only the
            // last ten entries of the original list survive. For example, with 13 items a0..a12,
            // reversing gives a12..a0, removing indices 12, 11 and 10 drops a0, a1 and a2, and
            // reversing back leaves a3..a12. A list of ten or fewer is left untouched.
            for (int i = Global.RecentItems.Count - 1; i >= 10; i--)
            {
                Global.RecentItems.RemoveAt(i);
            }
            Global.RecentItems.Reverse();

            //將資料反向迴圈載入
            ribbon1.OrbDropDown.RecentItems.Clear();
            // The orb list is cleared and refilled from the end, so the last path in
            // Global.RecentItems is added first. Every rebuilt item gets the full path as its text
            // and tooltip, plus a fresh Click handler.
            for (int i = Global.RecentItems.Count - 1; i >= 0; i--)
            {
                RibbonItem ribbonItem = new RibbonOrbRecentItem();
                ribbonItem.Text = Global.RecentItems[i];
                ribbonItem.ToolTip = Global.RecentItems[i];
                ribbonItem.Click += new EventHandler(OrbDropDownRecentItems_Click);
                ribbon1.OrbDropDown.RecentItems.Add(ribbonItem);
            }
        }
        private void OrbDropDownRecentItems_Click(object sender, EventArgs e)
        {
            // The item's Text is the full file path set in RefreshOrbDropDownRecentItems.
            RibbonOrbRecentItem tmp_Button = (RibbonOrbRecentItem)sender;

            // If the file is missing, its path is looked up by value, removed from
            // Global.RecentItems, and the list is rebuilt before returning.
            if (!File.Exists(tmp_Button.Text))
            {
                MessageBox.Show(Global.language_data["File not exist!"].ToString());
                //刪除Recent列表
                Global.RecentItems.RemoveAt(Global.RecentItems.IndexOf(tmp_Button.Text));
                //更新Recent列表
                RefreshOrbDropDownRecentItems();
                return;
            }

            // LoadWithPath takes no arguments, so the path and its bare file name are passed
            // through Global.File_Path and Global.File_Name, which are set just before the call.
            Global.File_Path = tmp_Button.Text;
            Global.File_Name = (new FileInfo(tmp_Button.Text)).Name;
            FileIO.LoadWithPath();

            // The recent list is rebuilt after the load completes.
            RefreshOrbDropDownRecentItems();
        }

        /// <summary>
        /// 更新所有按鈕的啟用狀態
        /// </summary>
        public void ModifyChangeState()
        {
            // These states come from IsFirstState and IsLastState rather than the
            // Check...ButtonState calls used elsewhere. Undo is disabled at the first state and
            // redo at the last.
            ribbonButton_Undo.Enabled = !UndoRedo.IsFirstState();
            ribbonButton_Redo.Enabled = !UndoRedo.IsLastState();
            SetUndoRedoButtonTooltip();
        }

        /// <summary>
        /// 設定上一步下一步按鈕提示字串
        /// </summary>
        public void SetUndoRedoButtonTooltip()
        {
            // The tooltip branches read each button's Enabled flag, so callers must set the
            // enabled states first. For undo, the text names the current state's change; for redo,
            // it names the next state's.
            if (ribbonButton_Undo.Enabled == true)
            {
                string tmp_Str = "";
                switch (UndoRedo.GetCurrentStateDescription())
                {
                    case (Global_Data.UndoRedo.State.Add_Object):
                        tmp_Str = Global.language_data["Add Object"].ToString();
                        break;
                    case (Global_Data.UndoRedo.State.Move_Object):
                        tmp_Str = Global.language_data["Move Object"].ToString();
                        break;
                    case (Global_Data.UndoRedo.State.Scale_Object):
                        tmp_Str = Global.language_data["Scale Object"].ToString();
                        break;
                    case (Global_Data.UndoRedo.State.Modify_Object):
                        tmp_Str = Global.language_data["Modify Object"].ToString();
                        break;
                    case (Global_Data.UndoRedo.State.Delete_Object):
                        tmp_Str = Global.language_data["Delete Object"].ToString();
                        break;
                    case (Global_Data.UndoRedo.State.Paste_Object):
                        tmp_Str = Global.language_data["Paste Object"].ToString();
                        break;
                    case (Global_Data.UndoRedo.State.Object_Layer):
                        tmp_Str = Global.language_data["Change Object Layer"].ToString();
                        break;
                    case (Global_Data.UndoRedo.State.Modify_Panel):
                        tmp_Str = Global.language_data["Modify Panel"].ToString();
                        break;
                    case (Global_Data.UndoRedo.State.Modify_Label):
                        tmp_Str = Global.language_data["Modify Label"].ToString();
                        break;
                    case (Global_Data.UndoRedo.State.Modify_Var):
                        tmp_Str = Global.language_data["Modify Variable"].ToString();
                        break;
                }
                // A state not listed in the switch leaves tmp_Str empty, which gives a tooltip
                // such as "Undo : ".
                ribbonButton_Undo.ToolTip = Global.language_data["Undo"].ToString() + " : " + tmp_Str;
            }
            else
            {
                ribbonButton_Undo.ToolTip = Global.language_data["Undo"].ToString();
            }

            if (ribbonButton_Redo.Enabled == true)
            {
                string tmp_Str = "";
                // The next state's description is mapped through the same ten translations used
                // for undo.
                switch (UndoRedo.GetNextStateDescription())
                {
                    case (Global_Data.UndoRedo.State.Add_Object):
                        tmp_Str = Global.language_data["Add Object"].ToString();
                        break;
                    case (Global_Data.UndoRedo.State.Move_Object):
                        tmp_Str = Global.language_data["Move Object"].ToString();
                        break;
                    case (Global_Data.UndoRedo.State.Scale_Object):
                        tmp_Str = Global.language_data["Scale Object"].ToString();
                        break;
                    case (Global_Data.UndoRedo.State.Modify_Object):
                        tmp_Str = Global.language_data["Modify Object"].ToString();
                        break;
                    case (Global_Data.UndoRedo.State.Delete_Object):
                        tmp_Str = Global.language_data["Delete Object"].ToString();
                        break;
                    case (Global_Data.UndoRedo.State.Paste_Object):
                        tmp_Str = Global.language_data["Paste Object"].ToString();
                        break;
                    case (Global_Data.UndoRedo.State.Object_Layer):
                        tmp_Str = Global.language_data["Change Object Layer"].ToString();
                        break;
                    case (Global_Data.UndoRedo.State.Modify_Panel):
                        tmp_Str = Global.language_data["Modify Panel"].ToString();
                        break;
                    case (Global_Data.UndoRedo.State.Modify_Label):
                        tmp_Str = Global.language_data["Modify Label"].ToString();
                        break;
                    case (Global_Data.UndoRedo.State.Modify_Var):
                        tmp_Str = Global.language_data["Modify Variable"].ToString();
                        break;
                }
                ribbonButton_Redo.ToolTip = Global.language_data["Redo"].ToString() + " : " + tmp_Str;
            }
            else
            {
                ribbonButton_Redo.ToolTip = Global.language_data["Redo"].ToString();
            }
        }

        /// <summary>
        /// 更改面板縮放比
        /// </summary>
        private void toolStripDropDownButton_Scale_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // The clicked text becomes the button text and is parsed into a ratio. The ratio goes
            // to PanelRatio or LabellRatio according to CurrentShow. Any other CurrentShow value
            // changes only the text, yet the panel is still rebuilt.
            toolStripDropDownButton_Scale.Text = e.ClickedItem.Text;
            if (Global.CurrentShow == 0)
            {
                Global.PanelRatio = Parser.FromPercentageString(toolStripDropDownButton_Scale.Text);
            }
            else if (Global.CurrentShow == 1)
            {
                Global.LabellRatio = Parser.FromPercentageString(toolStripDropDownButton_Scale.Text);
            }
            // The rebuild runs in the background, so the new zoom appears only when a worker
            // finishes and update_UI swaps the panel in.
            UpdateCurrentPanel();
        }

        private void panel_doubleBufferedPanelContainer_SizeChanged(object sender, EventArgs e)
        {
            // The null check covers a resize that happens before any panel exists. Otherwise the
            // panel is kept placed as the container changes size.
            if (Global.doubleBufferedPanel != null)
            {
                Global.doubleBufferedPanel.Location = GetPanelScrollOffset(Global.doubleBufferedPanel.Size);
            }
        }

        /// <summary>
        /// This computes the panel's position inside the scrolling container. Each axis is pinned
        /// at 10 when the panel is larger than the container minus 10; otherwise the panel is
        /// centred in that space. The centred X also gets an extra 50, while Y gets 10.
        /// </summary>
        public Point GetPanelScrollOffset(Size PanelSize)
        {
            Point OffsetPostion = new Point(0, 0);

            if (PanelSize.Width > panel_doubleBufferedPanelContainer.Width - 10)
            {
                OffsetPostion.X = 10;
            }
            else
            {
                // For example, with the container 800 wide and the panel 500 wide: 500 is not
                // above 790, so X = 50 + (790 - 500) / 2 = 195. Integer division drops any half
                // pixel.
                OffsetPostion.X = 50 + (panel_doubleBufferedPanelContainer.Width - 10 - PanelSize.Width) / 2;
            }
            if (PanelSize.Height > panel_doubleBufferedPanelContainer.Height - 10)
            {
                OffsetPostion.Y = 10;
            }
            else
            {
                OffsetPostion.Y = 10 + (panel_doubleBufferedPanelContainer.Height - 10 - PanelSize.Height) / 2;
            }
            // AutoScrollPosition is zero or negative once scrolled, so adding it shifts the panel
            // with the scroll. For example, Y = 10 scrolled down 100 pixels becomes -90.
            OffsetPostion += new Size(panel_doubleBufferedPanelContainer.AutoScrollPosition.X, panel_doubleBufferedPanelContainer.AutoScrollPosition.Y);

            return OffsetPostion;
        }

        /// <summary>
        /// 設定物件面板的縮放比
        /// </summary>
        public void Set_toolStripDropDownButton_Scale(string Percentage)
        {
            // Only LabellRatio is set here, whatever CurrentShow holds, and no rebuild is started.
            toolStripDropDownButton_Scale.Text = Percentage;
            Global.LabellRatio = Parser.FromPercentageString(Percentage);
        }

        /// <summary>
        /// 物件對齊按鈕被按下時為該按鈕事件觸發者啟用對齊動作
        /// </summary>
        private void ribbonButton_Align_DropDownItemClicked(object sender, RibbonItemEventArgs e)
        {
            // The Tag of the chosen drop-down button is passed as a string to Align on the panel
            // currently shown.
            RibbonButton btn = e.Item as RibbonButton;
            Global.doubleBufferedPanel.Align((string)btn.Tag);
        }

        /// <summary>
        /// 更新當前面板
        /// </summary>
        /// <param name="UpdateCombobox"></param>
        public void UpdateCurrentPanel(bool UpdateCombobox = false)
        {
            // The first call creates bw and starts it at once. Later calls build a new worker. It
            // runs immediately only if bw is idle and nothing is waiting; otherwise it is pushed
            // onto backgroundWorkers_stack for bw_RunWorkerCompleted to start.
            if (bw == null)
            {
                bw = new BackgroundWorker();
                bw.WorkerSupportsCancellation = true;
                bw.DoWork += new DoWorkEventHandler(bw_DoWork);
                bw.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bw_RunWorkerCompleted);
                bw.RunWorkerAsync();
                return;
            }

            var n = new BackgroundWorker();
            n.WorkerSupportsCancellation = true;
            n.DoWork += new DoWorkEventHandler(bw_DoWork);
            n.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bw_RunWorkerCompleted);

            if (!bw.IsBusy && backgroundWorkers_stack.Count == 0)
            {
                bw = n;
                bw.RunWorkerAsync();
            }
            else
            {
                // For example, three zoom clicks during one build push three workers. When that
                // build completes, the last pushed worker runs and the other two are discarded.
                backgroundWorkers_stack.Push(n);
            }
        }

        private void bw_DoWork(object sender, DoWorkEventArgs e)
        {
            // The panel is built on a worker thread and written to the shared update_tmp field
            // under myLock. update_UI later reads that field on the UI thread.
            lock (myLock)
            {
                update_tmp = UndoRedo.CreateCurrentPanel();
            }

            GC.Collect();
        }

        private void bw_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Outcomes are only written to the console. Only the no-error branch calls update_UI,
            // which swaps the result in.
            if (e.Cancelled)
            {
                Console.WriteLine("Cancel");
            }
            else if (e.Error != null)
            {
                Console.WriteLine("Error: " + e.Error.ToString());
            }
            else
            {
                Console.WriteLine("Update UI");
                // update_UI displays whatever update_tmp holds at the moment it runs.
                this.update_UI();
            }

            // Pops the most recent queued worker, starts it, and clears the rest, so only the
            // latest request is rebuilt. A cancelled or failed run shows nothing, but still hands
            // on to the queue, so later requests are not left waiting behind it.
            if (backgroundWorkers_stack.Count > 0)
            {
                bw = backgroundWorkers_stack.Pop();
                bw.RunWorkerAsync();

                backgroundWorkers_stack.Clear();
                GC.Collect();
            }
        }

        private void update_UI()
        {
            // This is the same self-marshalling pattern as CreateCurrentPanel: off the UI thread,
            // the method posts itself with BeginInvoke and returns.
            if (this.InvokeRequired)
            {
                Global.CallBack_Par0 callBack = new Global.CallBack_Par0(update_UI);
                BeginInvoke(callBack);
            }
            else
            {
                // After the usual swap, the location is recomputed, because the rebuilt panel's
                // size changes with the new zoom ratio.
                this.panel_doubleBufferedPanelContainer.Controls.Add(update_tmp);
                this.panel_doubleBufferedPanelContainer.Controls.Remove(Global.doubleBufferedPanel);
                Global.doubleBufferedPanel.Dispose();
                Global.doubleBufferedPanel = update_tmp;
                Global.doubleBufferedPanel.Location = GetPanelScrollOffset(Global.doubleBufferedPanel.Size);

                GC.Collect();
            }

        }

        /// <summary>
        /// This static lock object is shared by every instance of the form, and UndoRedo_Thread
        /// takes it around its hand-off to CreateCurrentPanel.
        /// </summary>
        private static readonly object CurrentPanel_Lock = new object();
    }
}
