namespace Customized_Panel
{
    /// <summary>
    /// 觸控按鈕控制項
    /// </summary>
    public class EditTouchEventItem : System.Windows.Forms.Form
    {
        #region Private Member
        /// <summary>
        /// 暫時儲存傳進來的ObjectID
        /// </summary>
        private long ObjectID;
        private bool IsInit;
        /// <summary>
        /// 字型的Style
        /// </summary>
        private System.Drawing.FontStyle tmpFontStyle;
        /// <summary>
        /// 暫存BmpData
        /// </summary>
        private byte[] TmpBmpData = new byte[0];

        #region Form Component
        private global::Customized_Panel.ToolBoxControl.BaseControl baseControl;
        private BlackBeltCoder.ColorToolStripDropDownButton CDropDown_TextColor;
        private System.Windows.Forms.ComboBox combobox_FontSize;
        private System.Windows.Forms.ComboBox combobox_FontStyle;
        #endregion
        #endregion
        #region Contructor
        /// <summary>
        /// 初始化欄位
        /// </summary>
        public EditTouchEventItem()
            : base()
        {
            // 此項式Form designer要求的方法
            InitializeComponent();
        }
        /// <summary>
        /// 初始化欄位
        /// </summary>
        /// <param name="ObjectID">此物件的ID</param>
        public EditTouchEventItem(long ObjectID)
            : base()
        {
            // 此項式Form designer要求的方法
            InitializeComponent();
            groupBox_Properties.Text = Global.language_data["Properties"].ToString();
            groupBox_Location.Text = Global.language_data["Location"].ToString();
            groupBox_Size.Text = Global.language_data["Size"].ToString();
            label_width.Text = Global.language_data["Width"].ToString() + ":";
            label_height.Text = Global.language_data["Height"].ToString() + ":";
            label_Pixel1.Text = Global.language_data["Pixels"].ToString();
            label_Pixel2.Text = Global.language_data["Pixels"].ToString();
            groupBox_Image.Text = Global.language_data["Image"].ToString();
            radioButton_Editable.Text = Global.language_data["Editable"].ToString();
            groupBox_Background.Text = Global.language_data["Background"].ToString();
            checkBox_Background.Text = Global.language_data["Background"].ToString();
            checkBox_Border.Text = Global.language_data["Border"].ToString();
            label_Stroke.Text = Global.language_data["Stroke"].ToString() + ":";
            label_Pixel3.Text = Global.language_data["Pixels"].ToString();
            groupBoxEditiableText.Text = Global.language_data["Text"].ToString();
            radioButton_LoadImage.Text = Global.language_data["Load Image"].ToString();
            radioButton_Transparent.Text = Global.language_data["Transparent"].ToString();
            button_OK.Text = Global.language_data["OK"].ToString();
            button_Cancel.Text = Global.language_data["Cancel"].ToString();

            this.ObjectID = ObjectID;

            InitNumericUpDown();
            init_bg();
            create_toolbar_font();
            init_toolbar_font();
            switch (Global_Data.UndoRedo.GetObjectByID(ObjectID).ToolBoxObjectType)
            {
                default:
                    return;
                case (int)Global_Data.PanelObjectType.CompoundEvent:
                    this.Text = Global.language_data["Edit"].ToString() + " - " + Global.language_data["Compound Event"].ToString();
                    this.Size = new System.Drawing.Size(860, 480);
                    button_OK.Location = new System.Drawing.Point(325, 400);
                    button_Cancel.Location = new System.Drawing.Point(435, 400);
                    baseControl = new global::Customized_Panel.ToolBoxControl.CompoundEventControl(ObjectID);
                    break;
                case (int)Global_Data.PanelObjectType.SwitchPanel:
                    this.Text = Global.language_data["Edit"].ToString() + " - " + Global.language_data["Switch Panel"].ToString();
                    this.Size = new System.Drawing.Size(750, 480);
                    button_OK.Location = new System.Drawing.Point(270, 400);
                    button_Cancel.Location = new System.Drawing.Point(380, 400);
                    baseControl = new global::Customized_Panel.ToolBoxControl.SwitchPanelControl(ObjectID);
                    break;
                case (int)Global_Data.PanelObjectType.Exit:
                case (int)Global_Data.PanelObjectType.Calibration:
                    if (Global_Data.UndoRedo.GetObjectByID(ObjectID).ToolBoxObjectType.Equals((int)Global_Data.PanelObjectType.Exit))
                    {
                        this.Text = Global.language_data["Edit"].ToString() + " - " + Global.language_data["Exit"].ToString();
                    }
                    else if (Global_Data.UndoRedo.GetObjectByID(ObjectID).ToolBoxObjectType.Equals((int)Global_Data.PanelObjectType.Calibration))
                    {
                        this.Text = Global.language_data["Edit"].ToString() + " - " + Global.language_data["Calibration"].ToString();
                    }
                    this.Size = new System.Drawing.Size(500, 480);
                    button_OK.Location = new System.Drawing.Point(145, 400);
                    button_Cancel.Location = new System.Drawing.Point(255, 400);
                    break;
                case (int)Global_Data.PanelObjectType.TSPLCommand:
                    this.Text = Global.language_data["Edit"].ToString() + " - " + Global.language_data["TSPL Command"].ToString();
                    this.Size = new System.Drawing.Size(860, 480);
                    button_OK.Location = new System.Drawing.Point(345, 400);
                    button_Cancel.Location = new System.Drawing.Point(455, 400);
                    baseControl = new global::Customized_Panel.ToolBoxControl.TSPLCMDControl(ObjectID);
                    break;
                case (int)Global_Data.PanelObjectType.InputVariable:
                    this.Text = Global.language_data["Edit"].ToString() + " - " + Global.language_data["Input Variable"].ToString();
                    this.Size = new System.Drawing.Size(840, 480);
                    button_OK.Location = new System.Drawing.Point(315, 400);
                    button_Cancel.Location = new System.Drawing.Point(425, 400);
                    baseControl = new global::Customized_Panel.ToolBoxControl.InputTextControl(ObjectID);
                    break;
                case (int)Global_Data.PanelObjectType.ComboBox:
                    this.Text = Global.language_data["Edit"].ToString() + " - " + Global.language_data["Menu List"].ToString();
                    this.Size = new System.Drawing.Size(900, 480);
                    button_OK.Location = new System.Drawing.Point(345, 400);
                    button_Cancel.Location = new System.Drawing.Point(455, 400);
                    baseControl = new global::Customized_Panel.ToolBoxControl.ComboBoxControl(ObjectID);
                    break;
                case (int)Global_Data.PanelObjectType.InitTextBox:
                    this.Text = Global.language_data["Edit"].ToString() + " - " + Global.language_data["Set Variable"].ToString();
                    this.Size = new System.Drawing.Size(870, 480);
                    button_OK.Location = new System.Drawing.Point(330, 400);
                    button_Cancel.Location = new System.Drawing.Point(440, 400);
                    baseControl = new global::Customized_Panel.ToolBoxControl.InitialTextControl(ObjectID);
                    break;
                case (int)Global_Data.PanelObjectType.IncreaseDecrease:
                    this.Text = Global.language_data["Edit"].ToString() + " - " + Global.language_data["Increase / Decrease Value"].ToString();
                    this.Size = new System.Drawing.Size(750, 480);
                    button_OK.Location = new System.Drawing.Point(270, 400);
                    button_Cancel.Location = new System.Drawing.Point(380, 400);
                    baseControl = new global::Customized_Panel.ToolBoxControl.InDeControl(ObjectID);
                    break;
                case (int)Global_Data.PanelObjectType.DisplayTextBox:
                    this.Text = Global.language_data["Edit"].ToString() + " - " + Global.language_data["Display Variable"].ToString();
                    this.Size = new System.Drawing.Size(840, 480);
                    button_OK.Location = new System.Drawing.Point(315, 400);
                    button_Cancel.Location = new System.Drawing.Point(425, 400);
                    baseControl = new global::Customized_Panel.ToolBoxControl.DisplayTextControl(ObjectID);
                    break;
                case (int)Global_Data.PanelObjectType.PrintLabel:
                    this.Text = Global.language_data["Edit"].ToString() + " - " + Global.language_data["Print Label"].ToString();
                    this.Size = new System.Drawing.Size(720, 480);
                    button_OK.Location = new System.Drawing.Point(255, 400);
                    button_Cancel.Location = new System.Drawing.Point(355, 400);
                    baseControl = new global::Customized_Panel.ToolBoxControl.PrintLabelControl(ObjectID);
                    break;
                case (int)Global_Data.PanelObjectType.ImageBox:
                    this.Text = Global.language_data["Edit"].ToString() + " - " + Global.language_data["Image Box"].ToString();
                    this.groupBox_Image.Enabled = false;
                    this.Size = new System.Drawing.Size(740, 480);
                    button_OK.Location = new System.Drawing.Point(265, 400);
                    button_Cancel.Location = new System.Drawing.Point(375, 400);
                    baseControl = new global::Customized_Panel.ToolBoxControl.ImageBoxControl(ObjectID);
                    break;
                case (int)Global_Data.PanelObjectType.Speed:
                case (int)Global_Data.PanelObjectType.Density:
                case (int)Global_Data.PanelObjectType.Direction:
                case (int)Global_Data.PanelObjectType.Country:
                case (int)Global_Data.PanelObjectType.CodePage:
                case (int)Global_Data.PanelObjectType.PrintMode:
                    switch (Global_Data.UndoRedo.GetObjectByID(ObjectID).ToolBoxObjectType)
                    {
                        case (int)Global_Data.PanelObjectType.Speed:
                            this.Text = Global.language_data["Edit"].ToString() + " - " + Global.language_data["Speed"].ToString();
                            break;
                        case (int)Global_Data.PanelObjectType.Density:
                            this.Text = Global.language_data["Edit"].ToString() + " - " + Global.language_data["Density"].ToString();
                            break;
                        case (int)Global_Data.PanelObjectType.Country:
                            this.Text = Global.language_data["Edit"].ToString() + " - " + Global.language_data["Country"].ToString();
                            break;
                        case (int)Global_Data.PanelObjectType.CodePage:
                            this.Text = Global.language_data["Edit"].ToString() + " - " + Global.language_data["Code Page"].ToString();
                            break;
                        case (int)Global_Data.PanelObjectType.PrintMode:
                            this.Text = Global.language_data["Edit"].ToString() + " - " + Global.language_data["Print Mode"].ToString();
                            break;
                        case (int)Global_Data.PanelObjectType.Direction:
                            this.Text = Global.language_data["Edit"].ToString() + " - " + Global.language_data["Direction"].ToString();
                            break;
                    }
                    this.Size = new System.Drawing.Size(860, 480);
                    button_OK.Location = new System.Drawing.Point(325, 400);
                    button_Cancel.Location = new System.Drawing.Point(435, 400);
                    baseControl = new global::Customized_Panel.ToolBoxControl.SystemMenuControl(ObjectID);
                    break;
                case (int)Global_Data.PanelObjectType.QueryDatabase:
                    this.Text = Global.language_data["Edit"].ToString() + " - " + Global.language_data["Query Database"].ToString();
                    this.Size = new System.Drawing.Size(1080, 480);
                    button_OK.Location = new System.Drawing.Point(435, 400);
                    button_Cancel.Location = new System.Drawing.Point(545, 400);
                    baseControl = new global::Customized_Panel.ToolBoxControl.QueryDatabaseControl(ObjectID);
                    break;
            }
            if (baseControl != null)
            {
                baseControl.Location = new System.Drawing.Point(480, 12);
                this.Controls.Add(baseControl);
            }

            IsInit = true;
        }
        #endregion
        #region Private Function
        private void InitNumericUpDown()
        {
            numericUpDown_X.Minimum = System.Decimal.MinValue;
            numericUpDown_X.Maximum = System.Decimal.MaxValue;

            numericUpDown_Y.Minimum = System.Decimal.MinValue;
            numericUpDown_Y.Maximum = System.Decimal.MaxValue;

            numericUpDown_width.Minimum = 10;
            numericUpDown_width.Maximum = 9999;

            numericUpDown_height.Minimum = 10;
            numericUpDown_height.Maximum = 9999;

            System.Drawing.Point ControlLocation = Parser.string2point(Global_Data.UndoRedo.GetObjectByID(ObjectID).ObjectLocation);
            numericUpDown_X.Value = System.Convert.ToDecimal(ControlLocation.X, System.Globalization.CultureInfo.InvariantCulture);
            numericUpDown_Y.Value = System.Convert.ToDecimal(ControlLocation.Y, System.Globalization.CultureInfo.InvariantCulture);

            System.Drawing.Size ControlSize = Parser.string2size(Global_Data.UndoRedo.GetObjectByID(ObjectID).ObjectSize);
            numericUpDown_width.Value = System.Convert.ToDecimal(ControlSize.Width, System.Globalization.CultureInfo.InvariantCulture);
            numericUpDown_height.Value = System.Convert.ToDecimal(ControlSize.Height, System.Globalization.CultureInfo.InvariantCulture);
        }
        void init_bg()
        {
            this.numericUpDown_Stroke.Minimum = 1;
            this.numericUpDown_Stroke.Maximum = 9999;

            this.checkBox_Background.Checked = Global_Data.UndoRedo.GetObjectByID(ObjectID).HasBackgroundColor;
            this.button_Background.BackColor = System.Drawing.Color.FromArgb(Global_Data.UndoRedo.GetObjectByID(ObjectID).BackgroundColor);
            this.checkBox_Border.Checked = Global_Data.UndoRedo.GetObjectByID(ObjectID).HasBorderColor;
            this.button_Border.BackColor = System.Drawing.Color.FromArgb(Global_Data.UndoRedo.GetObjectByID(ObjectID).BorderColor);
            this.numericUpDown_Stroke.Value = System.Convert.ToDecimal(Global_Data.UndoRedo.GetObjectByID(ObjectID).BorderWidth, System.Globalization.CultureInfo.InvariantCulture);
        }
        private void create_toolbar_font()
        {
            // ForeColor
            this.CDropDown_TextColor = new BlackBeltCoder.ColorToolStripDropDownButton();
            this.CDropDown_TextColor.Click += new BlackBeltCoder.ColorToolStripDropDownButton.ColorPaletteEventHandler(font_SelectedValueChanged);
            this.toolStrip_font.Items.Add(this.CDropDown_TextColor);

            // FontStyle
            this.combobox_FontStyle = new System.Windows.Forms.ComboBox();
            foreach (System.Drawing.FontFamily f in System.Drawing.FontFamily.Families)
            {
                if (f.IsStyleAvailable(System.Drawing.FontStyle.Regular))
                {
                    this.combobox_FontStyle.Items.Add(f.Name.ToString());
                }
            }
            System.Windows.Forms.ToolStripControlHost tscFontStyle = new System.Windows.Forms.ToolStripControlHost(this.combobox_FontStyle);
            combobox_FontStyle.Width = 100;
            combobox_FontStyle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // AutoSize ComboBox
            int InternalComboWidth = combobox_FontStyle.DropDownWidth;
            System.Drawing.Graphics g = this.CreateGraphics();
            for (int i = 0; i < combobox_FontStyle.Items.Count; i++)
            {
                combobox_FontStyle.SelectedIndex = i;
                System.Drawing.SizeF size = g.MeasureString(combobox_FontStyle.Text, combobox_FontStyle.Font);
                if (InternalComboWidth < (int)size.Width)
                {
                    InternalComboWidth = (int)size.Width;
                }
            }
            combobox_FontStyle.DropDownWidth = combobox_FontStyle.Width;
            if (combobox_FontStyle.DropDownWidth < InternalComboWidth)
            {
                combobox_FontStyle.DropDownWidth = InternalComboWidth;
            }
            // AutoSize end
            combobox_FontStyle.Text = "Arial";
            combobox_FontStyle.SelectedValueChanged += new System.EventHandler(font_SelectedValueChanged);
            this.toolStrip_font.Items.Insert(1, tscFontStyle);


            // FontSize
            this.combobox_FontSize = new System.Windows.Forms.ComboBox();
            int[] FontSizeitem = new int[] { 
                8, 9, 10, 12, 14, 16, 18, 20, 22, 24, 26, 28, 36, 48, 72 
            };
            foreach (int sizeitem in FontSizeitem)
            {
                this.combobox_FontSize.Items.Add(sizeitem);
            }
            System.Windows.Forms.ToolStripControlHost tscFontSize = new System.Windows.Forms.ToolStripControlHost(this.combobox_FontSize);
            combobox_FontSize.Text = "12";
            combobox_FontSize.Width = 50;
            combobox_FontSize.SelectedValueChanged += new System.EventHandler(font_SelectedValueChanged);
            combobox_FontSize.TextChanged += new System.EventHandler(font_SizeChanged);
            combobox_FontSize.LostFocus += new System.EventHandler(font_SizeChanged_LostFocus);
            this.toolStrip_font.Items.Insert(2, tscFontSize);

            // Bold Button
            System.Windows.Forms.ToolStripButton bold = new System.Windows.Forms.ToolStripButton(global::Customized_Panel.Properties.Resources.Bold_16x);
            bold.Text = Global.language_data["Bold"].ToString();
            bold.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            bold.Click += new System.EventHandler(toolbutton_Onclik);
            this.toolStrip_font.Items.Add(bold);
            // Italic Button
            System.Windows.Forms.ToolStripButton italic = new System.Windows.Forms.ToolStripButton(global::Customized_Panel.Properties.Resources.Italic_16x);
            italic.Text = Global.language_data["Italic"].ToString();
            italic.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            italic.Click += new System.EventHandler(toolbutton_Onclik);
            this.toolStrip_font.Items.Add(italic);
            // Underline Button
            System.Windows.Forms.ToolStripButton underline = new System.Windows.Forms.ToolStripButton(global::Customized_Panel.Properties.Resources.Underline_16x);
            underline.Text = Global.language_data["Underline"].ToString();
            underline.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            underline.Click += new System.EventHandler(toolbutton_Onclik);
            this.toolStrip_font.Items.Add(underline);
            // Strikethrough Button
            System.Windows.Forms.ToolStripButton strikethrough = new System.Windows.Forms.ToolStripButton(global::Customized_Panel.Properties.Resources.StrikeThrough_16x);
            strikethrough.Text = Global.language_data["StrikeThrough"].ToString();
            strikethrough.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            strikethrough.Click += new System.EventHandler(toolbutton_Onclik);
            this.toolStrip_font.Items.Add(strikethrough);
        }
        private void init_toolbar_font()
        {
            System.Windows.Forms.ToolStripButton tmpToolStripButton = new System.Windows.Forms.ToolStripButton();
            foreach (System.Windows.Forms.ToolStripItem tsi in this.toolStrip_font.Items)
            {
                if (tsi.GetType().Equals(typeof(System.Windows.Forms.ToolStripButton)))
                {
                    tmpToolStripButton = (System.Windows.Forms.ToolStripButton)tsi;
                    if (tmpToolStripButton.Text == Global.language_data["Bold"].ToString())
                    {
                        tmpToolStripButton.Checked = Global_Data.UndoRedo.GetObjectByID(ObjectID).Bold;
                        if (tmpToolStripButton.Checked) tmpFontStyle |= System.Drawing.FontStyle.Bold;
                    }
                    if (tmpToolStripButton.Text == Global.language_data["Italic"].ToString())
                    {
                        tmpToolStripButton.Checked = Global_Data.UndoRedo.GetObjectByID(ObjectID).Italic;
                        if (tmpToolStripButton.Checked) tmpFontStyle |= System.Drawing.FontStyle.Italic;
                    }
                    if (tmpToolStripButton.Text == Global.language_data["Underline"].ToString())
                    {
                        tmpToolStripButton.Checked = Global_Data.UndoRedo.GetObjectByID(ObjectID).Underline;
                        if (tmpToolStripButton.Checked) tmpFontStyle |= System.Drawing.FontStyle.Underline;
                    }
                    if (tmpToolStripButton.Text == Global.language_data["StrikeThrough"].ToString())
                    {
                        tmpToolStripButton.Checked = Global_Data.UndoRedo.GetObjectByID(ObjectID).StrikeThrough;
                        if (tmpToolStripButton.Checked) tmpFontStyle |= System.Drawing.FontStyle.Strikeout;
                    }
                }
            }
            CDropDown_TextColor.Value = System.Drawing.Color.FromArgb(Global_Data.UndoRedo.GetObjectByID(ObjectID).TextColor);
            combobox_FontSize.Text = Global_Data.UndoRedo.GetObjectByID(ObjectID).TextSize.ToString();
            combobox_FontStyle.Text = Global_Data.UndoRedo.GetObjectByID(ObjectID).FontTypeface;
            this.textBox_Input.Text = Global_Data.UndoRedo.GetObjectByID(ObjectID).TextContent;
            switch (Global_Data.UndoRedo.GetObjectByID(ObjectID).ToolBoxObjectType)
            {
                case (int)Global_Data.PanelObjectType.ComboBox:
                case (int)Global_Data.PanelObjectType.InputVariable:
                case (int)Global_Data.PanelObjectType.DisplayTextBox:
                    this.groupBoxEditiableText.Visible = false;
                    break;
            }
            switch (Global_Data.UndoRedo.GetObjectByID(ObjectID).ButtonImageMode)
            {
                case Global_Data.ImageMode.Editable:
                    TmpBmpData = null;
                    this.radioButton_Editable.Checked = true;
                    break;
                case Global_Data.ImageMode.LoadImage:
                    TmpBmpData = Global_Data.UndoRedo.GetObjectByID(ObjectID).BitmapData;
                    this.radioButton_LoadImage.Checked = true;
                    break;
                case Global_Data.ImageMode.Transparent:
                    TmpBmpData = null;
                    this.radioButton_Transparent.Checked = true;
                    break;
                case Global_Data.ImageMode.ImageBox:
                    TmpBmpData = Global_Data.UndoRedo.GetObjectByID(ObjectID).BitmapData;
                    this.groupBox_Image.Enabled = false;
                    break;
            }
        }
        #endregion
        #region Event Func
        private void font_SelectedValueChanged(object sender, System.EventArgs e)
        {
            if (IsInit)
            {
                Global_Data.UndoRedo.GetObjectByID(ObjectID).TextColor = this.CDropDown_TextColor.Value.ToArgb();
                Global_Data.UndoRedo.GetObjectByID(ObjectID).FontTypeface = combobox_FontStyle.Text;
                int tmpTextSize;
                if (int.TryParse(combobox_FontSize.Text, System.Globalization.NumberStyles.Integer, System.Globalization.CultureInfo.InvariantCulture, out tmpTextSize))
                    Global_Data.UndoRedo.GetObjectByID(ObjectID).TextSize = tmpTextSize;
                ((Customized_Panel)Global_Data.Key.Program.MainForm).UpdateCurrentPanel(false);
            }
        }
        private void font_SizeChanged(object sender, System.EventArgs e)
        {
            if (IsInit)
            {
                if (!Global.IsNumeric(combobox_FontSize.Text))
                    return;
                font_SelectedValueChanged(sender, e);
            }
        }
        private void font_SizeChanged_LostFocus(object sender, System.EventArgs e)
        {
            if (IsInit)
            {
                if (!Global.IsNumeric(combobox_FontSize.Text))
                    combobox_FontSize.Text = "12";
            }
        }
        private void toolbutton_Onclik(object sender, System.EventArgs e)
        {
            if (IsInit)
            {
                var c = (System.Windows.Forms.ToolStripButton)sender;
                c.Checked = !c.Checked;
                System.Windows.Forms.ToolStripButton TmpToolStripButton = new System.Windows.Forms.ToolStripButton();
                foreach (System.Windows.Forms.ToolStripItem tsi in this.toolStrip_font.Items)
                {
                    if (tsi.GetType().Equals(typeof(System.Windows.Forms.ToolStripButton)))
                    {
                        TmpToolStripButton = (System.Windows.Forms.ToolStripButton)tsi;
                        if (TmpToolStripButton.Text == Global.language_data["Bold"].ToString())
                        {
                            Global_Data.UndoRedo.GetObjectByID(ObjectID).Bold = TmpToolStripButton.Checked;
                        }
                        if (TmpToolStripButton.Text == Global.language_data["Italic"].ToString())
                        {
                            Global_Data.UndoRedo.GetObjectByID(ObjectID).Italic = TmpToolStripButton.Checked;
                        }
                        if (TmpToolStripButton.Text == Global.language_data["Underline"].ToString())
                        {
                            Global_Data.UndoRedo.GetObjectByID(ObjectID).Underline = TmpToolStripButton.Checked;
                        }
                        if (TmpToolStripButton.Text == Global.language_data["StrikeThrough"].ToString())
                        {
                            Global_Data.UndoRedo.GetObjectByID(ObjectID).StrikeThrough = TmpToolStripButton.Checked;
                        }
                    }
                }
                Global_Data.UndoRedo.GetObjectByID(ObjectID).TextContent = this.textBox_Input.Text;
                ((Customized_Panel)Global_Data.Key.Program.MainForm).UpdateCurrentPanel(false);
            }
        }

