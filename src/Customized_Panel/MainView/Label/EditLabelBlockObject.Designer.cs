namespace Customized_Panel.MainView.Label
{
    partial class EditLabelBlockObject
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.groupBox_Content = new System.Windows.Forms.GroupBox();
            this.label_RTCTimeFormat = new System.Windows.Forms.Label();
            this.groupBox_Edit = new System.Windows.Forms.GroupBox();
            this.button_EditVar = new System.Windows.Forms.Button();
            this.comboBox_Formula = new System.Windows.Forms.ComboBox();
            this.comboBox_RTC = new System.Windows.Forms.ComboBox();
            this.radioButton_Formula = new System.Windows.Forms.RadioButton();
            this.comboBox_COUNTER = new System.Windows.Forms.ComboBox();
            this.radioButton_COUNTER = new System.Windows.Forms.RadioButton();
            this.comboBox_VAL = new System.Windows.Forms.ComboBox();
            this.radioButton_VAL = new System.Windows.Forms.RadioButton();
            this.radioButton_RTC = new System.Windows.Forms.RadioButton();
            this.comboBox_STR = new System.Windows.Forms.ComboBox();
            this.radioButton_STR = new System.Windows.Forms.RadioButton();
            this.radioButton_FixedText = new System.Windows.Forms.RadioButton();
            this.textBox_TextContent = new System.Windows.Forms.TextBox();
            this.groupBox_Typeface = new System.Windows.Forms.GroupBox();
            this.radioButton_TTF = new System.Windows.Forms.RadioButton();
            this.radioButton_BuildIn = new System.Windows.Forms.RadioButton();
            this.comboBox_TTF = new System.Windows.Forms.ComboBox();
            this.comboBox_BuildIn = new System.Windows.Forms.ComboBox();
            this.comboBox_XMul = new System.Windows.Forms.ComboBox();
            this.label_XMul = new System.Windows.Forms.Label();
            this.label_YMul = new System.Windows.Forms.Label();
            this.comboBox_YMul = new System.Windows.Forms.ComboBox();
            this.label_Unit2 = new System.Windows.Forms.Label();
            this.label_Unit1 = new System.Windows.Forms.Label();
            this.label_Degree_Unit = new System.Windows.Forms.Label();
            this.label_Degree = new System.Windows.Forms.Label();
            this.label_Location = new System.Windows.Forms.Label();
            this.comboBox_Rotate = new System.Windows.Forms.ComboBox();
            this.label_Y = new System.Windows.Forms.Label();
            this.textBox_X = new System.Windows.Forms.TextBox();
            this.textBox_Y = new System.Windows.Forms.TextBox();
            this.label_X = new System.Windows.Forms.Label();
            this.groupBox_PreviewData = new System.Windows.Forms.GroupBox();
            this.textBox_PreviewText = new System.Windows.Forms.TextBox();
            this.groupBox_Property = new System.Windows.Forms.GroupBox();
            this.label_Size = new System.Windows.Forms.Label();
            this.label_LineSpace = new System.Windows.Forms.Label();
            this.label_Width = new System.Windows.Forms.Label();
            this.textBox_Height = new System.Windows.Forms.TextBox();
            this.label_Unit4 = new System.Windows.Forms.Label();
            this.textBox_LineSpace = new System.Windows.Forms.TextBox();
            this.textBox_Width = new System.Windows.Forms.TextBox();
            this.label_Height = new System.Windows.Forms.Label();
            this.label_Unit5 = new System.Windows.Forms.Label();
            this.label_Unit3 = new System.Windows.Forms.Label();
            this.comboBox_Alignment = new System.Windows.Forms.ComboBox();
            this.label_Alignment = new System.Windows.Forms.Label();
            this.button_Cancel = new System.Windows.Forms.Button();
            this.button_OK = new System.Windows.Forms.Button();
            this.groupBox_Content.SuspendLayout();
            this.groupBox_Edit.SuspendLayout();
            this.groupBox_Typeface.SuspendLayout();
            this.groupBox_PreviewData.SuspendLayout();
            this.groupBox_Property.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox_Content
            // 
            this.groupBox_Content.Controls.Add(this.label_RTCTimeFormat);
            this.groupBox_Content.Controls.Add(this.groupBox_Edit);
            this.groupBox_Content.Controls.Add(this.comboBox_Formula);
            this.groupBox_Content.Controls.Add(this.comboBox_RTC);
            this.groupBox_Content.Controls.Add(this.radioButton_Formula);
            this.groupBox_Content.Controls.Add(this.comboBox_COUNTER);
            this.groupBox_Content.Controls.Add(this.radioButton_COUNTER);
            this.groupBox_Content.Controls.Add(this.comboBox_VAL);
            this.groupBox_Content.Controls.Add(this.radioButton_VAL);
            this.groupBox_Content.Controls.Add(this.radioButton_RTC);
            this.groupBox_Content.Controls.Add(this.comboBox_STR);
            this.groupBox_Content.Controls.Add(this.radioButton_STR);
            this.groupBox_Content.Controls.Add(this.radioButton_FixedText);
            this.groupBox_Content.Controls.Add(this.textBox_TextContent);
            this.groupBox_Content.Location = new System.Drawing.Point(20, 87);
            this.groupBox_Content.Name = "groupBox_Content";
            this.groupBox_Content.Size = new System.Drawing.Size(630, 135);
            this.groupBox_Content.TabIndex = 62;
            this.groupBox_Content.TabStop = false;
            this.groupBox_Content.Text = "Content";
            // 
            // label_RTCTimeFormat
            // 
            this.label_RTCTimeFormat.Location = new System.Drawing.Point(424, 107);
            this.label_RTCTimeFormat.Name = "label_RTCTimeFormat";
            this.label_RTCTimeFormat.Size = new System.Drawing.Size(150, 15);
            this.label_RTCTimeFormat.TabIndex = 47;
            this.label_RTCTimeFormat.Text = "d/m/yyyy h:n:s AM/PM";
            this.label_RTCTimeFormat.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // groupBox_Edit
            // 
            this.groupBox_Edit.Controls.Add(this.button_EditVar);
            this.groupBox_Edit.Location = new System.Drawing.Point(580, 11);
            this.groupBox_Edit.Name = "groupBox_Edit";
            this.groupBox_Edit.Size = new System.Drawing.Size(39, 116);
            this.groupBox_Edit.TabIndex = 22;
            this.groupBox_Edit.TabStop = false;
            // 
            // button_EditVar
            // 
            this.button_EditVar.Image = global::Customized_Panel.Properties.Resources.Settings_16x;
            this.button_EditVar.Location = new System.Drawing.Point(7, 48);
            this.button_EditVar.Name = "button_EditVar";
            this.button_EditVar.Size = new System.Drawing.Size(24, 24);
            this.button_EditVar.TabIndex = 15;
            this.button_EditVar.UseVisualStyleBackColor = true;
            this.button_EditVar.Click += new System.EventHandler(this.button_EditVar_Click);
            // 
            // comboBox_Formula
            // 
            this.comboBox_Formula.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Formula.Font = new System.Drawing.Font("Arial", 9F);
            this.comboBox_Formula.FormattingEnabled = true;
            this.comboBox_Formula.Location = new System.Drawing.Point(444, 47);
            this.comboBox_Formula.Name = "comboBox_Formula";
            this.comboBox_Formula.Size = new System.Drawing.Size(130, 23);
            this.comboBox_Formula.TabIndex = 1;
            this.comboBox_Formula.SelectedIndexChanged += new System.EventHandler(this.comboBox_STR_SelectedIndexChanged);
            // 
            // comboBox_RTC
            // 
            this.comboBox_RTC.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_RTC.Font = new System.Drawing.Font("Arial", 9F);
            this.comboBox_RTC.FormattingEnabled = true;
            this.comboBox_RTC.Items.AddRange(new object[] {
            "General Date",
            "Long Date",
            "Medium Date",
            "Short Date",
            "Long Time",
            "Medium Time",
            "Short Time"});
            this.comboBox_RTC.Location = new System.Drawing.Point(444, 75);
            this.comboBox_RTC.Name = "comboBox_RTC";
            this.comboBox_RTC.Size = new System.Drawing.Size(130, 23);
            this.comboBox_RTC.TabIndex = 1;
            this.comboBox_RTC.SelectedIndexChanged += new System.EventHandler(this.comboBox_RTC_SelectedIndexChanged);
            // 
            // radioButton_Formula
            // 
            this.radioButton_Formula.Location = new System.Drawing.Point(282, 48);
            this.radioButton_Formula.Name = "radioButton_Formula";
            this.radioButton_Formula.Size = new System.Drawing.Size(150, 19);
            this.radioButton_Formula.TabIndex = 5;
            this.radioButton_Formula.TabStop = true;
            this.radioButton_Formula.Text = "Formula Variable:";
            this.radioButton_Formula.UseVisualStyleBackColor = true;
            this.radioButton_Formula.CheckedChanged += new System.EventHandler(this.radioButton_FixedText_CheckedChanged);
            // 
            // comboBox_COUNTER
            // 
            this.comboBox_COUNTER.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_COUNTER.Font = new System.Drawing.Font("Arial", 9F);
            this.comboBox_COUNTER.FormattingEnabled = true;
            this.comboBox_COUNTER.Location = new System.Drawing.Point(176, 104);
            this.comboBox_COUNTER.Name = "comboBox_COUNTER";
            this.comboBox_COUNTER.Size = new System.Drawing.Size(80, 23);
            this.comboBox_COUNTER.TabIndex = 1;
            this.comboBox_COUNTER.SelectedIndexChanged += new System.EventHandler(this.comboBox_STR_SelectedIndexChanged);
            // 
            // radioButton_COUNTER
            // 
            this.radioButton_COUNTER.Location = new System.Drawing.Point(14, 105);
            this.radioButton_COUNTER.Name = "radioButton_COUNTER";
            this.radioButton_COUNTER.Size = new System.Drawing.Size(150, 19);
            this.radioButton_COUNTER.TabIndex = 0;
            this.radioButton_COUNTER.TabStop = true;
            this.radioButton_COUNTER.Text = "Counter Variable:";
            this.radioButton_COUNTER.UseVisualStyleBackColor = true;
            this.radioButton_COUNTER.CheckedChanged += new System.EventHandler(this.radioButton_FixedText_CheckedChanged);
            // 
            // comboBox_VAL
            // 
            this.comboBox_VAL.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_VAL.Font = new System.Drawing.Font("Arial", 9F);
            this.comboBox_VAL.FormattingEnabled = true;
            this.comboBox_VAL.Location = new System.Drawing.Point(176, 75);
            this.comboBox_VAL.Name = "comboBox_VAL";
            this.comboBox_VAL.Size = new System.Drawing.Size(80, 23);
            this.comboBox_VAL.TabIndex = 1;
            this.comboBox_VAL.SelectedIndexChanged += new System.EventHandler(this.comboBox_STR_SelectedIndexChanged);
            // 
            // radioButton_VAL
            // 
            this.radioButton_VAL.Location = new System.Drawing.Point(14, 76);
            this.radioButton_VAL.Name = "radioButton_VAL";
            this.radioButton_VAL.Size = new System.Drawing.Size(150, 19);
            this.radioButton_VAL.TabIndex = 0;
            this.radioButton_VAL.TabStop = true;
            this.radioButton_VAL.Text = "Numerical Variable:";
            this.radioButton_VAL.UseVisualStyleBackColor = true;
            this.radioButton_VAL.CheckedChanged += new System.EventHandler(this.radioButton_FixedText_CheckedChanged);
            // 
            // radioButton_RTC
            // 
            this.radioButton_RTC.Location = new System.Drawing.Point(282, 76);
            this.radioButton_RTC.Name = "radioButton_RTC";
            this.radioButton_RTC.Size = new System.Drawing.Size(150, 19);
            this.radioButton_RTC.TabIndex = 0;
            this.radioButton_RTC.TabStop = true;
            this.radioButton_RTC.Text = "RTC Time:";
            this.radioButton_RTC.UseVisualStyleBackColor = true;
            this.radioButton_RTC.CheckedChanged += new System.EventHandler(this.radioButton_FixedText_CheckedChanged);
            // 
            // comboBox_STR
            // 
            this.comboBox_STR.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_STR.Font = new System.Drawing.Font("Arial", 9F);
            this.comboBox_STR.FormattingEnabled = true;
            this.comboBox_STR.Location = new System.Drawing.Point(176, 47);
            this.comboBox_STR.Name = "comboBox_STR";
            this.comboBox_STR.Size = new System.Drawing.Size(80, 23);
            this.comboBox_STR.TabIndex = 1;
            this.comboBox_STR.SelectedIndexChanged += new System.EventHandler(this.comboBox_STR_SelectedIndexChanged);
            // 
            // radioButton_STR
            // 
            this.radioButton_STR.Location = new System.Drawing.Point(14, 48);
            this.radioButton_STR.Name = "radioButton_STR";
            this.radioButton_STR.Size = new System.Drawing.Size(150, 19);
            this.radioButton_STR.TabIndex = 0;
            this.radioButton_STR.TabStop = true;
            this.radioButton_STR.Text = "String Variable:";
            this.radioButton_STR.UseVisualStyleBackColor = true;
            this.radioButton_STR.CheckedChanged += new System.EventHandler(this.radioButton_FixedText_CheckedChanged);
            // 
            // radioButton_FixedText
            // 
            this.radioButton_FixedText.Location = new System.Drawing.Point(14, 20);
            this.radioButton_FixedText.Name = "radioButton_FixedText";
            this.radioButton_FixedText.Size = new System.Drawing.Size(150, 19);
            this.radioButton_FixedText.TabIndex = 0;
            this.radioButton_FixedText.TabStop = true;
            this.radioButton_FixedText.Text = "Fixed Text:";
            this.radioButton_FixedText.UseVisualStyleBackColor = true;
            this.radioButton_FixedText.CheckedChanged += new System.EventHandler(this.radioButton_FixedText_CheckedChanged);
            // 
            // textBox_TextContent
            // 
            this.textBox_TextContent.ImeMode = System.Windows.Forms.ImeMode.Alpha;
            this.textBox_TextContent.Location = new System.Drawing.Point(176, 18);
            this.textBox_TextContent.MaxLength = 100;
            this.textBox_TextContent.Name = "textBox_TextContent";
            this.textBox_TextContent.Size = new System.Drawing.Size(398, 21);
            this.textBox_TextContent.TabIndex = 0;
            this.textBox_TextContent.TextChanged += new System.EventHandler(this.textBox_TextContent_TextChanged);
            // 
            // groupBox_Typeface
            // 
            this.groupBox_Typeface.Controls.Add(this.radioButton_TTF);
            this.groupBox_Typeface.Controls.Add(this.radioButton_BuildIn);
            this.groupBox_Typeface.Controls.Add(this.comboBox_TTF);
            this.groupBox_Typeface.Controls.Add(this.comboBox_BuildIn);
            this.groupBox_Typeface.Controls.Add(this.comboBox_XMul);
            this.groupBox_Typeface.Controls.Add(this.label_XMul);
            this.groupBox_Typeface.Controls.Add(this.label_YMul);
            this.groupBox_Typeface.Controls.Add(this.comboBox_YMul);
            this.groupBox_Typeface.Location = new System.Drawing.Point(20, 228);
            this.groupBox_Typeface.Name = "groupBox_Typeface";
            this.groupBox_Typeface.Size = new System.Drawing.Size(630, 87);
            this.groupBox_Typeface.TabIndex = 63;
            this.groupBox_Typeface.TabStop = false;
            this.groupBox_Typeface.Text = "Typeface";
            // 
            // radioButton_TTF
            // 
            this.radioButton_TTF.Location = new System.Drawing.Point(15, 51);
            this.radioButton_TTF.Name = "radioButton_TTF";
            this.radioButton_TTF.Size = new System.Drawing.Size(150, 19);
            this.radioButton_TTF.TabIndex = 46;
            this.radioButton_TTF.TabStop = true;
            this.radioButton_TTF.Text = "TTF Font:";
            this.radioButton_TTF.UseVisualStyleBackColor = true;
            this.radioButton_TTF.CheckedChanged += new System.EventHandler(this.radioButton_BuildIn_CheckedChanged);
            // 
            // radioButton_BuildIn
            // 
            this.radioButton_BuildIn.Location = new System.Drawing.Point(15, 25);
            this.radioButton_BuildIn.Name = "radioButton_BuildIn";
            this.radioButton_BuildIn.Size = new System.Drawing.Size(150, 19);
            this.radioButton_BuildIn.TabIndex = 46;
            this.radioButton_BuildIn.TabStop = true;
            this.radioButton_BuildIn.Text = "Build In Font:";
            this.radioButton_BuildIn.UseVisualStyleBackColor = true;
            this.radioButton_BuildIn.CheckedChanged += new System.EventHandler(this.radioButton_BuildIn_CheckedChanged);
            // 
            // comboBox_TTF
            // 
            this.comboBox_TTF.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_TTF.DropDownWidth = 250;
            this.comboBox_TTF.Font = new System.Drawing.Font("Arial", 9F);
            this.comboBox_TTF.FormattingEnabled = true;
            this.comboBox_TTF.Location = new System.Drawing.Point(176, 50);
            this.comboBox_TTF.Name = "comboBox_TTF";
            this.comboBox_TTF.Size = new System.Drawing.Size(120, 23);
            this.comboBox_TTF.TabIndex = 1;
            this.comboBox_TTF.SelectedIndexChanged += new System.EventHandler(this.comboBox_TTF_SelectedIndexChanged);
            // 
            // comboBox_BuildIn
            // 
            this.comboBox_BuildIn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_BuildIn.Font = new System.Drawing.Font("Arial", 9F);
            this.comboBox_BuildIn.FormattingEnabled = true;
            this.comboBox_BuildIn.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "ROMAN.TTF"});
            this.comboBox_BuildIn.Location = new System.Drawing.Point(176, 24);
            this.comboBox_BuildIn.Name = "comboBox_BuildIn";
            this.comboBox_BuildIn.Size = new System.Drawing.Size(120, 23);
            this.comboBox_BuildIn.TabIndex = 1;
            this.comboBox_BuildIn.SelectedIndexChanged += new System.EventHandler(this.comboBox_Typeface_SelectedIndexChanged);
            // 
            // comboBox_XMul
            // 
            this.comboBox_XMul.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_XMul.Font = new System.Drawing.Font("Arial", 9F);
            this.comboBox_XMul.FormattingEnabled = true;
            this.comboBox_XMul.Location = new System.Drawing.Point(490, 24);
            this.comboBox_XMul.Name = "comboBox_XMul";
            this.comboBox_XMul.Size = new System.Drawing.Size(60, 23);
            this.comboBox_XMul.TabIndex = 23;
            this.comboBox_XMul.SelectedIndexChanged += new System.EventHandler(this.comboBox_XMul_SelectedIndexChanged);
            // 
            // label_XMul
            // 
            this.label_XMul.Location = new System.Drawing.Point(334, 27);
            this.label_XMul.Name = "label_XMul";
            this.label_XMul.Size = new System.Drawing.Size(150, 15);
            this.label_XMul.TabIndex = 24;
            this.label_XMul.Text = "X-Multiplication:";
            // 
            // label_YMul
            // 
            this.label_YMul.Location = new System.Drawing.Point(334, 53);
            this.label_YMul.Name = "label_YMul";
            this.label_YMul.Size = new System.Drawing.Size(150, 15);
            this.label_YMul.TabIndex = 26;
            this.label_YMul.Text = "Y-Multiplication:";
            // 
            // comboBox_YMul
            // 
            this.comboBox_YMul.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_YMul.Font = new System.Drawing.Font("Arial", 9F);
            this.comboBox_YMul.Location = new System.Drawing.Point(490, 50);
            this.comboBox_YMul.Name = "comboBox_YMul";
            this.comboBox_YMul.Size = new System.Drawing.Size(60, 23);
            this.comboBox_YMul.TabIndex = 25;
            this.comboBox_YMul.SelectedIndexChanged += new System.EventHandler(this.comboBox_YMul_SelectedIndexChanged);
            // 
            // label_Unit2
            // 
            this.label_Unit2.Location = new System.Drawing.Point(242, 53);
            this.label_Unit2.Name = "label_Unit2";
            this.label_Unit2.Size = new System.Drawing.Size(50, 15);
            this.label_Unit2.TabIndex = 42;
            this.label_Unit2.Text = "mm";
            this.label_Unit2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_Unit1
            // 
            this.label_Unit1.Location = new System.Drawing.Point(242, 23);
            this.label_Unit1.Name = "label_Unit1";
            this.label_Unit1.Size = new System.Drawing.Size(50, 15);
            this.label_Unit1.TabIndex = 41;
            this.label_Unit1.Text = "mm";
            this.label_Unit1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_Degree_Unit
            // 
            this.label_Degree_Unit.Location = new System.Drawing.Point(556, 23);
            this.label_Degree_Unit.Name = "label_Degree_Unit";
            this.label_Degree_Unit.Size = new System.Drawing.Size(60, 15);
            this.label_Degree_Unit.TabIndex = 16;
            this.label_Degree_Unit.Text = "Degree";
            // 
            // label_Degree
            // 
            this.label_Degree.Location = new System.Drawing.Point(334, 23);
            this.label_Degree.Name = "label_Degree";
            this.label_Degree.Size = new System.Drawing.Size(150, 15);
            this.label_Degree.TabIndex = 14;
            this.label_Degree.Text = "Rotation:";
            // 
            // label_Location
            // 
            this.label_Location.Location = new System.Drawing.Point(11, 23);
            this.label_Location.Name = "label_Location";
            this.label_Location.Size = new System.Drawing.Size(80, 15);
            this.label_Location.TabIndex = 13;
            this.label_Location.Text = "Location:";
            // 
            // comboBox_Rotate
            // 
            this.comboBox_Rotate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Rotate.Font = new System.Drawing.Font("Arial", 9F);
            this.comboBox_Rotate.FormattingEnabled = true;
            this.comboBox_Rotate.Items.AddRange(new object[] {
            "0",
            "90",
            "180",
            "270"});
            this.comboBox_Rotate.Location = new System.Drawing.Point(490, 19);
            this.comboBox_Rotate.Name = "comboBox_Rotate";
            this.comboBox_Rotate.Size = new System.Drawing.Size(60, 23);
            this.comboBox_Rotate.TabIndex = 12;
            this.comboBox_Rotate.SelectedIndexChanged += new System.EventHandler(this.comboBox_Rotate_SelectedIndexChanged);
            // 
            // label_Y
            // 
            this.label_Y.Location = new System.Drawing.Point(102, 53);
            this.label_Y.Name = "label_Y";
            this.label_Y.Size = new System.Drawing.Size(60, 15);
            this.label_Y.TabIndex = 10;
            this.label_Y.Text = "Y:";
            // 
            // textBox_X
            // 
            this.textBox_X.ImeMode = System.Windows.Forms.ImeMode.Alpha;
            this.textBox_X.Location = new System.Drawing.Point(176, 20);
            this.textBox_X.Name = "textBox_X";
            this.textBox_X.Size = new System.Drawing.Size(60, 21);
            this.textBox_X.TabIndex = 7;
            this.textBox_X.TextChanged += new System.EventHandler(this.textBox_X_TextChanged);
            // 
            // textBox_Y
            // 
            this.textBox_Y.ImeMode = System.Windows.Forms.ImeMode.Alpha;
            this.textBox_Y.Location = new System.Drawing.Point(176, 50);
            this.textBox_Y.Name = "textBox_Y";
            this.textBox_Y.Size = new System.Drawing.Size(60, 21);
            this.textBox_Y.TabIndex = 9;
            this.textBox_Y.TextChanged += new System.EventHandler(this.textBox_X_TextChanged);
            // 
            // label_X
            // 
            this.label_X.Location = new System.Drawing.Point(102, 23);
            this.label_X.Name = "label_X";
            this.label_X.Size = new System.Drawing.Size(60, 15);
            this.label_X.TabIndex = 8;
            this.label_X.Text = "X:";
            // 
            // groupBox_PreviewData
            // 
            this.groupBox_PreviewData.Controls.Add(this.textBox_PreviewText);
            this.groupBox_PreviewData.Location = new System.Drawing.Point(20, 20);
            this.groupBox_PreviewData.Name = "groupBox_PreviewData";
            this.groupBox_PreviewData.Size = new System.Drawing.Size(630, 60);
            this.groupBox_PreviewData.TabIndex = 64;
            this.groupBox_PreviewData.TabStop = false;
            this.groupBox_PreviewData.Text = "Preview Data";
            // 
            // textBox_PreviewText
            // 
            this.textBox_PreviewText.ImeMode = System.Windows.Forms.ImeMode.Alpha;
            this.textBox_PreviewText.Location = new System.Drawing.Point(15, 24);
            this.textBox_PreviewText.MaxLength = 100;
            this.textBox_PreviewText.Name = "textBox_PreviewText";
            this.textBox_PreviewText.Size = new System.Drawing.Size(596, 21);
            this.textBox_PreviewText.TabIndex = 22;
            this.textBox_PreviewText.TextChanged += new System.EventHandler(this.textBox_PreviewText_TextChanged);
            // 
            // groupBox_Property
            // 
            this.groupBox_Property.Controls.Add(this.label_Size);
            this.groupBox_Property.Controls.Add(this.label_Location);
            this.groupBox_Property.Controls.Add(this.label_LineSpace);
            this.groupBox_Property.Controls.Add(this.label_Width);
            this.groupBox_Property.Controls.Add(this.label_X);
            this.groupBox_Property.Controls.Add(this.textBox_Height);
            this.groupBox_Property.Controls.Add(this.textBox_Y);
            this.groupBox_Property.Controls.Add(this.label_Unit4);
            this.groupBox_Property.Controls.Add(this.label_Unit2);
            this.groupBox_Property.Controls.Add(this.textBox_LineSpace);
            this.groupBox_Property.Controls.Add(this.textBox_Width);
            this.groupBox_Property.Controls.Add(this.label_Height);
            this.groupBox_Property.Controls.Add(this.label_Unit5);
            this.groupBox_Property.Controls.Add(this.textBox_X);
            this.groupBox_Property.Controls.Add(this.label_Unit3);
            this.groupBox_Property.Controls.Add(this.label_Y);
            this.groupBox_Property.Controls.Add(this.label_Unit1);
            this.groupBox_Property.Controls.Add(this.comboBox_Alignment);
            this.groupBox_Property.Controls.Add(this.label_Alignment);
            this.groupBox_Property.Controls.Add(this.comboBox_Rotate);
            this.groupBox_Property.Controls.Add(this.label_Degree);
            this.groupBox_Property.Controls.Add(this.label_Degree_Unit);
            this.groupBox_Property.Location = new System.Drawing.Point(20, 321);
            this.groupBox_Property.Name = "groupBox_Property";
            this.groupBox_Property.Size = new System.Drawing.Size(630, 143);
            this.groupBox_Property.TabIndex = 63;
            this.groupBox_Property.TabStop = false;
            this.groupBox_Property.Text = "Properties";
            // 
            // label_Size
            // 
            this.label_Size.Location = new System.Drawing.Point(11, 80);
            this.label_Size.Name = "label_Size";
            this.label_Size.Size = new System.Drawing.Size(80, 15);
            this.label_Size.TabIndex = 13;
            this.label_Size.Text = "Size:";
            // 
            // label_LineSpace
            // 
            this.label_LineSpace.Location = new System.Drawing.Point(334, 83);
            this.label_LineSpace.Name = "label_LineSpace";
            this.label_LineSpace.Size = new System.Drawing.Size(150, 15);
            this.label_LineSpace.TabIndex = 8;
            this.label_LineSpace.Text = "Line Space:";
            this.label_LineSpace.Visible = false;
            // 
            // label_Width
            // 
            this.label_Width.Location = new System.Drawing.Point(102, 80);
            this.label_Width.Name = "label_Width";
            this.label_Width.Size = new System.Drawing.Size(60, 15);
            this.label_Width.TabIndex = 8;
            this.label_Width.Text = "Width:";
            // 
            // textBox_Height
            // 
            this.textBox_Height.ImeMode = System.Windows.Forms.ImeMode.Alpha;
            this.textBox_Height.Location = new System.Drawing.Point(176, 107);
            this.textBox_Height.Name = "textBox_Height";
            this.textBox_Height.Size = new System.Drawing.Size(60, 21);
            this.textBox_Height.TabIndex = 9;
            this.textBox_Height.TextChanged += new System.EventHandler(this.textBox_X_TextChanged);
            // 
            // label_Unit4
            // 
            this.label_Unit4.Location = new System.Drawing.Point(242, 110);
            this.label_Unit4.Name = "label_Unit4";
            this.label_Unit4.Size = new System.Drawing.Size(50, 15);
            this.label_Unit4.TabIndex = 42;
            this.label_Unit4.Text = "mm";
            this.label_Unit4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBox_LineSpace
            // 
            this.textBox_LineSpace.ImeMode = System.Windows.Forms.ImeMode.Alpha;
            this.textBox_LineSpace.Location = new System.Drawing.Point(490, 80);
            this.textBox_LineSpace.Name = "textBox_LineSpace";
            this.textBox_LineSpace.Size = new System.Drawing.Size(60, 21);
            this.textBox_LineSpace.TabIndex = 7;
            this.textBox_LineSpace.Visible = false;
            this.textBox_LineSpace.TextChanged += new System.EventHandler(this.textBox_X_TextChanged);
            // 
            // textBox_Width
            // 
            this.textBox_Width.ImeMode = System.Windows.Forms.ImeMode.Alpha;
            this.textBox_Width.Location = new System.Drawing.Point(176, 77);
            this.textBox_Width.Name = "textBox_Width";
            this.textBox_Width.Size = new System.Drawing.Size(60, 21);
            this.textBox_Width.TabIndex = 7;
            this.textBox_Width.TextChanged += new System.EventHandler(this.textBox_X_TextChanged);
            // 
            // label_Height
            // 
            this.label_Height.Location = new System.Drawing.Point(102, 110);
            this.label_Height.Name = "label_Height";
            this.label_Height.Size = new System.Drawing.Size(60, 15);
            this.label_Height.TabIndex = 10;
            this.label_Height.Text = "Height:";
            // 
            // label_Unit5
            // 
            this.label_Unit5.Location = new System.Drawing.Point(556, 83);
            this.label_Unit5.Name = "label_Unit5";
            this.label_Unit5.Size = new System.Drawing.Size(50, 15);
            this.label_Unit5.TabIndex = 41;
            this.label_Unit5.Text = "mm";
            this.label_Unit5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label_Unit5.Visible = false;
            // 
            // label_Unit3
            // 
            this.label_Unit3.Location = new System.Drawing.Point(242, 80);
            this.label_Unit3.Name = "label_Unit3";
            this.label_Unit3.Size = new System.Drawing.Size(50, 15);
            this.label_Unit3.TabIndex = 41;
            this.label_Unit3.Text = "mm";
            this.label_Unit3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // comboBox_Alignment
            // 
            this.comboBox_Alignment.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Alignment.Font = new System.Drawing.Font("Arial", 9F);
            this.comboBox_Alignment.FormattingEnabled = true;
            this.comboBox_Alignment.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3"});
            this.comboBox_Alignment.Location = new System.Drawing.Point(490, 49);
            this.comboBox_Alignment.Name = "comboBox_Alignment";
            this.comboBox_Alignment.Size = new System.Drawing.Size(60, 23);
            this.comboBox_Alignment.TabIndex = 12;
            this.comboBox_Alignment.SelectedIndexChanged += new System.EventHandler(this.comboBox_Alignment_SelectedIndexChanged);
            // 
            // label_Alignment
            // 
            this.label_Alignment.Location = new System.Drawing.Point(334, 53);
            this.label_Alignment.Name = "label_Alignment";
            this.label_Alignment.Size = new System.Drawing.Size(150, 15);
            this.label_Alignment.TabIndex = 14;
            this.label_Alignment.Text = "Alignment:";
            // 
            // button_Cancel
            // 
            this.button_Cancel.Font = new System.Drawing.Font("Arial", 9F);
            this.button_Cancel.Location = new System.Drawing.Point(340, 469);
            this.button_Cancel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.button_Cancel.Name = "button_Cancel";
            this.button_Cancel.Size = new System.Drawing.Size(87, 29);
            this.button_Cancel.TabIndex = 65;
            this.button_Cancel.Text = "Cancel";
            this.button_Cancel.UseVisualStyleBackColor = true;
            this.button_Cancel.Click += new System.EventHandler(this.button_Cancel_Click);
            // 
            // button_OK
            // 
            this.button_OK.Font = new System.Drawing.Font("Arial", 9F);
            this.button_OK.Location = new System.Drawing.Point(246, 469);
            this.button_OK.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.button_OK.Name = "button_OK";
            this.button_OK.Size = new System.Drawing.Size(87, 29);
            this.button_OK.TabIndex = 66;
            this.button_OK.Text = "OK";
            this.button_OK.UseVisualStyleBackColor = true;
            this.button_OK.Click += new System.EventHandler(this.button_OK_Click);
            // 
            // EditLabelBlockObject
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(658, 533);
            this.ControlBox = false;
            this.Controls.Add(this.button_Cancel);
            this.Controls.Add(this.button_OK);
            this.Controls.Add(this.groupBox_PreviewData);
            this.Controls.Add(this.groupBox_Content);
            this.Controls.Add(this.groupBox_Property);
            this.Controls.Add(this.groupBox_Typeface);
            this.Font = new System.Drawing.Font("Arial", 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "EditLabelBlockObject";
            this.ShowIcon = false;
            this.Text = "Edit Block";
            this.groupBox_Content.ResumeLayout(false);
            this.groupBox_Content.PerformLayout();
            this.groupBox_Edit.ResumeLayout(false);
            this.groupBox_Typeface.ResumeLayout(false);
            this.groupBox_PreviewData.ResumeLayout(false);
            this.groupBox_PreviewData.PerformLayout();
            this.groupBox_Property.ResumeLayout(false);
            this.groupBox_Property.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

        private System.Windows.Forms.GroupBox groupBox_Content;
        private System.Windows.Forms.RadioButton radioButton_Formula;
        private System.Windows.Forms.ComboBox comboBox_Formula;
        private System.Windows.Forms.RadioButton radioButton_RTC;
        private System.Windows.Forms.ComboBox comboBox_RTC;
        private System.Windows.Forms.ComboBox comboBox_VAL;
        private System.Windows.Forms.ComboBox comboBox_STR;
        private System.Windows.Forms.RadioButton radioButton_VAL;
        private System.Windows.Forms.RadioButton radioButton_STR;
        private System.Windows.Forms.RadioButton radioButton_FixedText;
        private System.Windows.Forms.TextBox textBox_TextContent;
        private System.Windows.Forms.GroupBox groupBox_Typeface;
        private System.Windows.Forms.Label label_Unit2;
        private System.Windows.Forms.Label label_Unit1;
        private System.Windows.Forms.Label label_Degree_Unit;
        private System.Windows.Forms.ComboBox comboBox_XMul;
        private System.Windows.Forms.Label label_XMul;
        private System.Windows.Forms.Label label_Degree;
        private System.Windows.Forms.Label label_YMul;
        private System.Windows.Forms.Label label_Location;
        private System.Windows.Forms.ComboBox comboBox_Rotate;
        private System.Windows.Forms.ComboBox comboBox_YMul;
        private System.Windows.Forms.Label label_Y;
        private System.Windows.Forms.TextBox textBox_X;
        private System.Windows.Forms.TextBox textBox_Y;
        private System.Windows.Forms.Label label_X;
        private System.Windows.Forms.GroupBox groupBox_PreviewData;
        private System.Windows.Forms.TextBox textBox_PreviewText;
        private System.Windows.Forms.ComboBox comboBox_BuildIn;
        private System.Windows.Forms.GroupBox groupBox_Property;
        private System.Windows.Forms.Button button_Cancel;
        private System.Windows.Forms.Button button_OK;
        private System.Windows.Forms.GroupBox groupBox_Edit;
        private System.Windows.Forms.Button button_EditVar;
        private System.Windows.Forms.ComboBox comboBox_COUNTER;
        private System.Windows.Forms.RadioButton radioButton_COUNTER;
        private System.Windows.Forms.ComboBox comboBox_Alignment;
        private System.Windows.Forms.Label label_Alignment;
        private System.Windows.Forms.Label label_Size;
        private System.Windows.Forms.Label label_Width;
        private System.Windows.Forms.TextBox textBox_Height;
        private System.Windows.Forms.Label label_Unit4;
        private System.Windows.Forms.TextBox textBox_Width;
        private System.Windows.Forms.Label label_Height;
        private System.Windows.Forms.Label label_Unit3;
        private System.Windows.Forms.Label label_LineSpace;
        private System.Windows.Forms.TextBox textBox_LineSpace;
        private System.Windows.Forms.Label label_Unit5;
        private System.Windows.Forms.ComboBox comboBox_TTF;
        private System.Windows.Forms.RadioButton radioButton_BuildIn;
        private System.Windows.Forms.RadioButton radioButton_TTF;
        private System.Windows.Forms.Label label_RTCTimeFormat;
    }
}
