/*
 * Dialog that edits one label block object held in the UndoRedo state. The constructor converts
 * the object's stored dot values into the current label unit, fills the variable and font lists,
 * and selects the stored content source, all while IsInit is false so no handler writes back. Once
 * IsInit is true, control events write edits straight into that same object, and
 * UpdatePreviewImage converts the boxes back to dots, writes location, size, line space, font,
 * multipliers, rotation and alignment, then asks the main form to redraw its panel, so edits show
 * live. The content source is kept as a numeric code plus either escaped fixed text or a variable
 * name. OK validates and writes the content again before closing; Cancel only sets the dialog
 * result and closes.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using Customized_Panel.Global_Data;
using Customized_Panel.MainView.Both;

namespace Customized_Panel.MainView.Label
{
    public partial class EditLabelBlockObject : Form
    {
        #region ParameterDefine
        /// <summary>
        /// Id of the edited object. Every read and write goes through
        /// UndoRedo.GetObjectByID(ObjectID), so the form keeps no copy and each assignment changes
        /// the object in the current state immediately.
        /// </summary>
        private long ObjectID;
        /// <summary>
        /// Gate checked by most handlers. It is false while controls are filled in code, so the
        /// SelectedIndexChanged and CheckedChanged events raised by that filling do not write
        /// half-set values into the object. Grouped updates also clear it for a moment and set it
        /// again afterwards.
        /// </summary>
        private bool IsInit;
        /// <summary>
        /// Dots per inch used to convert between stored dots and displayed units. The 203 default
        /// remains only in the parameterless constructor; the ObjectID constructor replaces it with
        /// the state's DPI.
        /// </summary>
        private double _DPI = 203;
        #endregion

        #region MainFunction
        /// <summary>
        /// Builds and localizes the controls only. ObjectID stays 0, and no object data, lists or
        /// fonts are loaded.
        /// </summary>
        public EditLabelBlockObject()
        {
            InitializeComponent();
            Init();
        }

        /// <summary>
        /// Loads the object with this id into the controls. Each assignment here runs while IsInit
        /// is false, so no handler writes back. The final UpdatePreviewImage then writes the
        /// displayed values into the object once, after rounding them to dots.
        /// </summary>
        public EditLabelBlockObject(long ObjectID)
        {
            InitializeComponent();
            Init();

            // Init sets only the first two unit labels, so all five are set here from the state's
            // label unit.
            label_Unit1.Text = UndoRedo.GetCurrentState().LabelUnit;
            label_Unit2.Text = UndoRedo.GetCurrentState().LabelUnit;
            label_Unit3.Text = UndoRedo.GetCurrentState().LabelUnit;
            label_Unit4.Text = UndoRedo.GetCurrentState().LabelUnit;
            label_Unit5.Text = UndoRedo.GetCurrentState().LabelUnit;

            this.ObjectID = ObjectID;
            // The state keeps DPI as text. It is parsed with the invariant culture, so "203"
            // becomes 203.0 regardless of the user's locale.
            _DPI = Convert.ToDouble((UndoRedo.GetCurrentState().DPI), CultureInfo.InvariantCulture);
            // Adds the entries "1" through "99" to both lists, so an entry's index is always its
            // value minus one. The X/Y multiplier handlers depend on this when they copy
            // SelectedIndex from one list to the other.
            for (int i = 1; i < 100; i++)
            {
                comboBox_XMul.Items.Add(i.ToString());
                comboBox_YMul.Items.Add(i.ToString());
            }
            // Must run after ObjectID is set because it reads the object's content source. It is
            // called with the default IsStart, so it leaves IsInit false until the end of this
            // constructor.
            InitComboBox();
            textBox_PreviewText.Text = ((Global_Data.ObjectStructure.LabelBlockObjectStructure)UndoRedo.GetObjectByID(ObjectID)).PreviewText;

            //Get Font TTF
            Microsoft.Win32.RegistryKey RegKey = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(@"Software\Microsoft\Windows NT\CurrentVersion\Fonts");
            // Each value name under the registry Fonts key is one installed font. Its value is the
            // font file.
            string[] Fonts = RegKey.GetValueNames();
            for (int l = 0; l < Fonts.Length; l++)
            {
                Object InstalledPath = RegKey.GetValue(Fonts[l]);
                // A value that contains a backslash is a path rather than a bare file name. These
                // entries are skipped, so only bare file names are listed.
                if (InstalledPath.ToString().ToUpper().Contains("\\"))
                {
                    continue;
                }
                // Only entries whose value name mentions TrueType are listed. Their file names are
                // upper-cased, so a value "arial.ttf" appears as "ARIAL.TTF", the same form as the
                // default chosen below.
                if (Fonts[l].Contains("TrueType"))
                {
                    comboBox_TTF.Items.Add(InstalledPath.ToString().ToUpper());
                }
            }

            // Because IsInit is false, radioButton_BuildIn_CheckedChanged only toggles which font
            // list is enabled. It does not reset the multipliers or show its TTF notice.
            radioButton_BuildIn.Checked = !((Global_Data.ObjectStructure.LabelBlockObjectStructure)UndoRedo.GetObjectByID(ObjectID)).UseDownloadFont;
            comboBox_BuildIn.Text = ((Global_Data.ObjectStructure.LabelBlockObjectStructure)UndoRedo.GetObjectByID(ObjectID)).FontTypeface;
            radioButton_TTF.Checked = ((Global_Data.ObjectStructure.LabelBlockObjectStructure)UndoRedo.GetObjectByID(ObjectID)).UseDownloadFont;
            // When the object does not use a download font, the TTF list is preset to ARIAL.TTF,
            // so switching to TTF later starts with a value.
            comboBox_TTF.Text = ((Global_Data.ObjectStructure.LabelBlockObjectStructure)UndoRedo.GetObjectByID(ObjectID)).UseDownloadFont ? ((Global_Data.ObjectStructure.LabelBlockObjectStructure)UndoRedo.GetObjectByID(ObjectID)).DownloadFont : "ARIAL.TTF";
            // The multipliers are set after the built-in font. Because the typeface and multiplier
            // handlers are gated, the stored X_Mul and Y_Mul stay as stored instead of being
            // replaced by the 12 or 1 defaults.
            comboBox_XMul.Text = ((Global_Data.ObjectStructure.LabelBlockObjectStructure)UndoRedo.GetObjectByID(ObjectID)).X_Mul.ToString();
            comboBox_YMul.Text = ((Global_Data.ObjectStructure.LabelBlockObjectStructure)UndoRedo.GetObjectByID(ObjectID)).Y_Mul.ToString();
            comboBox_Rotate.Text = ((Global_Data.ObjectStructure.LabelBlockObjectStructure)UndoRedo.GetObjectByID(ObjectID)).Rotate.ToString();
            comboBox_Alignment.Text = ((Global_Data.ObjectStructure.LabelBlockObjectStructure)UndoRedo.GetObjectByID(ObjectID)).Alignment.ToString();

            // Shows at most two decimals in the current culture. UpdatePreviewImage parses the
            // boxes in the current culture too, so the decimal separator is the same in both
            // directions.
            string dspformat = "0.##";
            Console.WriteLine("The current culture is {0}, {1}", CultureInfo.CurrentCulture.Name, dspformat);
            // Millimetres are dots / DPI * 25.4. For example, 406 dots at 203 DPI is 2 inches,
            // displayed as "50.8".
            if (UndoRedo.GetCurrentState().LabelUnit.Equals("mm"))
            {
                PointF InitLocation = Parser.string2pointf(((Global_Data.ObjectStructure.LabelBlockObjectStructure)UndoRedo.GetObjectByID(ObjectID)).ObjectLocation);
                textBox_X.Text = ((InitLocation.X / _DPI) * 25.4).ToString(dspformat);
                textBox_Y.Text = ((InitLocation.Y / _DPI) * 25.4).ToString(dspformat);
                SizeF InitSize = Parser.string2sizef(((Global_Data.ObjectStructure.LabelBlockObjectStructure)UndoRedo.GetObjectByID(ObjectID)).ObjectSize);
                textBox_Width.Text = ((Convert.ToDouble(InitSize.Width, CultureInfo.InvariantCulture) / _DPI) * 25.4).ToString(dspformat);
                textBox_Height.Text = ((Convert.ToDouble(InitSize.Height, CultureInfo.InvariantCulture) / _DPI) * 25.4).ToString(dspformat);
                int InitLineSpace = ((Global_Data.ObjectStructure.LabelBlockObjectStructure)UndoRedo.GetObjectByID(ObjectID)).LineSpace;
                textBox_LineSpace.Text = ((InitLineSpace / _DPI) * 25.4).ToString(dspformat);
            }
            else
            {
                // Any unit other than mm is shown as dots / DPI, that is, in inches. For example,
                // 300 dots at 203 DPI displays as "1.48".
                PointF InitLocation = Parser.string2pointf(((Global_Data.ObjectStructure.LabelBlockObjectStructure)UndoRedo.GetObjectByID(ObjectID)).ObjectLocation);
                textBox_X.Text = (InitLocation.X / _DPI).ToString(dspformat);
                textBox_Y.Text = (InitLocation.Y / _DPI).ToString(dspformat);
                SizeF InitSize = Parser.string2sizef(((Global_Data.ObjectStructure.LabelBlockObjectStructure)UndoRedo.GetObjectByID(ObjectID)).ObjectSize);
                textBox_Width.Text = (InitSize.Width / _DPI).ToString(dspformat);
                textBox_Height.Text = (InitSize.Height / _DPI).ToString(dspformat);
                int InitLineSpace = ((Global_Data.ObjectStructure.LabelBlockObjectStructure)UndoRedo.GetObjectByID(ObjectID)).LineSpace;
                textBox_LineSpace.Text = (InitLineSpace / _DPI).ToString(dspformat);
            }
            // The RTC sample label has to be filled here because comboBox_RTC_SelectedIndexChanged
            // is gated by IsInit. It did not run when InitComboBox selected the RTC entry.
            switch (comboBox_RTC.SelectedIndex)
            {
                case 0:
                    // Index 0 ("General Date") shows the current en-US date and 12-hour time.
                    // Indices 1 to 6 follow the Designer item order.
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
                default:
                    break;
            }
            // Enables the handlers, then pushes all displayed values into the object once and
            // redraws the panel.
            IsInit = true;
            UpdatePreviewImage();
        }
        #endregion

        #region Init
        /// <summary>
        /// Replaces control captions with entries from Global.language_data. Radio button captions
        /// get a trailing colon. The unit labels come from the state's label unit, not from the
        /// language table.
        /// </summary>
        private void Init()
        {
            //Text
            this.Text = Global.language_data["Edit Block"].ToString();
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
            groupBox_Typeface.Text = Global.language_data["Typeface"].ToString();
            radioButton_BuildIn.Text = Global.language_data["Build In Font"].ToString() + ":";
            radioButton_TTF.Text = Global.language_data["TTF Font"].ToString() + ":";
            label_XMul.Text = Global.language_data["X-multiplication"].ToString() + ":";
            label_YMul.Text = Global.language_data["Y-multiplication"].ToString() + ":";
            groupBox_Property.Text = Global.language_data["Properties"].ToString();
            label_Location.Text = Global.language_data["Location"].ToString() + ":";
            label_Degree.Text = Global.language_data["Rotation"].ToString() + ":";
            label_Alignment.Text = Global.language_data["Alignment"].ToString() + ":";
            label_Degree_Unit.Text = Global.language_data["Degree"].ToString();
            label_Size.Text = Global.language_data["Size"].ToString() + ":";
            label_Width.Text = Global.language_data["Width"].ToString() + ":";
            label_Height.Text = Global.language_data["Height"].ToString() + ":";
            button_OK.Text = Global.language_data["OK"].ToString();
            button_Cancel.Text = Global.language_data["Cancel"].ToString();
        }

        /// <summary>
        /// Refills the four variable lists from the current state and reselects the object's
        /// content source. IsStart true (from the constructor) leaves IsInit false for the caller
        /// to set. False (after the variable editor) turns the handlers back on at the end.
        /// </summary>
        private void InitComboBox(bool IsStart = true)
        {
            // Every SelectedIndex and Checked assignment below raises handlers that must not write
            // back yet.
            IsInit = false;
            // A single tooltip is shared by the four variable lists. Zero delays make it appear at
            // once for the highlighted entry, and each list hides it when its drop-down closes.
            ToolTip tt = new ToolTip();
            tt.AutoPopDelay = 0; // Hold it up until it's time to close
            tt.InitialDelay = 0; // Show it immediately
            tt.ReshowDelay = 0; // Don't collapse and re-open; just show the first one
            tt.ShowAlways = true;
            comboBox_STR.Items.Clear();
            // Owner drawing lets each row draw its own name and, while highlighted, show the
            // variable's description in the tooltip.
            comboBox_STR.DrawMode = DrawMode.OwnerDrawFixed;
            comboBox_STR.DrawItem += new DrawItemEventHandler((s, e) =>
            {
                // Index is -1 when there is no item to draw, so nothing is drawn in that case.
                if (e.Index >= 0)
                {
                    e.DrawBackground();
                    String text = comboBox_STR.GetItemText(comboBox_STR.Items[e.Index]);
                    String desc = "";
                    // Looks the description up in the state's STR list at draw time, so it
                    // reflects the latest variables. The first entry whose Var equals the row text
                    // wins, and the description stays "" when none matches.
                    foreach (VarStructure a in UndoRedo.GetCurrentState().STR)
                    {
                        if (a.Var.Equals(text))
                        {
                            desc = a.Description;
                            break;
                        }
                    }
                    using (SolidBrush br = new SolidBrush(e.ForeColor))
                        e.Graphics.DrawString(text, e.Font, br, e.Bounds);
                    // The tooltip is shown only for the highlighted row while the list is open. It
                    // sits just right of and 4 pixels below that row.
                    if ((e.State & DrawItemState.Selected) == DrawItemState.Selected && comboBox_STR.DroppedDown)
                        tt.Show(desc, comboBox_STR, e.Bounds.Right, e.Bounds.Bottom + 4);
                    e.DrawFocusRectangle();
                }
            });
            comboBox_STR.DropDownClosed += new EventHandler((s, e) =>
            {
                tt.Hide(comboBox_STR);
            });
            // Items are Var names in state order, so an item's index equals its position in the
            // STR list.
            for (int i = 0; i < UndoRedo.GetCurrentState().STR.Count; i++)
            {
                comboBox_STR.Items.Add(UndoRedo.GetCurrentState().STR[i].Var);
            }

            // Same pattern as the STR list, with names and descriptions taken from the state's VAL
            // list.
            comboBox_VAL.Items.Clear();
            comboBox_VAL.DrawMode = DrawMode.OwnerDrawFixed;
            comboBox_VAL.DrawItem += new DrawItemEventHandler((s, e) =>
            {
                if (e.Index >= 0)
                {
                    e.DrawBackground();
                    String text = comboBox_VAL.GetItemText(comboBox_VAL.Items[e.Index]);
                    String desc = "";
                    foreach(VarStructure a in UndoRedo.GetCurrentState().VAL)
                    {
                        if(a.Var.Equals(text))
                        {
                            desc = a.Description;
                            break;
                        }
                    }
                    using (SolidBrush br = new SolidBrush(e.ForeColor))
                        e.Graphics.DrawString(text, e.Font, br, e.Bounds);
                    if ((e.State & DrawItemState.Selected) == DrawItemState.Selected && comboBox_VAL.DroppedDown)
                        tt.Show(desc, comboBox_VAL, e.Bounds.Right, e.Bounds.Bottom + 4);
                    e.DrawFocusRectangle();
                }
            });
            comboBox_VAL.DropDownClosed += new EventHandler((s, e) =>
            {
                tt.Hide(comboBox_VAL);
            });
            for (int i = 0; i < UndoRedo.GetCurrentState().VAL.Count; i++)
            {
                comboBox_VAL.Items.Add(UndoRedo.GetCurrentState().VAL[i].Var);
            }

            // Same pattern, using the state's FORMULA list.
            comboBox_Formula.Items.Clear();
            comboBox_Formula.DrawMode = DrawMode.OwnerDrawFixed;
            comboBox_Formula.DrawItem += new DrawItemEventHandler((s, e) =>
            {
                if (e.Index >= 0)
                {
                    e.DrawBackground();
                    String text = comboBox_Formula.GetItemText(comboBox_Formula.Items[e.Index]);
                    String desc = "";
                    foreach (VarStructure a in UndoRedo.GetCurrentState().FORMULA)
                    {
                        if (a.Var.Equals(text))
                        {
                            desc = a.Description;
                            break;
                        }
                    }
                    using (SolidBrush br = new SolidBrush(e.ForeColor))
                        e.Graphics.DrawString(text, e.Font, br, e.Bounds);
                    if ((e.State & DrawItemState.Selected) == DrawItemState.Selected && comboBox_Formula.DroppedDown)
                        tt.Show(desc, comboBox_Formula, e.Bounds.Right, e.Bounds.Bottom + 4);
                    e.DrawFocusRectangle();
                }
            });
            comboBox_Formula.DropDownClosed += new EventHandler((s, e) =>
            {
                tt.Hide(comboBox_Formula);
            });
            for (int i = 0; i < UndoRedo.GetCurrentState().FORMULA.Count; i++)
            {
                comboBox_Formula.Items.Add(UndoRedo.GetCurrentState().FORMULA[i].Var);
            }

            // Same pattern, using the state's COUNTER list.
            comboBox_COUNTER.Items.Clear();
            comboBox_COUNTER.DrawMode = DrawMode.OwnerDrawFixed;
            comboBox_COUNTER.DrawItem += new DrawItemEventHandler((s, e) =>
            {
                if (e.Index >= 0)
                {
                    e.DrawBackground();
                    String text = comboBox_COUNTER.GetItemText(comboBox_COUNTER.Items[e.Index]);
                    String desc = "";
                    foreach (VarStructure a in UndoRedo.GetCurrentState().COUNTER)
                    {
                        if (a.Var.Equals(text))
                        {
                            desc = a.Description;
                            break;
                        }
                    }
                    using (SolidBrush br = new SolidBrush(e.ForeColor))
                        e.Graphics.DrawString(text, e.Font, br, e.Bounds);
                    if ((e.State & DrawItemState.Selected) == DrawItemState.Selected && comboBox_COUNTER.DroppedDown)
                        tt.Show(desc, comboBox_COUNTER, e.Bounds.Right, e.Bounds.Bottom + 4);
                    e.DrawFocusRectangle();
                }
            });
            comboBox_COUNTER.DropDownClosed += new EventHandler((s, e) =>
            {
                tt.Hide(comboBox_COUNTER);
            });
            for (int i = 0; i < UndoRedo.GetCurrentState().COUNTER.Count; i++)
            {
                comboBox_COUNTER.Items.Add(UndoRedo.GetCurrentState().COUNTER[i].Var);
            }

            // The RTC list is owner-drawn without a tooltip. Its seven fixed format names come
            // from the Designer and are not cleared or reloaded.
            comboBox_RTC.DrawMode = DrawMode.OwnerDrawFixed;
            comboBox_RTC.DrawItem += new DrawItemEventHandler((s, e) =>
            {
                if (e.Index >= 0)
                {
                    e.DrawBackground();
                    String text = comboBox_RTC.GetItemText(comboBox_RTC.Items[e.Index]);
                    using (SolidBrush br = new SolidBrush(e.ForeColor))
                        e.Graphics.DrawString(text, e.Font, br, e.Bounds);
                    e.DrawFocusRectangle();
                }
            });

            // Restores the source from its stored code: 1 fixed text, 2 STR, 3 VAL, 4 Formula, 5
            // COUNTER, 6 RTC. These are the codes radioButton_FixedText_CheckedChanged writes. Any
            // other code leaves the radios and lists untouched.
            switch (((Global_Data.ObjectStructure.LabelBlockObjectStructure)UndoRedo.GetObjectByID(ObjectID)).TextContentResource)
            {
                case 1:
                    radioButton_FixedText.Checked = true;
                    // Decodes the tokens the handlers write. For example, a stored "A\[R]\[L]B"
                    // becomes "A", a carriage return, a line feed, then "B", and \["] becomes a
                    // double quote.
                    textBox_TextContent.Text = ((Global_Data.ObjectStructure.LabelBlockObjectStructure)UndoRedo.GetObjectByID(ObjectID)).TextContent
                        .Replace("\\[L]", "\n").Replace("\\[R]", "\r").Replace("\\[\"]", "\"");
                    // Every unused list is set to its first entry so that switching to another
                    // source later already has a selection.
                    comboBox_STR.SelectedIndex = 0;
                    comboBox_VAL.SelectedIndex = 0;
                    comboBox_Formula.SelectedIndex = 0;
                    comboBox_COUNTER.SelectedIndex = 0;
                    comboBox_RTC.SelectedIndex = 0;
                    break;
                case 2:
                    radioButton_STR.Checked = true;
                    textBox_TextContent.Text = "";
                    // The stored variable name is reselected only if it still exists in the
                    // refreshed list. Otherwise the first variable is selected.
                    if (comboBox_STR.Items.Contains(((Global_Data.ObjectStructure.LabelBlockObjectStructure)UndoRedo.GetObjectByID(ObjectID)).TextContent))
                    {
                        comboBox_STR.Text = ((Global_Data.ObjectStructure.LabelBlockObjectStructure)UndoRedo.GetObjectByID(ObjectID)).TextContent;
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
                case 3:
                    radioButton_VAL.Checked = true;
                    textBox_TextContent.Text = "";
                    comboBox_STR.SelectedIndex = 0;
                    if (comboBox_VAL.Items.Contains(((Global_Data.ObjectStructure.LabelBlockObjectStructure)UndoRedo.GetObjectByID(ObjectID)).TextContent))
                    {
                        comboBox_VAL.Text = ((Global_Data.ObjectStructure.LabelBlockObjectStructure)UndoRedo.GetObjectByID(ObjectID)).TextContent;
                    }
                    else
                    {
                        comboBox_VAL.SelectedIndex = 0;
                    }
                    comboBox_Formula.SelectedIndex = 0;
                    comboBox_COUNTER.SelectedIndex = 0;
                    comboBox_RTC.SelectedIndex = 0;
                    break;
                case 4:
                    radioButton_Formula.Checked = true;
                    textBox_TextContent.Text = "";
                    comboBox_STR.SelectedIndex = 0;
                    comboBox_VAL.SelectedIndex = 0;
                    if (comboBox_Formula.Items.Contains(((Global_Data.ObjectStructure.LabelBlockObjectStructure)UndoRedo.GetObjectByID(ObjectID)).TextContent))
                    {
                        comboBox_Formula.Text = ((Global_Data.ObjectStructure.LabelBlockObjectStructure)UndoRedo.GetObjectByID(ObjectID)).TextContent;
                    }
                    else
                    {
                        comboBox_Formula.SelectedIndex = 0;
                    }
                    comboBox_COUNTER.SelectedIndex = 0;
                    comboBox_RTC.SelectedIndex = 0;
                    break;
                case 5:
                    radioButton_COUNTER.Checked = true;
                    textBox_TextContent.Text = "";
                    comboBox_STR.SelectedIndex = 0;
                    comboBox_VAL.SelectedIndex = 0;
                    comboBox_Formula.SelectedIndex = 0;
                    if (comboBox_COUNTER.Items.Contains(((Global_Data.ObjectStructure.LabelBlockObjectStructure)UndoRedo.GetObjectByID(ObjectID)).TextContent))
                    {
                        comboBox_COUNTER.Text = ((Global_Data.ObjectStructure.LabelBlockObjectStructure)UndoRedo.GetObjectByID(ObjectID)).TextContent;
                    }
                    else
                    {
                        comboBox_COUNTER.SelectedIndex = 0;
                    }
                    comboBox_RTC.SelectedIndex = 0;
                    break;
                case 6:
                    radioButton_RTC.Checked = true;
                    textBox_TextContent.Text = "";
                    comboBox_STR.SelectedIndex = 0;
                    comboBox_VAL.SelectedIndex = 0;
                    comboBox_Formula.SelectedIndex = 0;
                    comboBox_COUNTER.SelectedIndex = 0;
                    if (comboBox_RTC.Items.Contains(((Global_Data.ObjectStructure.LabelBlockObjectStructure)UndoRedo.GetObjectByID(ObjectID)).TextContent))
                    {
                        comboBox_RTC.Text = ((Global_Data.ObjectStructure.LabelBlockObjectStructure)UndoRedo.GetObjectByID(ObjectID)).TextContent;
                    }
                    else
                    {
                        comboBox_RTC.SelectedIndex = 0;
                    }
                    break;
                default:
                    break;
            }
            // After the variable editor, the handlers come back on here. At startup the
            // constructor still has fields to fill and sets IsInit itself.
            if (!IsStart)
            {
                IsInit = true;
            }
        }
        #endregion

        #region Logic
        /// <summary>
        /// Each edit of the preview text rewrites the object and redraws the panel.
        /// </summary>
        private void textBox_PreviewText_TextChanged(object sender, EventArgs e)
        {
            if (IsInit)
            {
                UpdatePreviewImage();
            }
        }

        /// <summary>
        /// Despite its name, this is the path that commits edits: it converts the boxes to dots and
        /// writes preview text, location, size, line space, font choice, multipliers, rotation and
        /// alignment into the object. It then redraws the main form's panel. It does not write
        /// TextContent or the source code.
        /// </summary>
        private void UpdatePreviewImage()
        {
            // Writes nothing while any of the five numeric boxes holds a non-numeric value, so
            // partial typing leaves the object as it was.
            if (!Global.IsNumeric(textBox_X.Text) || !Global.IsNumeric(textBox_Y.Text) || !Global.IsNumeric(textBox_Width.Text) || !Global.IsNumeric(textBox_Height.Text) || !Global.IsNumeric(textBox_LineSpace.Text))
            {
                return;
            }
            ((Global_Data.ObjectStructure.LabelBlockObjectStructure)UndoRedo.GetObjectByID(ObjectID)).PreviewText = textBox_PreviewText.Text;

            // The displayed value * DPI / unit gives dots: 25.4 for mm, 1 for inches. For example,
            // 10 mm at 203 DPI is 79.92, which Convert.ToInt32 rounds to 80 dots.
            double unit = 1;
            if (UndoRedo.GetCurrentState().LabelUnit.Equals("mm"))
            {
                unit = 25.4;
            }
            else
                unit = 1;
            // The location is stored as the string form of a Point. The constructor reads it back
            // with Parser.string2pointf.
            Point NewLocation = new Point(Convert.ToInt32((Convert.ToDouble(textBox_X.Text) * _DPI) / unit, CultureInfo.InvariantCulture), Convert.ToInt32((Convert.ToDouble(textBox_Y.Text) * _DPI) / unit, CultureInfo.InvariantCulture));
            ((Global_Data.ObjectStructure.LabelBlockObjectStructure)UndoRedo.GetObjectByID(ObjectID)).ObjectLocation = NewLocation.ToString();
            // The size is stored as a Size string and read back with Parser.string2sizef. The line
            // space below is stored as a plain dot count.
            Size NewSize = new Size(Convert.ToInt32((Convert.ToDouble(textBox_Width.Text) * _DPI) / unit, CultureInfo.InvariantCulture), Convert.ToInt32((Convert.ToDouble(textBox_Height.Text) * _DPI) / unit, CultureInfo.InvariantCulture));
            ((Global_Data.ObjectStructure.LabelBlockObjectStructure)UndoRedo.GetObjectByID(ObjectID)).ObjectSize = NewSize.ToString();
            ((Global_Data.ObjectStructure.LabelBlockObjectStructure)UndoRedo.GetObjectByID(ObjectID)).LineSpace = Convert.ToInt32((Convert.ToDouble(textBox_LineSpace.Text) * _DPI) / unit, CultureInfo.InvariantCulture);

            ((Global_Data.ObjectStructure.LabelBlockObjectStructure)UndoRedo.GetObjectByID(ObjectID)).FontTypeface = comboBox_BuildIn.Text;
            ((Global_Data.ObjectStructure.LabelBlockObjectStructure)UndoRedo.GetObjectByID(ObjectID)).UseDownloadFont = radioButton_TTF.Checked;
            ((Global_Data.ObjectStructure.LabelBlockObjectStructure)UndoRedo.GetObjectByID(ObjectID)).DownloadFont = comboBox_TTF.Text;
            ((Global_Data.ObjectStructure.LabelBlockObjectStructure)UndoRedo.GetObjectByID(ObjectID)).X_Mul = Convert.ToInt32(comboBox_XMul.Text, CultureInfo.InvariantCulture);
            ((Global_Data.ObjectStructure.LabelBlockObjectStructure)UndoRedo.GetObjectByID(ObjectID)).Y_Mul = Convert.ToInt32(comboBox_YMul.Text, CultureInfo.InvariantCulture);
            ((Global_Data.ObjectStructure.LabelBlockObjectStructure)UndoRedo.GetObjectByID(ObjectID)).Rotate = Convert.ToInt32(comboBox_Rotate.Text, CultureInfo.InvariantCulture);
            ((Global_Data.ObjectStructure.LabelBlockObjectStructure)UndoRedo.GetObjectByID(ObjectID)).Alignment = Convert.ToInt32(comboBox_Alignment.Text, CultureInfo.InvariantCulture);
            ((Customized_Panel)Global_Data.Key.Program.MainForm).UpdateCurrentPanel(false);
        }

        /// <summary>
        /// Typed fixed text is mirrored into the preview box, whose own handler then updates the
        /// object and the panel. TextContent itself is stored only on a source change, a list
        /// change, or OK.
        /// </summary>
        private void textBox_TextContent_TextChanged(object sender, EventArgs e)
        {
            if (IsInit)
            {
                textBox_PreviewText.Text = textBox_TextContent.Text;
            }
        }

        /// <summary>
        /// Shared by all six content radios. It fires both for the radio that was cleared and for
        /// the one that was checked, and each time it enables only the input that belongs to the
        /// checked source.
        /// </summary>
        private void radioButton_FixedText_CheckedChanged(object sender, EventArgs e)
        {
            textBox_TextContent.Enabled = radioButton_FixedText.Checked;
            comboBox_STR.Enabled = radioButton_STR.Checked;
            comboBox_VAL.Enabled = radioButton_VAL.Checked;
            comboBox_Formula.Enabled = radioButton_Formula.Checked;
            comboBox_COUNTER.Enabled = radioButton_COUNTER.Checked;
            comboBox_RTC.Enabled = radioButton_RTC.Checked;
            // Stores the source code and its content. Fixed text is escaped in this order: quotes
            // first, then \r and \n. For example, text with a "hi" line ending in a carriage
            // return and line feed stores \["]hi\["]\[R]\[L], which InitComboBox decodes back.
            if (IsInit)
            {
                if (radioButton_FixedText.Checked)
                {
                    ((Global_Data.ObjectStructure.LabelBlockObjectStructure)UndoRedo.GetObjectByID(ObjectID)).TextContentResource = 1;
                    ((Global_Data.ObjectStructure.LabelBlockObjectStructure)UndoRedo.GetObjectByID(ObjectID)).TextContent = textBox_TextContent.Text.Replace("\"", "\\[\"]").Replace("\r", "\\[R]").Replace("\n", "\\[L]");
                }
                else if (radioButton_STR.Checked)
                {
                    ((Global_Data.ObjectStructure.LabelBlockObjectStructure)UndoRedo.GetObjectByID(ObjectID)).TextContentResource = 2;
                    ((Global_Data.ObjectStructure.LabelBlockObjectStructure)UndoRedo.GetObjectByID(ObjectID)).TextContent = comboBox_STR.Text;
                }
                else if (radioButton_VAL.Checked)
                {
                    ((Global_Data.ObjectStructure.LabelBlockObjectStructure)UndoRedo.GetObjectByID(ObjectID)).TextContentResource = 3;
                    ((Global_Data.ObjectStructure.LabelBlockObjectStructure)UndoRedo.GetObjectByID(ObjectID)).TextContent = comboBox_VAL.Text;
                }
                else if (radioButton_COUNTER.Checked)
                {
                    ((Global_Data.ObjectStructure.LabelBlockObjectStructure)UndoRedo.GetObjectByID(ObjectID)).TextContentResource = 5;
                    ((Global_Data.ObjectStructure.LabelBlockObjectStructure)UndoRedo.GetObjectByID(ObjectID)).TextContent = comboBox_COUNTER.Text;

                }
                else if (radioButton_Formula.Checked)
                {
                    ((Global_Data.ObjectStructure.LabelBlockObjectStructure)UndoRedo.GetObjectByID(ObjectID)).TextContentResource = 4;
                    ((Global_Data.ObjectStructure.LabelBlockObjectStructure)UndoRedo.GetObjectByID(ObjectID)).TextContent = comboBox_Formula.Text;
                }
                else if (radioButton_RTC.Checked)
                {
                    ((Global_Data.ObjectStructure.LabelBlockObjectStructure)UndoRedo.GetObjectByID(ObjectID)).TextContentResource = 6;
                    ((Global_Data.ObjectStructure.LabelBlockObjectStructure)UndoRedo.GetObjectByID(ObjectID)).TextContent = comboBox_RTC.Text;
                }
            }
            // Runs even while IsInit is false. UpdatePreviewImage's numeric check is the only
            // guard on this call.
            UpdatePreviewImage();
        }

        /// <summary>
        /// With the built-in ROMAN.TTF or any TTF font, X and Y are kept equal. Copying X's index
        /// into Y raises Y's handler, which does the single update. For example, X going from 12 to
        /// 15 sets Y's index to 14, and Y then updates the object.
        /// </summary>
        private void comboBox_XMul_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (IsInit)
            {
                if ((radioButton_BuildIn.Checked && comboBox_BuildIn.Text.Equals("ROMAN.TTF")) || radioButton_TTF.Checked)
                {
                    if (comboBox_XMul.SelectedIndex != comboBox_YMul.SelectedIndex)
                    {
                        comboBox_YMul.SelectedIndex = comboBox_XMul.SelectedIndex;
                    }
                    else
                    {
                        UpdatePreviewImage();
                    }
                }
                else
                {
                    UpdatePreviewImage();
                }
            }
        }

        /// <summary>
        /// Checks only the built-in list's text, not which font radio is set. With ROMAN.TTF
        /// selected it mirrors Y into X, and X's handler then finds the indices equal and updates.
        /// Otherwise it updates directly.
        /// </summary>
        private void comboBox_YMul_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (IsInit)
            {
                if (comboBox_BuildIn.Text.Equals("ROMAN.TTF"))
                {
                    if (comboBox_XMul.SelectedIndex != comboBox_YMul.SelectedIndex)
                    {
                        comboBox_XMul.SelectedIndex = comboBox_YMul.SelectedIndex;
                    }
                    else
                    {
                        UpdatePreviewImage();
                    }
                }
                else
                {
                    UpdatePreviewImage();
                }
            }
        }

        /// <summary>
        /// A new built-in font resets both multipliers to 12 for "0" or ROMAN.TTF and to 1 for the
        /// others. IsInit is cleared meanwhile so the multiplier handlers neither update nor copy
        /// indices, and one update follows.
        /// </summary>
        private void comboBox_Typeface_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (IsInit)
            {
                IsInit = false;
                if ((comboBox_BuildIn.Text == "0") || (comboBox_BuildIn.Text == "ROMAN.TTF"))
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
        /// The TTF, rotation and alignment lists need no extra logic. When handlers are enabled,
        /// each change simply pushes all values into the object.
        /// </summary>
        private void comboBox_TTF_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (IsInit)
            {
                UpdatePreviewImage();
            }
        }

        private void comboBox_Rotate_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (IsInit)
            {
                UpdatePreviewImage();
            }
        }

        private void comboBox_Alignment_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (IsInit)
            {
                UpdatePreviewImage();
            }
        }

        private void comboBox_Fit_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (IsInit)
            {
                UpdatePreviewImage();
            }
        }

        /// <summary>
        /// Shared by the X, Y, Width, Height and LineSpace boxes. Each keystroke tries an update,
        /// and UpdatePreviewImage skips it until all five boxes are numeric.
        /// </summary>
        private void textBox_X_TextChanged(object sender, EventArgs e)
        {
            if (IsInit)
            {
                UpdatePreviewImage();
            }
        }

        /// <summary>
        /// Shared by both typeface radios, so it runs twice per switch. Each run enables the list
        /// that belongs to the checked radio and, when handlers are on, resets the multipliers for
        /// the font kind now in use.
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
                    // Same defaults as comboBox_Typeface_SelectedIndexChanged: 12 for "0" or
                    // ROMAN.TTF and 1 for the other built-in fonts.
                    if ((comboBox_BuildIn.Text == "0") || (comboBox_BuildIn.Text == "ROMAN.TTF"))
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
                    // Both events of a switch to TTF reach this branch, but only the event from
                    // the radio that became checked passes this test. The notice therefore appears
                    // once per switch.
                    if (((RadioButton)sender).Checked)
                    {
                        Global_Data.MessageBoxCheck mb = new Global_Data.MessageBoxCheck();
                        mb.Show(DialogResult.OK, Global.language_data["Do not show this message again"].ToString(), Global.language_data["This software does not provide TTF font download function"].ToString() + "\r\n" + Global.language_data["If you want to print with TTF font, please download the font to the printer by yourself"].ToString());
                    }
                    // TTF fonts always start at 12 × 12.
                    comboBox_XMul.Text = "12";
                    comboBox_YMul.Text = "12";
                }
                IsInit = true;
                UpdatePreviewImage();
            }
        }

        /// <summary>
        /// Validates the inputs, stores the content of the checked source, pushes all values once
        /// more, and closes with OK. A failed check shows a message and leaves the dialog open.
        /// </summary>
        private void button_OK_Click(object sender, EventArgs e)
        {
            if (!Global.IsNumeric(textBox_X.Text) || !Global.IsNumeric(textBox_Y.Text) || !Global.IsNumeric(textBox_Width.Text) || !Global.IsNumeric(textBox_Height.Text) || !Global.IsNumeric(textBox_LineSpace.Text))
            {
                Global_Data.MessageBoxEx.Show(this, Global.language_data["Invalid Value!!!"].ToString());
                return;
            }
            // Re-stores TextContent with the same escaping as the radio handler.
            // TextContentResource is left as the radio handler last set it.
            if (radioButton_FixedText.Checked)
            {
                ((Global_Data.ObjectStructure.LabelBlockObjectStructure)UndoRedo.GetObjectByID(ObjectID)).TextContent = textBox_TextContent.Text.Replace("\"", "\\[\"]").Replace("\r", "\\[R]").Replace("\n", "\\[L]");
            }
            else if (radioButton_STR.Checked)
            {
                // A variable source needs a selected entry. Index -1 (nothing selected, for
                // example an empty list) is rejected.
                if (comboBox_STR.SelectedIndex < 0)
                {
                    Global_Data.MessageBoxEx.Show(this, Global.language_data["Invalid Value!!!"].ToString());
                    return;
                }
                ((Global_Data.ObjectStructure.LabelBlockObjectStructure)UndoRedo.GetObjectByID(ObjectID)).TextContent = comboBox_STR.Text;
            }
            else if (radioButton_VAL.Checked)
            {
                if (comboBox_VAL.SelectedIndex < 0)
                {
                    Global_Data.MessageBoxEx.Show(this, Global.language_data["Invalid Value!!!"].ToString());
                    return;
                }
                ((Global_Data.ObjectStructure.LabelBlockObjectStructure)UndoRedo.GetObjectByID(ObjectID)).TextContent = comboBox_VAL.Text;
            }
            else if (radioButton_COUNTER.Checked)
            {
                if (comboBox_COUNTER.SelectedIndex < 0)
                {
                    Global_Data.MessageBoxEx.Show(this, Global.language_data["Invalid Value!!!"].ToString());
                    return;
                }
                ((Global_Data.ObjectStructure.LabelBlockObjectStructure)UndoRedo.GetObjectByID(ObjectID)).TextContent = comboBox_COUNTER.Text;
            }
            else if (radioButton_Formula.Checked)
            {
                if (comboBox_Formula.SelectedIndex < 0)
                {
                    Global_Data.MessageBoxEx.Show(this, Global.language_data["Invalid Value!!!"].ToString());
                    return;
                }
                ((Global_Data.ObjectStructure.LabelBlockObjectStructure)UndoRedo.GetObjectByID(ObjectID)).TextContent = comboBox_Formula.Text;
            }
            else if (radioButton_RTC.Checked)
            {
                if (comboBox_RTC.SelectedIndex < 0)
                {
                    Global_Data.MessageBoxEx.Show(this, Global.language_data["Invalid Value!!!"].ToString());
                    return;
                }
                ((Global_Data.ObjectStructure.LabelBlockObjectStructure)UndoRedo.GetObjectByID(ObjectID)).TextContent = comboBox_RTC.Text;
            }
            // Final push of all numeric and font fields before the dialog result is set.
            UpdatePreviewImage();
            this.DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// Only sets the result and closes. Values already written into the object while editing
        /// are not reverted here.
        /// </summary>
        private void button_Cancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// Opens the variable editor modally, then reloads the lists because variables may have
        /// been added, renamed or removed.
        /// </summary>
        private void button_EditVar_Click(object sender, EventArgs e)
        {
            InitializeVar IV = new InitializeVar(false);
            IV.StartPosition = FormStartPosition.CenterParent;
            IV.ShowDialog();
            // Reselects the stored source and variable, drops a name that no longer exists to the
            // first entry, and turns the handlers back on.
            InitComboBox(false);
        }

        /// <summary>
        /// A new RTC format stores its name as content, refreshes the sample label with the current
        /// time, and writes the preview text. It does not redraw the panel.
        /// </summary>
        private void comboBox_RTC_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (IsInit)
            {
                // Reuses the shared writer so TextContent follows the checked source.
                comboBox_STR_SelectedIndexChanged(sender, e);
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
                    default:
                        break;
                }
                ((Global_Data.ObjectStructure.LabelBlockObjectStructure)UndoRedo.GetObjectByID(ObjectID)).PreviewText = textBox_PreviewText.Text;
            }
        }

        /// <summary>
        /// Shared by the STR, VAL, Formula and COUNTER lists and called from the RTC handler. It
        /// writes the checked source's current input into TextContent without changing the source
        /// code or redrawing the panel.
        /// </summary>
        private void comboBox_STR_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (IsInit)
            {
                if (radioButton_FixedText.Checked)
                {
                    ((Global_Data.ObjectStructure.LabelBlockObjectStructure)UndoRedo.GetObjectByID(ObjectID)).TextContent = textBox_TextContent.Text.Replace("\"", "\\[\"]");
                }
                else if (radioButton_STR.Checked)
                {
                    ((Global_Data.ObjectStructure.LabelBlockObjectStructure)UndoRedo.GetObjectByID(ObjectID)).TextContent = comboBox_STR.Text;
                }
                else if (radioButton_VAL.Checked)
                {
                    ((Global_Data.ObjectStructure.LabelBlockObjectStructure)UndoRedo.GetObjectByID(ObjectID)).TextContent = comboBox_VAL.Text;
                }
                else if (radioButton_COUNTER.Checked)
                {
                    ((Global_Data.ObjectStructure.LabelBlockObjectStructure)UndoRedo.GetObjectByID(ObjectID)).TextContent = comboBox_COUNTER.Text;

                }
                else if (radioButton_Formula.Checked)
                {
                    ((Global_Data.ObjectStructure.LabelBlockObjectStructure)UndoRedo.GetObjectByID(ObjectID)).TextContent = comboBox_Formula.Text;
                }
                else if (radioButton_RTC.Checked)
                {
                    ((Global_Data.ObjectStructure.LabelBlockObjectStructure)UndoRedo.GetObjectByID(ObjectID)).TextContent = comboBox_RTC.Text;
                }
            }
        }
        #endregion
    }
}