        private void button_OK_Click(object sender, System.EventArgs e)
        {
            if (Global_Data.UndoRedo.GetObjectByID(ObjectID).ToolBoxObjectType == (int)Global_Data.PanelObjectType.CompoundEvent)
            {
                if (((global::Customized_Panel.ToolBoxControl.CompoundEventControl)(this.baseControl)).ConfirmChange() == false)
                {
                    return;
                }
            }
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Close();
        }
        private void numericUpDown_ValueChanged(object sender, System.EventArgs e)
        {
            if (IsInit)
            {
                Global_Data.UndoRedo.GetObjectByID(ObjectID).ObjectLocation = new System.Drawing.Point((int)numericUpDown_X.Value, (int)numericUpDown_Y.Value).ToString();
                Global_Data.UndoRedo.GetObjectByID(ObjectID).ObjectSize = new System.Drawing.Size((int)numericUpDown_width.Value, (int)numericUpDown_height.Value).ToString();
                ((Customized_Panel)Global_Data.Key.Program.MainForm).UpdateCurrentPanel(false);
            }
        }
        private void button_Cancel_Click(object sender, System.EventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Close();
        }
        private void button_ChangeImage_Click(object sender, System.EventArgs e)
        {
            System.Windows.Forms.OpenFileDialog od = new System.Windows.Forms.OpenFileDialog();
            od.Title = "Select Image";
            od.InitialDirectory = @".\";
            od.Filter = "image files (*.jpg;*.jpeg;*.gif;*.png;*.bmp)|*.jpg;*.jpeg;*.gif;*.png;*.bmp";
            string path = "";
            if (od.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                path = od.FileName.ToString();
            }
            else
            {
                return;
            }

            try
            {
                System.Drawing.Bitmap tmpBmp = new System.Drawing.Bitmap(path);
            }
            catch
            {
                System.Windows.Forms.MessageBox.Show(Global.language_data["Bad image data!!!"].ToString(), ""
                    , System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                return;
            }
        }
        private void button_TransparentImg_Click(object sender, System.EventArgs e)
        {
        }

        private void radioButton_CheckedChanged(object sender, System.EventArgs e)
        {
            this.groupBox_Background.Enabled = this.radioButton_Editable.Checked;
            this.groupBoxEditiableText.Enabled = this.radioButton_Editable.Checked;
            this.button_Load.Enabled = this.radioButton_LoadImage.Checked;

            if (IsInit)
            {
                if (Global_Data.UndoRedo.GetObjectByID(ObjectID).ToolBoxObjectType == (int)Global_Data.PanelObjectType.ImageBox)
                {
                    Global_Data.UndoRedo.GetObjectByID(ObjectID).ButtonImageMode = Global_Data.ImageMode.ImageBox;
                    Global_Data.UndoRedo.GetObjectByID(ObjectID).BitmapData = this.TmpBmpData;
                }
                else if (sender.Equals(this.radioButton_Editable) && this.radioButton_Editable.Checked)
                {
                    Global_Data.UndoRedo.GetObjectByID(ObjectID).ButtonImageMode = Global_Data.ImageMode.Editable;
                    TmpBmpData = Global_Data.UndoRedo.GetObjectByID(ObjectID).BitmapData;
                    Global_Data.UndoRedo.GetObjectByID(ObjectID).BitmapData = null;
                }
                else if (sender.Equals(this.radioButton_LoadImage) && this.radioButton_LoadImage.Checked)
                {
                    Global_Data.UndoRedo.GetObjectByID(ObjectID).ButtonImageMode = Global_Data.ImageMode.LoadImage;
                    Global_Data.UndoRedo.GetObjectByID(ObjectID).BitmapData = this.TmpBmpData;
                }
                else if (sender.Equals(this.radioButton_Transparent) && this.radioButton_Transparent.Checked)
                {
                    Global_Data.UndoRedo.GetObjectByID(ObjectID).ButtonImageMode = Global_Data.ImageMode.Transparent;
                    TmpBmpData = Global_Data.UndoRedo.GetObjectByID(ObjectID).BitmapData;
                    Global_Data.UndoRedo.GetObjectByID(ObjectID).BitmapData = null;
                }
                ((Customized_Panel)Global_Data.Key.Program.MainForm).UpdateCurrentPanel(false);
            }
        }
        private void checkBox_Background_CheckedChanged(object sender, System.EventArgs e)
        {
            this.button_Background.Enabled = checkBox_Background.Checked;
            if (IsInit)
            {
                Global_Data.UndoRedo.GetObjectByID(ObjectID).HasBackgroundColor = checkBox_Background.Checked;
                ((Customized_Panel)Global_Data.Key.Program.MainForm).UpdateCurrentPanel(false);
            }
        }

        private void checkBox_Border_CheckedChanged(object sender, System.EventArgs e)
        {
            this.button_Border.Enabled = checkBox_Border.Checked;
            this.numericUpDown_Stroke.Enabled = checkBox_Border.Checked;
            if (IsInit)
            {
                Global_Data.UndoRedo.GetObjectByID(ObjectID).HasBorderColor = checkBox_Border.Checked;
                ((Customized_Panel)Global_Data.Key.Program.MainForm).UpdateCurrentPanel(false);
            }
        }

        private void button_Load_Click(object sender, System.EventArgs e)
        {
            System.Windows.Forms.OpenFileDialog od = new System.Windows.Forms.OpenFileDialog();
            od.Title = Global.language_data["Select Image"].ToString();
            od.InitialDirectory = @".\";
            od.Filter = "image files (*.jpg;*.jpeg;*.gif;*.png;*.bmp)|*.jpg;*.jpeg;*.gif;*.png;*.bmp";
            string path = "";
            if (od.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                path = od.FileName.ToString();
            }
            if (path == "")
            {
                return;
            }

            try
            {
                using (System.Drawing.Image img = global::Customized_Panel.Global_Data.ToolClass.ImageTool.ResizeImage(new System.Drawing.Bitmap(path), (int)this.numericUpDown_width.Value, (int)this.numericUpDown_height.Value, true))
                {
                    Global_Data.UndoRedo.GetObjectByID(ObjectID).BitmapData = global::Customized_Panel.Global_Data.ToolClass.ImageTool.ImageToByte(img);
                    System.GC.Collect();
                }
                ((Customized_Panel)Global_Data.Key.Program.MainForm).UpdateCurrentPanel(false);
            }
            catch
            {
                System.Windows.Forms.MessageBox.Show(Global.language_data["Bad image data!!!"].ToString(), ""
                    , System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
            }
        }

        private void button_Background_Click(object sender, System.EventArgs e)
        {
            if (colorDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                this.button_Background.BackColor = colorDialog1.Color;
                Global_Data.UndoRedo.GetObjectByID(ObjectID).BackgroundColor = this.button_Background.BackColor.ToArgb();
                ((Customized_Panel)Global_Data.Key.Program.MainForm).UpdateCurrentPanel(false);
            }
        }

        private void button_Border_Click(object sender, System.EventArgs e)
        {
            if (colorDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                this.button_Border.BackColor = colorDialog1.Color;
                Global_Data.UndoRedo.GetObjectByID(ObjectID).BorderColor = this.button_Border.BackColor.ToArgb();
                ((Customized_Panel)Global_Data.Key.Program.MainForm).UpdateCurrentPanel(false);
            }
        }

        private void numericUpDown_Stroke_ValueChanged(object sender, System.EventArgs e)
        {
            if (IsInit)
            {
                Global_Data.UndoRedo.GetObjectByID(ObjectID).BorderWidth = (int)numericUpDown_Stroke.Value;
                ((Customized_Panel)Global_Data.Key.Program.MainForm).UpdateCurrentPanel(false);
            }
        }

        private void textBox_Input_TextChanged(object sender, System.EventArgs e)
        {
            if (IsInit)
            {
                Global_Data.UndoRedo.GetObjectByID(ObjectID).TextContent = this.textBox_Input.Text;
                ((Customized_Panel)Global_Data.Key.Program.MainForm).UpdateCurrentPanel(false);
            }
        }
        #endregion

        #region Windows Form Designer generated code
        private System.ComponentModel.IContainer components = null;
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if ( disposing && (components != null) )
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
        #region Form Component
        private System.Windows.Forms.GroupBox groupBox_Properties;
        private System.Windows.Forms.NumericUpDown numericUpDown_Y;
        private System.Windows.Forms.NumericUpDown numericUpDown_X;
        private System.Windows.Forms.NumericUpDown numericUpDown_height;
        private System.Windows.Forms.NumericUpDown numericUpDown_width;
        private System.Windows.Forms.Label label_Pixel2;
        private System.Windows.Forms.Label label_Y;
        private System.Windows.Forms.Label label_Pixel1;
        private System.Windows.Forms.Label label_X;
        private System.Windows.Forms.Label label_height;
        private System.Windows.Forms.Label label_width;
        private System.Windows.Forms.Button button_Cancel;
        private System.Windows.Forms.Button button_OK;
        private System.Windows.Forms.GroupBox groupBox_Image;
        private System.Windows.Forms.GroupBox groupBoxEditiableText;
        private System.Windows.Forms.RadioButton radioButton_Editable;
        private System.Windows.Forms.GroupBox groupBox_Size;
        private System.Windows.Forms.GroupBox groupBox_Location;
        private System.Windows.Forms.ToolStrip toolStrip_font;
        private System.Windows.Forms.RadioButton radioButton_Transparent;
        private System.Windows.Forms.RadioButton radioButton_LoadImage;
        private System.Windows.Forms.TextBox textBox_Input;
        private System.Windows.Forms.GroupBox groupBox_Background;
        private System.Windows.Forms.Button button_Load;
        private System.Windows.Forms.CheckBox checkBox_Background;
        private System.Windows.Forms.Label label_Pixel3;
        private System.Windows.Forms.NumericUpDown numericUpDown_Stroke;
        private System.Windows.Forms.Label label_Stroke;
        private System.Windows.Forms.Button button_Border;
        private System.Windows.Forms.CheckBox checkBox_Border;
        private System.Windows.Forms.Button button_Background;
        private System.Windows.Forms.ColorDialog colorDialog1;
        #endregion
        private void InitializeComponent()
        {
            this.groupBox_Properties = new System.Windows.Forms.GroupBox();
            this.groupBox_Image = new System.Windows.Forms.GroupBox();
            this.button_Load = new System.Windows.Forms.Button();
            this.groupBox_Background = new System.Windows.Forms.GroupBox();
            this.label_Pixel3 = new System.Windows.Forms.Label();
            this.numericUpDown_Stroke = new System.Windows.Forms.NumericUpDown();
            this.label_Stroke = new System.Windows.Forms.Label();
            this.button_Border = new System.Windows.Forms.Button();
            this.checkBox_Border = new System.Windows.Forms.CheckBox();
            this.button_Background = new System.Windows.Forms.Button();
            this.checkBox_Background = new System.Windows.Forms.CheckBox();
            this.radioButton_Transparent = new System.Windows.Forms.RadioButton();
            this.radioButton_LoadImage = new System.Windows.Forms.RadioButton();
            this.radioButton_Editable = new System.Windows.Forms.RadioButton();
            this.groupBoxEditiableText = new System.Windows.Forms.GroupBox();
            this.textBox_Input = new System.Windows.Forms.TextBox();
            this.toolStrip_font = new System.Windows.Forms.ToolStrip();
            this.groupBox_Size = new System.Windows.Forms.GroupBox();
            this.label_width = new System.Windows.Forms.Label();
            this.label_height = new System.Windows.Forms.Label();
            this.label_Pixel1 = new System.Windows.Forms.Label();
            this.numericUpDown_height = new System.Windows.Forms.NumericUpDown();
            this.label_Pixel2 = new System.Windows.Forms.Label();
            this.numericUpDown_width = new System.Windows.Forms.NumericUpDown();
            this.groupBox_Location = new System.Windows.Forms.GroupBox();
            this.label_X = new System.Windows.Forms.Label();
            this.label_Y = new System.Windows.Forms.Label();
            this.numericUpDown_Y = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown_X = new System.Windows.Forms.NumericUpDown();
            this.button_Cancel = new System.Windows.Forms.Button();
            this.button_OK = new System.Windows.Forms.Button();
            this.colorDialog1 = new System.Windows.Forms.ColorDialog();
            this.groupBox_Properties.SuspendLayout();
            this.groupBox_Image.SuspendLayout();
            this.groupBox_Background.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Stroke)).BeginInit();
            this.groupBoxEditiableText.SuspendLayout();
            this.groupBox_Size.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_height)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_width)).BeginInit();
            this.groupBox_Location.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Y)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_X)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox_Properties
            // 
            this.groupBox_Properties.Controls.Add(this.groupBox_Image);
            this.groupBox_Properties.Controls.Add(this.groupBox_Size);
            this.groupBox_Properties.Controls.Add(this.groupBox_Location);
            this.groupBox_Properties.Location = new System.Drawing.Point(12, 12);
            this.groupBox_Properties.Name = "groupBox_Properties";
            this.groupBox_Properties.Size = new System.Drawing.Size(450, 380);
            this.groupBox_Properties.TabIndex = 0;
            this.groupBox_Properties.TabStop = false;
            this.groupBox_Properties.Text = "Properties";
            // 
            // groupBox_Image
            // 
            this.groupBox_Image.Controls.Add(this.button_Load);
            this.groupBox_Image.Controls.Add(this.groupBox_Background);
            this.groupBox_Image.Controls.Add(this.radioButton_Transparent);
            this.groupBox_Image.Controls.Add(this.radioButton_LoadImage);
            this.groupBox_Image.Controls.Add(this.radioButton_Editable);
            this.groupBox_Image.Controls.Add(this.groupBoxEditiableText);
            this.groupBox_Image.Location = new System.Drawing.Point(15, 101);
            this.groupBox_Image.Name = "groupBox_Image";
            this.groupBox_Image.Size = new System.Drawing.Size(420, 265);
            this.groupBox_Image.TabIndex = 17;
            this.groupBox_Image.TabStop = false;
            this.groupBox_Image.Text = "Image";
            // 
            // button_Load
            // 
            this.button_Load.Image = global::Customized_Panel.Properties.Resources.FolderOpen_16x;
            this.button_Load.Location = new System.Drawing.Point(134, 206);
            this.button_Load.Name = "button_Load";
            this.button_Load.Size = new System.Drawing.Size(23, 23);
            this.button_Load.TabIndex = 19;
            this.button_Load.UseVisualStyleBackColor = true;
            this.button_Load.Click += new System.EventHandler(this.button_Load_Click);
            // 
            // groupBox_Background
            // 
            this.groupBox_Background.Controls.Add(this.label_Pixel3);
            this.groupBox_Background.Controls.Add(this.numericUpDown_Stroke);
            this.groupBox_Background.Controls.Add(this.label_Stroke);
            this.groupBox_Background.Controls.Add(this.button_Border);
            this.groupBox_Background.Controls.Add(this.checkBox_Border);
            this.groupBox_Background.Controls.Add(this.button_Background);
            this.groupBox_Background.Controls.Add(this.checkBox_Background);
            this.groupBox_Background.Location = new System.Drawing.Point(21, 45);
            this.groupBox_Background.Name = "groupBox_Background";
            this.groupBox_Background.Size = new System.Drawing.Size(385, 74);
            this.groupBox_Background.TabIndex = 17;
            this.groupBox_Background.TabStop = false;
            this.groupBox_Background.Text = "Background";
            // 
            // label_Pixel3
            // 
            this.label_Pixel3.AutoSize = true;
            this.label_Pixel3.Font = new System.Drawing.Font("Arial", 9F);
            this.label_Pixel3.Location = new System.Drawing.Point(335, 46);
            this.label_Pixel3.Name = "label_Pixel3";
            this.label_Pixel3.Size = new System.Drawing.Size(40, 15);
            this.label_Pixel3.TabIndex = 11;
            this.label_Pixel3.Text = "Pixels";
            // 
            // numericUpDown_Stroke
            // 
            this.numericUpDown_Stroke.Enabled = false;
            this.numericUpDown_Stroke.Font = new System.Drawing.Font("Arial", 9F);
            this.numericUpDown_Stroke.ImeMode = System.Windows.Forms.ImeMode.Alpha;
            this.numericUpDown_Stroke.Location = new System.Drawing.Point(252, 44);
            this.numericUpDown_Stroke.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.numericUpDown_Stroke.Name = "numericUpDown_Stroke";
            this.numericUpDown_Stroke.Size = new System.Drawing.Size(70, 21);
            this.numericUpDown_Stroke.TabIndex = 10;
            this.numericUpDown_Stroke.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown_Stroke.ValueChanged += new System.EventHandler(this.numericUpDown_Stroke_ValueChanged);
            // 
            // label_Stroke
            // 
            this.label_Stroke.AutoSize = true;
            this.label_Stroke.Location = new System.Drawing.Point(179, 46);
            this.label_Stroke.Name = "label_Stroke";
            this.label_Stroke.Size = new System.Drawing.Size(45, 15);
            this.label_Stroke.TabIndex = 5;
            this.label_Stroke.Text = "Stroke:";
            // 
            // button_Border
            // 
            this.button_Border.BackColor = System.Drawing.Color.White;
            this.button_Border.Enabled = false;
            this.button_Border.Location = new System.Drawing.Point(136, 42);
            this.button_Border.Name = "button_Border";
            this.button_Border.Size = new System.Drawing.Size(23, 23);
            this.button_Border.TabIndex = 4;
            this.button_Border.UseVisualStyleBackColor = false;
            this.button_Border.Click += new System.EventHandler(this.button_Border_Click);
            // 
            // checkBox_Border
            // 
            this.checkBox_Border.AutoSize = true;
            this.checkBox_Border.Location = new System.Drawing.Point(16, 45);
            this.checkBox_Border.Name = "checkBox_Border";
            this.checkBox_Border.Size = new System.Drawing.Size(63, 19);
            this.checkBox_Border.TabIndex = 3;
            this.checkBox_Border.Text = "Border";
            this.checkBox_Border.UseVisualStyleBackColor = true;
            this.checkBox_Border.CheckedChanged += new System.EventHandler(this.checkBox_Border_CheckedChanged);
            // 
            // button_Background
            // 
            this.button_Background.BackColor = System.Drawing.Color.White;
            this.button_Background.Enabled = false;
            this.button_Background.Location = new System.Drawing.Point(136, 17);
            this.button_Background.Name = "button_Background";
            this.button_Background.Size = new System.Drawing.Size(23, 23);
            this.button_Background.TabIndex = 2;
            this.button_Background.UseVisualStyleBackColor = false;
            this.button_Background.Click += new System.EventHandler(this.button_Background_Click);
            // 
            // checkBox_Background
            // 
            this.checkBox_Background.AutoSize = true;
            this.checkBox_Background.Location = new System.Drawing.Point(16, 20);
            this.checkBox_Background.Name = "checkBox_Background";
            this.checkBox_Background.Size = new System.Drawing.Size(99, 19);
            this.checkBox_Background.TabIndex = 0;
            this.checkBox_Background.Text = "Backgroound";
            this.checkBox_Background.UseVisualStyleBackColor = true;
            this.checkBox_Background.CheckedChanged += new System.EventHandler(this.checkBox_Background_CheckedChanged);
            // 
            // radioButton_Transparent
            // 
            this.radioButton_Transparent.AutoSize = true;
            this.radioButton_Transparent.Location = new System.Drawing.Point(13, 233);
            this.radioButton_Transparent.Name = "radioButton_Transparent";
            this.radioButton_Transparent.Size = new System.Drawing.Size(92, 19);
            this.radioButton_Transparent.TabIndex = 18;
            this.radioButton_Transparent.TabStop = true;
            this.radioButton_Transparent.Text = "Transparent";
            this.radioButton_Transparent.UseVisualStyleBackColor = true;
            this.radioButton_Transparent.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
            // 
            // radioButton_LoadImage
            // 
            this.radioButton_LoadImage.AutoSize = true;
            this.radioButton_LoadImage.Location = new System.Drawing.Point(13, 208);
            this.radioButton_LoadImage.Name = "radioButton_LoadImage";
            this.radioButton_LoadImage.Size = new System.Drawing.Size(91, 19);
            this.radioButton_LoadImage.TabIndex = 17;
            this.radioButton_LoadImage.TabStop = true;
            this.radioButton_LoadImage.Text = "Load Image";
            this.radioButton_LoadImage.UseVisualStyleBackColor = true;
            this.radioButton_LoadImage.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
            // 
            // radioButton_Editable
            // 
            this.radioButton_Editable.AutoSize = true;
            this.radioButton_Editable.Location = new System.Drawing.Point(13, 20);
            this.radioButton_Editable.Name = "radioButton_Editable";
            this.radioButton_Editable.Size = new System.Drawing.Size(70, 19);
            this.radioButton_Editable.TabIndex = 12;
            this.radioButton_Editable.TabStop = true;
            this.radioButton_Editable.Text = "Editable";
            this.radioButton_Editable.UseVisualStyleBackColor = true;
            this.radioButton_Editable.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
            // 
            // groupBoxEditiableText
            // 
            this.groupBoxEditiableText.Controls.Add(this.textBox_Input);
            this.groupBoxEditiableText.Controls.Add(this.toolStrip_font);
            this.groupBoxEditiableText.Location = new System.Drawing.Point(21, 125);
            this.groupBoxEditiableText.Name = "groupBoxEditiableText";
            this.groupBoxEditiableText.Size = new System.Drawing.Size(385, 75);
            this.groupBoxEditiableText.TabIndex = 16;
            this.groupBoxEditiableText.TabStop = false;
            this.groupBoxEditiableText.Text = "Text";
            // 
            // textBox_Input
            // 
            this.textBox_Input.ImeMode = System.Windows.Forms.ImeMode.Alpha;
            this.textBox_Input.Location = new System.Drawing.Point(6, 47);
            this.textBox_Input.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.textBox_Input.Name = "textBox_Input";
            this.textBox_Input.Size = new System.Drawing.Size(348, 21);
            this.textBox_Input.TabIndex = 4;
            this.textBox_Input.TextChanged += new System.EventHandler(this.textBox_Input_TextChanged);
            // 
            // toolStrip_font
            // 
            this.toolStrip_font.Font = new System.Drawing.Font("Arial", 9F);
            this.toolStrip_font.Location = new System.Drawing.Point(3, 17);
            this.toolStrip_font.Name = "toolStrip_font";
            this.toolStrip_font.Size = new System.Drawing.Size(379, 25);
            this.toolStrip_font.TabIndex = 3;
            this.toolStrip_font.Text = "toolStrip_font";
            // 
            // groupBox_Size
            // 
            this.groupBox_Size.Controls.Add(this.label_width);
            this.groupBox_Size.Controls.Add(this.label_height);
            this.groupBox_Size.Controls.Add(this.label_Pixel1);
            this.groupBox_Size.Controls.Add(this.numericUpDown_height);
            this.groupBox_Size.Controls.Add(this.label_Pixel2);
            this.groupBox_Size.Controls.Add(this.numericUpDown_width);
            this.groupBox_Size.Location = new System.Drawing.Point(201, 20);
            this.groupBox_Size.Name = "groupBox_Size";
            this.groupBox_Size.Size = new System.Drawing.Size(234, 75);
            this.groupBox_Size.TabIndex = 14;
            this.groupBox_Size.TabStop = false;
            this.groupBox_Size.Text = "Size";
            // 
            // label_width
            // 
            this.label_width.AutoSize = true;
            this.label_width.Font = new System.Drawing.Font("Arial", 9F);
            this.label_width.Location = new System.Drawing.Point(16, 17);
            this.label_width.Name = "label_width";
            this.label_width.Size = new System.Drawing.Size(44, 15);
            this.label_width.TabIndex = 7;
            this.label_width.Text = "Width: ";
            // 
            // label_height
            // 
            this.label_height.AutoSize = true;
            this.label_height.Font = new System.Drawing.Font("Arial", 9F);
            this.label_height.Location = new System.Drawing.Point(16, 46);
            this.label_height.Name = "label_height";
            this.label_height.Size = new System.Drawing.Size(49, 15);
            this.label_height.TabIndex = 6;
            this.label_height.Text = "Height: ";
            // 
            // label_Pixel1
            // 
            this.label_Pixel1.AutoSize = true;
            this.label_Pixel1.Font = new System.Drawing.Font("Arial", 9F);
            this.label_Pixel1.Location = new System.Drawing.Point(170, 17);
            this.label_Pixel1.Name = "label_Pixel1";
            this.label_Pixel1.Size = new System.Drawing.Size(40, 15);
            this.label_Pixel1.TabIndex = 4;
            this.label_Pixel1.Text = "Pixels";
            // 
            // numericUpDown_height
            // 
            this.numericUpDown_height.Font = new System.Drawing.Font("Arial", 9F);
            this.numericUpDown_height.ImeMode = System.Windows.Forms.ImeMode.Alpha;
            this.numericUpDown_height.Location = new System.Drawing.Point(87, 44);
            this.numericUpDown_height.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.numericUpDown_height.Name = "numericUpDown_height";
            this.numericUpDown_height.Size = new System.Drawing.Size(70, 21);
            this.numericUpDown_height.TabIndex = 10;
            this.numericUpDown_height.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numericUpDown_height.ValueChanged += new System.EventHandler(this.numericUpDown_ValueChanged);
            // 
            // label_Pixel2
            // 
            this.label_Pixel2.AutoSize = true;
            this.label_Pixel2.Font = new System.Drawing.Font("Arial", 9F);
            this.label_Pixel2.Location = new System.Drawing.Point(170, 46);
            this.label_Pixel2.Name = "label_Pixel2";
            this.label_Pixel2.Size = new System.Drawing.Size(40, 15);
            this.label_Pixel2.TabIndex = 2;
            this.label_Pixel2.Text = "Pixels";
            // 
            // numericUpDown_width
            // 
            this.numericUpDown_width.Font = new System.Drawing.Font("Arial", 9F);
            this.numericUpDown_width.ImeMode = System.Windows.Forms.ImeMode.Alpha;
            this.numericUpDown_width.Location = new System.Drawing.Point(87, 15);
            this.numericUpDown_width.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.numericUpDown_width.Name = "numericUpDown_width";
            this.numericUpDown_width.Size = new System.Drawing.Size(70, 21);
            this.numericUpDown_width.TabIndex = 11;
            this.numericUpDown_width.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numericUpDown_width.ValueChanged += new System.EventHandler(this.numericUpDown_ValueChanged);
            // 
            // groupBox_Location
            // 
            this.groupBox_Location.Controls.Add(this.label_X);
            this.groupBox_Location.Controls.Add(this.label_Y);
            this.groupBox_Location.Controls.Add(this.numericUpDown_Y);
            this.groupBox_Location.Controls.Add(this.numericUpDown_X);
            this.groupBox_Location.Location = new System.Drawing.Point(15, 20);
            this.groupBox_Location.Name = "groupBox_Location";
            this.groupBox_Location.Size = new System.Drawing.Size(180, 75);
            this.groupBox_Location.TabIndex = 13;
            this.groupBox_Location.TabStop = false;
            this.groupBox_Location.Text = "Location";
            // 
            // label_X
            // 
            this.label_X.AutoSize = true;
            this.label_X.Font = new System.Drawing.Font("Arial", 9F);
            this.label_X.Location = new System.Drawing.Point(16, 17);
            this.label_X.Name = "label_X";
            this.label_X.Size = new System.Drawing.Size(20, 15);
            this.label_X.TabIndex = 5;
            this.label_X.Text = "X: ";
            // 
            // label_Y
            // 
            this.label_Y.AutoSize = true;
            this.label_Y.Font = new System.Drawing.Font("Arial", 9F);
            this.label_Y.Location = new System.Drawing.Point(16, 46);
            this.label_Y.Name = "label_Y";
            this.label_Y.Size = new System.Drawing.Size(19, 15);
            this.label_Y.TabIndex = 3;
            this.label_Y.Text = "Y: ";
            // 
            // numericUpDown_Y
            // 
            this.numericUpDown_Y.Font = new System.Drawing.Font("Arial", 9F);
            this.numericUpDown_Y.ImeMode = System.Windows.Forms.ImeMode.Alpha;
            this.numericUpDown_Y.Location = new System.Drawing.Point(87, 44);
            this.numericUpDown_Y.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.numericUpDown_Y.Name = "numericUpDown_Y";
            this.numericUpDown_Y.Size = new System.Drawing.Size(70, 21);
            this.numericUpDown_Y.TabIndex = 8;
            this.numericUpDown_Y.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown_Y.ValueChanged += new System.EventHandler(this.numericUpDown_ValueChanged);
            // 
            // numericUpDown_X
            // 
            this.numericUpDown_X.Font = new System.Drawing.Font("Arial", 9F);
            this.numericUpDown_X.ImeMode = System.Windows.Forms.ImeMode.Alpha;
            this.numericUpDown_X.Location = new System.Drawing.Point(87, 15);
            this.numericUpDown_X.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.numericUpDown_X.Name = "numericUpDown_X";
            this.numericUpDown_X.Size = new System.Drawing.Size(70, 21);
            this.numericUpDown_X.TabIndex = 9;
            this.numericUpDown_X.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown_X.ValueChanged += new System.EventHandler(this.numericUpDown_ValueChanged);
            // 
            // button_Cancel
            // 
            this.button_Cancel.Font = new System.Drawing.Font("Arial", 9F);
            this.button_Cancel.Location = new System.Drawing.Point(255, 400);
            this.button_Cancel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.button_Cancel.Name = "button_Cancel";
            this.button_Cancel.Size = new System.Drawing.Size(87, 29);
            this.button_Cancel.TabIndex = 3;
            this.button_Cancel.Text = "Cancel";
            this.button_Cancel.UseVisualStyleBackColor = true;
            this.button_Cancel.Click += new System.EventHandler(this.button_Cancel_Click);
            // 
            // button_OK
            // 
            this.button_OK.Font = new System.Drawing.Font("Arial", 9F);
            this.button_OK.Location = new System.Drawing.Point(145, 400);
            this.button_OK.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.button_OK.Name = "button_OK";
            this.button_OK.Size = new System.Drawing.Size(87, 29);
            this.button_OK.TabIndex = 4;
            this.button_OK.Text = "OK";
            this.button_OK.UseVisualStyleBackColor = true;
            this.button_OK.Click += new System.EventHandler(this.button_OK_Click);
            // 
            // EditTouchEventItem
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ClientSize = new System.Drawing.Size(476, 433);
            this.ControlBox = false;
            this.Controls.Add(this.button_Cancel);
            this.Controls.Add(this.button_OK);
            this.Controls.Add(this.groupBox_Properties);
            this.Font = new System.Drawing.Font("Arial", 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "EditTouchEventItem";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "Edit";
            this.groupBox_Properties.ResumeLayout(false);
            this.groupBox_Image.ResumeLayout(false);
            this.groupBox_Image.PerformLayout();
            this.groupBox_Background.ResumeLayout(false);
            this.groupBox_Background.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Stroke)).EndInit();
            this.groupBoxEditiableText.ResumeLayout(false);
            this.groupBoxEditiableText.PerformLayout();
            this.groupBox_Size.ResumeLayout(false);
            this.groupBox_Size.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_height)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_width)).EndInit();
            this.groupBox_Location.ResumeLayout(false);
            this.groupBox_Location.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Y)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_X)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
