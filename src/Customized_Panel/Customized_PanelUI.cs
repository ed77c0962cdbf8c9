/*
 * Ribbon and keyboard handling for the main editor form, which shows one panel or label page at a
 * time on a double-buffered drawing surface kept in Global.doubleBufferedPanel. The initial load
 * and every page switch build a fresh surface from UndoRedo, swap it into the container, dispose
 * the old one and refresh the Undo and Redo buttons. Global.CurrentShow decides whether keyboard
 * copy and paste use the panel clipboard and index (0) or the label ones (1). Tool buttons set the
 * static DoubleBufferedPanel.currentType and disable or re-enable the surface's child controls.
 * The pen and brush controls write the static drawing settings declared at the top of the class.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Customized_Panel.Global_Data;
using System.Windows.Forms;
using Customized_Panel.MainView.Label;

namespace Customized_Panel
{
    public partial class Customized_Panel : Form
    {
        #region Global Content

        // Panel Paint Tool
        public static bool PaintToolDoubleClick = false;        // Note: If DoubleClick, Don't Turn off the ribbon button.Checked
        /// <summary>
        /// These settings are static, so one set of pen and brush values is shared by every
        /// instance and can be read without a form reference. The ribbon handlers below are what
        /// write them.
        /// </summary>
        public static System.Drawing.Color PenBorderColor = System.Drawing.Color.Black;
        /// <summary>
        /// Pen width in pixels. The width up/down handlers keep it at 1 or more when stepping down,
        /// but typed text is stored as parsed.
        /// </summary>
        public static int PenBorderWidth = 1;
        /// <summary>
        /// Mirrors the fill check box. BrushFillColor keeps its last value while this is false.
        /// </summary>
        public static bool BrushIsFill = false;
        public static System.Drawing.Color BrushFillColor = System.Drawing.Color.Black;

        // Initial action when loading Panel Ribbon
        public void initLoadPanel()
        {
            // Both indices are reset before anything reads them, because the page lists loaded
            // from UndoRedo may be shorter than the previous ones.
            Global.CurrentPanelIndex = 0;  // Note: To prevent it from pointing out-of-bounds
            Global.CurrentLabelIndex = 0;  // Note: To prevent it from pointing out-of-bounds

            // Copies from a previously loaded document must not be pasted into this one, so both
            // clipboards are emptied.
            Global.ClipBoard_Panel.ClearClipBorad();
            Global.ClipBoard_Label.ClearClipBorad();

            toolStripDropDownButton_Scale.Text = "100%";
            // The label zoom ratio follows the DPI of the current state. For example, 300 gives
            // LabellRatio = 0.5 and 600 gives 0.25. Any DPI other than 203, 300 or 600 leaves
            // LabellRatio at whatever value it already had.
            Global.printerDPI = UndoRedo.GetCurrentState().DPI;
            // Taking into account that the margins around the screen may vary, various zoom ratio need to be provided.
            Global.PanelRatio = 1.0;
            if (Global.printerDPI == 203)
                Global.LabellRatio = 1.0;
            else if (Global.printerDPI == 300)
                Global.LabellRatio = 0.5;
            else if (Global.printerDPI == 600)
                Global.LabellRatio = 0.25;

            // The new surface is added before the old one is removed, so the container is never
            // empty. The old surface is disposed only after it has been detached, and the global
            // reference is updated last.
            DoubleBufferedPanel doubleBufferedPanel_New = UndoRedo.CreateCurrentPanel();
            panel_doubleBufferedPanelContainer.Controls.Add(doubleBufferedPanel_New);
            panel_doubleBufferedPanelContainer.Controls.Remove(Global.doubleBufferedPanel);
            Global.doubleBufferedPanel.Dispose();
            Global.doubleBufferedPanel = doubleBufferedPanel_New;

            // Initial Undo/Redo Button
            ribbonButton_Undo.Enabled = UndoRedo.CheckUndoButtonState();
            // The enabled state of both buttons is recomputed from UndoRedo for the page just
            // loaded, and their tooltips are refreshed with it.
            ribbonButton_Redo.Enabled = UndoRedo.CheckRedoButtonState();
            SetUndoRedoButtonTooltip();

            // A full collection is forced after the old surface and its child objects have been
            // released.
            GC.Collect();
        }

        /// <summary>
        /// Shows the caller's preformatted text as the cursor position in the status bar. Nothing
        /// is parsed or checked here.
        /// </summary>
        public void SetCurrentPixel_Panel(string str)
        {
            toolStripStatusLabel_Location.Text = str;
        }

        /// <summary>
        /// Shows the caller's preformatted text as the selected range in the status bar.
        /// </summary>
        public void SetSelectPixel_Panel(string str)
        {
            toolStripStatusLabel_Range.Text = str;
        }
        #endregion

        #region Key
        /// <summary>
        /// While an arrow key is down the splitter is fixed, so the key cannot move it. KeyUp
        /// releases the splitter again.
        /// </summary>
        private void Customized_Panel_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Right || e.KeyCode == Keys.Down)
                splitContainer_Panel.IsSplitterFixed = true;
            else if (e.KeyCode == Keys.Left || e.KeyCode == Keys.Up)
                splitContainer_Panel.IsSplitterFixed = true;
        }

        /// <summary>
        /// The branches form one else-if chain, so at most one action runs for each key release.
        /// Ctrl+Z without Shift is tested before Ctrl+Shift+Z, which keeps undo and redo apart. The
        /// GC.Collect at the end runs for every key except an empty paste, which returns early.
        /// </summary>
        private void Customized_Panel_KeyUp(object sender, KeyEventArgs e)
        {
            //Key Action "Delete"
            if (e.KeyCode == Keys.Delete)
            {
                // Delete acts on the current surface whether it shows a panel or a label.
                Global.doubleBufferedPanel.DeleteSelectedObject();
            }
            //Key Action "CTRL+Z"
            else if (e.Control && !e.Shift && e.KeyCode == Keys.Z)
            {
                // The click handler is called directly with null sender and arguments, so it must
                // not rely on either. The Enabled check keeps the keyboard from doing anything the
                // disabled button would not.
                if (ribbonButton_Undo.Enabled)
                    ribbonButton_Undo_Click(null, null);
            }
            //Key Action "CTRL+SHIFT+Z"
            else if (e.Control && e.Shift && e.KeyCode == Keys.Z)
            {
                if (ribbonButton_Redo.Enabled)
                    ribbonButton_Redo_Click(null, null);
            }
            //Key Action "Ctrl+C"
            else if (e.Control && !e.Shift && e.KeyCode == Keys.C)
            {
                // A CurrentShow value other than 0 or 1 copies nothing and leaves both clipboards
                // as they were.
                if (Global.CurrentShow == 0)    // Is Panel
                {
                    // The clipboard is cleared and its offset reset before collecting, so a copy
                    // replaces the previous contents rather than adding to them.
                    Global.ClipBoard_Panel.ClearClipBorad();
                    Global.ClipBoard_Panel.InitOffset();
                    foreach (Control control in Global.doubleBufferedPanel.Controls)
                    {
                        // GetType().Equals needs an exact ViewObject type, so controls of a
                        // derived type are not copied. Only selected objects are added.
                        if (control.GetType().Equals(typeof(ViewObject)) && ((ViewObject)control).IsSelected())
                        {
                            // The clipboard stores the object's structure from
                            // GetBaseObjectStructure, not the control itself.
                            Global.ClipBoard_Panel.AddClipBoardObject(((ViewObject)control).GetBaseObjectStructure());
                            GC.Collect();
                        }
                    }
                }
                else if (Global.CurrentShow == 1)    // Is Label
                {
                    // Label copy follows the same steps but uses the label clipboard.
                    Global.ClipBoard_Label.ClearClipBorad();
                    Global.ClipBoard_Label.InitOffset();
                    foreach (Control control in Global.doubleBufferedPanel.Controls)
                    {
                        if (control.GetType().Equals(typeof(ViewObject)) && ((ViewObject)control).IsSelected())
                        {
                            Global.ClipBoard_Label.AddClipBoardObject(((ViewObject)control).GetBaseObjectStructure());
                            GC.Collect();
                        }
                    }
                }
            }
            //Key Action "Ctrl+V"
            else if (e.Control && !e.Shift && e.KeyCode == Keys.V)
            {
                // 檢查貼上之區快有沒有東西
                if (Global.CurrentShow == 0)    // Is Panel
                {
                    // An empty clipboard ends the handler at once, with no deselection and no undo
                    // entry.
                    if (Global.ClipBoard_Panel.GetItemsCount() == 0)
                        return;
                }
                else if (Global.CurrentShow == 1)    // Is Label
                {
                    if (Global.ClipBoard_Label.GetItemsCount() == 0)
                        return;
                }
                // The ID returned by AddObjects is used below as a lower bound, to pick out the
                // objects the paste created.
                long LatestObjectID = 0;

                // Initial all Object as 'Not-Selected' First
                Global.doubleBufferedPanel.UnSelectAll();

                if (Global.CurrentShow == 0)    // Is Panel
                {
                    // The pasted objects are added with the stored offset. The surface's state is
                    // then recorded as a Paste step on the undo history for the current panel
                    // index, after the add, so undoing removes the pasted objects.
                    LatestObjectID = Global.doubleBufferedPanel.AddObjects(Global.ClipBoard_Panel.GetClipBoardObjects(), Global.ClipBoard_Panel.GetClipBoardObjectsOffset(), true);
                    UndoRedo.GetCurrentState().Panels[Global.CurrentPanelIndex].AddState(Global.doubleBufferedPanel.GetCurrentState(), UndoRedo.LastWorkType.Paste);
                }
                else if (Global.CurrentShow == 1)    // Is Label
                {
                    // Same as the panel paste, but recorded on the label history at
                    // CurrentLabelIndex.
                    LatestObjectID = Global.doubleBufferedPanel.AddObjects(Global.ClipBoard_Label.GetClipBoardObjects(), Global.ClipBoard_Label.GetClipBoardObjectsOffset(), true);
                    UndoRedo.GetCurrentState().Labels[Global.CurrentLabelIndex].AddState(Global.doubleBufferedPanel.GetCurrentState(), UndoRedo.LastWorkType.Paste);
                }

                ((Customized_Panel)Global_Data.Key.Program.MainForm).UpdateCurrentPanel(false);

                // Every exact ViewObject whose ObjectID is at least the returned ID is selected
                // and repositioned. For example, if AddObjects returns 42, objects 42, 43 and so
                // on are selected and older ones are left unselected.
                foreach (Control control in Global.doubleBufferedPanel.Controls)
                {
                    if (control.GetType().Equals(typeof(ViewObject)) &&
                        ((ViewObject)control).baseObjectStructure.ObjectID >= LatestObjectID)
                    {
                        ((ViewObject)control).SetSelected(true);
                        ((ViewObject)control).UpdateLocationAndSize();
                    }
                }
            }
            //Key Action "Ctrl+A"
            else if (e.Control && !e.Shift && e.KeyCode == Keys.A)
            {
                // Ctrl+A only touches objects not yet selected, so objects already selected are
                // not updated again.
                foreach (Control control in Global.doubleBufferedPanel.Controls)
                {
                    if (control.GetType().Equals(typeof(ViewObject)) && ((ViewObject)control).IsSelected() == false)
                    {
                        ((ViewObject)control).SetSelected(true);
                        ((ViewObject)control).UpdateLocationAndSize();
                    }
                }
            }
            else if (e.KeyCode == Keys.Right || e.KeyCode == Keys.Down)
                splitContainer_Panel.IsSplitterFixed = false;
            else if (e.KeyCode == Keys.Left || e.KeyCode == Keys.Up)
                splitContainer_Panel.IsSplitterFixed = false;
            GC.Collect();
        }
        #endregion

        #region Panel
        /// <summary>
        /// Opens the rename dialog modally, centred on this form. Nothing is refreshed here when it
        /// closes.
        /// </summary>
        private void ribbonPanel_PanelList_ButtonMoreClick(object sender, System.EventArgs e)
        {
            (new ChangePanelOrLabelNames { StartPosition = FormStartPosition.CenterParent }).ShowDialog();
        }

        /// <summary>
        /// Only acts while a panel is shown (CurrentShow 0). The index is stored before
        /// CreateCurrentPanel runs, then the surface is swapped in the same add-remove-dispose
        /// order used in initLoadPanel.
        /// </summary>
        private void ribbonComboBox_CurrentPanel_DropDownItemClicked(object sender, RibbonItemEventArgs e)
        {
            if (Global.CurrentShow == 0)
            {
                // The combo box's SelectedIndex is taken as the panel index as it is.
                Global.CurrentPanelIndex = ribbonComboBox_CurrentPanel.SelectedIndex;

                DoubleBufferedPanel doubleBufferedPanel_New = UndoRedo.CreateCurrentPanel();
                panel_doubleBufferedPanelContainer.Controls.Add(doubleBufferedPanel_New);
                panel_doubleBufferedPanelContainer.Controls.Remove(Global.doubleBufferedPanel);
                Global.doubleBufferedPanel.Dispose();
                Global.doubleBufferedPanel = doubleBufferedPanel_New;

                // Initial Undo/Redo Button
                ribbonButton_Undo.Enabled = UndoRedo.CheckUndoButtonState();
                // Undo and Redo availability belongs to the page now shown, so both are recomputed
                // after the switch.
                ribbonButton_Redo.Enabled = UndoRedo.CheckRedoButtonState();
            }
        }
        #endregion

        /// <summary>
        /// ModifyChangeState runs only when the background dialog returns OK. Cancelling changes no
        /// state.
        /// </summary>
        private void ribbonButton_Panel_Background_Click(object sender, EventArgs e)
        {
            ChangeBackground changeBackground = new ChangeBackground { StartPosition = FormStartPosition.CenterParent };
            changeBackground.ShowDialog();

            if (changeBackground.DialogResult == DialogResult.OK)
                ModifyChangeState();
        }

        //paint_tool_Click
        private void paint_tool_Click(object sender, EventArgs e)
        {
            // Each single click clears the flag that the double-click handler sets.
            PaintToolDoubleClick = false;

            // The sender is cast directly, so this handler must be given a RibbonButton.
            // ribbonButton_Panel_Shape_Dropdown_DropDownItemClicked calls it that way.
            RibbonButton thisButton = (RibbonButton)sender;
            // The clicked button is toggled first. The loop below skips it, so only the other tool
            // buttons are forced off, which leaves at most one tool checked.
            thisButton.Checked = !thisButton.Checked;  // Reverse the state

            // The foreach casts every item in the group to RibbonButton. The exact-type test then
            // limits changes to plain RibbonButtons.
            foreach (RibbonButton ribbonButton in ribbonItemGroup_PaintTool.Items)
            {
                if (ribbonButton.GetType().Equals(typeof(RibbonButton)))
                {
                    RibbonButton currentRibbonbutton = ribbonButton as RibbonButton;
                    // Buttons with no Tag, or with a Tag outside the listed tool names, keep their
                    // checked state.
                    if (currentRibbonbutton.Tag != null && currentRibbonbutton != thisButton)
                    {
                        if (currentRibbonbutton.Tag.Equals("Image") ||
                            currentRibbonbutton.Tag.Equals("Text") ||
                            currentRibbonbutton.Tag.Equals("Line") ||
                            currentRibbonbutton.Tag.Equals("Rectangle") ||
                            currentRibbonbutton.Tag.Equals("Ellipse") ||
                            currentRibbonbutton.Tag.Equals("Triangle") ||
                            currentRibbonbutton.Tag.Equals("Right Triangle"))
                        {
                            currentRibbonbutton.Checked = false;
                        }
                    }
                }
            }

            // A checked button selects its drawing tool. A Tag not handled by the switch leaves
            // currentType as it was.
            if (thisButton.Checked)
            {
                string ToolTag = (string)thisButton.Tag;
                switch (ToolTag)
                {
                    case "Image":
                        DoubleBufferedPanel.currentType = ViewObject.PaintToolType.Image;
                        break;
                    case "Text":
                        DoubleBufferedPanel.currentType = ViewObject.PaintToolType.Text;
                        break;
                    case "Line":
                        DoubleBufferedPanel.currentType = ViewObject.PaintToolType.Line;
                        break;
                    case "Rectangle":
                        DoubleBufferedPanel.currentType = ViewObject.PaintToolType.Rectangle;
                        break;
                    case "Ellipse":
                        DoubleBufferedPanel.currentType = ViewObject.PaintToolType.Ellipse;
                        break;
                    case "Triangle":
                        DoubleBufferedPanel.currentType = ViewObject.PaintToolType.Triangle;
                        break;
                    case "Right Triangle":
                        DoubleBufferedPanel.currentType = ViewObject.PaintToolType.RightTriangle;
                        break;
                }

                // While a drawing tool is active, every child control on the current surface is
                // disabled. Unchecking the tool restores Select and enables them all again.
                for (int C = 0; C < Global.doubleBufferedPanel.Controls.Count; C++)
                {
                    Global.doubleBufferedPanel.Controls[C].Enabled = false;
                }
            }
            else
            {
                // Set PaintToolObject as select
                DoubleBufferedPanel.currentType = ViewObject.PaintToolType.Select;

                for (int C = 0; C < Global.doubleBufferedPanel.Controls.Count; C++)
                {
                    Global.doubleBufferedPanel.Controls[C].Enabled = true;
                }
            }
        }

        /// <summary>
        /// Sets the static flag, and paint_tool_Click clears it again on the next single click.
        /// </summary>
        private void paint_tool_DoubleClick(object sender, EventArgs e)
        {
            PaintToolDoubleClick = true;
        }

        /// <summary>
        /// Copies the chosen shape's Tag, image and tooltips onto the shape button, so the button
        /// then stands for that shape.
        /// </summary>
        private void ribbonButton_Panel_Shape_Dropdown_DropDownItemClicked(object sender, RibbonItemEventArgs e)
        {
            RibbonButton ribbonButton = e.Item as RibbonButton;
            // The Tag must be copied before paint_tool_Click is called below, because that handler
            // picks the tool from the sender's Tag.
            ribbonButton_Panel_Shape.Tag = ribbonButton.Tag;

            // Tags outside the listed shapes change neither the image nor the tool, though the Tag
            // and tooltips are still copied.
            switch ((string)ribbonButton.Tag)
            {
                case "Line":
                    ribbonButton_Panel_Shape.LargeImage = Properties.Resources.Panel_Line;
                    // If the shape button is already checked, the tool switches at once. Calling
                    // paint_tool_Click here would toggle it off instead.
                    if (ribbonButton_Panel_Shape.Checked)
                        DoubleBufferedPanel.currentType = ViewObject.PaintToolType.Line;
                    break;
                case "Rectangle":
                    ribbonButton_Panel_Shape.LargeImage = Properties.Resources.Panel_Rectangle;
                    if (ribbonButton_Panel_Shape.Checked)
                        DoubleBufferedPanel.currentType = ViewObject.PaintToolType.Rectangle;
                    break;
                case "Ellipse":
                    ribbonButton_Panel_Shape.LargeImage = Properties.Resources.Panel_Ellipse;
                    if (ribbonButton_Panel_Shape.Checked)
                        DoubleBufferedPanel.currentType = ViewObject.PaintToolType.Ellipse;
                    break;
                case "Triangle":
                    ribbonButton_Panel_Shape.LargeImage = Properties.Resources.Panel_Triangle;
                    if (ribbonButton_Panel_Shape.Checked)
                        DoubleBufferedPanel.currentType = ViewObject.PaintToolType.Triangle;
                    break;
                case "Right Triangle":
                    ribbonButton_Panel_Shape.LargeImage = Properties.Resources.Panel_RightTriangle;
                    if (ribbonButton_Panel_Shape.Checked)
                        DoubleBufferedPanel.currentType = ViewObject.PaintToolType.RightTriangle;
                    break;
            }

            ribbonButton_Panel_Shape.ToolTip = ribbonButton.ToolTip;
            ribbonButton_Panel_Shape.ToolTipTitle = ribbonButton.ToolTipTitle;
            ribbonButton_Panel_Shape.ToolTipImage = ribbonButton.ToolTipImage;

            // If the shape button is unchecked, a simulated click checks it and activates the
            // chosen shape. For example, picking Ellipse while it is unchecked gives Tag
            // "Ellipse", the click checks the button, and currentType becomes Ellipse.
            if (!ribbonButton_Panel_Shape.Checked)
                paint_tool_Click(ribbonButton_Panel_Shape, null);
        }

        private void ribbonUpDown_Width_DownButtonClicked(object sender, MouseEventArgs e)
        {
            // The width never goes below 1 through this button. It steps from the last width
            // the box held as a number, so an empty or non-numeric box steps from that.
            if (PenBorderWidth > 1)
                ribbonUpDown_Width.TextBoxText = "" + (PenBorderWidth - 1);
        }

        /// <summary>
        /// No upper limit is applied. The new value comes from PenBorderWidth, not from whatever
        /// text the box currently holds.
        /// </summary>
        private void ribbonUpDown_Width_UpButtonClicked(object sender, MouseEventArgs e)
        {
            ribbonUpDown_Width.TextBoxText = "" + (PenBorderWidth + 1);
        }

        private void ribbonUpDown_Width_TextBoxTextChanged(object sender, EventArgs e)
        {
            // The text is parsed with the invariant culture. Text that is empty or not a whole
            // number, for example while the box is retyped, leaves the width as it was.
            int width;
            if (int.TryParse(ribbonUpDown_Width.TextBoxText, System.Globalization.NumberStyles.Integer, System.Globalization.CultureInfo.InvariantCulture, out width))
                PenBorderWidth = width;
        }

        /// <summary>
        /// One handler is shared by several colour choosers, and the sender tells it which chooser
        /// to update. Cancelling the dialog leaves that chooser's colour unchanged.
        /// </summary>
        private void ribbonColorChooser_Click(object sender, EventArgs e)
        {
            RibbonColorChooser thisColorChooser = sender as RibbonColorChooser;
            if (colorDialog1.ShowDialog() == DialogResult.OK)
                thisColorChooser.Color = colorDialog1.Color;
        }

        private void ribbonColorChooser_Border_ColorChanged(object sender, EventArgs e)
        {
            // The border colour reaches the static pen setting only through this event.
            PenBorderColor = ribbonColorChooser_Border.Color;
        }

        private void ribbonCheckBox_IsFill_CheckBoxCheckChanged(object sender, EventArgs e)
        {
            // The fill label, the fill colour chooser and BrushIsFill all follow the check box
            // together. BrushFillColor is kept while fill is off, so turning fill back on restores
            // the previous colour.
            if (ribbonCheckBox_IsFill.Checked)
            {
                ribbonLabel_Fil.Enabled = true;
                ribbonColorChooser_Fill.Enabled = true;
                BrushIsFill = true;
            }
            else
            {
                ribbonLabel_Fil.Enabled = false;
                ribbonColorChooser_Fill.Enabled = false;
                BrushIsFill = false;
            }
        }

        private void ribbonColorChooser_Fill_ColorChanged(object sender, EventArgs e)
        {
            // The fill colour reaches the static brush setting only through this event.
            BrushFillColor = ribbonColorChooser_Fill.Color;
        }

        /// <summary>
        /// Builds the three template tooltips from Global.language_data, looked up by their English
        /// text as keys. The sample weight lines are literal text and are not translated.
        /// </summary>
        public void create_templateTooltips()
        {
            // Each looked-up entry is converted with ToString before being joined with numbered
            // steps and line breaks.
            ribbonButton_Template3.ToolTipTitle = Global.language_data["Weight Scale Application"].ToString();
            ribbonButton_Template3.ToolTip = "1. " + Global.language_data["Press the crops to be weighed on the screen"].ToString() + "\r\n\r\n" +
                                                        "2. " + Global.language_data["Press the <Scale> button"].ToString() + "\r\n" +
                                                        "   *" + Global.language_data["For this template, the format of data from scale is"].ToString() + ":\r\n    G:001.234kg\r\n    T:000.025kg\r\n    N:001.209kg\r\n\r\n" +
                                                        "3. " + Global.language_data["The label will be printed after receiving the weighing result"].ToString() + "\r\n" +
                                                        Global.language_data["This template is suitable for uses 4 x 2 inch gap label"].ToString();
            // Tooltip text for template 2, assembled the same way as for template 3.
            ribbonButton_Template2.ToolTipTitle = Global.language_data["Production Line Labeling Application"].ToString();
            ribbonButton_Template2.ToolTip = "1. " + Global.language_data["Press <START> button to start scanning"].ToString() + "\r\n\r\n" +
                                                "2. " + Global.language_data["Continuously scan the barcode of the production line ID with a label scanner"].ToString() + "\r\n\r\n" +
                                                "3. " + Global.language_data["After each scan, the database will be queried using the obtained production line ID, and the label will be printed after getting the required data"].ToString() + "\r\n\r\n\r\n" +
                                                Global.language_data["This template is suitable for uses 4 x 2.5 inch gap label"].ToString();
            // Tooltip text for template 1. The line joining the Select and Input steps is also
            // looked up through language_data.
            ribbonButton_Template1.ToolTipTitle = Global.language_data["Central Kitchen Raw Materials Control Application"].ToString();
            ribbonButton_Template1.ToolTip = "1. " + Global.language_data["Press <Select> button to select the name of the raw material"].ToString() + "\r\n   " + Global.language_data["or"].ToString() + "\r\n   " + Global.language_data["Press <Input> button to input the ID of the raw material"].ToString() + "\r\n\r\n" +
                                                "2. " + Global.language_data["Press <Print Label> button to print a label"].ToString() + "\r\n\r\n\r\n" +
                                                Global.language_data["This template is suitable for uses 2 x 2 inch gap label"].ToString();
        }

        /// <summary>
        /// Resets the panel tools to Select. It unchecks every tool button, now also including the
        /// one tagged "Printer Information", then restores the arrow cursor and re-enables all
        /// child controls of the surface.
        /// </summary>
        public void paint_tool_UnFocusAll()
        {
            // This starting instance is replaced inside the loop before its Tag is read.
            RibbonButton thisButton = new RibbonButton();

            foreach (RibbonButton ribbonButton in this.ribbonItemGroup_PaintTool.Items)
            {
                if (ribbonButton.GetType().Equals(typeof(RibbonButton)))
                {
                    thisButton = ribbonButton as RibbonButton;
                    if (thisButton.Tag != null)
                    {
                        if (thisButton.Tag.Equals("Image") ||
                            thisButton.Tag.Equals("Text") ||
                            thisButton.Tag.Equals("Printer Information") ||
                            thisButton.Tag.Equals("Line") ||
                            thisButton.Tag.Equals("Rectangle") ||
                            thisButton.Tag.Equals("Ellipse") ||
                            thisButton.Tag.Equals("Triangle") ||
                            thisButton.Tag.Equals("Right Triangle"))
                        {
                            thisButton.Checked = false;
                        }
                    }
                }
            }

            // Select is set after the buttons are unchecked, so the tool state matches the ribbon
            // when the method returns.
            DoubleBufferedPanel.currentType = ViewObject.PaintToolType.Select;
            this.Cursor = Cursors.Arrow;
            for (int C = 0; C < Global.doubleBufferedPanel.Controls.Count; C++)
            {
                Global.doubleBufferedPanel.Controls[C].Enabled = true;
            }
        }

        /// <summary>
        /// The label counterpart of the panel combo handler. It only acts while a label is shown
        /// (CurrentShow 1) and uses CurrentLabelIndex.
        /// </summary>
        private void ribbonComboBox_CurrentLabel_DropDownItemClicked(object sender, RibbonItemEventArgs e)
        {
            if (Global.CurrentShow == 1)
            {
                Global.CurrentLabelIndex = ribbonComboBox_CurrentLabel.SelectedIndex;

                DoubleBufferedPanel doubleBufferedPanel_New = UndoRedo.CreateCurrentPanel();
                panel_doubleBufferedPanelContainer.Controls.Add(doubleBufferedPanel_New);
                panel_doubleBufferedPanelContainer.Controls.Remove(Global.doubleBufferedPanel);
                Global.doubleBufferedPanel.Dispose();
                Global.doubleBufferedPanel = doubleBufferedPanel_New;

                // Initial Undo/Redo Button
                ribbonButton_Undo.Enabled = UndoRedo.CheckUndoButtonState();
                ribbonButton_Redo.Enabled = UndoRedo.CheckRedoButtonState();
            }
        }

        private void ribbonPanel_CurrentLabel_ButtonMoreClick(object sender, EventArgs e)
        {
            (new ChangePanelOrLabelNames { StartPosition = FormStartPosition.CenterParent }).ShowDialog();
        }

        /// <summary>
        /// Opens the label settings dialog modally. Its result is not checked here.
        /// </summary>
        private void ribbonButton_LabelSetting_Click(object sender, EventArgs e)
        {
            (new LabelSettings { StartPosition = FormStartPosition.CenterParent }).ShowDialog();
        }


        /// <summary>
        /// Follows the same toggle and uncheck rules as paint_tool_Click, applied to the label tool
        /// group and its Label-prefixed tags.
        /// </summary>
        private void LabelPaintTool_Click(object sender, EventArgs e)
        {
            PaintToolDoubleClick = false;

            RibbonButton thisButton = (RibbonButton)sender;
            thisButton.Checked = !thisButton.Checked;  // Reverse the state

            foreach (RibbonButton ribbonButton in ribbonItemGroup_Label_Tool.Items)
            {
                if (ribbonButton.GetType().Equals(typeof(RibbonButton)))
                {
                    RibbonButton currentRibbonbutton = ribbonButton as RibbonButton;
                    if (currentRibbonbutton.Tag != null && currentRibbonbutton != thisButton)
                    {
                        if (currentRibbonbutton.Tag.Equals("LabelText") ||
                            currentRibbonbutton.Tag.Equals("LabelBlock") ||
                            currentRibbonbutton.Tag.Equals("LabelBarcode") ||
                            currentRibbonbutton.Tag.Equals("LabelLine") ||
                            currentRibbonbutton.Tag.Equals("LabelRectangle") ||
                            currentRibbonbutton.Tag.Equals("LabelEllipse") ||
                            currentRibbonbutton.Tag.Equals("LabelImage"))
                        {
                            currentRibbonbutton.Checked = false;
                        }
                    }
                }
            }

            if (thisButton.Checked)
            {
                string ToolTag = (string)thisButton.Tag;
                switch (ToolTag)
                {
                    case "LabelText":
                        DoubleBufferedPanel.currentType = ViewObject.PaintToolType.LabelText;
                        break;
                    case "LabelBlock":
                        DoubleBufferedPanel.currentType = ViewObject.PaintToolType.LabelBlock;
                        break;
                    case "LabelBarcode":
                        DoubleBufferedPanel.currentType = ViewObject.PaintToolType.LabelBarcode;
                        break;
                    case "LabelLine":
                        // The label line, rectangle and ellipse tools reuse the shared Line,
                        // Rectangle and Ellipse tool types. Only text, block, barcode and image
                        // have label-specific types.
                        DoubleBufferedPanel.currentType = ViewObject.PaintToolType.Line;
                        break;
                    case "LabelRectangle":
                        DoubleBufferedPanel.currentType = ViewObject.PaintToolType.Rectangle;
                        break;
                    case "LabelEllipse":
                        DoubleBufferedPanel.currentType = ViewObject.PaintToolType.Ellipse;
                        break;
                    case "LabelImage":
                        // The image button selects LabelSelectImageType rather than a plain image
                        // type.
                        DoubleBufferedPanel.currentType = ViewObject.PaintToolType.LabelSelectImageType;
                        break;
                }

                // As on the panel side, every child control is disabled while a label tool is
                // active and enabled again when the tool is turned off.
                for (int C = 0; C < Global.doubleBufferedPanel.Controls.Count; C++)
                {
                    Global.doubleBufferedPanel.Controls[C].Enabled = false;
                }
            }
            else
            {
                // Set PaintToolObject as select
                DoubleBufferedPanel.currentType = ViewObject.PaintToolType.Select;

                for (int C = 0; C < Global.doubleBufferedPanel.Controls.Count; C++)
                {
                    Global.doubleBufferedPanel.Controls[C].Enabled = true;
                }
            }
        }

        /// <summary>
        /// Sets the same static flag as the panel double-click. The next label tool click clears
        /// it.
        /// </summary>
        private void LabelPaintTool_DoubleClick(object sender, EventArgs e)
        {
            PaintToolDoubleClick = true;
        }

        /// <summary>
        /// Resets the label tools to Select, unchecks every label tool button, and restores the
        /// arrow cursor and the child controls.
        /// </summary>
        public void LabelPaint_tool_UnFocusAll()
        {
            foreach (RibbonButton ribbonButton in ribbonItemGroup_Label_Tool.Items)
            {
                if (ribbonButton.GetType().Equals(typeof(RibbonButton)))
                {
                    RibbonButton thisButton = ribbonButton as RibbonButton;
                    if (thisButton.Tag != null)
                    {
                        if (thisButton.Tag.Equals("LabelText") ||
                            thisButton.Tag.Equals("LabelBlock") ||
                            thisButton.Tag.Equals("LabelBarcode") ||
                            thisButton.Tag.Equals("LabelLine") ||
                            thisButton.Tag.Equals("LabelRectangle") ||
                            thisButton.Tag.Equals("LabelEllipse") ||
                            thisButton.Tag.Equals("LabelImage"))
                        {
                            thisButton.Checked = false;
                        }
                    }
                }
            }

            DoubleBufferedPanel.currentType = ViewObject.PaintToolType.Select;
            this.Cursor = Cursors.Arrow;
            for (int C = 0; C < Global.doubleBufferedPanel.Controls.Count; C++)
            {
                Global.doubleBufferedPanel.Controls[C].Enabled = true;
            }
        }

        /// <summary>
        /// The button's checked state is the only record of the grid setting, and it is passed to
        /// the surface currently shown.
        /// </summary>
        private void ribbonButton_Grid_Click(object sender, EventArgs e)
        {
            ribbonButton_Grid.Checked = !ribbonButton_Grid.Checked;
            Global.doubleBufferedPanel.EnableGridView(ribbonButton_Grid.Checked);
        }

        /// <summary>
        /// The notice is modal, so the print dialog opens only after it has been dismissed.
        /// </summary>
        private void ribbonButton_Label_Print_Click(object sender, EventArgs e)
        {
            // The preview image is cast to Bitmap, so an image of another type throws
            // InvalidCastException here.
            MessageBoxEx.Show(this, Global.language_data["Please make sure to exit standalone applications running on the printer before printing"].ToString());
            (new PrintLabel((System.Drawing.Bitmap)UndoRedo.GetCurrentPreviewImage()) { StartPosition = FormStartPosition.CenterParent }).ShowDialog();
            // Collects after the print dialog closes, once its copy of the preview image can be
            // released.
            GC.Collect();
        }

        /// <summary>
        /// Loads a user-chosen file and hands its raw bytes to RestoreFromFile while a waiting
        /// dialog is shown.
        /// </summary>
        private void ribbonButton_RestoreFromFile_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.Filter = "TSPL Script|*.txt;*prn|All File|*.*";
            openFileDialog.Title = Global.language_data["Please Load a TSPL Script File"].ToString();
            // CheckFileExists makes the dialog refuse names of files that do not exist.
            openFileDialog.CheckFileExists = true;
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                // The whole file is read into memory at once, with no size check.
                byte[] _recoveryScript = System.IO.File.ReadAllBytes(openFileDialog.FileName);
                // The static ProgressFinished flag is cleared before the waiting dialog is created
                // and before the restore starts.
                TimeWaitingDialog.ProgressFinished = false;
                TimeWaitingDialog timeWaitingDialog = new TimeWaitingDialog("2")
                {
                    StartPosition = FormStartPosition.CenterParent,
                    TopMost = true
                };
                // RestoreFromFile is called before the waiting dialog is shown modally over this
                // form.
                RestoreFromFile(_recoveryScript);
                timeWaitingDialog.ShowDialog(this);
            }
        }
    }
}
