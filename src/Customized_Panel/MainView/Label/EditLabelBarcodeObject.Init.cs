/*
 * Sets up the dialog that edits a barcode label object. Init writes localized captions into every
 * label and group box, fills the barcode type list, and makes the STR, VAL, FORMULA, COUNTER and
 * RTC combo boxes owner-drawn; the first four show each variable's description in a tooltip.
 * InitComboBox refills the variable lists from UndoRedo.GetCurrentState(). It then reads the
 * object found by UndoRedo.GetObjectByID(ObjectID) and uses its TextContentResource and
 * TextContent to pick a content radio button and the selection in every combo box. InitComboBox
 * clears the IsInit flag while it changes selections and sets it again only when IsStart is false.
 */
using Customized_Panel.Global_Data;
using System;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using MessageBox = System.Windows.Forms.MessageBox;
using Customized_Panel.Global_Data.ObjectStructure;
using static System.Windows.Forms.DataFormats;
using Customized_Panel.MainView.Both;
using static System.Net.Mime.MediaTypeNames;

namespace Customized_Panel.MainView.Label
{
    public partial class EditLabelBarcodeObject : Form
    {
        /// <summary>
        /// Fills captions from Global.language_data, always taking the text through ToString. The
        /// unit captions are the exception: they come from the current undo/redo state, so they
        /// follow the label's unit setting and not the UI language. The method then fills the
        /// barcode type list and sets up owner drawing and tooltips for the variable combo boxes.
        /// </summary>
        private void Init()
        {
            //Language and UI
            this.Text = Global.language_data["Edit Barcode"].ToString();
            // Both unit labels show the LabelUnit of the current state, so they show the unit of
            // the label being edited.
            label_Unit1.Text = UndoRedo.GetCurrentState().LabelUnit;
            label_Unit2.Text = UndoRedo.GetCurrentState().LabelUnit;
            groupBox_PreviewData.Text = Global.language_data["Preview Data"].ToString();
            groupBox_Content.Text = Global.language_data["Content"].ToString();
            radioButton_FixedText.Text = Global.language_data["Fixed Text"].ToString() + ":";
            radioButton_STR.Text = Global.language_data["String Variable"].ToString() + ":";
            radioButton_VAL.Text = Global.language_data["Numerical Variable"].ToString() + ":";
            radioButton_COUNTER.Text = Global.language_data["Counter Variable"].ToString() + ":";
            radioButton_Formula.Text = Global.language_data["Formula Variable"].ToString() + ":";
            radioButton_RTC.Text = Global.language_data["RTC Time"].ToString() + ":";
            groupBox_BarcodeStyle.Text = Global.language_data["Barcode Style"].ToString();
            label_BarcodeType.Text = Global.language_data["Barcode Type"].ToString() + ":";
            label_Barcode_HR.Text = Global.language_data["Human readable"].ToString() + ":";
            label_Barcode_Height.Text = Global.language_data["Barcode Height"].ToString() + ":";
            label_Barcode_Height_Unit.Text = Global.language_data["dots"].ToString();
            // Two translated words are joined into one caption, each followed by a colon, giving a
            // caption such as "Narrow:Wide:".
            label_Barcode_NW.Text = Global.language_data["Narrow"].ToString() + ":" + Global.language_data["Wide"].ToString() + ":";
            label_Barcode_NWMulti.Text = Global.language_data["N : W Multiplier"].ToString() + ":";
            label_Barcode_Alignment.Text = Global.language_data["Alignment"].ToString();
            label_TLC39_MPDFCellWidth.Text = Global.language_data["MicroPDF cell width"].ToString() + ":";
            label_TLC39_MPDFCellHeight.Text = Global.language_data["MicroPDF cell height"].ToString() + ":";
            label_TLC39_Code39Height.Text = Global.language_data["Code 39 height"].ToString() + ":";
            // The "Code39 " prefix is a literal and is not translated, so only the rest of the
            // caption changes with the language.
            label_TLC39_Code39NW.Text = "Code39 " + Global.language_data["Narrow"].ToString() + ":" + Global.language_data["Wide"].ToString() + ":";
            label_TLC39_Code39NWMulti.Text = "Code39 " + Global.language_data["N : W Multiplier"].ToString() + ":";
            label_TLC39_MPDFCellWidth_Unit.Text = Global.language_data["dots"].ToString();
            label_TLC39_MPDFCellHeight_Unit.Text = Global.language_data["dots"].ToString();
            label_TLC39_Code39Height_Unit.Text = Global.language_data["dots"].ToString();
            label_CODABLOCK_RowHeight.Text = Global.language_data["Row Height"].ToString() + ":";
            label_CODABLOCK_NarrowModuleWidth.Text = Global.language_data["Narrow module width"].ToString() + ":";
            label_CODABLOCK_RowHeight_Unit.Text = Global.language_data["dots"].ToString();
            label_CODABLOCK_NarrowModuleWidth_Unit.Text = Global.language_data["dots"].ToString();
            label_AZTEC_ModuleSize.Text = Global.language_data["Barcode Height"].ToString() + ":";
            label_AZTEC_ErrorControl.Text = Global.language_data["Error Control"].ToString() + ":";
            label_AZTEC_Flag.Text = Global.language_data["Flag"].ToString() + ":";
            label_AZTEC_MenuSymbol.Text = Global.language_data["Menu Symbol"].ToString() + ":";
            label_AZTEC_NumberofSymbols.Text = Global.language_data["Number of Symbols"].ToString() + ":";
            label_AZTEC_OutputtobeReversed.Text = Global.language_data["Output to be Reversed"].ToString() + ":";
            label_MPDF417_ModuleWidth.Text = Global.language_data["Module width"].ToString() + ":";
            label_MPDF417_ModuleHeight.Text = Global.language_data["Module height"].ToString() + ":";
            label_MPDF417_NumberofColumns.Text = Global.language_data["Number of columns"].ToString() + ":";
            label_MPDF417_ModuleWidth_Unit.Text = Global.language_data["dots"].ToString();
            label_MPDF417_ModuleHeight_Unit.Text = Global.language_data["dots"].ToString();
            label_QRCode_ECCLevel.Text = Global.language_data["ECC level"].ToString() + ":";
            label_QRCode_ElementModuleSize.Text = Global.language_data["Element module size"].ToString() + ":";
            label_QRCode_DataInputMode.Text = Global.language_data["Data input mode"].ToString() + ":";
            label_QRCode_Model.Text = Global.language_data["Model"].ToString() + ":";
            label_QRCode_Mask.Text = Global.language_data["Mask"].ToString() + ":";
            label_QRCode_Area.Text = Global.language_data["Area"].ToString() + ":";
            label_DMATRIX_SymbolSize.Text = Global.language_data["Symbol size"].ToString() + ":";
            label_DMATRIX_ExpectedWidth.Text = Global.language_data["Expected width"].ToString() + ":";
            label_DMATRIX_ExpectedHeight.Text = Global.language_data["Expected height"].ToString() + ":";
            label_DMATRIX_ESCC.Text = Global.language_data["Escape sequence control character"].ToString() + ":";
            label_DMATRIX_ElementModuleSize.Text = Global.language_data["Element module size"].ToString() + ":";
            label_DMATRIX_ExpectedWidth_Unit.Text = Global.language_data["dots"].ToString();
            label_DMATRIX_ExpectedHeight_Unit.Text = Global.language_data["dots"].ToString();
            label_RSS_SymbologyType.Text = Global.language_data["Symbology type"].ToString() + ":";
            label_RSS_ModuleWidth.Text = Global.language_data["Module width"].ToString() + ":";
            label_RSS_SeparatorRowHeight.Text = Global.language_data["Separator row height"].ToString() + ":";
            label_RSS_SegmentWidth.Text = Global.language_data["Segment width"].ToString() + ":";
            // The "UCC/EAN-128 " prefix is a literal; only the "Height" part comes from the
            // language table.
            label_RSS_LineHeight.Text = "UCC/EAN-128 " + Global.language_data["Height"].ToString() + ":";
            label_RSS_ModuleWidth_Unit.Text = Global.language_data["dots"].ToString();
            label_RSS_SeperatorRowHeight_Unit.Text = Global.language_data["dots"].ToString();
            label_SegmentWidth_Unit.Text = Global.language_data["dots"].ToString();
            label_LineHeight_Unit.Text = Global.language_data["dots"].ToString();
            label_MAXICODE_Mode.Text = Global.language_data["Mode"].ToString() + ":";
            label_MAXICODE_ClassOfService.Text = Global.language_data["Class of service"].ToString() + ":";
            label_MAXICODE_CountryCode.Text = Global.language_data["Country code"].ToString() + ":";
            label_MAXICODE_PostCode.Text = Global.language_data["Post code"].ToString() + ":";
            label_PDF417_ModuleWidth.Text = Global.language_data["Module width"].ToString() + ":";
            label_PDF417_BarHeight.Text = Global.language_data["Bar height"].ToString() + ":";
            label_PDF417_ExpectedWidth.Text = Global.language_data["Expected width"].ToString() + ":";
            label_PDF417_ExpectedHeight.Text = Global.language_data["Expected height"].ToString() + ":";
            label_PDF417_ECCLevel.Text = Global.language_data["ECC level"].ToString() + ":";
            label_PDF417_Truncation.Text = Global.language_data["Truncation"].ToString() + ":";
            label_PDF417_MNR.Text = Global.language_data["Maximum Number of a Row"].ToString() + ":";
            label_PDF417_MNC.Text = Global.language_data["Maximum Number of a Column"].ToString() + ":";
            label_PDF417_ModuleWidth_Unit.Text = Global.language_data["dots"].ToString();
            label_PDF417_BarHeight_Unit.Text = Global.language_data["dots"].ToString();
            label_PDF417_ExpectedWidth_Unit.Text = Global.language_data["dots"].ToString();
            label_PDF417_ExpectedHeight_Unit.Text = Global.language_data["dots"].ToString();
            // Captions for the properties group and the OK/Cancel buttons use the same lookup
            // pattern as the barcode-specific labels above.
            groupBox_Property.Text = Global.language_data["Properties"].ToString();
            label_Location.Text = Global.language_data["Location"].ToString() + ":";
            label_Degree.Text = Global.language_data["Rotation"].ToString() + ":";
            label_Degree_Unit.Text = Global.language_data["Degree"].ToString();
            button_OK.Text = Global.language_data["OK"].ToString();
            button_Cancel.Text = Global.language_data["Cancel"].ToString();

            //Barcode Type ComboBox
            for (int i = 0; i < TSPLBarcodeDatas.tspl_barcode_data.Length; i++)
            {
                // Names are added in array order, so a combo box index is the same as the index
                // into TSPLBarcodeDatas.tspl_barcode_data.
                comboBox_BarcodeType.Items.Add(TSPLBarcodeDatas.tspl_barcode_data[i].name);
            }
            // Setting SelectedIndex needs at least 40 entries in the list, or it throws
            // ArgumentOutOfRangeException. Setting it also raises SelectedIndexChanged for the
            // barcode type combo box.
            comboBox_BarcodeType.SelectedIndex = 39;

            //STR comboBox
            ToolTip toolTip = new ToolTip
            {
                AutoPopDelay = 0,
                InitialDelay = 0,
                ReshowDelay = 0,
                ShowAlways = true,
            };
            // OwnerDrawFixed is required for the DrawItem handler below to run; without it Windows
            // draws the items and no tooltip is shown. The ToolTip created just above has zero
            // delays and ShowAlways set, so it appears at once even when the form is not active.
            // The same ToolTip instance is shared by the STR, VAL, FORMULA and COUNTER handlers in
            // this method.
            comboBox_STR.DrawMode = DrawMode.OwnerDrawFixed;
            comboBox_STR.DrawItem += new DrawItemEventHandler((object s, DrawItemEventArgs e) =>
            {
                // DrawItem can arrive with Index -1 when the edit area has no item. Returning
                // early avoids Items[-1], which would throw.
                if (e.Index < 0) return;
                e.DrawBackground();
                // GetItemText gives the displayed string of the item. Because the items are the
                // Var strings, this is the variable name to look up.
                var text = comboBox_STR.GetItemText(comboBox_STR.Items[e.Index]);
                string description = "";
                // Linear search of the current state's STR list for the first entry whose Var
                // equals the drawn text. If nothing matches, description stays empty and the
                // tooltip shows an empty string. The state is read again on every draw, so a
                // description change is picked up without refilling the list.
                foreach (var item in UndoRedo.GetCurrentState().STR)
                {
                    if (item.Var.Equals(text))
                    {
                        description = item.Description;
                        break;
                    }
                }
                // A new brush is made for each draw in the item's foreground colour, which changes
                // when the item is highlighted. The using block disposes it straight after the
                // text is drawn.
                using (var br = new SolidBrush(e.ForeColor))
                    e.Graphics.DrawString(text, e.Font, br, e.Bounds);

                // The tooltip appears only for the highlighted item while the list is open. It is
                // placed at the item's right edge, 4 pixels below its bottom, so it does not cover
                // the entry it describes.
                if ((e.State & DrawItemState.Selected) == DrawItemState.Selected && comboBox_STR.DroppedDown)
                {
                    toolTip.Show(description, comboBox_STR, e.Bounds.Right, e.Bounds.Bottom + 4);
                }
                // The focus rectangle is drawn last, so the text drawn above cannot paint over it.
                e.DrawFocusRectangle();
            });
            // When the list closes, the tooltip is hidden for this control; otherwise the last
            // description would stay on screen.
            comboBox_STR.DropDownClosed += new EventHandler((object s, EventArgs e) =>
            {
                toolTip.Hide(comboBox_STR);
            });
            // Items are added in list order, so combo index i corresponds to STR[i] at the time of
            // filling.
            for (int i = 0; i < UndoRedo.GetCurrentState().STR.Count; i++)
            {
                comboBox_STR.Items.Add(UndoRedo.GetCurrentState().STR[i].Var);
            }

            //VAL comboBox
            comboBox_VAL.DrawMode = DrawMode.OwnerDrawFixed;
            // Same drawing and tooltip logic as the STR combo box, looking up descriptions in the
            // current state's VAL list.
            comboBox_VAL.DrawItem += new DrawItemEventHandler((object s, DrawItemEventArgs e) =>
            {
                if (e.Index < 0) return;
                e.DrawBackground();
                var text = comboBox_VAL.GetItemText(comboBox_VAL.Items[e.Index]);
                string description = "";
                // First matching VAL entry wins; with duplicate Var names, later descriptions are
                // never shown.
                foreach (var item in UndoRedo.GetCurrentState().VAL)
                {
                    if (item.Var.Equals(text))
                    {
                        description = item.Description;
                        break;
                    }
                }
                using (var br = new SolidBrush(e.ForeColor))
                    e.Graphics.DrawString(text, e.Font, br, e.Bounds);

                if ((e.State & DrawItemState.Selected) == DrawItemState.Selected && comboBox_VAL.DroppedDown)
                {
                    toolTip.Show(description, comboBox_VAL, e.Bounds.Right, e.Bounds.Bottom + 4);
                }
                e.DrawFocusRectangle();
            });
            // Hides the shared tooltip when the VAL list closes.
            comboBox_VAL.DropDownClosed += new EventHandler((object s, EventArgs e) =>
            {
                toolTip.Hide(comboBox_VAL);
            });
            for (int i = 0; i < UndoRedo.GetCurrentState().VAL.Count; i++)
            {
                comboBox_VAL.Items.Add(UndoRedo.GetCurrentState().VAL[i].Var);
            }

            //FORMULA comboBox
            comboBox_Formula.DrawMode = DrawMode.OwnerDrawFixed;
            // Same pattern for formula variables, searching the FORMULA list of the current state.
            comboBox_Formula.DrawItem += new DrawItemEventHandler((object s, DrawItemEventArgs e) =>
            {
                if (e.Index < 0) return;
                e.DrawBackground();
                var text = comboBox_Formula.GetItemText(comboBox_Formula.Items[e.Index]);
                string description = "";
                foreach (var item in UndoRedo.GetCurrentState().FORMULA)
                {
                    if (item.Var.Equals(text))
                    {
                        description = item.Description;
                        break;
                    }
                }
                using (var br = new SolidBrush(e.ForeColor))
                    e.Graphics.DrawString(text, e.Font, br, e.Bounds);

                if ((e.State & DrawItemState.Selected) == DrawItemState.Selected && comboBox_Formula.DroppedDown)
                {
                    toolTip.Show(description, comboBox_Formula, e.Bounds.Right, e.Bounds.Bottom + 4);
                }
                e.DrawFocusRectangle();
            });
            comboBox_Formula.DropDownClosed += new EventHandler((object s, EventArgs e) =>
            {
                toolTip.Hide(comboBox_Formula);
            });
            // The formula list is filled from FORMULA in order, one item per entry.
            for (int i = 0; i < UndoRedo.GetCurrentState().FORMULA.Count; i++)
            {
                comboBox_Formula.Items.Add(UndoRedo.GetCurrentState().FORMULA[i].Var);
            }

            //COUNTER comboBox
            comboBox_COUNTER.DrawMode = DrawMode.OwnerDrawFixed;
            // Same pattern for counter variables, with descriptions taken from the COUNTER list.
            comboBox_COUNTER.DrawItem += new DrawItemEventHandler((object s, DrawItemEventArgs e) =>
            {
                if (e.Index < 0) return;
                e.DrawBackground();
                var text = comboBox_COUNTER.GetItemText(comboBox_COUNTER.Items[e.Index]);
                string description = "";
                foreach (var item in UndoRedo.GetCurrentState().COUNTER)
                {
                    if (item.Var.Equals(text))
                    {
                        description = item.Description;
                        break;
                    }
                }
                using (var br = new SolidBrush(e.ForeColor))
                    e.Graphics.DrawString(text, e.Font, br, e.Bounds);

                if ((e.State & DrawItemState.Selected) == DrawItemState.Selected && comboBox_COUNTER.DroppedDown)
                {
                    toolTip.Show(description, comboBox_COUNTER, e.Bounds.Right, e.Bounds.Bottom + 4);
                }
                e.DrawFocusRectangle();
            });
            comboBox_COUNTER.DropDownClosed += new EventHandler((object s, EventArgs e) =>
            {
                toolTip.Hide(comboBox_COUNTER);
            });
            // Counter items are the Var names of the current COUNTER entries, in list order.
            for (int i = 0; i < UndoRedo.GetCurrentState().COUNTER.Count; i++)
            {
                comboBox_COUNTER.Items.Add(UndoRedo.GetCurrentState().COUNTER[i].Var);
            }

            //RTC comboBox
            comboBox_RTC.DrawMode = DrawMode.OwnerDrawFixed;
            // RTC items are drawn as plain text: no description lookup is made and no tooltip or
            // DropDownClosed handler is attached. This method adds no RTC items; the list keeps
            // whatever items it already holds.
            comboBox_RTC.DrawItem += new DrawItemEventHandler((object s, DrawItemEventArgs e) =>
            {
                if (e.Index < 0) return;
                e.DrawBackground();
                var text = comboBox_RTC.GetItemText(comboBox_RTC.Items[e.Index]);

                using (var br = new SolidBrush(e.ForeColor))
                    e.Graphics.DrawString(text, e.Font, br, e.Bounds);

                e.DrawFocusRectangle();
            });
        }
        /// <summary>
        /// Rebuilds the four variable lists from the current undo/redo state and restores the
        /// selection saved in the edited object. IsStart only decides whether IsInit is set back to
        /// true at the end; the default true leaves IsInit false after the call.
        /// </summary>
        private void InitComboBox(bool IsStart = true)
        {
            // IsInit stays false while the radio buttons and combo selections below are changed
            // programmatically.
            IsInit = false;
            //STR comboBox
            ToolTip toolTip = new ToolTip
            {
                AutoPopDelay = 0,
                InitialDelay = 0,
                ReshowDelay = 0,
                ShowAlways = true,
            };
            // Clears the STR items before refilling, so the list matches the current state and
            // entries are not repeated across calls. A new ToolTip is created for this call, and
            // the handlers below use it.
            comboBox_STR.Items.Clear();
            comboBox_STR.DrawMode = DrawMode.OwnerDrawFixed;
            comboBox_STR.DrawItem += new DrawItemEventHandler((object s, DrawItemEventArgs e) =>
            {
                if (e.Index < 0) return;
                e.DrawBackground();
                var text = comboBox_STR.GetItemText(comboBox_STR.Items[e.Index]);
                string description = "";
                // Description lookup reads the state at draw time, as in Init.
                foreach (var item in UndoRedo.GetCurrentState().STR)
                {
                    if (item.Var.Equals(text))
                    {
                        description = item.Description;
                        break;
                    }
                }
                using (var br = new SolidBrush(e.ForeColor))
                    e.Graphics.DrawString(text, e.Font, br, e.Bounds);

                if ((e.State & DrawItemState.Selected) == DrawItemState.Selected && comboBox_STR.DroppedDown)
                {
                    toolTip.Show(description, comboBox_STR, e.Bounds.Right, e.Bounds.Bottom + 4);
                }
                e.DrawFocusRectangle();
            });
            comboBox_STR.DropDownClosed += new EventHandler((object s, EventArgs e) =>
            {
                toolTip.Hide(comboBox_STR);
            });
            // The STR list is refilled from the current state in list order.
            for (int i = 0; i < UndoRedo.GetCurrentState().STR.Count; i++)
            {
                comboBox_STR.Items.Add(UndoRedo.GetCurrentState().STR[i].Var);
            }

            //VAL comboBox
            comboBox_VAL.Items.Clear();
            comboBox_VAL.DrawMode = DrawMode.OwnerDrawFixed;
            comboBox_VAL.DrawItem += new DrawItemEventHandler((object s, DrawItemEventArgs e) =>
            {
                if (e.Index < 0) return;
                e.DrawBackground();
                var text = comboBox_VAL.GetItemText(comboBox_VAL.Items[e.Index]);
                string description = "";
                foreach (var item in UndoRedo.GetCurrentState().VAL)
                {
                    if (item.Var.Equals(text))
                    {
                        description = item.Description;
                        break;
                    }
                }
                using (var br = new SolidBrush(e.ForeColor))
                    e.Graphics.DrawString(text, e.Font, br, e.Bounds);

                if ((e.State & DrawItemState.Selected) == DrawItemState.Selected && comboBox_VAL.DroppedDown)
                {
                    toolTip.Show(description, comboBox_VAL, e.Bounds.Right, e.Bounds.Bottom + 4);
                }
                e.DrawFocusRectangle();
            });
            comboBox_VAL.DropDownClosed += new EventHandler((object s, EventArgs e) =>
            {
                toolTip.Hide(comboBox_VAL);
            });
            for (int i = 0; i < UndoRedo.GetCurrentState().VAL.Count; i++)
            {
                comboBox_VAL.Items.Add(UndoRedo.GetCurrentState().VAL[i].Var);
            }

            //FORMULA comboBox
            comboBox_Formula.Items.Clear();
            comboBox_Formula.DrawMode = DrawMode.OwnerDrawFixed;
            comboBox_Formula.DrawItem += new DrawItemEventHandler((object s, DrawItemEventArgs e) =>
            {
                if (e.Index < 0) return;
                e.DrawBackground();
                var text = comboBox_Formula.GetItemText(comboBox_Formula.Items[e.Index]);
                string description = "";
                foreach (var item in UndoRedo.GetCurrentState().FORMULA)
                {
                    if (item.Var.Equals(text))
                    {
                        description = item.Description;
                        break;
                    }
                }
                using (var br = new SolidBrush(e.ForeColor))
                    e.Graphics.DrawString(text, e.Font, br, e.Bounds);

                if ((e.State & DrawItemState.Selected) == DrawItemState.Selected && comboBox_Formula.DroppedDown)
                {
                    toolTip.Show(description, comboBox_Formula, e.Bounds.Right, e.Bounds.Bottom + 4);
                }
                e.DrawFocusRectangle();
            });
            comboBox_Formula.DropDownClosed += new EventHandler((object s, EventArgs e) =>
            {
                toolTip.Hide(comboBox_Formula);
            });
            for (int i = 0; i < UndoRedo.GetCurrentState().FORMULA.Count; i++)
            {
                comboBox_Formula.Items.Add(UndoRedo.GetCurrentState().FORMULA[i].Var);
            }

            //COUNTER comboBox
            comboBox_COUNTER.Items.Clear();
            comboBox_COUNTER.DrawMode = DrawMode.OwnerDrawFixed;
            comboBox_COUNTER.DrawItem += new DrawItemEventHandler((object s, DrawItemEventArgs e) =>
            {
                if (e.Index < 0) return;
                e.DrawBackground();
                var text = comboBox_COUNTER.GetItemText(comboBox_COUNTER.Items[e.Index]);
                string description = "";
                foreach (var item in UndoRedo.GetCurrentState().COUNTER)
                {
                    if (item.Var.Equals(text))
                    {
                        description = item.Description;
                        break;
                    }
                }
                using (var br = new SolidBrush(e.ForeColor))
                    e.Graphics.DrawString(text, e.Font, br, e.Bounds);

                if ((e.State & DrawItemState.Selected) == DrawItemState.Selected && comboBox_COUNTER.DroppedDown)
                {
                    toolTip.Show(description, comboBox_COUNTER, e.Bounds.Right, e.Bounds.Bottom + 4);
                }
                e.DrawFocusRectangle();
            });
            comboBox_COUNTER.DropDownClosed += new EventHandler((object s, EventArgs e) =>
            {
                toolTip.Hide(comboBox_COUNTER);
            });
            for (int i = 0; i < UndoRedo.GetCurrentState().COUNTER.Count; i++)
            {
                comboBox_COUNTER.Items.Add(UndoRedo.GetCurrentState().COUNTER[i].Var);
            }

            //RTC comboBox
            comboBox_RTC.DrawMode = DrawMode.OwnerDrawFixed;
            comboBox_RTC.DrawItem += new DrawItemEventHandler((object s, DrawItemEventArgs e) =>
            {
                if (e.Index < 0) return;
                e.DrawBackground();
                var text = comboBox_RTC.GetItemText(comboBox_RTC.Items[e.Index]);

                using (var br = new SolidBrush(e.ForeColor))
                    e.Graphics.DrawString(text, e.Font, br, e.Bounds);

                e.DrawFocusRectangle();
            });
            //---------Preview Data---------
            switch (((LabelBarcodeObjectStructure)UndoRedo.GetObjectByID(ObjectID)).TextContentResource)
            {
                // Case 1 is fixed text: the stored content goes into the text box, and every combo
                // box resets to its first entry.
                case 1:
                    radioButton_FixedText.Checked = true;
                    // Stored text keeps line breaks and quotes as escape tokens. \[L] becomes a
                    // line feed, \[R] a carriage return, and \[\"] a double quote. For example,
                    // stored A\[L]B shows as A and B on two lines. Each Replace works on the
                    // result of the one before it.
                    textBox_TextContent.Text = ((LabelBarcodeObjectStructure)UndoRedo.GetObjectByID(ObjectID)).TextContent
                        .Replace("\\[L]", "\n").Replace("\\[R]", "\r").Replace("\\[\"]", "\"");
                    // Every combo box gets index 0, which needs at least one item in each list. An
                    // empty variable list makes this throw ArgumentOutOfRangeException.
                    comboBox_STR.SelectedIndex = 0;
                    comboBox_VAL.SelectedIndex = 0;
                    comboBox_Formula.SelectedIndex = 0;
                    comboBox_COUNTER.SelectedIndex = 0;
                    comboBox_RTC.SelectedIndex = 0;
                    break;
                // Case 2 is a string variable: the text box is emptied, and the STR combo box
                // shows the stored variable name.
                case 2:
                    radioButton_STR.Checked = true;
                    textBox_TextContent.Text = "";
                    // Contains compares the stored TextContent with each item string. A name that
                    // is no longer in the current STR list falls back to the first entry.
                    if(comboBox_STR.Items.Contains(((LabelBarcodeObjectStructure)UndoRedo.GetObjectByID(ObjectID)).TextContent))
                    {
                        // Setting Text to a string that matches an item selects that item in the
                        // list.
                        comboBox_STR.Text = ((LabelBarcodeObjectStructure)UndoRedo.GetObjectByID(ObjectID)).TextContent;
                    }
                    else
                    {
                        comboBox_STR.SelectedIndex = 0;
                    }
                    comboBox_VAL.SelectedIndex = 0;
                    comboBox_Formula.SelectedIndex = 0;
                    comboBox_COUNTER.SelectedIndex = 0;
                    comboBox_RTC.SelectedIndex = 0;
                    break;
                // Case 3 is a numerical variable, looked up in the VAL list. The other combo boxes
                // reset to their first entry.
                case 3:
                    radioButton_VAL.Checked = true;
                    textBox_TextContent.Text = "";
                    comboBox_STR.SelectedIndex = 0;
                    // If the stored name is missing from the VAL items, the first VAL entry is
                    // selected.
                    if (comboBox_VAL.Items.Contains(((LabelBarcodeObjectStructure)UndoRedo.GetObjectByID(ObjectID)).TextContent))
                    {
                        comboBox_VAL.Text = ((LabelBarcodeObjectStructure)UndoRedo.GetObjectByID(ObjectID)).TextContent;
                    }
                    else
                    {
                        comboBox_VAL.SelectedIndex = 0;
                    }
                    comboBox_Formula.SelectedIndex = 0;
                    comboBox_COUNTER.SelectedIndex = 0;
                    comboBox_RTC.SelectedIndex = 0;
                    break;
                // Case 4 is a formula variable, matched against the formula items with the same
                // fallback to index 0.
                case 4:
                    radioButton_Formula.Checked = true;
                    textBox_TextContent.Text = "";
                    comboBox_STR.SelectedIndex = 0;
                    comboBox_VAL.SelectedIndex = 0;
                    if (comboBox_Formula.Items.Contains(((LabelBarcodeObjectStructure)UndoRedo.GetObjectByID(ObjectID)).TextContent))
                    {
                        comboBox_Formula.Text = ((LabelBarcodeObjectStructure)UndoRedo.GetObjectByID(ObjectID)).TextContent;
                    }
                    else
                    {
                        comboBox_Formula.SelectedIndex = 0;
                    }
                    comboBox_COUNTER.SelectedIndex = 0;
                    comboBox_RTC.SelectedIndex = 0;
                    break;
                // Case 5 is a counter variable, matched against the COUNTER items with the same
                // fallback.
                case 5:
                    radioButton_COUNTER.Checked = true;
                    textBox_TextContent.Text = "";
                    comboBox_STR.SelectedIndex = 0;
                    comboBox_VAL.SelectedIndex = 0;
                    comboBox_Formula.SelectedIndex = 0;
                    if (comboBox_COUNTER.Items.Contains(((LabelBarcodeObjectStructure)UndoRedo.GetObjectByID(ObjectID)).TextContent))
                    {
                        comboBox_COUNTER.Text = ((LabelBarcodeObjectStructure)UndoRedo.GetObjectByID(ObjectID)).TextContent;
                    }
                    else
                    {
                        comboBox_COUNTER.SelectedIndex = 0;
                    }
                    comboBox_RTC.SelectedIndex = 0;
                    break;
                // Case 6 is RTC: the stored content is matched against the RTC items, whatever
                // they currently hold, with fallback to the first entry.
                case 6:
                    radioButton_RTC.Checked = true;
                    textBox_TextContent.Text = "";
                    comboBox_STR.SelectedIndex = 0;
                    comboBox_VAL.SelectedIndex = 0;
                    comboBox_Formula.SelectedIndex = 0;
                    comboBox_COUNTER.SelectedIndex = 0;
                    // Requires the RTC combo box to have at least one item for the fallback
                    // SelectedIndex = 0 to succeed.
                    if (comboBox_RTC.Items.Contains(((LabelBarcodeObjectStructure)UndoRedo.GetObjectByID(ObjectID)).TextContent))
                    {
                        comboBox_RTC.Text = ((LabelBarcodeObjectStructure)UndoRedo.GetObjectByID(ObjectID)).TextContent;
                    }
                    else
                    {
                        comboBox_RTC.SelectedIndex = 0;
                    }
                    break;
            }
            // IsInit is set back to true only when IsStart is false. With the default IsStart =
            // true, it stays false after this method returns.
            if (!IsStart)
                IsInit = true;
        }
    }
}
