/*
 * A modal dialog for editing one text object on a label. The constructor loads the object from
 * UndoRedo by its id, fills every control from it, and then enables event handling through the
 * IsInit flag. After that, most edits call UpdatePreviewImage. That method renders the text to a
 * bitmap, either through TSPLLIB for a built-in font or through GDI+ for a TrueType file. It then
 * writes the bitmap and every setting on the form back onto the same object and asks the main form
 * to redraw its panel. The content-source radios and variable combos write TextContent and
 * TextContentResource separately, and OK validates the chosen source before closing with
 * DialogResult.OK.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Text;
using System.Globalization;
using System.Text;
using System.Windows.Forms;
using Microsoft.Win32;
using Customized_Panel.Global_Data;
using Customized_Panel.Global_Data.ObjectStructure;
using Customized_Panel.Global_Data.ToolClass;
using Customized_Panel.MainView.Both;
using Key = Customized_Panel.Global_Data.Key;

namespace Customized_Panel.MainView.Label
{
    /// <summary>
    /// Every handler casts UndoRedo.GetObjectByID(ObjectID) to LabelTextObjectStructure, so the id
    /// given to the constructor must name an object of that type. The object is re-fetched on every
    /// access rather than cached.
    /// </summary>
    public class EditLabelTextObject : Form
    {
        /// <summary>
        /// Printer dots per inch, used to convert between dots and the label unit shown in the X/Y
        /// boxes. It starts at 203 and is replaced from the current state by the id constructor.
        /// </summary>
        private double _DPI = 203d;
        /// <summary>
        /// Gate checked by nearly every event handler. While it is false, assigning to controls
        /// only updates enabled states and does not render or write back to the object. Code that
        /// fills controls programmatically clears it first and sets it again afterwards.
        /// </summary>
        private bool IsInit = false;
        /// <summary>
        /// Id of the edited object in UndoRedo. It is only set by the second constructor; the
        /// parameterless one leaves it at 0.
        /// </summary>
        private long ObjectID;

        private IContainer components;
        private GroupBox groupBox_Content;
        private RadioButton radioButton_Formula;
        private ComboBox comboBox_Formula;
        private RadioButton radioButton_RTC;
        private ComboBox comboBox_RTC;
        private ComboBox comboBox_VAL;
        private ComboBox comboBox_STR;
        private RadioButton radioButton_VAL;
        private RadioButton radioButton_STR;
        private RadioButton radioButton_FixedText;
        private TextBox textBox_TextContent;
        private GroupBox groupBox_Typeface;
        private System.Windows.Forms.Label label_Unit2;
        private System.Windows.Forms.Label label_Unit1;
        private System.Windows.Forms.Label label_Degree_Unit;
        private ComboBox comboBox_XMul;
        private System.Windows.Forms.Label label_XMul;
        private System.Windows.Forms.Label label_Degree;
        private System.Windows.Forms.Label label_YMul;
        private System.Windows.Forms.Label label_Location;
        private ComboBox comboBox_Rotate;
        private ComboBox comboBox_YMul;
        private System.Windows.Forms.Label label_Y;
        private TextBox textBox_X;
        private TextBox textBox_Y;
        private System.Windows.Forms.Label label_X;
        private GroupBox groupBox_PreviewData;
        private TextBox textBox_PreviewText;
        private GroupBox groupBox_Property;
        private Button button_Cancel;
        private Button button_OK;
        private GroupBox groupBox_Edit;
        private Button button_EditVar;
        private ComboBox comboBox_COUNTER;
        private RadioButton radioButton_COUNTER;
        private ComboBox comboBox_Alignment;
        private System.Windows.Forms.Label label_Alignment;
        private RadioButton radioButton_TTF;
        private RadioButton radioButton_BuildIn;
        private ComboBox comboBox_TTF;
        private ComboBox comboBox_BuildIn;
        private System.Windows.Forms.Label label_RTCTimeFormat;

        /// <summary>
        /// Builds the controls and applies the translated captions only; it loads no object data.
        /// </summary>
        public EditLabelTextObject()
        {
            InitializeComponent();
            Init();
        }

        public EditLabelTextObject(long ObjectID)
        {
            // Init must run after InitializeComponent because it assigns captions to the controls
            // created there. It reads only global state, so it can come before ObjectID is stored.
            InitializeComponent();
            Init();
            // ObjectID has to be stored before InitComboBox, which reads the object to choose the
            // content source and selection.
            this.ObjectID = ObjectID;
            _DPI = Convert.ToDouble(UndoRedo.GetCurrentState().DPI, CultureInfo.InvariantCulture);
            // Fills both multiplier lists with "1" to "99", so an item's index is its value minus
            // one. For example, "12" sits at index 11, which the X/Y syncing handlers rely on when
            // they copy SelectedIndex between the two lists.
            for (int i = 1; i < 100; i++)
            {
                comboBox_XMul.Items.Add(i.ToString());
                comboBox_YMul.Items.Add(i.ToString());
            }

            InitComboBox();
            // Assigning the preview text here raises TextChanged. IsInit is still false, because
            // InitComboBox was called with its default IsStart = true, so no render happens yet.
            textBox_PreviewText.Text = ((LabelTextObjectStructure) UndoRedo.GetObjectByID(ObjectID)).PreviewText;
            // Lists installed TrueType fonts from the machine's font registry key. Only entries
            // whose value name contains "TrueType" and whose file value is a bare file name (no
            // backslash) are kept. This matters because the TTF render path loads the file from
            // the Windows Fonts folder by that bare name.
            var fontsKey = Registry.LocalMachine.OpenSubKey(@"Software\Microsoft\Windows NT\CurrentVersion\Fonts");
            var valueNames = fontsKey.GetValueNames();
            for (var i = 0; i < valueNames.Length; i++)
            {
                var valueName = valueNames[i];
                var fileName = ((string) fontsKey.GetValue(valueNames[i])).ToUpper();
                if (valueName.Contains("TrueType") && !fileName.Contains(@"\")) comboBox_TTF.Items.Add(fileName);
            }

            // Setting both radios raises radioButton_BuildIn_CheckedChanged. With IsInit false it
            // only enables the matching combo box.
            radioButton_BuildIn.Checked = !((LabelTextObjectStructure) UndoRedo.GetObjectByID(ObjectID)).UseDownloadFont;
            comboBox_BuildIn.Text = ((LabelTextObjectStructure) UndoRedo.GetObjectByID(ObjectID)).FontTypeface;
            radioButton_TTF.Checked = ((LabelTextObjectStructure) UndoRedo.GetObjectByID(ObjectID)).UseDownloadFont;
            // When the object does not use a downloaded font, the TTF list still gets a default
            // selection, so switching to TTF later has a file to load.
            comboBox_TTF.Text = ((LabelTextObjectStructure) UndoRedo.GetObjectByID(ObjectID)).UseDownloadFont
                ? ((LabelTextObjectStructure) UndoRedo.GetObjectByID(ObjectID)).DownloadFont
                : "ARIAL.TTF";
            comboBox_XMul.Text = ((LabelTextObjectStructure) UndoRedo.GetObjectByID(ObjectID)).X_Mul.ToString();
            comboBox_YMul.Text = ((LabelTextObjectStructure) UndoRedo.GetObjectByID(ObjectID)).Y_Mul.ToString();
            comboBox_Rotate.Text = ((LabelTextObjectStructure) UndoRedo.GetObjectByID(ObjectID)).Rotate.ToString();
            comboBox_Alignment.Text = ((LabelTextObjectStructure) UndoRedo.GetObjectByID(ObjectID)).Alignment.ToString();

            // Location is stored in dots as a point string. It is shown with at most two decimals,
            // in millimetres or inches. For example, X = 406 dots at 203 DPI shows as 2 in inches,
            // or 406 / 203 * 25.4 = 50.8 in mm.
            var decimalPlace = "0.##";
            if (UndoRedo.GetCurrentState().LabelUnit.Equals("mm"))
            {
                var position =
                    Parser.string2pointf(((LabelTextObjectStructure) UndoRedo.GetObjectByID(ObjectID)).ObjectLocation);
                textBox_X.Text = (position.X / _DPI * 25.4).ToString(decimalPlace);
                textBox_Y.Text = (position.Y / _DPI * 25.4).ToString(decimalPlace);
            }
            else
            {
                var position =
                    Parser.string2pointf(((LabelTextObjectStructure) UndoRedo.GetObjectByID(ObjectID)).ObjectLocation);
                textBox_X.Text = (position.X / _DPI).ToString(decimalPlace);
                textBox_Y.Text = (position.Y / _DPI).ToString(decimalPlace);
            }

            // Shows a sample of the current time in the format chosen by comboBox_RTC. The index
            // order 0 to 6 matches the designer list "General Date" through "Short Time". The same
            // switch is repeated in comboBox_RTC_SelectedIndexChanged.
            switch (comboBox_RTC.SelectedIndex)
            {
                case 0:
                    label_RTCTimeFormat.Text = DateTime.Now.ToString("M/d/yyyy h:mm:ss tt", new CultureInfo("en-US"));
                    break;
                case 1:
                    label_RTCTimeFormat.Text = DateTime.Now.ToString("dddd, MMMM dd yyyy", new CultureInfo("en-US"));
                    break;
                case 2:
                    label_RTCTimeFormat.Text = DateTime.Now.ToString("dd-MMM-yy", new CultureInfo("en-US"));
                    break;
                case 3:
                    label_RTCTimeFormat.Text = DateTime.Now.ToString("M/d/yyyy", new CultureInfo("en-US"));
                    break;
                case 4:
                    label_RTCTimeFormat.Text = DateTime.Now.ToString("h:mm:ss tt", new CultureInfo("en-US"));
                    break;
                case 5:
                    label_RTCTimeFormat.Text = DateTime.Now.ToString("hh:mm tt", new CultureInfo("en-US"));
                    break;
                case 6:
                    label_RTCTimeFormat.Text = DateTime.Now.ToString("HH:mm", new CultureInfo("en-US"));
                    break;
            }


            // Only now are handlers allowed to act, and one render fixes the object's bitmap from
            // the fully loaded controls.
            IsInit = true;
            UpdatePreviewImage();
        }

        /// <summary>
        /// Replaces designer captions with entries from Global.language_data. Both unit labels show
        /// the state's LabelUnit text directly.
        /// </summary>
        private void Init()
        {
            Text = Global.language_data["Edit Text"].ToString();
            label_Unit1.Text = UndoRedo.GetCurrentState().LabelUnit;
            label_Unit2.Text = UndoRedo.GetCurrentState().LabelUnit;
            groupBox_PreviewData.Text = Global.language_data["Preview Data"].ToString();
            groupBox_Content.Text = Global.language_data["Content"].ToString();
            radioButton_FixedText.Text = Global.language_data["Fixed Text"] + ":";
            radioButton_STR.Text = Global.language_data["String Variable"] + ":";
            radioButton_VAL.Text = Global.language_data["Numerical Variable"] + ":";
            radioButton_COUNTER.Text = Global.language_data["Counter Variable"] + ":";
            radioButton_Formula.Text = Global.language_data["Formula Variable"] + ":";
            radioButton_RTC.Text = Global.language_data["RTC Time"] + ":";
            groupBox_Typeface.Text = Global.language_data["Typeface"].ToString();
            radioButton_BuildIn.Text = Global.language_data["Build In Font"] + ":";
            radioButton_TTF.Text = Global.language_data["TTF Font"] + ":";
            label_XMul.Text = Global.language_data["X-multiplication"] + ":";
            label_YMul.Text = Global.language_data["Y-multiplication"] + ":";
            groupBox_Property.Text = Global.language_data["Properties"].ToString();
            label_Location.Text = Global.language_data["Location"] + ":";
            label_Degree.Text = Global.language_data["Rotation"] + ":";
            label_Alignment.Text = Global.language_data["Alignment"] + ":";
            label_Degree_Unit.Text = Global.language_data["Degree"].ToString();
            button_OK.Text = Global.language_data["OK"].ToString();
            button_Cancel.Text = Global.language_data["Cancel"].ToString();
        }

        /// <summary>
        /// Rebuilds the four variable lists from the current state and restores the selection from
        /// the object's TextContentResource and TextContent. IsStart is true from the constructor,
        /// which enables IsInit itself. It is false after the variable editor, where this method
        /// must re-enable IsInit on its own.
        /// </summary>
        private void InitComboBox(bool IsStart = true)
        {
            IsInit = false;
            // Zero delays make the description tip appear at once next to the highlighted item
            // while a list is open.
            var textToolTip = new ToolTip
            {
                AutoPopDelay = 0,
                InitialDelay = 0,
                ReshowDelay = 0,
                ShowAlways = true
            };

            comboBox_STR.Items.Clear();
            // Owner drawing is what lets each item show its variable's Description in the tooltip.
            // The text is drawn plainly, and the description comes from the first state entry
            // whose Var equals the item text, or is empty if none matches.
            comboBox_STR.DrawMode = DrawMode.OwnerDrawFixed;
            comboBox_STR.DrawItem += delegate(object s, DrawItemEventArgs e)
            {
                // Index is -1 when the control draws with no item, and indexing Items with it
                // would throw.
                if (e.Index < 0) return;

                e.DrawBackground();
                var itemText = comboBox_STR.GetItemText(comboBox_STR.Items[e.Index]);
                var description = "";

                foreach (var i in UndoRedo.GetCurrentState().STR)
                    if (i.Var.Equals(itemText))
                    {
                        description = i.Description;
                        break;
                    }

                using (var br = new SolidBrush(e.ForeColor))
                {
                    e.Graphics.DrawString(itemText, e.Font, br, e.Bounds);
                }

                // The tip is shown only for the selected item while the list is dropped down;
                // DropDownClosed hides it again.
                if ((e.State & DrawItemState.Selected) == DrawItemState.Selected && comboBox_STR.DroppedDown)
                    textToolTip.Show(description, comboBox_STR, e.Bounds.Right, e.Bounds.Bottom + 4);

                e.DrawFocusRectangle();
            };

            comboBox_STR.DropDownClosed += delegate
            {
                textToolTip.Hide(comboBox_STR);
            };

            // Items hold only the Var names. The descriptions are looked up again on each draw, so
            // they reflect the state at drawing time.
            for (var i = 0; i < UndoRedo.GetCurrentState().STR.Count; i++)
                comboBox_STR.Items.Add(UndoRedo.GetCurrentState().STR[i].Var);


            comboBox_VAL.Items.Clear();
            comboBox_VAL.DrawMode = DrawMode.OwnerDrawFixed;
            comboBox_VAL.DrawItem += delegate(object s, DrawItemEventArgs e)
            {
                if (e.Index < 0) return;

                e.DrawBackground();
                var itemText = comboBox_VAL.GetItemText(comboBox_VAL.Items[e.Index]);
                var description = "";

                foreach (var i in UndoRedo.GetCurrentState().VAL)
                    if (i.Var.Equals(itemText))
                    {
                        description = i.Description;
                        break;
                    }

                using (var br = new SolidBrush(e.ForeColor))
                {
                    e.Graphics.DrawString(itemText, e.Font, br, e.Bounds);
                }

                if ((e.State & DrawItemState.Selected) == DrawItemState.Selected && comboBox_VAL.DroppedDown)
                    textToolTip.Show(description, comboBox_VAL, e.Bounds.Right, e.Bounds.Bottom + 4);

                e.DrawFocusRectangle();
            };

            comboBox_VAL.DropDownClosed += delegate
            {
                textToolTip.Hide(comboBox_VAL);
            };

            for (var i = 0; i < UndoRedo.GetCurrentState().VAL.Count; i++)
                comboBox_VAL.Items.Add(UndoRedo.GetCurrentState().VAL[i].Var);


            comboBox_Formula.Items.Clear();
            comboBox_Formula.DrawMode = DrawMode.OwnerDrawFixed;
            comboBox_Formula.DrawItem += delegate(object s, DrawItemEventArgs e)
            {
                if (e.Index < 0) return;

                e.DrawBackground();
                var itemText = comboBox_Formula.GetItemText(comboBox_Formula.Items[e.Index]);
                var description = "";

                foreach (var i in UndoRedo.GetCurrentState().FORMULA)
                    if (i.Var.Equals(itemText))
                    {
                        description = i.Description;
                        break;
                    }

                using (var br = new SolidBrush(e.ForeColor))
                {
                    e.Graphics.DrawString(itemText, e.Font, br, e.Bounds);
                }

                if ((e.State & DrawItemState.Selected) == DrawItemState.Selected && comboBox_Formula.DroppedDown)
                    textToolTip.Show(description, comboBox_Formula, e.Bounds.Right, e.Bounds.Bottom + 4);

                e.DrawFocusRectangle();
            };

            comboBox_Formula.DropDownClosed += delegate
            {
                textToolTip.Hide(comboBox_Formula);
            };

            for (var i = 0; i < UndoRedo.GetCurrentState().FORMULA.Count; i++)
                comboBox_Formula.Items.Add(UndoRedo.GetCurrentState().FORMULA[i].Var);


            comboBox_COUNTER.Items.Clear();
            comboBox_COUNTER.DrawMode = DrawMode.OwnerDrawFixed;
            comboBox_COUNTER.DrawItem += delegate(object s, DrawItemEventArgs e)
            {
                if (e.Index < 0) return;

                e.DrawBackground();
                var itemText = comboBox_COUNTER.GetItemText(comboBox_COUNTER.Items[e.Index]);
                var description = "";

                foreach (var i in UndoRedo.GetCurrentState().COUNTER)
                    if (i.Var.Equals(itemText))
                    {
                        description = i.Description;
                        break;
                    }

                using (var br = new SolidBrush(e.ForeColor))
                {
                    e.Graphics.DrawString(itemText, e.Font, br, e.Bounds);
                }

                if ((e.State & DrawItemState.Selected) == DrawItemState.Selected && comboBox_COUNTER.DroppedDown)
                    textToolTip.Show(description, comboBox_COUNTER, e.Bounds.Right, e.Bounds.Bottom + 4);

                e.DrawFocusRectangle();
            };

            comboBox_COUNTER.DropDownClosed += delegate
            {
                textToolTip.Hide(comboBox_COUNTER);
            };

            for (var i = 0; i < UndoRedo.GetCurrentState().COUNTER.Count; i++)
                comboBox_COUNTER.Items.Add(UndoRedo.GetCurrentState().COUNTER[i].Var);

            // The RTC list keeps its fixed designer items; it is owner-drawn without a description
            // tooltip.
            comboBox_RTC.DrawMode = DrawMode.OwnerDrawFixed;
            comboBox_RTC.DrawItem += delegate(object s, DrawItemEventArgs e)
            {
                if (e.Index < 0) return;

                e.DrawBackground();
                var itemText = comboBox_RTC.GetItemText(comboBox_RTC.Items[e.Index]);

                using (var br = new SolidBrush(e.ForeColor))
                {
                    e.Graphics.DrawString(itemText, e.Font, br, e.Bounds);
                }

                e.DrawFocusRectangle();
            };

            // Source codes are 1 fixed text, 2 STR, 3 VAL, 4 FORMULA, 5 COUNTER and 6 RTC,
            // matching what radioButton_FixedText_CheckedChanged stores. Every inactive list is
            // still set to index 0, so each variable list must hold at least one entry or the
            // assignment throws.
            switch (((LabelTextObjectStructure)UndoRedo.GetObjectByID(ObjectID)).TextContentResource)
            {
                case 1:
                    radioButton_FixedText.Checked = true;
                    // Stored fixed text escapes line feed as \[L], carriage return as \[R] and a
                    // double quote as \["]; this undoes the escaping applied in button_OK_Click.
                    textBox_TextContent.Text = ((LabelTextObjectStructure)UndoRedo.GetObjectByID(ObjectID)).TextContent
                        .Replace("\\[L]", "\n").Replace("\\[R]", "\r").Replace("\\[\"]", "\"");
                    comboBox_STR.SelectedIndex = 0;
                    comboBox_VAL.SelectedIndex = 0;
                    comboBox_Formula.SelectedIndex = 0;
                    comboBox_COUNTER.SelectedIndex = 0;
                    comboBox_RTC.SelectedIndex = 0;
                    break;

                case 2:
                    radioButton_STR.Checked = true;
                    textBox_TextContent.Text = "";
                    // A stored variable name is restored only if it still exists in the refreshed
                    // list. Otherwise the first entry is selected, which matters after variables
                    // are renamed or deleted in the editor.
                    if (comboBox_STR.Items.Contains(((LabelTextObjectStructure)UndoRedo.GetObjectByID(ObjectID)).TextContent))
                        comboBox_STR.Text = ((LabelTextObjectStructure)UndoRedo.GetObjectByID(ObjectID)).TextContent;
                    else
                        comboBox_STR.SelectedIndex = 0;

                    comboBox_VAL.SelectedIndex = 0;
                    comboBox_Formula.SelectedIndex = 0;
                    comboBox_COUNTER.SelectedIndex = 0;
                    comboBox_RTC.SelectedIndex = 0;
                    break;

                case 3:
                    radioButton_VAL.Checked = true;
                    textBox_TextContent.Text = "";
                    comboBox_STR.SelectedIndex = 0;
                    if (comboBox_VAL.Items.Contains(((LabelTextObjectStructure)UndoRedo.GetObjectByID(ObjectID)).TextContent))
                        comboBox_VAL.Text = ((LabelTextObjectStructure)UndoRedo.GetObjectByID(ObjectID)).TextContent;
                    else
                        comboBox_VAL.SelectedIndex = 0;

                    comboBox_Formula.SelectedIndex = 0;
                    comboBox_COUNTER.SelectedIndex = 0;
                    comboBox_RTC.SelectedIndex = 0;
                    break;

                case 4:
                    radioButton_Formula.Checked = true;
                    textBox_TextContent.Text = "";
                    comboBox_STR.SelectedIndex = 0;
                    comboBox_VAL.SelectedIndex = 0;
                    if (comboBox_Formula.Items.Contains(((LabelTextObjectStructure)UndoRedo.GetObjectByID(ObjectID)).TextContent))
                        comboBox_Formula.Text = ((LabelTextObjectStructure)UndoRedo.GetObjectByID(ObjectID)).TextContent;
                    else
                        comboBox_Formula.SelectedIndex = 0;

                    comboBox_COUNTER.SelectedIndex = 0;
                    comboBox_RTC.SelectedIndex = 0;
                    break;

                case 5:
                    radioButton_COUNTER.Checked = true;
                    textBox_TextContent.Text = "";
                    comboBox_STR.SelectedIndex = 0;
                    comboBox_VAL.SelectedIndex = 0;
                    comboBox_Formula.SelectedIndex = 0;
                    if (comboBox_COUNTER.Items.Contains(((LabelTextObjectStructure)UndoRedo.GetObjectByID(ObjectID)).TextContent))
                        comboBox_COUNTER.Text = ((LabelTextObjectStructure)UndoRedo.GetObjectByID(ObjectID)).TextContent;
                    else
                        comboBox_COUNTER.SelectedIndex = 0;

                    comboBox_RTC.SelectedIndex = 0;
                    break;

                case 6:
                    radioButton_RTC.Checked = true;
                    textBox_TextContent.Text = "";
                    comboBox_STR.SelectedIndex = 0;
                    comboBox_VAL.SelectedIndex = 0;
                    comboBox_Formula.SelectedIndex = 0;
                    comboBox_COUNTER.SelectedIndex = 0;
                    if (comboBox_RTC.Items.Contains(((LabelTextObjectStructure)UndoRedo.GetObjectByID(ObjectID)).TextContent))
                        comboBox_RTC.Text = ((LabelTextObjectStructure)UndoRedo.GetObjectByID(ObjectID)).TextContent;
                    else
                        comboBox_RTC.SelectedIndex = 0;
                    break;
            }

            // Re-enables handlers only for the call made after the variable editor; the
            // constructor sets IsInit itself once loading is finished.
            if (!IsStart) IsInit = true;
        }

        private void textBox_PreviewText_TextChanged(object sender, EventArgs e)
        {
            // Preview text is only sample data for rendering, so any change, including those
            // copied from the fixed-text box, re-renders.
            if (IsInit) UpdatePreviewImage();
        }

        /// <summary>
        /// Renders the text, writes every setting to the object and refreshes the main panel. It
        /// returns without doing anything while X or Y is not numeric, so a half-typed location
        /// neither renders nor writes a position.
        /// </summary>
        private void UpdatePreviewImage()
        {
            if (!Global.IsNumeric(textBox_X.Text) | !Global.IsNumeric(textBox_Y.Text)) return;
            var content = "";
            // An empty preview falls back to "Preview Text", so the bitmap is never rendered from
            // an empty string.
            if (!textBox_PreviewText.Text.Equals(""))
                content = textBox_PreviewText.Text;
            else
                content = "Preview Text";

            var X_Mul = Convert.ToInt32(comboBox_XMul.Text, CultureInfo.InvariantCulture);
            var Y_Mul = Convert.ToInt32(comboBox_YMul.Text, CultureInfo.InvariantCulture);

            Bitmap img;
            if (radioButton_BuildIn.Checked)
            {
                // The caller-allocated output buffer for TSPL_TEXT is 4096 * 8192 * 4 =
                // 134,217,728 bytes. width and height receive the size of the rendered data.
                var data = new byte[4096 * 8192 * 4];
                long width = 0;
                long height = 0;
                var type_face =
                    Encoding.UTF8.GetBytes(
                        Encoding.UTF8.GetString(Encoding.UTF8.GetBytes("UTF-8")));
                var font_name = Encoding.UTF8.GetBytes(comboBox_BuildIn.Text);
                var text = Encoding.UTF8.GetBytes(content.Replace("\\[\"]", "\""));
                // The preview is rendered with resolution setting 0. The setting is then restored
                // below from the state's DPI: 203 maps to 0, 300 to 1 and 600 to 2.
                TSPLLIB.SetResolution(0);

                var result = TSPLLIB.TSPL_TEXT(data, ref width, ref height, type_face, font_name, X_Mul, Y_Mul, text);
                // The code treats a return value of 0 as success; any other value leads to the
                // error image.
                if (result == 0)
                {
                    img = TSPLLIB.MonoByteArray2Bitmap(data, width, height);
                    Point pos;
                    img = TSPLLIB.Trim_bmp(img, out pos, true);

                    // The rotation text is applied as a clockwise RotateFlip; "0" or any other
                    // text leaves the image unrotated.
                    if (comboBox_Rotate.Text.Equals("90"))
                        img.RotateFlip(RotateFlipType.Rotate90FlipNone);
                    else if (comboBox_Rotate.Text.Equals("180"))
                        img.RotateFlip(RotateFlipType.Rotate180FlipNone);
                    else if (comboBox_Rotate.Text.Equals("270")) img.RotateFlip(RotateFlipType.Rotate270FlipNone);

                    // Dropping the reference to the large buffer and forcing a collection reclaims
                    // it before the next edit allocates another.
                    data = new byte[0];
                    GC.Collect();
                }
                else
                {
                    // An error icon stands in for the text, so the object still receives a bitmap
                    // and size after a failed render.
                    img = Properties.Resources.if_sign_error_299045;
                    data = new byte[0];
                    GC.Collect();
                }

                if (UndoRedo.GetCurrentState().DPI.Equals(203))
                    TSPLLIB.SetResolution(0);
                else if (UndoRedo.GetCurrentState().DPI.Equals(300))
                    TSPLLIB.SetResolution(1);
                else if (UndoRedo.GetCurrentState().DPI.Equals(600))
                    TSPLLIB.SetResolution(2);

                ((LabelTextObjectStructure) UndoRedo.GetObjectByID(ObjectID)).BitmapData = ImageTool.ImageToByte(img);
                ((LabelTextObjectStructure) UndoRedo.GetObjectByID(ObjectID)).PreviewText = textBox_PreviewText.Text;
                ((LabelTextObjectStructure) UndoRedo.GetObjectByID(ObjectID)).ObjectSize = img.Size.ToString();
                ((LabelTextObjectStructure) UndoRedo.GetObjectByID(ObjectID)).FontTypeface = comboBox_BuildIn.Text;
                ((LabelTextObjectStructure) UndoRedo.GetObjectByID(ObjectID)).UseDownloadFont = radioButton_TTF.Checked;
                ((LabelTextObjectStructure) UndoRedo.GetObjectByID(ObjectID)).DownloadFont = comboBox_TTF.Text;
                ((LabelTextObjectStructure) UndoRedo.GetObjectByID(ObjectID)).X_Mul =
                    Convert.ToInt32(comboBox_XMul.Text, CultureInfo.InvariantCulture);
                ((LabelTextObjectStructure) UndoRedo.GetObjectByID(ObjectID)).Y_Mul =
                    Convert.ToInt32(comboBox_YMul.Text, CultureInfo.InvariantCulture);
                ((LabelTextObjectStructure) UndoRedo.GetObjectByID(ObjectID)).Rotate =
                    Convert.ToInt32(comboBox_Rotate.Text, CultureInfo.InvariantCulture);
                ((LabelTextObjectStructure) UndoRedo.GetObjectByID(ObjectID)).Alignment =
                    Convert.ToInt32(comboBox_Alignment.Text, CultureInfo.InvariantCulture);
                // Converts the shown location back to dots; this inverts the constructor's
                // formatting. For example, 50.8 mm at 203 DPI gives 50.8 * 203 / 25.4 = 406, and 2
                // inches gives 2 * 203 = 406. Convert.ToInt32 rounds to the nearest integer.
                if (UndoRedo.GetCurrentState().LabelUnit.Equals("mm"))
                {
                    var pos = new Point(
                        Convert.ToInt32(Convert.ToDouble(textBox_X.Text) * _DPI / 25.4, CultureInfo.InvariantCulture),
                        Convert.ToInt32(Convert.ToDouble(textBox_Y.Text) * _DPI / 25.4, CultureInfo.InvariantCulture));
                    ((LabelTextObjectStructure) UndoRedo.GetObjectByID(ObjectID)).ObjectLocation = pos.ToString();
                }
                else
                {
                    var pos = new Point(
                        Convert.ToInt32(Convert.ToDouble(textBox_X.Text) * _DPI, CultureInfo.InvariantCulture),
                        Convert.ToInt32(Convert.ToDouble(textBox_Y.Text) * _DPI, CultureInfo.InvariantCulture));
                    ((LabelTextObjectStructure) UndoRedo.GetObjectByID(ObjectID)).ObjectLocation = pos.ToString();
                }
            }
            else
            {
                // TrueType path: the selected file is loaded from the Windows Fonts folder by its
                // bare listed name.
                var pfc = new PrivateFontCollection();
                pfc.AddFontFile(@"C:\Windows\Fonts\" + comboBox_TTF.Text);
                // Y_Mul is used as a point size converted to pixels at 203 per inch. For example,
                // 12 gives 12 / 72 * 203 ≈ 33.83 px; X_Mul does not affect this path.
                var fontSize = Convert.ToSingle(Y_Mul) / 72 * 203;
                // The font is made by the family's name: the listed fonts are installed, and under
                // Mono a font made from a private collection's family is measured and drawn wrongly.
                var f = new Font(pfc.Families[0].Name, fontSize, GraphicsUnit.Pixel);

                // The measured size is at least 1 by 1, so the bitmap constructor never gets a
                // zero dimension.
                var previewRectSize = CaculateTTFTextSize(content, f);
                img = new Bitmap(Convert.ToInt32(Math.Ceiling(previewRectSize.Width), CultureInfo.InvariantCulture),
                    Convert.ToInt32(Math.Ceiling(previewRectSize.Height), CultureInfo.InvariantCulture),
                    PixelFormat.Format32bppArgb);

                // Text is drawn in black with anti-aliasing onto a transparent 32-bit bitmap sized
                // to the measurement. NoClip keeps glyph overhangs from being cut at the rectangle
                // edge.
                var g = Graphics.FromImage(img);
                var rect = new Rectangle(0, 0,
                    Convert.ToInt32(Math.Ceiling(previewRectSize.Width), CultureInfo.InvariantCulture),
                    Convert.ToInt32(Math.Ceiling(previewRectSize.Height), CultureInfo.InvariantCulture));
                g.TextRenderingHint = TextRenderingHint.AntiAlias;
                var brush = new SolidBrush(Color.Black);
                g.DrawString(content, f, brush, rect, new StringFormat(StringFormatFlags.NoClip));
                g.Dispose();

                Point pos2;
                // Both render paths pass the bitmap through Trim_bmp before rotation, so stored
                // sizes come from the trimmed image.
                img = TSPLLIB.Trim_bmp(img, out pos2, true);

                if (comboBox_Rotate.Text.Equals("90"))
                    img.RotateFlip(RotateFlipType.Rotate90FlipNone);
                else if (comboBox_Rotate.Text.Equals("180"))
                    img.RotateFlip(RotateFlipType.Rotate180FlipNone);
                else if (comboBox_Rotate.Text.Equals("270")) img.RotateFlip(RotateFlipType.Rotate270FlipNone);

                ((LabelTextObjectStructure) UndoRedo.GetObjectByID(ObjectID)).BitmapData = ImageTool.ImageToByte(img);
                ((LabelTextObjectStructure) UndoRedo.GetObjectByID(ObjectID)).PreviewText = textBox_PreviewText.Text;
                ((LabelTextObjectStructure) UndoRedo.GetObjectByID(ObjectID)).ObjectSize = img.Size.ToString();
                ((LabelTextObjectStructure) UndoRedo.GetObjectByID(ObjectID)).FontTypeface = comboBox_BuildIn.Text;
                ((LabelTextObjectStructure) UndoRedo.GetObjectByID(ObjectID)).UseDownloadFont = radioButton_TTF.Checked;
                ((LabelTextObjectStructure) UndoRedo.GetObjectByID(ObjectID)).DownloadFont = comboBox_TTF.Text;
                ((LabelTextObjectStructure) UndoRedo.GetObjectByID(ObjectID)).X_Mul =
                    Convert.ToInt32(comboBox_XMul.Text, CultureInfo.InvariantCulture);
                ((LabelTextObjectStructure) UndoRedo.GetObjectByID(ObjectID)).Y_Mul =
                    Convert.ToInt32(comboBox_YMul.Text, CultureInfo.InvariantCulture);
                ((LabelTextObjectStructure) UndoRedo.GetObjectByID(ObjectID)).Rotate =
                    Convert.ToInt32(comboBox_Rotate.Text, CultureInfo.InvariantCulture);
                ((LabelTextObjectStructure) UndoRedo.GetObjectByID(ObjectID)).Alignment =
                    Convert.ToInt32(comboBox_Alignment.Text, CultureInfo.InvariantCulture);
                if (UndoRedo.GetCurrentState().LabelUnit.Equals("mm"))
                {
                    var pos = new Point(
                        Convert.ToInt32(Convert.ToDouble(textBox_X.Text) * _DPI / 25.4, CultureInfo.InvariantCulture),
                        Convert.ToInt32(Convert.ToDouble(textBox_Y.Text) * _DPI / 25.4, CultureInfo.InvariantCulture));
                    ((LabelTextObjectStructure) UndoRedo.GetObjectByID(ObjectID)).ObjectLocation = pos.ToString();
                }
                else
                {
                    var pos = new Point(
                        Convert.ToInt32(Convert.ToDouble(textBox_X.Text) * _DPI, CultureInfo.InvariantCulture),
                        Convert.ToInt32(Convert.ToDouble(textBox_Y.Text) * _DPI, CultureInfo.InvariantCulture));
                    ((LabelTextObjectStructure) UndoRedo.GetObjectByID(ObjectID)).ObjectLocation = pos.ToString();
                }

                // The private collection is released only after the font and bitmap work that used
                // its family is done.
                pfc.Dispose();
            }

            // The bitmap can be disposed here because its pixels were already copied into
            // BitmapData. The main form is then redrawn from the updated object.
            img.Dispose();
            GC.Collect();
            ((Customized_Panel) Key.Program.MainForm).UpdateCurrentPanel(false);
        }

        /// <summary>
        /// Measures on a throwaway 1 by 1 bitmap because MeasureString needs a Graphics. Results
        /// are raised to at least 1 in each dimension, so callers can build a bitmap from them even
        /// for empty or zero-width text.
        /// </summary>
        public static SizeF CaculateTTFTextSize(string str, Font font)
        {
            var bit = new Bitmap(1, 1, PixelFormat.Format32bppArgb);
            var g = Graphics.FromImage(bit);
            g.Clear(Color.Transparent);
            var format = new StringFormat(StringFormatFlags.NoClip);
            var resut = g.MeasureString(str, font, PointF.Empty, format);
            g.Dispose();
            bit.Dispose();
            if (resut.Width < 1) resut.Width = 1;
            if (resut.Height < 1) resut.Height = 1;
            return resut;
        }

        //UI事件
        private void textBox_TextContent_TextChanged(object sender, EventArgs e)
        {
            // Fixed text mirrors into the preview box; its TextChanged handler then re-renders.
            if (IsInit)
                textBox_PreviewText.Text = textBox_TextContent.Text;
        }

        /// <summary>
        /// Shared by all six content radios. It enables only the input that belongs to the checked
        /// source, then stores that source's code and current value on the object. A switch raises
        /// this twice, once for the radio being unchecked and once for the one being checked, and
        /// the preview is refreshed even when IsInit is false.
        /// </summary>
        private void radioButton_FixedText_CheckedChanged(object sender, EventArgs e)
        {
            textBox_TextContent.Enabled = radioButton_FixedText.Checked;
            comboBox_STR.Enabled = radioButton_STR.Checked;
            comboBox_VAL.Enabled = radioButton_VAL.Checked;
            comboBox_Formula.Enabled = radioButton_Formula.Checked;
            comboBox_COUNTER.Enabled = radioButton_COUNTER.Checked;
            comboBox_RTC.Enabled = radioButton_RTC.Checked;
            if (IsInit)
            {
                // Here only quotes are escaped; button_OK_Click additionally escapes CR and LF
                // when the dialog is confirmed.
                if (radioButton_FixedText.Checked)
                {
                    ((LabelTextObjectStructure) UndoRedo.GetObjectByID(ObjectID)).TextContentResource = 1;
                    ((LabelTextObjectStructure) UndoRedo.GetObjectByID(ObjectID)).TextContent =
                        textBox_TextContent.Text.Replace("\"", "\\[\"]");
                }
                else if (radioButton_STR.Checked)
                {
                    ((LabelTextObjectStructure) UndoRedo.GetObjectByID(ObjectID)).TextContentResource = 2;
                    ((LabelTextObjectStructure) UndoRedo.GetObjectByID(ObjectID)).TextContent = comboBox_STR.Text;
                }
                else if (radioButton_VAL.Checked)
                {
                    ((LabelTextObjectStructure) UndoRedo.GetObjectByID(ObjectID)).TextContentResource = 3;
                    ((LabelTextObjectStructure) UndoRedo.GetObjectByID(ObjectID)).TextContent = comboBox_VAL.Text;
                }
                else if (radioButton_COUNTER.Checked)
                {
                    ((LabelTextObjectStructure) UndoRedo.GetObjectByID(ObjectID)).TextContentResource = 5;
                    ((LabelTextObjectStructure) UndoRedo.GetObjectByID(ObjectID)).TextContent = comboBox_COUNTER.Text;
                }
                else if (radioButton_Formula.Checked)
                {
                    ((LabelTextObjectStructure) UndoRedo.GetObjectByID(ObjectID)).TextContentResource = 4;
                    ((LabelTextObjectStructure) UndoRedo.GetObjectByID(ObjectID)).TextContent = comboBox_Formula.Text;
                }
                else if (radioButton_RTC.Checked)
                {
                    ((LabelTextObjectStructure) UndoRedo.GetObjectByID(ObjectID)).TextContentResource = 6;
                    ((LabelTextObjectStructure) UndoRedo.GetObjectByID(ObjectID)).TextContent = comboBox_RTC.Text;
                }
            }

            UpdatePreviewImage();
        }

        /// <summary>
        /// For ROMAN.TTF as a built-in font, or for any TTF font, X and Y must stay equal. Copying
        /// X's index into Y raises Y's handler, which renders, so each change leads to one render
        /// (&amp;&amp; binds tighter than || here).
        /// </summary>
        private void comboBox_XMul_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (IsInit)
            {
                if (radioButton_BuildIn.Checked && comboBox_BuildIn.Text.Equals("ROMAN.TTF") || radioButton_TTF.Checked)
                {
                    if (comboBox_XMul.SelectedIndex != comboBox_YMul.SelectedIndex)
                        comboBox_YMul.SelectedIndex = comboBox_XMul.SelectedIndex;
                    else
                        UpdatePreviewImage();
                }
                else
                {
                    UpdatePreviewImage();
                }
            }
        }

        /// <summary>
        /// Keeps X equal to Y only when the built-in list shows ROMAN.TTF; that check does not look
        /// at which font radio is checked. Copying the index raises X's handler, which renders once
        /// the indices agree.
        /// </summary>
        private void comboBox_YMul_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (IsInit)
            {
                if (comboBox_BuildIn.Text.Equals("ROMAN.TTF"))
                {
                    if (comboBox_XMul.SelectedIndex != comboBox_YMul.SelectedIndex)
                        comboBox_XMul.SelectedIndex = comboBox_YMul.SelectedIndex;
                    else
                        UpdatePreviewImage();
                }
                else
                {
                    UpdatePreviewImage();
                }
            }
        }

        /// <summary>
        /// Choosing a built-in font resets both multipliers: 12 for "0" or ROMAN.TTF, 1 otherwise.
        /// Handlers are paused while both values change, so exactly one render follows.
        /// </summary>
        private void comboBox_Typeface_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (IsInit)
            {
                IsInit = false;
                if (comboBox_BuildIn.Text == "0" || comboBox_BuildIn.Text == "ROMAN.TTF")
                {
                    comboBox_XMul.Text = "12";
                    comboBox_YMul.Text = "12";
                }
                else
                {
                    comboBox_XMul.Text = "1";
                    comboBox_YMul.Text = "1";
                }

                IsInit = true;
                UpdatePreviewImage();
            }
        }

        /// <summary>
        /// Any change of TTF file, rotation or alignment only needs a re-render, which also writes
        /// the new value to the object.
        /// </summary>
        private void comboBox_TTF_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (IsInit)
                UpdatePreviewImage();
        }

        private void comboBox_Rotate_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (IsInit)
                UpdatePreviewImage();
        }

        private void comboBox_Alignment_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (IsInit)
                UpdatePreviewImage();
        }

        /// <summary>
        /// Shared by the X and Y boxes. Each keystroke re-renders once both hold numbers, which
        /// also stores the converted position.
        /// </summary>
        private void textBox_X_TextChanged(object sender, EventArgs e)
        {
            if (IsInit)
                UpdatePreviewImage();
        }

        /// <summary>
        /// Shared by both font radios, so a switch raises it twice. The font controls are enabled
        /// to match, and the multipliers are reset to the same defaults as
        /// comboBox_Typeface_SelectedIndexChanged. Switching to TTF always uses 12.
        /// </summary>
        private void radioButton_BuildIn_CheckedChanged(object sender, EventArgs e)
        {
            comboBox_BuildIn.Enabled = radioButton_BuildIn.Checked;
            comboBox_TTF.Enabled = radioButton_TTF.Checked;
            if (IsInit)
            {
                IsInit = false;
                if (radioButton_BuildIn.Checked)
                {
                    if (comboBox_BuildIn.Text == "0" || comboBox_BuildIn.Text == "ROMAN.TTF")
                    {
                        comboBox_XMul.Text = "12";
                        comboBox_YMul.Text = "12";
                    }
                    else
                    {
                        comboBox_XMul.Text = "1";
                        comboBox_YMul.Text = "1";
                    }
                }
                else
                {
                    // The notice appears once per switch, because only the event from the TTF
                    // radio being checked has a checked sender; the event from the built-in radio
                    // being unchecked skips it.
                    if (((RadioButton) sender).Checked)
                    {
                        var messageBox = new MessageBoxCheck();
                        messageBox.Show(DialogResult.OK,
                            Global.language_data["Do not show this message again"].ToString(),
                            Global.language_data["This software does not provide TTF font download function"] +
                            "\r\n" +
                            Global.language_data["If you want to print with TTF font, please download the font to the printer by yourself"]);
                    }

                    comboBox_XMul.Text = "12";
                    comboBox_YMul.Text = "12";
                }

                IsInit = true;
                UpdatePreviewImage();
            }
        }

        /// <summary>
        /// Confirms the dialog. A non-numeric location, or a variable source with no selected
        /// entry, shows "Invalid Value!!!" and keeps the dialog open. TextContentResource is not
        /// set here; the content radios keep it current.
        /// </summary>
        private void button_OK_Click(object sender, EventArgs e)
        {
            if (!Global.IsNumeric(textBox_X.Text) | !Global.IsNumeric(textBox_Y.Text))
            {
                MessageBoxEx.Show(this, Global.language_data["Invalid Value!!!"].ToString());
                return;
            }

            // Fixed text is stored escaped: quote becomes \["], CR becomes \[R] and LF becomes
            // \[L]. InitComboBox reverses this when the dialog is reopened.
            if (radioButton_FixedText.Checked)
            {
                ((LabelTextObjectStructure) UndoRedo.GetObjectByID(ObjectID)).TextContent =
                    textBox_TextContent.Text.Replace("\"", "\\[\"]").Replace("\r", "\\[R]").Replace("\n", "\\[L]");
            }
            else if (radioButton_STR.Checked)
            {
                if (comboBox_STR.SelectedIndex < 0)
                {
                    MessageBoxEx.Show(this, Global.language_data["Invalid Value!!!"].ToString());
                    return;
                }

                ((LabelTextObjectStructure) UndoRedo.GetObjectByID(ObjectID)).TextContent = comboBox_STR.Text;
            }
            else if (radioButton_VAL.Checked)
            {
                if (comboBox_VAL.SelectedIndex < 0)
                {
                    MessageBoxEx.Show(this, Global.language_data["Invalid Value!!!"].ToString());
                    return;
                }

                ((LabelTextObjectStructure) UndoRedo.GetObjectByID(ObjectID)).TextContent = comboBox_VAL.Text;
            }
            else if (radioButton_COUNTER.Checked)
            {
                if (comboBox_COUNTER.SelectedIndex < 0)
                {
                    MessageBoxEx.Show(this, Global.language_data["Invalid Value!!!"].ToString());
                    return;
                }

                ((LabelTextObjectStructure) UndoRedo.GetObjectByID(ObjectID)).TextContent = comboBox_COUNTER.Text;
            }
            else if (radioButton_Formula.Checked)
            {
                if (comboBox_Formula.SelectedIndex < 0)
                {
                    MessageBoxEx.Show(this, Global.language_data["Invalid Value!!!"].ToString());
                    return;
                }

                ((LabelTextObjectStructure) UndoRedo.GetObjectByID(ObjectID)).TextContent = comboBox_Formula.Text;
            }
            else if (radioButton_RTC.Checked)
            {
                if (comboBox_RTC.SelectedIndex < 0)
                {
                    MessageBoxEx.Show(this, Global.language_data["Invalid Value!!!"].ToString());
                    return;
                }

                ((LabelTextObjectStructure) UndoRedo.GetObjectByID(ObjectID)).TextContent = comboBox_RTC.Text;
            }

            // A final render stores the confirmed content together with the bitmap, size and
            // location before the dialog closes.
            UpdatePreviewImage();
            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// Closes with Cancel. This method does not undo values already written to the object by
        /// earlier renders or handlers during the session.
        /// </summary>
        private void button_Cancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// After the variable editor closes, the lists are rebuilt and the stored selection is
        /// restored. Passing false makes InitComboBox re-enable IsInit when it finishes.
        /// </summary>
        private void button_EditVar_Click(object sender, EventArgs e)
        {
            new InitializeVar(false)
            {
                StartPosition = FormStartPosition.CenterParent
            }.ShowDialog();
            InitComboBox(false);
        }

        /// <summary>
        /// Stores the new RTC choice as TextContent through the shared handler and updates the
        /// sample time label. It does not re-render the preview.
        /// </summary>
        private void comboBox_RTC_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (IsInit)
            {
                comboBox_STR_SelectedIndexChanged(sender, e);
                switch (comboBox_RTC.SelectedIndex)
                {
                    case 0:
                        label_RTCTimeFormat.Text =
                            DateTime.Now.ToString("M/d/yyyy h:mm:ss tt", new CultureInfo("en-US"));
                        break;
                    case 1:
                        label_RTCTimeFormat.Text = DateTime.Now.ToString("dddd, MMMM dd yyyy", new CultureInfo("en-US"));
                        break;
                    case 2:
                        label_RTCTimeFormat.Text = DateTime.Now.ToString("dd-MMM-yy", new CultureInfo("en-US"));
                        break;
                    case 3:
                        label_RTCTimeFormat.Text = DateTime.Now.ToString("M/d/yyyy", new CultureInfo("en-US"));
                        break;
                    case 4:
                        label_RTCTimeFormat.Text = DateTime.Now.ToString("h:mm:ss tt", new CultureInfo("en-US"));
                        break;
                    case 5:
                        label_RTCTimeFormat.Text = DateTime.Now.ToString("hh:mm tt", new CultureInfo("en-US"));
                        break;
                    case 6:
                        label_RTCTimeFormat.Text = DateTime.Now.ToString("HH:mm", new CultureInfo("en-US"));
                        break;
                }

                ((LabelTextObjectStructure) UndoRedo.GetObjectByID(ObjectID)).PreviewText = textBox_PreviewText.Text;
            }
        }

        /// <summary>
        /// Shared by the STR, VAL, FORMULA and COUNTER lists and called by the RTC handler. It
        /// writes the value of whichever source radio is checked, so a change in an inactive list
        /// leaves TextContent unchanged.
        /// </summary>
        private void comboBox_STR_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (IsInit)
            {
                if (radioButton_FixedText.Checked)
                    ((LabelTextObjectStructure) UndoRedo.GetObjectByID(ObjectID)).TextContent =
                        textBox_TextContent.Text.Replace("\"", "\\[\"]");
                else if (radioButton_STR.Checked)
                    ((LabelTextObjectStructure) UndoRedo.GetObjectByID(ObjectID)).TextContent = comboBox_STR.Text;
                else if (radioButton_VAL.Checked)
                    ((LabelTextObjectStructure) UndoRedo.GetObjectByID(ObjectID)).TextContent = comboBox_VAL.Text;
                else if (radioButton_COUNTER.Checked)
                    ((LabelTextObjectStructure) UndoRedo.GetObjectByID(ObjectID)).TextContent = comboBox_COUNTER.Text;
                else if (radioButton_Formula.Checked)
                    ((LabelTextObjectStructure) UndoRedo.GetObjectByID(ObjectID)).TextContent = comboBox_Formula.Text;
                else if (radioButton_RTC.Checked)
                    ((LabelTextObjectStructure) UndoRedo.GetObjectByID(ObjectID)).TextContent = comboBox_RTC.Text;
            }
        }

        /// <summary>
        /// Disposes the designer container if one was created, then the form's own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds and places the controls and wires their handlers. The variable combos share one
        /// handler, the six content radios share another, and both font radios and both X/Y boxes
        /// share one each. Every list uses DropDownList style, so assigning Text can only select an
        /// existing item.
        /// </summary>
        private void InitializeComponent()
        {
            groupBox_Content = new GroupBox();
            label_RTCTimeFormat = new System.Windows.Forms.Label();
            groupBox_Edit = new GroupBox();
            button_EditVar = new Button();
            comboBox_Formula = new ComboBox();
            comboBox_RTC = new ComboBox();
            radioButton_Formula = new RadioButton();
            comboBox_COUNTER = new ComboBox();
            radioButton_COUNTER = new RadioButton();
            comboBox_VAL = new ComboBox();
            radioButton_VAL = new RadioButton();
            radioButton_RTC = new RadioButton();
            comboBox_STR = new ComboBox();
            radioButton_STR = new RadioButton();
            radioButton_FixedText = new RadioButton();
            textBox_TextContent = new TextBox();
            groupBox_Typeface = new GroupBox();
            comboBox_BuildIn = new ComboBox();
            radioButton_TTF = new RadioButton();
            radioButton_BuildIn = new RadioButton();
            comboBox_TTF = new ComboBox();
            comboBox_XMul = new ComboBox();
            label_XMul = new System.Windows.Forms.Label();
            label_YMul = new System.Windows.Forms.Label();
            comboBox_YMul = new ComboBox();
            label_Unit2 = new System.Windows.Forms.Label();
            label_Unit1 = new System.Windows.Forms.Label();
            label_Degree_Unit = new System.Windows.Forms.Label();
            label_Degree = new System.Windows.Forms.Label();
            label_Location = new System.Windows.Forms.Label();
            comboBox_Rotate = new ComboBox();
            label_Y = new System.Windows.Forms.Label();
            textBox_X = new TextBox();
            textBox_Y = new TextBox();
            label_X = new System.Windows.Forms.Label();
            groupBox_PreviewData = new GroupBox();
            textBox_PreviewText = new TextBox();
            groupBox_Property = new GroupBox();
            comboBox_Alignment = new ComboBox();
            label_Alignment = new System.Windows.Forms.Label();
            button_Cancel = new Button();
            button_OK = new Button();
            groupBox_Content.SuspendLayout();
            groupBox_Edit.SuspendLayout();
            groupBox_Typeface.SuspendLayout();
            groupBox_PreviewData.SuspendLayout();
            groupBox_Property.SuspendLayout();
            SuspendLayout();

            // groupBox_Content
            groupBox_Content.Controls.Add(label_RTCTimeFormat);
            groupBox_Content.Controls.Add(groupBox_Edit);
            groupBox_Content.Controls.Add(comboBox_Formula);
            groupBox_Content.Controls.Add(comboBox_RTC);
            groupBox_Content.Controls.Add(radioButton_Formula);
            groupBox_Content.Controls.Add(comboBox_COUNTER);
            groupBox_Content.Controls.Add(radioButton_COUNTER);
            groupBox_Content.Controls.Add(comboBox_VAL);
            groupBox_Content.Controls.Add(radioButton_VAL);
            groupBox_Content.Controls.Add(radioButton_RTC);
            groupBox_Content.Controls.Add(comboBox_STR);
            groupBox_Content.Controls.Add(radioButton_STR);
            groupBox_Content.Controls.Add(radioButton_FixedText);
            groupBox_Content.Controls.Add(textBox_TextContent);
            groupBox_Content.Location = new Point(20, 87);
            groupBox_Content.Name = "groupBox_Content";
            groupBox_Content.Size = new Size(630, 135);
            groupBox_Content.TabIndex = 62;
            groupBox_Content.TabStop = false;
            groupBox_Content.Text = "Content";

            // label_RTCTimeFormat
            label_RTCTimeFormat.Location = new Point(424, 107);
            label_RTCTimeFormat.Name = "label_RTCTimeFormat";
            label_RTCTimeFormat.Size = new Size(150, 15);
            label_RTCTimeFormat.TabIndex = 48;
            label_RTCTimeFormat.Text = "d/m/yyyy h:n:s AM/PM";
            label_RTCTimeFormat.TextAlign = ContentAlignment.MiddleRight;

            // groupBox_Edit
            groupBox_Edit.Controls.Add(button_EditVar);
            groupBox_Edit.Location = new Point(580, 11);
            groupBox_Edit.Name = "groupBox_Edit";
            groupBox_Edit.Size = new Size(39, 116);
            groupBox_Edit.TabIndex = 22;
            groupBox_Edit.TabStop = false;

            // button_EditVar
            button_EditVar.Image = Properties.Resources.Settings_16x;
            button_EditVar.Location = new Point(7, 48);
            button_EditVar.Name = "button_EditVar";
            button_EditVar.Size = new Size(24, 24);
            button_EditVar.TabIndex = 15;
            button_EditVar.UseVisualStyleBackColor = true;
            button_EditVar.Click += button_EditVar_Click;

            // comboBox_Formula
            comboBox_Formula.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox_Formula.Font = new Font("Arial", 9F);
            comboBox_Formula.FormattingEnabled = true;
            comboBox_Formula.Location = new Point(444, 47);
            comboBox_Formula.Name = "comboBox_Formula";
            comboBox_Formula.Size = new Size(130, 23);
            comboBox_Formula.TabIndex = 1;
            comboBox_Formula.SelectedIndexChanged += comboBox_STR_SelectedIndexChanged;

            // comboBox_RTC
            comboBox_RTC.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox_RTC.Font = new Font("Arial", 9F);
            comboBox_RTC.FormattingEnabled = true;
            comboBox_RTC.Items.AddRange(new object[]
            {
                "General Date", "Long Date", "Medium Date", "Short Date", "Long Time", "Medium Time", "Short Time"
            });
            comboBox_RTC.Location = new Point(444, 75);
            comboBox_RTC.Name = "comboBox_RTC";
            comboBox_RTC.Size = new Size(130, 23);
            comboBox_RTC.TabIndex = 1;
            comboBox_RTC.SelectedIndexChanged += comboBox_RTC_SelectedIndexChanged;

            // radioButton_Formula
            radioButton_Formula.Location = new Point(282, 48);
            radioButton_Formula.Name = "radioButton_Formula";
            radioButton_Formula.Size = new Size(150, 19);
            radioButton_Formula.TabIndex = 5;
            radioButton_Formula.TabStop = true;
            radioButton_Formula.Text = "Formula Variable:";
            radioButton_Formula.UseVisualStyleBackColor = true;
            radioButton_Formula.CheckedChanged += radioButton_FixedText_CheckedChanged;

            // comboBox_COUNTER
            comboBox_COUNTER.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox_COUNTER.Font = new Font("Arial", 9F);
            comboBox_COUNTER.FormattingEnabled = true;
            comboBox_COUNTER.Location = new Point(176, 104);
            comboBox_COUNTER.Name = "comboBox_COUNTER";
            comboBox_COUNTER.Size = new Size(80, 23);
            comboBox_COUNTER.TabIndex = 1;
            comboBox_COUNTER.SelectedIndexChanged += comboBox_STR_SelectedIndexChanged;

            // radioButton_COUNTER
            radioButton_COUNTER.Location = new Point(14, 105);
            radioButton_COUNTER.Name = "radioButton_COUNTER";
            radioButton_COUNTER.Size = new Size(150, 19);
            radioButton_COUNTER.TabIndex = 0;
            radioButton_COUNTER.TabStop = true;
            radioButton_COUNTER.Text = "Counter Variable:";
            radioButton_COUNTER.UseVisualStyleBackColor = true;
            radioButton_COUNTER.CheckedChanged += radioButton_FixedText_CheckedChanged;

            // comboBox_VAL
            comboBox_VAL.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox_VAL.Font = new Font("Arial", 9F);
            comboBox_VAL.FormattingEnabled = true;
            comboBox_VAL.Location = new Point(176, 75);
            comboBox_VAL.Name = "comboBox_VAL";
            comboBox_VAL.Size = new Size(80, 23);
            comboBox_VAL.TabIndex = 1;
            comboBox_VAL.SelectedIndexChanged += comboBox_STR_SelectedIndexChanged;

            // radioButton_VAL
            radioButton_VAL.Location = new Point(14, 76);
            radioButton_VAL.Name = "radioButton_VAL";
            radioButton_VAL.Size = new Size(150, 19);
            radioButton_VAL.TabIndex = 0;
            radioButton_VAL.TabStop = true;
            radioButton_VAL.Text = "Numerical Variable:";
            radioButton_VAL.UseVisualStyleBackColor = true;
            radioButton_VAL.CheckedChanged += radioButton_FixedText_CheckedChanged;

            // radioButton_RTC
            radioButton_RTC.Location = new Point(282, 76);
            radioButton_RTC.Name = "radioButton_RTC";
            radioButton_RTC.Size = new Size(150, 19);
            radioButton_RTC.TabIndex = 0;
            radioButton_RTC.TabStop = true;
            radioButton_RTC.Text = "RTC Time:";
            radioButton_RTC.UseVisualStyleBackColor = true;
            radioButton_RTC.CheckedChanged += radioButton_FixedText_CheckedChanged;

            // comboBox_STR
            comboBox_STR.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox_STR.Font = new Font("Arial", 9F);
            comboBox_STR.FormattingEnabled = true;
            comboBox_STR.Location = new Point(176, 47);
            comboBox_STR.Name = "comboBox_STR";
            comboBox_STR.Size = new Size(80, 23);
            comboBox_STR.TabIndex = 1;
            comboBox_STR.SelectedIndexChanged += comboBox_STR_SelectedIndexChanged;

            // radioButton_STR
            radioButton_STR.Location = new Point(14, 48);
            radioButton_STR.Name = "radioButton_STR";
            radioButton_STR.Size = new Size(150, 19);
            radioButton_STR.TabIndex = 0;
            radioButton_STR.TabStop = true;
            radioButton_STR.Text = "String Variable:";
            radioButton_STR.UseVisualStyleBackColor = true;
            radioButton_STR.CheckedChanged += radioButton_FixedText_CheckedChanged;

            // radioButton_FixedText
            radioButton_FixedText.Location = new Point(14, 20);
            radioButton_FixedText.Name = "radioButton_FixedText";
            radioButton_FixedText.Size = new Size(150, 19);
            radioButton_FixedText.TabIndex = 0;
            radioButton_FixedText.TabStop = true;
            radioButton_FixedText.Text = "Fixed Text:";
            radioButton_FixedText.UseVisualStyleBackColor = true;
            radioButton_FixedText.CheckedChanged += radioButton_FixedText_CheckedChanged;

            // textBox_TextContent
            textBox_TextContent.ImeMode = ImeMode.Alpha;
            textBox_TextContent.Location = new Point(176, 18);
            textBox_TextContent.MaxLength = 100;
            textBox_TextContent.Name = "textBox_TextContent";
            textBox_TextContent.Size = new Size(398, 21);
            textBox_TextContent.TabIndex = 0;
            textBox_TextContent.TextChanged += textBox_TextContent_TextChanged;

            // groupBox_Typeface
            groupBox_Typeface.Controls.Add(comboBox_BuildIn);
            groupBox_Typeface.Controls.Add(radioButton_TTF);
            groupBox_Typeface.Controls.Add(radioButton_BuildIn);
            groupBox_Typeface.Controls.Add(comboBox_TTF);
            groupBox_Typeface.Controls.Add(comboBox_XMul);
            groupBox_Typeface.Controls.Add(label_XMul);
            groupBox_Typeface.Controls.Add(label_YMul);
            groupBox_Typeface.Controls.Add(comboBox_YMul);
            groupBox_Typeface.Location = new Point(20, 228);
            groupBox_Typeface.Name = "groupBox_Typeface";
            groupBox_Typeface.Size = new Size(630, 87);
            groupBox_Typeface.TabIndex = 63;
            groupBox_Typeface.TabStop = false;
            groupBox_Typeface.Text = "Typeface";

            // comboBox_BuildIn
            comboBox_BuildIn.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox_BuildIn.Font = new Font("Arial", 9F);
            comboBox_BuildIn.FormattingEnabled = true;
            comboBox_BuildIn.Items.AddRange(new object[] {"0", "1", "2", "3", "4", "5", "6", "7", "8", "ROMAN.TTF"});
            comboBox_BuildIn.Location = new Point(176, 24);
            comboBox_BuildIn.Name = "comboBox_BuildIn";
            comboBox_BuildIn.Size = new Size(120, 23);
            comboBox_BuildIn.TabIndex = 50;
            comboBox_BuildIn.SelectedIndexChanged += comboBox_Typeface_SelectedIndexChanged;

            // radioButton_TTF
            radioButton_TTF.Location = new Point(15, 51);
            radioButton_TTF.Name = "radioButton_TTF";
            radioButton_TTF.Size = new Size(150, 19);
            radioButton_TTF.TabIndex = 49;
            radioButton_TTF.TabStop = true;
            radioButton_TTF.Text = "TTF Font:";
            radioButton_TTF.UseVisualStyleBackColor = true;
            radioButton_TTF.CheckedChanged += radioButton_BuildIn_CheckedChanged;

            // radioButton_BuildIn
            radioButton_BuildIn.Location = new Point(15, 25);
            radioButton_BuildIn.Name = "radioButton_BuildIn";
            radioButton_BuildIn.Size = new Size(150, 19);
            radioButton_BuildIn.TabIndex = 48;
            radioButton_BuildIn.TabStop = true;
            radioButton_BuildIn.Text = "Build In Font:";
            radioButton_BuildIn.UseVisualStyleBackColor = true;
            radioButton_BuildIn.CheckedChanged += radioButton_BuildIn_CheckedChanged;

            // comboBox_TTF
            comboBox_TTF.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox_TTF.DropDownWidth = 250;
            comboBox_TTF.Font = new Font("Arial", 9F);
            comboBox_TTF.FormattingEnabled = true;
            comboBox_TTF.Location = new Point(176, 50);
            comboBox_TTF.Name = "comboBox_TTF";
            comboBox_TTF.Size = new Size(120, 23);
            comboBox_TTF.TabIndex = 47;
            comboBox_TTF.SelectedIndexChanged += comboBox_TTF_SelectedIndexChanged;

            // comboBox_XMul
            comboBox_XMul.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox_XMul.Font = new Font("Arial", 9F);
            comboBox_XMul.FormattingEnabled = true;
            comboBox_XMul.Location = new Point(490, 24);
            comboBox_XMul.Name = "comboBox_XMul";
            comboBox_XMul.Size = new Size(60, 23);
            comboBox_XMul.TabIndex = 23;
            comboBox_XMul.SelectedIndexChanged += comboBox_XMul_SelectedIndexChanged;

            // label_XMul
            label_XMul.Location = new Point(334, 27);
            label_XMul.Name = "label_XMul";
            label_XMul.Size = new Size(150, 15);
            label_XMul.TabIndex = 24;
            label_XMul.Text = "X-Multiplication:";

            // label_YMul
            label_YMul.Location = new Point(334, 53);
            label_YMul.Name = "label_YMul";
            label_YMul.Size = new Size(150, 15);
            label_YMul.TabIndex = 26;
            label_YMul.Text = "Y-Multiplication:";

            // comboBox_YMul
            comboBox_YMul.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox_YMul.Font = new Font("Arial", 9F);
            comboBox_YMul.Location = new Point(490, 50);
            comboBox_YMul.Name = "comboBox_YMul";
            comboBox_YMul.Size = new Size(60, 23);
            comboBox_YMul.TabIndex = 25;
            comboBox_YMul.SelectedIndexChanged += comboBox_YMul_SelectedIndexChanged;

            // label_Unit2
            label_Unit2.Location = new Point(189, 53);
            label_Unit2.Name = "label_Unit2";
            label_Unit2.Size = new Size(50, 15);
            label_Unit2.TabIndex = 42;
            label_Unit2.Text = "mm";
            label_Unit2.TextAlign = ContentAlignment.MiddleLeft;

            // label_Unit1
            label_Unit1.Location = new Point(189, 23);
            label_Unit1.Name = "label_Unit1";
            label_Unit1.Size = new Size(50, 15);
            label_Unit1.TabIndex = 41;
            label_Unit1.Text = "mm";
            label_Unit1.TextAlign = ContentAlignment.MiddleLeft;

            // label_Degree_Unit
            label_Degree_Unit.Location = new Point(556, 23);
            label_Degree_Unit.Name = "label_Degree_Unit";
            label_Degree_Unit.Size = new Size(60, 15);
            label_Degree_Unit.TabIndex = 16;
            label_Degree_Unit.Text = "Degree";

            // label_Degree
            label_Degree.Location = new Point(334, 23);
            label_Degree.Name = "label_Degree";
            label_Degree.Size = new Size(150, 15);
            label_Degree.TabIndex = 14;
            label_Degree.Text = "Rotation:";

            // label_Location
            label_Location.Location = new Point(11, 23);
            label_Location.Name = "label_Location";
            label_Location.Size = new Size(80, 15);
            label_Location.TabIndex = 13;
            label_Location.Text = "Location:";

            // comboBox_Rotate
            comboBox_Rotate.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox_Rotate.Font = new Font("Arial", 9F);
            comboBox_Rotate.FormattingEnabled = true;
            comboBox_Rotate.Items.AddRange(new object[] {"0", "90", "180", "270"});
            comboBox_Rotate.Location = new Point(490, 19);
            comboBox_Rotate.Name = "comboBox_Rotate";
            comboBox_Rotate.Size = new Size(60, 23);
            comboBox_Rotate.TabIndex = 12;
            comboBox_Rotate.SelectedIndexChanged += comboBox_Rotate_SelectedIndexChanged;

            // label_Y
            label_Y.AutoSize = true;
            label_Y.Location = new Point(104, 53);
            label_Y.Name = "label_Y";
            label_Y.Size = new Size(16, 15);
            label_Y.TabIndex = 10;
            label_Y.Text = "Y:";

            // textBox_X
            textBox_X.ImeMode = ImeMode.Alpha;
            textBox_X.Location = new Point(123, 20);
            textBox_X.Name = "textBox_X";
            textBox_X.Size = new Size(60, 21);
            textBox_X.TabIndex = 7;
            textBox_X.TextChanged += textBox_X_TextChanged;

            // textBox_Y
            textBox_Y.ImeMode = ImeMode.Alpha;
            textBox_Y.Location = new Point(123, 50);
            textBox_Y.Name = "textBox_Y";
            textBox_Y.Size = new Size(60, 21);
            textBox_Y.TabIndex = 9;
            textBox_Y.TextChanged += textBox_X_TextChanged;

            // label_X
            label_X.AutoSize = true;
            label_X.Location = new Point(104, 23);
            label_X.Name = "label_X";
            label_X.Size = new Size(17, 15);
            label_X.TabIndex = 8;
            label_X.Text = "X:";

            // groupBox_PreviewData
            groupBox_PreviewData.Controls.Add(textBox_PreviewText);
            groupBox_PreviewData.Location = new Point(20, 20);
            groupBox_PreviewData.Name = "groupBox_PreviewData";
            groupBox_PreviewData.Size = new Size(630, 60);
            groupBox_PreviewData.TabIndex = 64;
            groupBox_PreviewData.TabStop = false;
            groupBox_PreviewData.Text = "Preview Data";

            // textBox_PreviewText
            textBox_PreviewText.ImeMode = ImeMode.Alpha;
            textBox_PreviewText.Location = new Point(15, 24);
            textBox_PreviewText.MaxLength = 100;
            textBox_PreviewText.Name = "textBox_PreviewText";
            textBox_PreviewText.Size = new Size(596, 21);
            textBox_PreviewText.TabIndex = 22;
            textBox_PreviewText.TextChanged += textBox_PreviewText_TextChanged;

            // groupBox_Property
            groupBox_Property.Controls.Add(label_Location);
            groupBox_Property.Controls.Add(label_X);
            groupBox_Property.Controls.Add(textBox_Y);
            groupBox_Property.Controls.Add(label_Unit2);
            groupBox_Property.Controls.Add(textBox_X);
            groupBox_Property.Controls.Add(label_Y);
            groupBox_Property.Controls.Add(label_Unit1);
            groupBox_Property.Controls.Add(comboBox_Alignment);
            groupBox_Property.Controls.Add(label_Alignment);
            groupBox_Property.Controls.Add(comboBox_Rotate);
            groupBox_Property.Controls.Add(label_Degree);
            groupBox_Property.Controls.Add(label_Degree_Unit);
            groupBox_Property.Location = new Point(20, 321);
            groupBox_Property.Name = "groupBox_Property";
            groupBox_Property.Size = new Size(630, 83);
            groupBox_Property.TabIndex = 63;
            groupBox_Property.TabStop = false;
            groupBox_Property.Text = "Properties";

            // comboBox_Alignment
            comboBox_Alignment.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox_Alignment.Font = new Font("Arial", 9F);
            comboBox_Alignment.FormattingEnabled = true;
            comboBox_Alignment.Items.AddRange(new object[] {"0", "1", "2", "3"});
            comboBox_Alignment.Location = new Point(490, 49);
            comboBox_Alignment.Name = "comboBox_Alignment";
            comboBox_Alignment.Size = new Size(60, 23);
            comboBox_Alignment.TabIndex = 12;
            comboBox_Alignment.SelectedIndexChanged += comboBox_Alignment_SelectedIndexChanged;

            // label_Alignment
            label_Alignment.Location = new Point(334, 53);
            label_Alignment.Name = "label_Alignment";
            label_Alignment.Size = new Size(150, 15);
            label_Alignment.TabIndex = 14;
            label_Alignment.Text = "Alignment:";

            // button_Cancel
            button_Cancel.Font = new Font("Arial", 9F);
            button_Cancel.Location = new Point(342, 411);
            button_Cancel.Margin = new Padding(3, 4, 3, 4);
            button_Cancel.Name = "button_Cancel";
            button_Cancel.Size = new Size(87, 29);
            button_Cancel.TabIndex = 65;
            button_Cancel.Text = "Cancel";
            button_Cancel.UseVisualStyleBackColor = true;
            button_Cancel.Click += button_Cancel_Click;

            // button_OK
            button_OK.Font = new Font("Arial", 9F);
            button_OK.Location = new Point(248, 411);
            button_OK.Margin = new Padding(3, 4, 3, 4);
            button_OK.Name = "button_OK";
            button_OK.Size = new Size(87, 29);
            button_OK.TabIndex = 66;
            button_OK.Text = "OK";
            button_OK.UseVisualStyleBackColor = true;
            button_OK.Click += button_OK_Click;

            // EditLabelTextObject
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(665, 472);
            ControlBox = false;
            Controls.Add(button_Cancel);
            Controls.Add(button_OK);
            Controls.Add(groupBox_PreviewData);
            Controls.Add(groupBox_Content);
            Controls.Add(groupBox_Property);
            Controls.Add(groupBox_Typeface);
            Font = new Font("Arial", 9F);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            Margin = new Padding(3, 4, 3, 4);
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "EditLabelTextObject";
            ShowIcon = false;
            Text = "Edit Text";
            groupBox_Content.ResumeLayout(false);
            groupBox_Content.PerformLayout();
            groupBox_Edit.ResumeLayout(false);
            groupBox_Typeface.ResumeLayout(false);
            groupBox_PreviewData.ResumeLayout(false);
            groupBox_PreviewData.PerformLayout();
            groupBox_Property.ResumeLayout(false);
            groupBox_Property.PerformLayout();
            ResumeLayout(false);
        }
    }
}
