using System.Drawing;
using System.Windows.Forms;

namespace Customized_Panel.MainView.Label
{
    /// <summary>
    /// Barcode Edit Dialog
    /// </summary>
    public partial class EditLabelBarcodeObject : Form
    {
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
            this.groupBox_BarcodeStyle = new System.Windows.Forms.GroupBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.tabControl_Barcode = new System.Windows.Forms.TabControl();
            this.tabPage_Barcode = new System.Windows.Forms.TabPage();
            this.comboBox_Barcode_Alignment = new System.Windows.Forms.ComboBox();
            this.label_Barcode_Alignment = new System.Windows.Forms.Label();
            this.label_Barcode_Height_Unit = new System.Windows.Forms.Label();
            this.textBox_Barcode_Height = new System.Windows.Forms.TextBox();
            this.label_Barcode_Height = new System.Windows.Forms.Label();
            this.label_Barcode_HR = new System.Windows.Forms.Label();
            this.comboBox_Barcode_NWMulti = new System.Windows.Forms.ComboBox();
            this.comboBox_Barcode_NW = new System.Windows.Forms.ComboBox();
            this.label_Barcode_NWMulti = new System.Windows.Forms.Label();
            this.label_Barcode_NW = new System.Windows.Forms.Label();
            this.comboBox_Barcode_HR = new System.Windows.Forms.ComboBox();
            this.tabPage_TLC39 = new System.Windows.Forms.TabPage();
            this.label_TLC39_MPDFCellHeight_Unit = new System.Windows.Forms.Label();
            this.label_TLC39_MPDFCellWidth_Unit = new System.Windows.Forms.Label();
            this.label_TLC39_Code39Height_Unit = new System.Windows.Forms.Label();
            this.textBox_TLC39_Code39Height = new System.Windows.Forms.TextBox();
            this.label_TLC39_Code39Height = new System.Windows.Forms.Label();
            this.label_TLC39_MPDFCellHeight = new System.Windows.Forms.Label();
            this.label_TLC39_MPDFCellWidth = new System.Windows.Forms.Label();
            this.comboBox_TLC39_Code39NWMulti = new System.Windows.Forms.ComboBox();
            this.comboBox_TLC39_Code39NW = new System.Windows.Forms.ComboBox();
            this.label_TLC39_Code39NWMulti = new System.Windows.Forms.Label();
            this.label_TLC39_Code39NW = new System.Windows.Forms.Label();
            this.comboBox_TLC39_MPDFCellHeight = new System.Windows.Forms.ComboBox();
            this.comboBox_TLC39_MPDFCellWidth = new System.Windows.Forms.ComboBox();
            this.tabPage_CODABLOCK = new System.Windows.Forms.TabPage();
            this.comboBox_CODABLOCK_RowHeight = new System.Windows.Forms.ComboBox();
            this.comboBox_CODABLOCK_NarrowModuleWidth = new System.Windows.Forms.ComboBox();
            this.label_CODABLOCK_NarrowModuleWidth_Unit = new System.Windows.Forms.Label();
            this.label_CODABLOCK_RowHeight_Unit = new System.Windows.Forms.Label();
            this.label_CODABLOCK_NarrowModuleWidth = new System.Windows.Forms.Label();
            this.label_CODABLOCK_RowHeight = new System.Windows.Forms.Label();
            this.tabPage_AZTEC = new System.Windows.Forms.TabPage();
            this.label_AZTEC_OutputtobeReversed = new System.Windows.Forms.Label();
            this.label_AZTEC_Flag = new System.Windows.Forms.Label();
            this.label_AZTEC_NumberofSymbols = new System.Windows.Forms.Label();
            this.label_AZTEC_ErrorControl = new System.Windows.Forms.Label();
            this.label_AZTEC_MenuSymbol = new System.Windows.Forms.Label();
            this.label_AZTEC_ModuleSize = new System.Windows.Forms.Label();
            this.comboBox_AZTEC_OutputtobeReversed = new System.Windows.Forms.ComboBox();
            this.comboBox_AZTEC_Flag = new System.Windows.Forms.ComboBox();
            this.comboBox_AZTEC_NumberofSymbols = new System.Windows.Forms.ComboBox();
            this.comboBox_AZTEC_ErrorControl = new System.Windows.Forms.ComboBox();
            this.comboBox_AZTEC_MenuSymbol = new System.Windows.Forms.ComboBox();
            this.comboBox_AZTEC_ModuleSize = new System.Windows.Forms.ComboBox();
            this.tabPage_MPDF417 = new System.Windows.Forms.TabPage();
            this.label_MPDF417_ModuleHeight_Unit = new System.Windows.Forms.Label();
            this.label_MPDF417_ModuleWidth_Unit = new System.Windows.Forms.Label();
            this.label_MPDF417_NumberofColumns = new System.Windows.Forms.Label();
            this.label_MPDF417_ModuleHeight = new System.Windows.Forms.Label();
            this.label_MPDF417_ModuleWidth = new System.Windows.Forms.Label();
            this.comboBox_MPDF417_ModuleWidth = new System.Windows.Forms.ComboBox();
            this.comboBox_MPDF417_ModuleHeight = new System.Windows.Forms.ComboBox();
            this.comboBox_MPDF417_NumberofColumns = new System.Windows.Forms.ComboBox();
            this.tabPage_QRCode = new System.Windows.Forms.TabPage();
            this.textBox_QRCode_Area = new System.Windows.Forms.TextBox();
            this.label_QRCode_DataInputMode = new System.Windows.Forms.Label();
            this.label_QRCode_Area = new System.Windows.Forms.Label();
            this.label_QRCode_Mask = new System.Windows.Forms.Label();
            this.label_QRCode_ElementModuleSize = new System.Windows.Forms.Label();
            this.label_QRCode_Model = new System.Windows.Forms.Label();
            this.label_QRCode_ECCLevel = new System.Windows.Forms.Label();
            this.comboBox_QRCode_DataInputMode = new System.Windows.Forms.ComboBox();
            this.comboBox_QRCode_Mask = new System.Windows.Forms.ComboBox();
            this.comboBox_QRCode_ElementModuleSize = new System.Windows.Forms.ComboBox();
            this.comboBox_QRCode_Model = new System.Windows.Forms.ComboBox();
            this.comboBox_QRCode_ECCLevel = new System.Windows.Forms.ComboBox();
            this.tabPage_DMATRIX = new System.Windows.Forms.TabPage();
            this.label_DMATRIX_ElementModuleSize = new System.Windows.Forms.Label();
            this.label_DMATRIX_ESCC = new System.Windows.Forms.Label();
            this.comboBox_DMATRIX_ElementModuleSize = new System.Windows.Forms.ComboBox();
            this.comboBox_DMATRIX_ESCC = new System.Windows.Forms.ComboBox();
            this.label_DMATRIX_ExpectedHeight_Unit = new System.Windows.Forms.Label();
            this.label_DMATRIX_ExpectedWidth_Unit = new System.Windows.Forms.Label();
            this.textBox_DMATRIX_ExpectedWidth = new System.Windows.Forms.TextBox();
            this.textBox_DMATRIX_ExpectedHeight = new System.Windows.Forms.TextBox();
            this.label_DMATRIX_ExpectedHeight = new System.Windows.Forms.Label();
            this.label_DMATRIX_ExpectedWidth = new System.Windows.Forms.Label();
            this.label_DMATRIX_SymbolSize = new System.Windows.Forms.Label();
            this.comboBox_DMATRIX_SymbolSize = new System.Windows.Forms.ComboBox();
            this.tabPage_RSS = new System.Windows.Forms.TabPage();
            this.label_RSS_LineHeight = new System.Windows.Forms.Label();
            this.comboBox_RSS_LineHeight = new System.Windows.Forms.ComboBox();
            this.label_LineHeight_Unit = new System.Windows.Forms.Label();
            this.label_SegmentWidth_Unit = new System.Windows.Forms.Label();
            this.label_RSS_SeperatorRowHeight_Unit = new System.Windows.Forms.Label();
            this.label_RSS_ModuleWidth_Unit = new System.Windows.Forms.Label();
            this.label_RSS_SegmentWidth = new System.Windows.Forms.Label();
            this.label_RSS_SeparatorRowHeight = new System.Windows.Forms.Label();
            this.label_RSS_ModuleWidth = new System.Windows.Forms.Label();
            this.label_RSS_SymbologyType = new System.Windows.Forms.Label();
            this.comboBox_RSS_SegmentWidth = new System.Windows.Forms.ComboBox();
            this.comboBox_RSS_SeperatorRowHeight = new System.Windows.Forms.ComboBox();
            this.comboBox_RSS_ModuleWidth = new System.Windows.Forms.ComboBox();
            this.comboBox_RSS_SymbologyType = new System.Windows.Forms.ComboBox();
            this.tabPage_MAXICODE = new System.Windows.Forms.TabPage();
            this.textBox_MAXICODE_PostCode = new System.Windows.Forms.TextBox();
            this.textBox_MAXICODE_CountryCode = new System.Windows.Forms.TextBox();
            this.textBox_MAXICODE_ClassOfService = new System.Windows.Forms.TextBox();
            this.label_MAXICODE_PostCode = new System.Windows.Forms.Label();
            this.label_MAXICODE_CountryCode = new System.Windows.Forms.Label();
            this.label_MAXICODE_ClassOfService = new System.Windows.Forms.Label();
            this.label_MAXICODE_Mode = new System.Windows.Forms.Label();
            this.comboBox_MAXICODE_Mode = new System.Windows.Forms.ComboBox();
            this.tabPage_PDF417 = new System.Windows.Forms.TabPage();
            this.textBox_PDF417_MNC = new System.Windows.Forms.TextBox();
            this.textBox_PDF417_ExpectedHeight = new System.Windows.Forms.TextBox();
            this.textBox_PDF417_MNR = new System.Windows.Forms.TextBox();
            this.textBox_PDF417_ExpectedWidth = new System.Windows.Forms.TextBox();
            this.label_PDF417_ExpectedHeight_Unit = new System.Windows.Forms.Label();
            this.label_PDF417_ExpectedWidth_Unit = new System.Windows.Forms.Label();
            this.label_PDF417_BarHeight_Unit = new System.Windows.Forms.Label();
            this.label_PDF417_ModuleWidth_Unit = new System.Windows.Forms.Label();
            this.label_PDF417_MNC = new System.Windows.Forms.Label();
            this.label_PDF417_MNR = new System.Windows.Forms.Label();
            this.label_PDF417_ExpectedHeight = new System.Windows.Forms.Label();
            this.label_PDF417_ExpectedWidth = new System.Windows.Forms.Label();
            this.label_PDF417_Truncation = new System.Windows.Forms.Label();
            this.label_PDF417_BarHeight = new System.Windows.Forms.Label();
            this.label_PDF417_ECCLevel = new System.Windows.Forms.Label();
            this.label_PDF417_ModuleWidth = new System.Windows.Forms.Label();
            this.comboBox_PDF417_Truncation = new System.Windows.Forms.ComboBox();
            this.comboBox_PDF417_BarHeight = new System.Windows.Forms.ComboBox();
            this.comboBox_PDF417_ECCLevel = new System.Windows.Forms.ComboBox();
            this.comboBox_PDF417_ModuleWidth = new System.Windows.Forms.ComboBox();
            this.comboBox_BarcodeType = new System.Windows.Forms.ComboBox();
            this.label_BarcodeType = new System.Windows.Forms.Label();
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
            this.button_Cancel = new System.Windows.Forms.Button();
            this.button_OK = new System.Windows.Forms.Button();
            this.groupBox_Content.SuspendLayout();
            this.groupBox_Edit.SuspendLayout();
            this.groupBox_BarcodeStyle.SuspendLayout();
            this.tabControl_Barcode.SuspendLayout();
            this.tabPage_Barcode.SuspendLayout();
            this.tabPage_TLC39.SuspendLayout();
            this.tabPage_CODABLOCK.SuspendLayout();
            this.tabPage_AZTEC.SuspendLayout();
            this.tabPage_MPDF417.SuspendLayout();
            this.tabPage_QRCode.SuspendLayout();
            this.tabPage_DMATRIX.SuspendLayout();
            this.tabPage_RSS.SuspendLayout();
            this.tabPage_MAXICODE.SuspendLayout();
            this.tabPage_PDF417.SuspendLayout();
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
            this.label_RTCTimeFormat.TabIndex = 46;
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
            // groupBox_BarcodeStyle
            // 
            this.groupBox_BarcodeStyle.Controls.Add(this.panel1);
            this.groupBox_BarcodeStyle.Controls.Add(this.tabControl_Barcode);
            this.groupBox_BarcodeStyle.Controls.Add(this.comboBox_BarcodeType);
            this.groupBox_BarcodeStyle.Controls.Add(this.label_BarcodeType);
            this.groupBox_BarcodeStyle.Location = new System.Drawing.Point(20, 228);
            this.groupBox_BarcodeStyle.Name = "groupBox_BarcodeStyle";
            this.groupBox_BarcodeStyle.Size = new System.Drawing.Size(630, 189);
            this.groupBox_BarcodeStyle.TabIndex = 63;
            this.groupBox_BarcodeStyle.TabStop = false;
            this.groupBox_BarcodeStyle.Text = "Barcode Style";
            // 
            // panel1
            // 
            this.panel1.Location = new System.Drawing.Point(3, 179);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(624, 6);
            this.panel1.TabIndex = 67;
            // 
            // tabControl_Barcode
            // 
            this.tabControl_Barcode.Alignment = System.Windows.Forms.TabAlignment.Bottom;
            this.tabControl_Barcode.Controls.Add(this.tabPage_Barcode);
            this.tabControl_Barcode.Controls.Add(this.tabPage_TLC39);
            this.tabControl_Barcode.Controls.Add(this.tabPage_CODABLOCK);
            this.tabControl_Barcode.Controls.Add(this.tabPage_AZTEC);
            this.tabControl_Barcode.Controls.Add(this.tabPage_MPDF417);
            this.tabControl_Barcode.Controls.Add(this.tabPage_QRCode);
            this.tabControl_Barcode.Controls.Add(this.tabPage_DMATRIX);
            this.tabControl_Barcode.Controls.Add(this.tabPage_RSS);
            this.tabControl_Barcode.Controls.Add(this.tabPage_MAXICODE);
            this.tabControl_Barcode.Controls.Add(this.tabPage_PDF417);
            this.tabControl_Barcode.ItemSize = new System.Drawing.Size(0, 1);
            this.tabControl_Barcode.Location = new System.Drawing.Point(6, 46);
            this.tabControl_Barcode.Name = "tabControl_Barcode";
            this.tabControl_Barcode.SelectedIndex = 0;
            this.tabControl_Barcode.Size = new System.Drawing.Size(618, 137);
            this.tabControl_Barcode.TabIndex = 27;
            // 
            // tabPage_Barcode
            // 
            this.tabPage_Barcode.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage_Barcode.Controls.Add(this.comboBox_Barcode_Alignment);
            this.tabPage_Barcode.Controls.Add(this.label_Barcode_Alignment);
            this.tabPage_Barcode.Controls.Add(this.label_Barcode_Height_Unit);
            this.tabPage_Barcode.Controls.Add(this.textBox_Barcode_Height);
            this.tabPage_Barcode.Controls.Add(this.label_Barcode_Height);
            this.tabPage_Barcode.Controls.Add(this.label_Barcode_HR);
            this.tabPage_Barcode.Controls.Add(this.comboBox_Barcode_NWMulti);
            this.tabPage_Barcode.Controls.Add(this.comboBox_Barcode_NW);
            this.tabPage_Barcode.Controls.Add(this.label_Barcode_NWMulti);
            this.tabPage_Barcode.Controls.Add(this.label_Barcode_NW);
            this.tabPage_Barcode.Controls.Add(this.comboBox_Barcode_HR);
            this.tabPage_Barcode.Location = new System.Drawing.Point(4, 4);
            this.tabPage_Barcode.Name = "tabPage_Barcode";
            this.tabPage_Barcode.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_Barcode.Size = new System.Drawing.Size(610, 128);
            this.tabPage_Barcode.TabIndex = 0;
            // 
            // comboBox_Barcode_Alignment
            // 
            this.comboBox_Barcode_Alignment.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Barcode_Alignment.Font = new System.Drawing.Font("Arial", 9F);
            this.comboBox_Barcode_Alignment.FormattingEnabled = true;
            this.comboBox_Barcode_Alignment.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3"});
            this.comboBox_Barcode_Alignment.Location = new System.Drawing.Point(480, 65);
            this.comboBox_Barcode_Alignment.Name = "comboBox_Barcode_Alignment";
            this.comboBox_Barcode_Alignment.Size = new System.Drawing.Size(60, 23);
            this.comboBox_Barcode_Alignment.TabIndex = 44;
            this.comboBox_Barcode_Alignment.SelectedIndexChanged += new System.EventHandler(this.BarcodeDataChanged);
            // 
            // label_Barcode_Alignment
            // 
            this.label_Barcode_Alignment.Location = new System.Drawing.Point(310, 68);
            this.label_Barcode_Alignment.Name = "label_Barcode_Alignment";
            this.label_Barcode_Alignment.Size = new System.Drawing.Size(160, 15);
            this.label_Barcode_Alignment.TabIndex = 45;
            this.label_Barcode_Alignment.Text = "Alignment:";
            // 
            // label_Barcode_Height_Unit
            // 
            this.label_Barcode_Height_Unit.Location = new System.Drawing.Point(243, 39);
            this.label_Barcode_Height_Unit.Name = "label_Barcode_Height_Unit";
            this.label_Barcode_Height_Unit.Size = new System.Drawing.Size(50, 15);
            this.label_Barcode_Height_Unit.TabIndex = 43;
            this.label_Barcode_Height_Unit.Text = "dots";
            this.label_Barcode_Height_Unit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBox_Barcode_Height
            // 
            this.textBox_Barcode_Height.ImeMode = System.Windows.Forms.ImeMode.Alpha;
            this.textBox_Barcode_Height.Location = new System.Drawing.Point(166, 36);
            this.textBox_Barcode_Height.Name = "textBox_Barcode_Height";
            this.textBox_Barcode_Height.Size = new System.Drawing.Size(70, 21);
            this.textBox_Barcode_Height.TabIndex = 27;
            this.textBox_Barcode_Height.TextChanged += new System.EventHandler(this.BarcodeDataChanged);
            // 
            // label_Barcode_Height
            // 
            this.label_Barcode_Height.Location = new System.Drawing.Point(9, 39);
            this.label_Barcode_Height.Name = "label_Barcode_Height";
            this.label_Barcode_Height.Size = new System.Drawing.Size(150, 15);
            this.label_Barcode_Height.TabIndex = 24;
            this.label_Barcode_Height.Text = "Barcode Height:";
            // 
            // label_Barcode_HR
            // 
            this.label_Barcode_HR.Location = new System.Drawing.Point(9, 9);
            this.label_Barcode_HR.Name = "label_Barcode_HR";
            this.label_Barcode_HR.Size = new System.Drawing.Size(150, 15);
            this.label_Barcode_HR.TabIndex = 24;
            this.label_Barcode_HR.Text = "Human Readable:";
            // 
            // comboBox_Barcode_NWMulti
            // 
            this.comboBox_Barcode_NWMulti.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Barcode_NWMulti.Font = new System.Drawing.Font("Arial", 9F);
            this.comboBox_Barcode_NWMulti.Location = new System.Drawing.Point(480, 36);
            this.comboBox_Barcode_NWMulti.Name = "comboBox_Barcode_NWMulti";
            this.comboBox_Barcode_NWMulti.Size = new System.Drawing.Size(84, 23);
            this.comboBox_Barcode_NWMulti.TabIndex = 25;
            this.comboBox_Barcode_NWMulti.SelectedIndexChanged += new System.EventHandler(this.BarcodeDataChanged);
            // 
            // comboBox_Barcode_NW
            // 
            this.comboBox_Barcode_NW.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Barcode_NW.Font = new System.Drawing.Font("Arial", 9F);
            this.comboBox_Barcode_NW.Location = new System.Drawing.Point(480, 6);
            this.comboBox_Barcode_NW.Name = "comboBox_Barcode_NW";
            this.comboBox_Barcode_NW.Size = new System.Drawing.Size(84, 23);
            this.comboBox_Barcode_NW.TabIndex = 25;
            this.comboBox_Barcode_NW.SelectedIndexChanged += new System.EventHandler(this.BarcodeDataChanged);
            // 
            // label_Barcode_NWMulti
            // 
            this.label_Barcode_NWMulti.Location = new System.Drawing.Point(310, 39);
            this.label_Barcode_NWMulti.Name = "label_Barcode_NWMulti";
            this.label_Barcode_NWMulti.Size = new System.Drawing.Size(160, 15);
            this.label_Barcode_NWMulti.TabIndex = 26;
            this.label_Barcode_NWMulti.Text = "N : W Multiplier:";
            // 
            // label_Barcode_NW
            // 
            this.label_Barcode_NW.Location = new System.Drawing.Point(310, 9);
            this.label_Barcode_NW.Name = "label_Barcode_NW";
            this.label_Barcode_NW.Size = new System.Drawing.Size(160, 15);
            this.label_Barcode_NW.TabIndex = 26;
            this.label_Barcode_NW.Text = "Narrow : Wide:";
            // 
            // comboBox_Barcode_HR
            // 
            this.comboBox_Barcode_HR.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Barcode_HR.Font = new System.Drawing.Font("Arial", 9F);
            this.comboBox_Barcode_HR.FormattingEnabled = true;
            this.comboBox_Barcode_HR.Location = new System.Drawing.Point(166, 6);
            this.comboBox_Barcode_HR.Name = "comboBox_Barcode_HR";
            this.comboBox_Barcode_HR.Size = new System.Drawing.Size(120, 23);
            this.comboBox_Barcode_HR.TabIndex = 23;
            this.comboBox_Barcode_HR.SelectedIndexChanged += new System.EventHandler(this.BarcodeDataChanged);
            // 
            // tabPage_TLC39
            // 
            this.tabPage_TLC39.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage_TLC39.Controls.Add(this.label_TLC39_MPDFCellHeight_Unit);
            this.tabPage_TLC39.Controls.Add(this.label_TLC39_MPDFCellWidth_Unit);
            this.tabPage_TLC39.Controls.Add(this.label_TLC39_Code39Height_Unit);
            this.tabPage_TLC39.Controls.Add(this.textBox_TLC39_Code39Height);
            this.tabPage_TLC39.Controls.Add(this.label_TLC39_Code39Height);
            this.tabPage_TLC39.Controls.Add(this.label_TLC39_MPDFCellHeight);
            this.tabPage_TLC39.Controls.Add(this.label_TLC39_MPDFCellWidth);
            this.tabPage_TLC39.Controls.Add(this.comboBox_TLC39_Code39NWMulti);
            this.tabPage_TLC39.Controls.Add(this.comboBox_TLC39_Code39NW);
            this.tabPage_TLC39.Controls.Add(this.label_TLC39_Code39NWMulti);
            this.tabPage_TLC39.Controls.Add(this.label_TLC39_Code39NW);
            this.tabPage_TLC39.Controls.Add(this.comboBox_TLC39_MPDFCellHeight);
            this.tabPage_TLC39.Controls.Add(this.comboBox_TLC39_MPDFCellWidth);
            this.tabPage_TLC39.Location = new System.Drawing.Point(4, 4);
            this.tabPage_TLC39.Name = "tabPage_TLC39";
            this.tabPage_TLC39.Size = new System.Drawing.Size(610, 128);
            this.tabPage_TLC39.TabIndex = 2;
            // 
            // label_TLC39_MPDFCellHeight_Unit
            // 
            this.label_TLC39_MPDFCellHeight_Unit.Location = new System.Drawing.Point(242, 39);
            this.label_TLC39_MPDFCellHeight_Unit.Name = "label_TLC39_MPDFCellHeight_Unit";
            this.label_TLC39_MPDFCellHeight_Unit.Size = new System.Drawing.Size(50, 15);
            this.label_TLC39_MPDFCellHeight_Unit.TabIndex = 52;
            this.label_TLC39_MPDFCellHeight_Unit.Text = "dots";
            this.label_TLC39_MPDFCellHeight_Unit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_TLC39_MPDFCellWidth_Unit
            // 
            this.label_TLC39_MPDFCellWidth_Unit.Location = new System.Drawing.Point(242, 9);
            this.label_TLC39_MPDFCellWidth_Unit.Name = "label_TLC39_MPDFCellWidth_Unit";
            this.label_TLC39_MPDFCellWidth_Unit.Size = new System.Drawing.Size(50, 15);
            this.label_TLC39_MPDFCellWidth_Unit.TabIndex = 52;
            this.label_TLC39_MPDFCellWidth_Unit.Text = "dots";
            this.label_TLC39_MPDFCellWidth_Unit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_TLC39_Code39Height_Unit
            // 
            this.label_TLC39_Code39Height_Unit.Location = new System.Drawing.Point(242, 68);
            this.label_TLC39_Code39Height_Unit.Name = "label_TLC39_Code39Height_Unit";
            this.label_TLC39_Code39Height_Unit.Size = new System.Drawing.Size(50, 15);
            this.label_TLC39_Code39Height_Unit.TabIndex = 52;
            this.label_TLC39_Code39Height_Unit.Text = "dots";
            this.label_TLC39_Code39Height_Unit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBox_TLC39_Code39Height
            // 
            this.textBox_TLC39_Code39Height.ImeMode = System.Windows.Forms.ImeMode.Alpha;
            this.textBox_TLC39_Code39Height.Location = new System.Drawing.Point(166, 65);
            this.textBox_TLC39_Code39Height.Name = "textBox_TLC39_Code39Height";
            this.textBox_TLC39_Code39Height.Size = new System.Drawing.Size(70, 21);
            this.textBox_TLC39_Code39Height.TabIndex = 51;
            this.textBox_TLC39_Code39Height.TextChanged += new System.EventHandler(this.TLC39DataChanged);
            // 
            // label_TLC39_Code39Height
            // 
            this.label_TLC39_Code39Height.Location = new System.Drawing.Point(9, 68);
            this.label_TLC39_Code39Height.Name = "label_TLC39_Code39Height";
            this.label_TLC39_Code39Height.Size = new System.Drawing.Size(150, 15);
            this.label_TLC39_Code39Height.TabIndex = 45;
            this.label_TLC39_Code39Height.Text = "Code39 Height:";
            // 
            // label_TLC39_MPDFCellHeight
            // 
            this.label_TLC39_MPDFCellHeight.Location = new System.Drawing.Point(9, 39);
            this.label_TLC39_MPDFCellHeight.Name = "label_TLC39_MPDFCellHeight";
            this.label_TLC39_MPDFCellHeight.Size = new System.Drawing.Size(150, 15);
            this.label_TLC39_MPDFCellHeight.TabIndex = 46;
            this.label_TLC39_MPDFCellHeight.Text = "MicroPDF Cell Height:";
            // 
            // label_TLC39_MPDFCellWidth
            // 
            this.label_TLC39_MPDFCellWidth.Location = new System.Drawing.Point(9, 9);
            this.label_TLC39_MPDFCellWidth.Name = "label_TLC39_MPDFCellWidth";
            this.label_TLC39_MPDFCellWidth.Size = new System.Drawing.Size(150, 15);
            this.label_TLC39_MPDFCellWidth.TabIndex = 46;
            this.label_TLC39_MPDFCellWidth.Text = "MicroPDF Cell Width:";
            // 
            // comboBox_TLC39_Code39NWMulti
            // 
            this.comboBox_TLC39_Code39NWMulti.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_TLC39_Code39NWMulti.Font = new System.Drawing.Font("Arial", 9F);
            this.comboBox_TLC39_Code39NWMulti.Location = new System.Drawing.Point(480, 36);
            this.comboBox_TLC39_Code39NWMulti.Name = "comboBox_TLC39_Code39NWMulti";
            this.comboBox_TLC39_Code39NWMulti.Size = new System.Drawing.Size(84, 23);
            this.comboBox_TLC39_Code39NWMulti.TabIndex = 47;
            this.comboBox_TLC39_Code39NWMulti.SelectedIndexChanged += new System.EventHandler(this.TLC39DataChanged);
            // 
            // comboBox_TLC39_Code39NW
            // 
            this.comboBox_TLC39_Code39NW.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_TLC39_Code39NW.Font = new System.Drawing.Font("Arial", 9F);
            this.comboBox_TLC39_Code39NW.Location = new System.Drawing.Point(480, 6);
            this.comboBox_TLC39_Code39NW.Name = "comboBox_TLC39_Code39NW";
            this.comboBox_TLC39_Code39NW.Size = new System.Drawing.Size(84, 23);
            this.comboBox_TLC39_Code39NW.TabIndex = 48;
            this.comboBox_TLC39_Code39NW.SelectedIndexChanged += new System.EventHandler(this.TLC39DataChanged);
            // 
            // label_TLC39_Code39NWMulti
            // 
            this.label_TLC39_Code39NWMulti.Location = new System.Drawing.Point(310, 39);
            this.label_TLC39_Code39NWMulti.Name = "label_TLC39_Code39NWMulti";
            this.label_TLC39_Code39NWMulti.Size = new System.Drawing.Size(160, 15);
            this.label_TLC39_Code39NWMulti.TabIndex = 49;
            this.label_TLC39_Code39NWMulti.Text = "Code39  N : W Multiplier:";
            // 
            // label_TLC39_Code39NW
            // 
            this.label_TLC39_Code39NW.Location = new System.Drawing.Point(310, 9);
            this.label_TLC39_Code39NW.Name = "label_TLC39_Code39NW";
            this.label_TLC39_Code39NW.Size = new System.Drawing.Size(160, 15);
            this.label_TLC39_Code39NW.TabIndex = 50;
            this.label_TLC39_Code39NW.Text = "Code39 Narrow : Wide:";
            // 
            // comboBox_TLC39_MPDFCellHeight
            // 
            this.comboBox_TLC39_MPDFCellHeight.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_TLC39_MPDFCellHeight.Font = new System.Drawing.Font("Arial", 9F);
            this.comboBox_TLC39_MPDFCellHeight.FormattingEnabled = true;
            this.comboBox_TLC39_MPDFCellHeight.Location = new System.Drawing.Point(166, 36);
            this.comboBox_TLC39_MPDFCellHeight.Name = "comboBox_TLC39_MPDFCellHeight";
            this.comboBox_TLC39_MPDFCellHeight.Size = new System.Drawing.Size(70, 23);
            this.comboBox_TLC39_MPDFCellHeight.TabIndex = 44;
            this.comboBox_TLC39_MPDFCellHeight.SelectedIndexChanged += new System.EventHandler(this.TLC39DataChanged);
            // 
            // comboBox_TLC39_MPDFCellWidth
            // 
            this.comboBox_TLC39_MPDFCellWidth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_TLC39_MPDFCellWidth.Font = new System.Drawing.Font("Arial", 9F);
            this.comboBox_TLC39_MPDFCellWidth.FormattingEnabled = true;
            this.comboBox_TLC39_MPDFCellWidth.Location = new System.Drawing.Point(166, 6);
            this.comboBox_TLC39_MPDFCellWidth.Name = "comboBox_TLC39_MPDFCellWidth";
            this.comboBox_TLC39_MPDFCellWidth.Size = new System.Drawing.Size(70, 23);
            this.comboBox_TLC39_MPDFCellWidth.TabIndex = 44;
            this.comboBox_TLC39_MPDFCellWidth.SelectedIndexChanged += new System.EventHandler(this.TLC39DataChanged);
            // 
            // tabPage_CODABLOCK
            // 
            this.tabPage_CODABLOCK.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage_CODABLOCK.Controls.Add(this.comboBox_CODABLOCK_RowHeight);
            this.tabPage_CODABLOCK.Controls.Add(this.comboBox_CODABLOCK_NarrowModuleWidth);
            this.tabPage_CODABLOCK.Controls.Add(this.label_CODABLOCK_NarrowModuleWidth_Unit);
            this.tabPage_CODABLOCK.Controls.Add(this.label_CODABLOCK_RowHeight_Unit);
            this.tabPage_CODABLOCK.Controls.Add(this.label_CODABLOCK_NarrowModuleWidth);
            this.tabPage_CODABLOCK.Controls.Add(this.label_CODABLOCK_RowHeight);
            this.tabPage_CODABLOCK.Location = new System.Drawing.Point(4, 4);
            this.tabPage_CODABLOCK.Name = "tabPage_CODABLOCK";
            this.tabPage_CODABLOCK.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_CODABLOCK.Size = new System.Drawing.Size(610, 128);
            this.tabPage_CODABLOCK.TabIndex = 1;
            // 
            // comboBox_CODABLOCK_RowHeight
            // 
            this.comboBox_CODABLOCK_RowHeight.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_CODABLOCK_RowHeight.Font = new System.Drawing.Font("Arial", 9F);
            this.comboBox_CODABLOCK_RowHeight.FormattingEnabled = true;
            this.comboBox_CODABLOCK_RowHeight.Location = new System.Drawing.Point(166, 6);
            this.comboBox_CODABLOCK_RowHeight.Name = "comboBox_CODABLOCK_RowHeight";
            this.comboBox_CODABLOCK_RowHeight.Size = new System.Drawing.Size(70, 23);
            this.comboBox_CODABLOCK_RowHeight.TabIndex = 56;
            this.comboBox_CODABLOCK_RowHeight.SelectedIndexChanged += new System.EventHandler(this.CODABLOCKDataChanged);
            // 
            // comboBox_CODABLOCK_NarrowModuleWidth
            // 
            this.comboBox_CODABLOCK_NarrowModuleWidth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_CODABLOCK_NarrowModuleWidth.Font = new System.Drawing.Font("Arial", 9F);
            this.comboBox_CODABLOCK_NarrowModuleWidth.FormattingEnabled = true;
            this.comboBox_CODABLOCK_NarrowModuleWidth.Location = new System.Drawing.Point(166, 33);
            this.comboBox_CODABLOCK_NarrowModuleWidth.Name = "comboBox_CODABLOCK_NarrowModuleWidth";
            this.comboBox_CODABLOCK_NarrowModuleWidth.Size = new System.Drawing.Size(70, 23);
            this.comboBox_CODABLOCK_NarrowModuleWidth.TabIndex = 56;
            this.comboBox_CODABLOCK_NarrowModuleWidth.SelectedIndexChanged += new System.EventHandler(this.CODABLOCKDataChanged);
            // 
            // label_CODABLOCK_NarrowModuleWidth_Unit
            // 
            this.label_CODABLOCK_NarrowModuleWidth_Unit.Location = new System.Drawing.Point(242, 36);
            this.label_CODABLOCK_NarrowModuleWidth_Unit.Name = "label_CODABLOCK_NarrowModuleWidth_Unit";
            this.label_CODABLOCK_NarrowModuleWidth_Unit.Size = new System.Drawing.Size(50, 15);
            this.label_CODABLOCK_NarrowModuleWidth_Unit.TabIndex = 55;
            this.label_CODABLOCK_NarrowModuleWidth_Unit.Text = "dots";
            this.label_CODABLOCK_NarrowModuleWidth_Unit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_CODABLOCK_RowHeight_Unit
            // 
            this.label_CODABLOCK_RowHeight_Unit.Location = new System.Drawing.Point(242, 9);
            this.label_CODABLOCK_RowHeight_Unit.Name = "label_CODABLOCK_RowHeight_Unit";
            this.label_CODABLOCK_RowHeight_Unit.Size = new System.Drawing.Size(50, 15);
            this.label_CODABLOCK_RowHeight_Unit.TabIndex = 55;
            this.label_CODABLOCK_RowHeight_Unit.Text = "dots";
            this.label_CODABLOCK_RowHeight_Unit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_CODABLOCK_NarrowModuleWidth
            // 
            this.label_CODABLOCK_NarrowModuleWidth.Location = new System.Drawing.Point(9, 36);
            this.label_CODABLOCK_NarrowModuleWidth.Name = "label_CODABLOCK_NarrowModuleWidth";
            this.label_CODABLOCK_NarrowModuleWidth.Size = new System.Drawing.Size(150, 15);
            this.label_CODABLOCK_NarrowModuleWidth.TabIndex = 53;
            this.label_CODABLOCK_NarrowModuleWidth.Text = "Narrow Module Width:";
            // 
            // label_CODABLOCK_RowHeight
            // 
            this.label_CODABLOCK_RowHeight.Location = new System.Drawing.Point(9, 9);
            this.label_CODABLOCK_RowHeight.Name = "label_CODABLOCK_RowHeight";
            this.label_CODABLOCK_RowHeight.Size = new System.Drawing.Size(150, 15);
            this.label_CODABLOCK_RowHeight.TabIndex = 53;
            this.label_CODABLOCK_RowHeight.Text = "Row Height:";
            // 
            // tabPage_AZTEC
            // 
            this.tabPage_AZTEC.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage_AZTEC.Controls.Add(this.label_AZTEC_OutputtobeReversed);
            this.tabPage_AZTEC.Controls.Add(this.label_AZTEC_Flag);
            this.tabPage_AZTEC.Controls.Add(this.label_AZTEC_NumberofSymbols);
            this.tabPage_AZTEC.Controls.Add(this.label_AZTEC_ErrorControl);
            this.tabPage_AZTEC.Controls.Add(this.label_AZTEC_MenuSymbol);
            this.tabPage_AZTEC.Controls.Add(this.label_AZTEC_ModuleSize);
            this.tabPage_AZTEC.Controls.Add(this.comboBox_AZTEC_OutputtobeReversed);
            this.tabPage_AZTEC.Controls.Add(this.comboBox_AZTEC_Flag);
            this.tabPage_AZTEC.Controls.Add(this.comboBox_AZTEC_NumberofSymbols);
            this.tabPage_AZTEC.Controls.Add(this.comboBox_AZTEC_ErrorControl);
            this.tabPage_AZTEC.Controls.Add(this.comboBox_AZTEC_MenuSymbol);
            this.tabPage_AZTEC.Controls.Add(this.comboBox_AZTEC_ModuleSize);
            this.tabPage_AZTEC.Location = new System.Drawing.Point(4, 4);
            this.tabPage_AZTEC.Name = "tabPage_AZTEC";
            this.tabPage_AZTEC.Size = new System.Drawing.Size(610, 128);
            this.tabPage_AZTEC.TabIndex = 3;
            // 
            // label_AZTEC_OutputtobeReversed
            // 
            this.label_AZTEC_OutputtobeReversed.Location = new System.Drawing.Point(323, 67);
            this.label_AZTEC_OutputtobeReversed.Name = "label_AZTEC_OutputtobeReversed";
            this.label_AZTEC_OutputtobeReversed.Size = new System.Drawing.Size(150, 15);
            this.label_AZTEC_OutputtobeReversed.TabIndex = 48;
            this.label_AZTEC_OutputtobeReversed.Text = "Output to be Reversed:";
            // 
            // label_AZTEC_Flag
            // 
            this.label_AZTEC_Flag.Location = new System.Drawing.Point(9, 67);
            this.label_AZTEC_Flag.Name = "label_AZTEC_Flag";
            this.label_AZTEC_Flag.Size = new System.Drawing.Size(150, 15);
            this.label_AZTEC_Flag.TabIndex = 48;
            this.label_AZTEC_Flag.Text = "Flag:";
            // 
            // label_AZTEC_NumberofSymbols
            // 
            this.label_AZTEC_NumberofSymbols.Location = new System.Drawing.Point(323, 38);
            this.label_AZTEC_NumberofSymbols.Name = "label_AZTEC_NumberofSymbols";
            this.label_AZTEC_NumberofSymbols.Size = new System.Drawing.Size(150, 15);
            this.label_AZTEC_NumberofSymbols.TabIndex = 48;
            this.label_AZTEC_NumberofSymbols.Text = "Number of Symbols:";
            // 
            // label_AZTEC_ErrorControl
            // 
            this.label_AZTEC_ErrorControl.Location = new System.Drawing.Point(9, 38);
            this.label_AZTEC_ErrorControl.Name = "label_AZTEC_ErrorControl";
            this.label_AZTEC_ErrorControl.Size = new System.Drawing.Size(150, 15);
            this.label_AZTEC_ErrorControl.TabIndex = 48;
            this.label_AZTEC_ErrorControl.Text = "Error Control:";
            // 
            // label_AZTEC_MenuSymbol
            // 
            this.label_AZTEC_MenuSymbol.Location = new System.Drawing.Point(323, 9);
            this.label_AZTEC_MenuSymbol.Name = "label_AZTEC_MenuSymbol";
            this.label_AZTEC_MenuSymbol.Size = new System.Drawing.Size(150, 15);
            this.label_AZTEC_MenuSymbol.TabIndex = 48;
            this.label_AZTEC_MenuSymbol.Text = "Menu Symbol:";
            // 
            // label_AZTEC_ModuleSize
            // 
            this.label_AZTEC_ModuleSize.Location = new System.Drawing.Point(9, 9);
            this.label_AZTEC_ModuleSize.Name = "label_AZTEC_ModuleSize";
            this.label_AZTEC_ModuleSize.Size = new System.Drawing.Size(150, 15);
            this.label_AZTEC_ModuleSize.TabIndex = 48;
            this.label_AZTEC_ModuleSize.Text = "Element Module Size:";
            // 
            // comboBox_AZTEC_OutputtobeReversed
            // 
            this.comboBox_AZTEC_OutputtobeReversed.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_AZTEC_OutputtobeReversed.Font = new System.Drawing.Font("Arial", 9F);
            this.comboBox_AZTEC_OutputtobeReversed.FormattingEnabled = true;
            this.comboBox_AZTEC_OutputtobeReversed.Location = new System.Drawing.Point(480, 64);
            this.comboBox_AZTEC_OutputtobeReversed.Name = "comboBox_AZTEC_OutputtobeReversed";
            this.comboBox_AZTEC_OutputtobeReversed.Size = new System.Drawing.Size(70, 23);
            this.comboBox_AZTEC_OutputtobeReversed.TabIndex = 47;
            this.comboBox_AZTEC_OutputtobeReversed.SelectedIndexChanged += new System.EventHandler(this.AZTECDataChanged);
            // 
            // comboBox_AZTEC_Flag
            // 
            this.comboBox_AZTEC_Flag.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_AZTEC_Flag.Font = new System.Drawing.Font("Arial", 9F);
            this.comboBox_AZTEC_Flag.FormattingEnabled = true;
            this.comboBox_AZTEC_Flag.Location = new System.Drawing.Point(166, 64);
            this.comboBox_AZTEC_Flag.Name = "comboBox_AZTEC_Flag";
            this.comboBox_AZTEC_Flag.Size = new System.Drawing.Size(70, 23);
            this.comboBox_AZTEC_Flag.TabIndex = 47;
            this.comboBox_AZTEC_Flag.SelectedIndexChanged += new System.EventHandler(this.AZTECDataChanged);
            // 
            // comboBox_AZTEC_NumberofSymbols
            // 
            this.comboBox_AZTEC_NumberofSymbols.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_AZTEC_NumberofSymbols.Font = new System.Drawing.Font("Arial", 9F);
            this.comboBox_AZTEC_NumberofSymbols.FormattingEnabled = true;
            this.comboBox_AZTEC_NumberofSymbols.Location = new System.Drawing.Point(480, 35);
            this.comboBox_AZTEC_NumberofSymbols.Name = "comboBox_AZTEC_NumberofSymbols";
            this.comboBox_AZTEC_NumberofSymbols.Size = new System.Drawing.Size(70, 23);
            this.comboBox_AZTEC_NumberofSymbols.TabIndex = 47;
            this.comboBox_AZTEC_NumberofSymbols.SelectedIndexChanged += new System.EventHandler(this.AZTECDataChanged);
            // 
            // comboBox_AZTEC_ErrorControl
            // 
            this.comboBox_AZTEC_ErrorControl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_AZTEC_ErrorControl.Font = new System.Drawing.Font("Arial", 9F);
            this.comboBox_AZTEC_ErrorControl.FormattingEnabled = true;
            this.comboBox_AZTEC_ErrorControl.Location = new System.Drawing.Point(166, 35);
            this.comboBox_AZTEC_ErrorControl.Name = "comboBox_AZTEC_ErrorControl";
            this.comboBox_AZTEC_ErrorControl.Size = new System.Drawing.Size(70, 23);
            this.comboBox_AZTEC_ErrorControl.TabIndex = 47;
            this.comboBox_AZTEC_ErrorControl.SelectedIndexChanged += new System.EventHandler(this.AZTECDataChanged);
            // 
            // comboBox_AZTEC_MenuSymbol
            // 
            this.comboBox_AZTEC_MenuSymbol.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_AZTEC_MenuSymbol.Font = new System.Drawing.Font("Arial", 9F);
            this.comboBox_AZTEC_MenuSymbol.FormattingEnabled = true;
            this.comboBox_AZTEC_MenuSymbol.Location = new System.Drawing.Point(480, 6);
            this.comboBox_AZTEC_MenuSymbol.Name = "comboBox_AZTEC_MenuSymbol";
            this.comboBox_AZTEC_MenuSymbol.Size = new System.Drawing.Size(70, 23);
            this.comboBox_AZTEC_MenuSymbol.TabIndex = 47;
            this.comboBox_AZTEC_MenuSymbol.SelectedIndexChanged += new System.EventHandler(this.AZTECDataChanged);
            // 
            // comboBox_AZTEC_ModuleSize
            // 
            this.comboBox_AZTEC_ModuleSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_AZTEC_ModuleSize.Font = new System.Drawing.Font("Arial", 9F);
            this.comboBox_AZTEC_ModuleSize.FormattingEnabled = true;
            this.comboBox_AZTEC_ModuleSize.Location = new System.Drawing.Point(166, 6);
            this.comboBox_AZTEC_ModuleSize.Name = "comboBox_AZTEC_ModuleSize";
            this.comboBox_AZTEC_ModuleSize.Size = new System.Drawing.Size(70, 23);
            this.comboBox_AZTEC_ModuleSize.TabIndex = 47;
            this.comboBox_AZTEC_ModuleSize.SelectedIndexChanged += new System.EventHandler(this.AZTECDataChanged);
            // 
            // tabPage_MPDF417
            // 
            this.tabPage_MPDF417.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage_MPDF417.Controls.Add(this.label_MPDF417_ModuleHeight_Unit);
            this.tabPage_MPDF417.Controls.Add(this.label_MPDF417_ModuleWidth_Unit);
            this.tabPage_MPDF417.Controls.Add(this.label_MPDF417_NumberofColumns);
            this.tabPage_MPDF417.Controls.Add(this.label_MPDF417_ModuleHeight);
            this.tabPage_MPDF417.Controls.Add(this.label_MPDF417_ModuleWidth);
            this.tabPage_MPDF417.Controls.Add(this.comboBox_MPDF417_ModuleWidth);
            this.tabPage_MPDF417.Controls.Add(this.comboBox_MPDF417_ModuleHeight);
            this.tabPage_MPDF417.Controls.Add(this.comboBox_MPDF417_NumberofColumns);
            this.tabPage_MPDF417.Location = new System.Drawing.Point(4, 4);
            this.tabPage_MPDF417.Name = "tabPage_MPDF417";
            this.tabPage_MPDF417.Size = new System.Drawing.Size(610, 128);
            this.tabPage_MPDF417.TabIndex = 4;
            // 
            // label_MPDF417_ModuleHeight_Unit
            // 
            this.label_MPDF417_ModuleHeight_Unit.Location = new System.Drawing.Point(242, 39);
            this.label_MPDF417_ModuleHeight_Unit.Name = "label_MPDF417_ModuleHeight_Unit";
            this.label_MPDF417_ModuleHeight_Unit.Size = new System.Drawing.Size(50, 15);
            this.label_MPDF417_ModuleHeight_Unit.TabIndex = 59;
            this.label_MPDF417_ModuleHeight_Unit.Text = "dots";
            this.label_MPDF417_ModuleHeight_Unit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_MPDF417_ModuleWidth_Unit
            // 
            this.label_MPDF417_ModuleWidth_Unit.Location = new System.Drawing.Point(242, 9);
            this.label_MPDF417_ModuleWidth_Unit.Name = "label_MPDF417_ModuleWidth_Unit";
            this.label_MPDF417_ModuleWidth_Unit.Size = new System.Drawing.Size(50, 15);
            this.label_MPDF417_ModuleWidth_Unit.TabIndex = 60;
            this.label_MPDF417_ModuleWidth_Unit.Text = "dots";
            this.label_MPDF417_ModuleWidth_Unit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_MPDF417_NumberofColumns
            // 
            this.label_MPDF417_NumberofColumns.Location = new System.Drawing.Point(9, 68);
            this.label_MPDF417_NumberofColumns.Name = "label_MPDF417_NumberofColumns";
            this.label_MPDF417_NumberofColumns.Size = new System.Drawing.Size(150, 15);
            this.label_MPDF417_NumberofColumns.TabIndex = 55;
            this.label_MPDF417_NumberofColumns.Text = "Number of Columns:";
            // 
            // label_MPDF417_ModuleHeight
            // 
            this.label_MPDF417_ModuleHeight.Location = new System.Drawing.Point(9, 39);
            this.label_MPDF417_ModuleHeight.Name = "label_MPDF417_ModuleHeight";
            this.label_MPDF417_ModuleHeight.Size = new System.Drawing.Size(150, 15);
            this.label_MPDF417_ModuleHeight.TabIndex = 56;
            this.label_MPDF417_ModuleHeight.Text = "Module Height:";
            // 
            // label_MPDF417_ModuleWidth
            // 
            this.label_MPDF417_ModuleWidth.Location = new System.Drawing.Point(9, 9);
            this.label_MPDF417_ModuleWidth.Name = "label_MPDF417_ModuleWidth";
            this.label_MPDF417_ModuleWidth.Size = new System.Drawing.Size(150, 15);
            this.label_MPDF417_ModuleWidth.TabIndex = 57;
            this.label_MPDF417_ModuleWidth.Text = "Module Width:";
            // 
            // comboBox_MPDF417_ModuleWidth
            // 
            this.comboBox_MPDF417_ModuleWidth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_MPDF417_ModuleWidth.Font = new System.Drawing.Font("Arial", 9F);
            this.comboBox_MPDF417_ModuleWidth.FormattingEnabled = true;
            this.comboBox_MPDF417_ModuleWidth.Location = new System.Drawing.Point(166, 6);
            this.comboBox_MPDF417_ModuleWidth.Name = "comboBox_MPDF417_ModuleWidth";
            this.comboBox_MPDF417_ModuleWidth.Size = new System.Drawing.Size(70, 23);
            this.comboBox_MPDF417_ModuleWidth.TabIndex = 54;
            this.comboBox_MPDF417_ModuleWidth.SelectedIndexChanged += new System.EventHandler(this.MPDF417DataChanged);
            // 
            // comboBox_MPDF417_ModuleHeight
            // 
            this.comboBox_MPDF417_ModuleHeight.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_MPDF417_ModuleHeight.Font = new System.Drawing.Font("Arial", 9F);
            this.comboBox_MPDF417_ModuleHeight.FormattingEnabled = true;
            this.comboBox_MPDF417_ModuleHeight.Location = new System.Drawing.Point(165, 36);
            this.comboBox_MPDF417_ModuleHeight.Name = "comboBox_MPDF417_ModuleHeight";
            this.comboBox_MPDF417_ModuleHeight.Size = new System.Drawing.Size(70, 23);
            this.comboBox_MPDF417_ModuleHeight.TabIndex = 54;
            this.comboBox_MPDF417_ModuleHeight.SelectedIndexChanged += new System.EventHandler(this.MPDF417DataChanged);
            // 
            // comboBox_MPDF417_NumberofColumns
            // 
            this.comboBox_MPDF417_NumberofColumns.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_MPDF417_NumberofColumns.Font = new System.Drawing.Font("Arial", 9F);
            this.comboBox_MPDF417_NumberofColumns.FormattingEnabled = true;
            this.comboBox_MPDF417_NumberofColumns.Location = new System.Drawing.Point(165, 65);
            this.comboBox_MPDF417_NumberofColumns.Name = "comboBox_MPDF417_NumberofColumns";
            this.comboBox_MPDF417_NumberofColumns.Size = new System.Drawing.Size(70, 23);
            this.comboBox_MPDF417_NumberofColumns.TabIndex = 54;
            this.comboBox_MPDF417_NumberofColumns.SelectedIndexChanged += new System.EventHandler(this.MPDF417DataChanged);
            // 
            // tabPage_QRCode
            // 
            this.tabPage_QRCode.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage_QRCode.Controls.Add(this.textBox_QRCode_Area);
            this.tabPage_QRCode.Controls.Add(this.label_QRCode_DataInputMode);
            this.tabPage_QRCode.Controls.Add(this.label_QRCode_Area);
            this.tabPage_QRCode.Controls.Add(this.label_QRCode_Mask);
            this.tabPage_QRCode.Controls.Add(this.label_QRCode_ElementModuleSize);
            this.tabPage_QRCode.Controls.Add(this.label_QRCode_Model);
            this.tabPage_QRCode.Controls.Add(this.label_QRCode_ECCLevel);
            this.tabPage_QRCode.Controls.Add(this.comboBox_QRCode_DataInputMode);
            this.tabPage_QRCode.Controls.Add(this.comboBox_QRCode_Mask);
            this.tabPage_QRCode.Controls.Add(this.comboBox_QRCode_ElementModuleSize);
            this.tabPage_QRCode.Controls.Add(this.comboBox_QRCode_Model);
            this.tabPage_QRCode.Controls.Add(this.comboBox_QRCode_ECCLevel);
            this.tabPage_QRCode.Location = new System.Drawing.Point(4, 4);
            this.tabPage_QRCode.Name = "tabPage_QRCode";
            this.tabPage_QRCode.Size = new System.Drawing.Size(610, 128);
            this.tabPage_QRCode.TabIndex = 5;
            // 
            // textBox_QRCode_Area
            // 
            this.textBox_QRCode_Area.ImeMode = System.Windows.Forms.ImeMode.Alpha;
            this.textBox_QRCode_Area.Location = new System.Drawing.Point(480, 64);
            this.textBox_QRCode_Area.Name = "textBox_QRCode_Area";
            this.textBox_QRCode_Area.Size = new System.Drawing.Size(70, 21);
            this.textBox_QRCode_Area.TabIndex = 60;
            this.textBox_QRCode_Area.TextChanged += new System.EventHandler(this.QRCodeDataChanged);
            // 
            // label_QRCode_DataInputMode
            // 
            this.label_QRCode_DataInputMode.Location = new System.Drawing.Point(9, 67);
            this.label_QRCode_DataInputMode.Name = "label_QRCode_DataInputMode";
            this.label_QRCode_DataInputMode.Size = new System.Drawing.Size(150, 15);
            this.label_QRCode_DataInputMode.TabIndex = 55;
            this.label_QRCode_DataInputMode.Text = "Data Input Mode:";
            // 
            // label_QRCode_Area
            // 
            this.label_QRCode_Area.Location = new System.Drawing.Point(323, 67);
            this.label_QRCode_Area.Name = "label_QRCode_Area";
            this.label_QRCode_Area.Size = new System.Drawing.Size(150, 15);
            this.label_QRCode_Area.TabIndex = 56;
            this.label_QRCode_Area.Text = "Area:";
            // 
            // label_QRCode_Mask
            // 
            this.label_QRCode_Mask.Location = new System.Drawing.Point(323, 38);
            this.label_QRCode_Mask.Name = "label_QRCode_Mask";
            this.label_QRCode_Mask.Size = new System.Drawing.Size(150, 15);
            this.label_QRCode_Mask.TabIndex = 56;
            this.label_QRCode_Mask.Text = "Mask:";
            // 
            // label_QRCode_ElementModuleSize
            // 
            this.label_QRCode_ElementModuleSize.Location = new System.Drawing.Point(9, 38);
            this.label_QRCode_ElementModuleSize.Name = "label_QRCode_ElementModuleSize";
            this.label_QRCode_ElementModuleSize.Size = new System.Drawing.Size(150, 15);
            this.label_QRCode_ElementModuleSize.TabIndex = 57;
            this.label_QRCode_ElementModuleSize.Text = "Element Module Size:";
            // 
            // label_QRCode_Model
            // 
            this.label_QRCode_Model.Location = new System.Drawing.Point(323, 9);
            this.label_QRCode_Model.Name = "label_QRCode_Model";
            this.label_QRCode_Model.Size = new System.Drawing.Size(150, 15);
            this.label_QRCode_Model.TabIndex = 58;
            this.label_QRCode_Model.Text = "Model:";
            // 
            // label_QRCode_ECCLevel
            // 
            this.label_QRCode_ECCLevel.Location = new System.Drawing.Point(9, 9);
            this.label_QRCode_ECCLevel.Name = "label_QRCode_ECCLevel";
            this.label_QRCode_ECCLevel.Size = new System.Drawing.Size(150, 15);
            this.label_QRCode_ECCLevel.TabIndex = 59;
            this.label_QRCode_ECCLevel.Text = "ECC Level:";
            // 
            // comboBox_QRCode_DataInputMode
            // 
            this.comboBox_QRCode_DataInputMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_QRCode_DataInputMode.Font = new System.Drawing.Font("Arial", 9F);
            this.comboBox_QRCode_DataInputMode.FormattingEnabled = true;
            this.comboBox_QRCode_DataInputMode.Location = new System.Drawing.Point(166, 64);
            this.comboBox_QRCode_DataInputMode.Name = "comboBox_QRCode_DataInputMode";
            this.comboBox_QRCode_DataInputMode.Size = new System.Drawing.Size(70, 23);
            this.comboBox_QRCode_DataInputMode.TabIndex = 50;
            this.comboBox_QRCode_DataInputMode.SelectedIndexChanged += new System.EventHandler(this.QRCodeDataChanged);
            // 
            // comboBox_QRCode_Mask
            // 
            this.comboBox_QRCode_Mask.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_QRCode_Mask.Font = new System.Drawing.Font("Arial", 9F);
            this.comboBox_QRCode_Mask.FormattingEnabled = true;
            this.comboBox_QRCode_Mask.Location = new System.Drawing.Point(480, 35);
            this.comboBox_QRCode_Mask.Name = "comboBox_QRCode_Mask";
            this.comboBox_QRCode_Mask.Size = new System.Drawing.Size(70, 23);
            this.comboBox_QRCode_Mask.TabIndex = 51;
            this.comboBox_QRCode_Mask.SelectedIndexChanged += new System.EventHandler(this.QRCodeDataChanged);
            // 
            // comboBox_QRCode_ElementModuleSize
            // 
            this.comboBox_QRCode_ElementModuleSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_QRCode_ElementModuleSize.Font = new System.Drawing.Font("Arial", 9F);
            this.comboBox_QRCode_ElementModuleSize.FormattingEnabled = true;
            this.comboBox_QRCode_ElementModuleSize.Location = new System.Drawing.Point(166, 35);
            this.comboBox_QRCode_ElementModuleSize.Name = "comboBox_QRCode_ElementModuleSize";
            this.comboBox_QRCode_ElementModuleSize.Size = new System.Drawing.Size(70, 23);
            this.comboBox_QRCode_ElementModuleSize.TabIndex = 52;
            this.comboBox_QRCode_ElementModuleSize.SelectedIndexChanged += new System.EventHandler(this.QRCodeDataChanged);
            // 
            // comboBox_QRCode_Model
            // 
            this.comboBox_QRCode_Model.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_QRCode_Model.Font = new System.Drawing.Font("Arial", 9F);
            this.comboBox_QRCode_Model.FormattingEnabled = true;
            this.comboBox_QRCode_Model.Location = new System.Drawing.Point(480, 6);
            this.comboBox_QRCode_Model.Name = "comboBox_QRCode_Model";
            this.comboBox_QRCode_Model.Size = new System.Drawing.Size(70, 23);
            this.comboBox_QRCode_Model.TabIndex = 53;
            this.comboBox_QRCode_Model.SelectedIndexChanged += new System.EventHandler(this.QRCodeDataChanged);
            // 
            // comboBox_QRCode_ECCLevel
            // 
            this.comboBox_QRCode_ECCLevel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_QRCode_ECCLevel.Font = new System.Drawing.Font("Arial", 9F);
            this.comboBox_QRCode_ECCLevel.FormattingEnabled = true;
            this.comboBox_QRCode_ECCLevel.Location = new System.Drawing.Point(166, 6);
            this.comboBox_QRCode_ECCLevel.Name = "comboBox_QRCode_ECCLevel";
            this.comboBox_QRCode_ECCLevel.Size = new System.Drawing.Size(70, 23);
            this.comboBox_QRCode_ECCLevel.TabIndex = 54;
            this.comboBox_QRCode_ECCLevel.SelectedIndexChanged += new System.EventHandler(this.QRCodeDataChanged);
            // 
            // tabPage_DMATRIX
            // 
            this.tabPage_DMATRIX.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage_DMATRIX.Controls.Add(this.label_DMATRIX_ElementModuleSize);
            this.tabPage_DMATRIX.Controls.Add(this.label_DMATRIX_ESCC);
            this.tabPage_DMATRIX.Controls.Add(this.comboBox_DMATRIX_ElementModuleSize);
            this.tabPage_DMATRIX.Controls.Add(this.comboBox_DMATRIX_ESCC);
            this.tabPage_DMATRIX.Controls.Add(this.label_DMATRIX_ExpectedHeight_Unit);
            this.tabPage_DMATRIX.Controls.Add(this.label_DMATRIX_ExpectedWidth_Unit);
            this.tabPage_DMATRIX.Controls.Add(this.textBox_DMATRIX_ExpectedWidth);
            this.tabPage_DMATRIX.Controls.Add(this.textBox_DMATRIX_ExpectedHeight);
            this.tabPage_DMATRIX.Controls.Add(this.label_DMATRIX_ExpectedHeight);
            this.tabPage_DMATRIX.Controls.Add(this.label_DMATRIX_ExpectedWidth);
            this.tabPage_DMATRIX.Controls.Add(this.label_DMATRIX_SymbolSize);
            this.tabPage_DMATRIX.Controls.Add(this.comboBox_DMATRIX_SymbolSize);
            this.tabPage_DMATRIX.Location = new System.Drawing.Point(4, 4);
            this.tabPage_DMATRIX.Name = "tabPage_DMATRIX";
            this.tabPage_DMATRIX.Size = new System.Drawing.Size(610, 128);
            this.tabPage_DMATRIX.TabIndex = 6;
            // 
            // label_DMATRIX_ElementModuleSize
            // 
            this.label_DMATRIX_ElementModuleSize.Location = new System.Drawing.Point(323, 39);
            this.label_DMATRIX_ElementModuleSize.Name = "label_DMATRIX_ElementModuleSize";
            this.label_DMATRIX_ElementModuleSize.Size = new System.Drawing.Size(150, 15);
            this.label_DMATRIX_ElementModuleSize.TabIndex = 71;
            this.label_DMATRIX_ElementModuleSize.Text = "Element Module Size:";
            // 
            // label_DMATRIX_ESCC
            // 
            this.label_DMATRIX_ESCC.Location = new System.Drawing.Point(324, 6);
            this.label_DMATRIX_ESCC.Name = "label_DMATRIX_ESCC";
            this.label_DMATRIX_ESCC.Size = new System.Drawing.Size(150, 30);
            this.label_DMATRIX_ESCC.TabIndex = 72;
            this.label_DMATRIX_ESCC.Text = "Escape Sequence Control Character:";
            // 
            // comboBox_DMATRIX_ElementModuleSize
            // 
            this.comboBox_DMATRIX_ElementModuleSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_DMATRIX_ElementModuleSize.Font = new System.Drawing.Font("Arial", 9F);
            this.comboBox_DMATRIX_ElementModuleSize.FormattingEnabled = true;
            this.comboBox_DMATRIX_ElementModuleSize.Location = new System.Drawing.Point(480, 36);
            this.comboBox_DMATRIX_ElementModuleSize.Name = "comboBox_DMATRIX_ElementModuleSize";
            this.comboBox_DMATRIX_ElementModuleSize.Size = new System.Drawing.Size(70, 23);
            this.comboBox_DMATRIX_ElementModuleSize.TabIndex = 69;
            this.comboBox_DMATRIX_ElementModuleSize.SelectedIndexChanged += new System.EventHandler(this.DMATRIXDataChanged);
            // 
            // comboBox_DMATRIX_ESCC
            // 
            this.comboBox_DMATRIX_ESCC.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_DMATRIX_ESCC.Font = new System.Drawing.Font("Arial", 9F);
            this.comboBox_DMATRIX_ESCC.FormattingEnabled = true;
            this.comboBox_DMATRIX_ESCC.Location = new System.Drawing.Point(480, 6);
            this.comboBox_DMATRIX_ESCC.Name = "comboBox_DMATRIX_ESCC";
            this.comboBox_DMATRIX_ESCC.Size = new System.Drawing.Size(70, 23);
            this.comboBox_DMATRIX_ESCC.TabIndex = 70;
            this.comboBox_DMATRIX_ESCC.SelectedIndexChanged += new System.EventHandler(this.DMATRIXDataChanged);
            // 
            // label_DMATRIX_ExpectedHeight_Unit
            // 
            this.label_DMATRIX_ExpectedHeight_Unit.Location = new System.Drawing.Point(242, 69);
            this.label_DMATRIX_ExpectedHeight_Unit.Name = "label_DMATRIX_ExpectedHeight_Unit";
            this.label_DMATRIX_ExpectedHeight_Unit.Size = new System.Drawing.Size(50, 15);
            this.label_DMATRIX_ExpectedHeight_Unit.TabIndex = 67;
            this.label_DMATRIX_ExpectedHeight_Unit.Text = "dots";
            this.label_DMATRIX_ExpectedHeight_Unit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_DMATRIX_ExpectedWidth_Unit
            // 
            this.label_DMATRIX_ExpectedWidth_Unit.Location = new System.Drawing.Point(242, 39);
            this.label_DMATRIX_ExpectedWidth_Unit.Name = "label_DMATRIX_ExpectedWidth_Unit";
            this.label_DMATRIX_ExpectedWidth_Unit.Size = new System.Drawing.Size(50, 15);
            this.label_DMATRIX_ExpectedWidth_Unit.TabIndex = 68;
            this.label_DMATRIX_ExpectedWidth_Unit.Text = "dots";
            this.label_DMATRIX_ExpectedWidth_Unit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBox_DMATRIX_ExpectedWidth
            // 
            this.textBox_DMATRIX_ExpectedWidth.ImeMode = System.Windows.Forms.ImeMode.Alpha;
            this.textBox_DMATRIX_ExpectedWidth.Location = new System.Drawing.Point(165, 36);
            this.textBox_DMATRIX_ExpectedWidth.Name = "textBox_DMATRIX_ExpectedWidth";
            this.textBox_DMATRIX_ExpectedWidth.Size = new System.Drawing.Size(70, 21);
            this.textBox_DMATRIX_ExpectedWidth.TabIndex = 65;
            this.textBox_DMATRIX_ExpectedWidth.TextChanged += new System.EventHandler(this.DMATRIXDataChanged);
            // 
            // textBox_DMATRIX_ExpectedHeight
            // 
            this.textBox_DMATRIX_ExpectedHeight.ImeMode = System.Windows.Forms.ImeMode.Alpha;
            this.textBox_DMATRIX_ExpectedHeight.Location = new System.Drawing.Point(165, 66);
            this.textBox_DMATRIX_ExpectedHeight.Name = "textBox_DMATRIX_ExpectedHeight";
            this.textBox_DMATRIX_ExpectedHeight.Size = new System.Drawing.Size(70, 21);
            this.textBox_DMATRIX_ExpectedHeight.TabIndex = 66;
            this.textBox_DMATRIX_ExpectedHeight.TextChanged += new System.EventHandler(this.DMATRIXDataChanged);
            // 
            // label_DMATRIX_ExpectedHeight
            // 
            this.label_DMATRIX_ExpectedHeight.Location = new System.Drawing.Point(9, 68);
            this.label_DMATRIX_ExpectedHeight.Name = "label_DMATRIX_ExpectedHeight";
            this.label_DMATRIX_ExpectedHeight.Size = new System.Drawing.Size(150, 15);
            this.label_DMATRIX_ExpectedHeight.TabIndex = 62;
            this.label_DMATRIX_ExpectedHeight.Text = "Expected Height:";
            // 
            // label_DMATRIX_ExpectedWidth
            // 
            this.label_DMATRIX_ExpectedWidth.Location = new System.Drawing.Point(9, 39);
            this.label_DMATRIX_ExpectedWidth.Name = "label_DMATRIX_ExpectedWidth";
            this.label_DMATRIX_ExpectedWidth.Size = new System.Drawing.Size(150, 15);
            this.label_DMATRIX_ExpectedWidth.TabIndex = 63;
            this.label_DMATRIX_ExpectedWidth.Text = "Expected Width:";
            // 
            // label_DMATRIX_SymbolSize
            // 
            this.label_DMATRIX_SymbolSize.Location = new System.Drawing.Point(9, 9);
            this.label_DMATRIX_SymbolSize.Name = "label_DMATRIX_SymbolSize";
            this.label_DMATRIX_SymbolSize.Size = new System.Drawing.Size(150, 15);
            this.label_DMATRIX_SymbolSize.TabIndex = 64;
            this.label_DMATRIX_SymbolSize.Text = "Symbol Size:";
            // 
            // comboBox_DMATRIX_SymbolSize
            // 
            this.comboBox_DMATRIX_SymbolSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_DMATRIX_SymbolSize.Font = new System.Drawing.Font("Arial", 9F);
            this.comboBox_DMATRIX_SymbolSize.FormattingEnabled = true;
            this.comboBox_DMATRIX_SymbolSize.Location = new System.Drawing.Point(165, 6);
            this.comboBox_DMATRIX_SymbolSize.Name = "comboBox_DMATRIX_SymbolSize";
            this.comboBox_DMATRIX_SymbolSize.Size = new System.Drawing.Size(90, 23);
            this.comboBox_DMATRIX_SymbolSize.TabIndex = 61;
            this.comboBox_DMATRIX_SymbolSize.SelectedIndexChanged += new System.EventHandler(this.DMATRIXDataChanged);
            // 
            // tabPage_RSS
            // 
            this.tabPage_RSS.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage_RSS.Controls.Add(this.label_RSS_LineHeight);
            this.tabPage_RSS.Controls.Add(this.comboBox_RSS_LineHeight);
            this.tabPage_RSS.Controls.Add(this.label_LineHeight_Unit);
            this.tabPage_RSS.Controls.Add(this.label_SegmentWidth_Unit);
            this.tabPage_RSS.Controls.Add(this.label_RSS_SeperatorRowHeight_Unit);
            this.tabPage_RSS.Controls.Add(this.label_RSS_ModuleWidth_Unit);
            this.tabPage_RSS.Controls.Add(this.label_RSS_SegmentWidth);
            this.tabPage_RSS.Controls.Add(this.label_RSS_SeparatorRowHeight);
            this.tabPage_RSS.Controls.Add(this.label_RSS_ModuleWidth);
            this.tabPage_RSS.Controls.Add(this.label_RSS_SymbologyType);
            this.tabPage_RSS.Controls.Add(this.comboBox_RSS_SegmentWidth);
            this.tabPage_RSS.Controls.Add(this.comboBox_RSS_SeperatorRowHeight);
            this.tabPage_RSS.Controls.Add(this.comboBox_RSS_ModuleWidth);
            this.tabPage_RSS.Controls.Add(this.comboBox_RSS_SymbologyType);
            this.tabPage_RSS.Location = new System.Drawing.Point(4, 4);
            this.tabPage_RSS.Name = "tabPage_RSS";
            this.tabPage_RSS.Size = new System.Drawing.Size(610, 128);
            this.tabPage_RSS.TabIndex = 7;
            // 
            // label_RSS_LineHeight
            // 
            this.label_RSS_LineHeight.Location = new System.Drawing.Point(323, 9);
            this.label_RSS_LineHeight.Name = "label_RSS_LineHeight";
            this.label_RSS_LineHeight.Size = new System.Drawing.Size(150, 15);
            this.label_RSS_LineHeight.TabIndex = 71;
            this.label_RSS_LineHeight.Text = "UCC/EAN-128 Height:";
            // 
            // comboBox_RSS_LineHeight
            // 
            this.comboBox_RSS_LineHeight.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_RSS_LineHeight.Font = new System.Drawing.Font("Arial", 9F);
            this.comboBox_RSS_LineHeight.FormattingEnabled = true;
            this.comboBox_RSS_LineHeight.Location = new System.Drawing.Point(480, 6);
            this.comboBox_RSS_LineHeight.Name = "comboBox_RSS_LineHeight";
            this.comboBox_RSS_LineHeight.Size = new System.Drawing.Size(70, 23);
            this.comboBox_RSS_LineHeight.TabIndex = 70;
            this.comboBox_RSS_LineHeight.SelectedIndexChanged += new System.EventHandler(this.RSSDataChanged);
            // 
            // label_LineHeight_Unit
            // 
            this.label_LineHeight_Unit.Location = new System.Drawing.Point(556, 9);
            this.label_LineHeight_Unit.Name = "label_LineHeight_Unit";
            this.label_LineHeight_Unit.Size = new System.Drawing.Size(50, 15);
            this.label_LineHeight_Unit.TabIndex = 69;
            this.label_LineHeight_Unit.Text = "dots";
            this.label_LineHeight_Unit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_SegmentWidth_Unit
            // 
            this.label_SegmentWidth_Unit.Location = new System.Drawing.Point(242, 96);
            this.label_SegmentWidth_Unit.Name = "label_SegmentWidth_Unit";
            this.label_SegmentWidth_Unit.Size = new System.Drawing.Size(50, 15);
            this.label_SegmentWidth_Unit.TabIndex = 69;
            this.label_SegmentWidth_Unit.Text = "dots";
            this.label_SegmentWidth_Unit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_RSS_SeperatorRowHeight_Unit
            // 
            this.label_RSS_SeperatorRowHeight_Unit.Location = new System.Drawing.Point(242, 67);
            this.label_RSS_SeperatorRowHeight_Unit.Name = "label_RSS_SeperatorRowHeight_Unit";
            this.label_RSS_SeperatorRowHeight_Unit.Size = new System.Drawing.Size(50, 15);
            this.label_RSS_SeperatorRowHeight_Unit.TabIndex = 69;
            this.label_RSS_SeperatorRowHeight_Unit.Text = "dots";
            this.label_RSS_SeperatorRowHeight_Unit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_RSS_ModuleWidth_Unit
            // 
            this.label_RSS_ModuleWidth_Unit.Location = new System.Drawing.Point(242, 39);
            this.label_RSS_ModuleWidth_Unit.Name = "label_RSS_ModuleWidth_Unit";
            this.label_RSS_ModuleWidth_Unit.Size = new System.Drawing.Size(50, 15);
            this.label_RSS_ModuleWidth_Unit.TabIndex = 69;
            this.label_RSS_ModuleWidth_Unit.Text = "dots";
            this.label_RSS_ModuleWidth_Unit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_RSS_SegmentWidth
            // 
            this.label_RSS_SegmentWidth.Location = new System.Drawing.Point(9, 96);
            this.label_RSS_SegmentWidth.Name = "label_RSS_SegmentWidth";
            this.label_RSS_SegmentWidth.Size = new System.Drawing.Size(150, 15);
            this.label_RSS_SegmentWidth.TabIndex = 63;
            this.label_RSS_SegmentWidth.Text = "Segment width:";
            // 
            // label_RSS_SeparatorRowHeight
            // 
            this.label_RSS_SeparatorRowHeight.Location = new System.Drawing.Point(9, 67);
            this.label_RSS_SeparatorRowHeight.Name = "label_RSS_SeparatorRowHeight";
            this.label_RSS_SeparatorRowHeight.Size = new System.Drawing.Size(150, 15);
            this.label_RSS_SeparatorRowHeight.TabIndex = 63;
            this.label_RSS_SeparatorRowHeight.Text = "Separator Row Height:";
            // 
            // label_RSS_ModuleWidth
            // 
            this.label_RSS_ModuleWidth.Location = new System.Drawing.Point(9, 38);
            this.label_RSS_ModuleWidth.Name = "label_RSS_ModuleWidth";
            this.label_RSS_ModuleWidth.Size = new System.Drawing.Size(150, 15);
            this.label_RSS_ModuleWidth.TabIndex = 64;
            this.label_RSS_ModuleWidth.Text = "Module Width:";
            // 
            // label_RSS_SymbologyType
            // 
            this.label_RSS_SymbologyType.Location = new System.Drawing.Point(9, 9);
            this.label_RSS_SymbologyType.Name = "label_RSS_SymbologyType";
            this.label_RSS_SymbologyType.Size = new System.Drawing.Size(150, 15);
            this.label_RSS_SymbologyType.TabIndex = 65;
            this.label_RSS_SymbologyType.Text = "Symbology Type:";
            // 
            // comboBox_RSS_SegmentWidth
            // 
            this.comboBox_RSS_SegmentWidth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_RSS_SegmentWidth.Font = new System.Drawing.Font("Arial", 9F);
            this.comboBox_RSS_SegmentWidth.FormattingEnabled = true;
            this.comboBox_RSS_SegmentWidth.Location = new System.Drawing.Point(166, 93);
            this.comboBox_RSS_SegmentWidth.Name = "comboBox_RSS_SegmentWidth";
            this.comboBox_RSS_SegmentWidth.Size = new System.Drawing.Size(70, 23);
            this.comboBox_RSS_SegmentWidth.TabIndex = 60;
            this.comboBox_RSS_SegmentWidth.SelectedIndexChanged += new System.EventHandler(this.RSSDataChanged);
            // 
            // comboBox_RSS_SeperatorRowHeight
            // 
            this.comboBox_RSS_SeperatorRowHeight.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_RSS_SeperatorRowHeight.Font = new System.Drawing.Font("Arial", 9F);
            this.comboBox_RSS_SeperatorRowHeight.FormattingEnabled = true;
            this.comboBox_RSS_SeperatorRowHeight.Location = new System.Drawing.Point(166, 64);
            this.comboBox_RSS_SeperatorRowHeight.Name = "comboBox_RSS_SeperatorRowHeight";
            this.comboBox_RSS_SeperatorRowHeight.Size = new System.Drawing.Size(70, 23);
            this.comboBox_RSS_SeperatorRowHeight.TabIndex = 60;
            this.comboBox_RSS_SeperatorRowHeight.SelectedIndexChanged += new System.EventHandler(this.RSSDataChanged);
            // 
            // comboBox_RSS_ModuleWidth
            // 
            this.comboBox_RSS_ModuleWidth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_RSS_ModuleWidth.Font = new System.Drawing.Font("Arial", 9F);
            this.comboBox_RSS_ModuleWidth.FormattingEnabled = true;
            this.comboBox_RSS_ModuleWidth.Location = new System.Drawing.Point(166, 35);
            this.comboBox_RSS_ModuleWidth.Name = "comboBox_RSS_ModuleWidth";
            this.comboBox_RSS_ModuleWidth.Size = new System.Drawing.Size(70, 23);
            this.comboBox_RSS_ModuleWidth.TabIndex = 61;
            this.comboBox_RSS_ModuleWidth.SelectedIndexChanged += new System.EventHandler(this.RSSDataChanged);
            // 
            // comboBox_RSS_SymbologyType
            // 
            this.comboBox_RSS_SymbologyType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_RSS_SymbologyType.Font = new System.Drawing.Font("Arial", 9F);
            this.comboBox_RSS_SymbologyType.FormattingEnabled = true;
            this.comboBox_RSS_SymbologyType.Location = new System.Drawing.Point(166, 6);
            this.comboBox_RSS_SymbologyType.Name = "comboBox_RSS_SymbologyType";
            this.comboBox_RSS_SymbologyType.Size = new System.Drawing.Size(108, 23);
            this.comboBox_RSS_SymbologyType.TabIndex = 62;
            this.comboBox_RSS_SymbologyType.SelectedIndexChanged += new System.EventHandler(this.RSSDataChanged);
            // 
            // tabPage_MAXICODE
            // 
            this.tabPage_MAXICODE.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage_MAXICODE.Controls.Add(this.textBox_MAXICODE_PostCode);
            this.tabPage_MAXICODE.Controls.Add(this.textBox_MAXICODE_CountryCode);
            this.tabPage_MAXICODE.Controls.Add(this.textBox_MAXICODE_ClassOfService);
            this.tabPage_MAXICODE.Controls.Add(this.label_MAXICODE_PostCode);
            this.tabPage_MAXICODE.Controls.Add(this.label_MAXICODE_CountryCode);
            this.tabPage_MAXICODE.Controls.Add(this.label_MAXICODE_ClassOfService);
            this.tabPage_MAXICODE.Controls.Add(this.label_MAXICODE_Mode);
            this.tabPage_MAXICODE.Controls.Add(this.comboBox_MAXICODE_Mode);
            this.tabPage_MAXICODE.Location = new System.Drawing.Point(4, 4);
            this.tabPage_MAXICODE.Name = "tabPage_MAXICODE";
            this.tabPage_MAXICODE.Size = new System.Drawing.Size(610, 128);
            this.tabPage_MAXICODE.TabIndex = 8;
            // 
            // textBox_MAXICODE_PostCode
            // 
            this.textBox_MAXICODE_PostCode.ImeMode = System.Windows.Forms.ImeMode.Alpha;
            this.textBox_MAXICODE_PostCode.Location = new System.Drawing.Point(480, 6);
            this.textBox_MAXICODE_PostCode.Name = "textBox_MAXICODE_PostCode";
            this.textBox_MAXICODE_PostCode.Size = new System.Drawing.Size(70, 21);
            this.textBox_MAXICODE_PostCode.TabIndex = 80;
            this.textBox_MAXICODE_PostCode.TextChanged += new System.EventHandler(this.MAXUCODEDataChanged);
            // 
            // textBox_MAXICODE_CountryCode
            // 
            this.textBox_MAXICODE_CountryCode.ImeMode = System.Windows.Forms.ImeMode.Alpha;
            this.textBox_MAXICODE_CountryCode.Location = new System.Drawing.Point(166, 64);
            this.textBox_MAXICODE_CountryCode.Name = "textBox_MAXICODE_CountryCode";
            this.textBox_MAXICODE_CountryCode.Size = new System.Drawing.Size(70, 21);
            this.textBox_MAXICODE_CountryCode.TabIndex = 79;
            this.textBox_MAXICODE_CountryCode.TextChanged += new System.EventHandler(this.MAXUCODEDataChanged);
            // 
            // textBox_MAXICODE_ClassOfService
            // 
            this.textBox_MAXICODE_ClassOfService.ImeMode = System.Windows.Forms.ImeMode.Alpha;
            this.textBox_MAXICODE_ClassOfService.Location = new System.Drawing.Point(166, 35);
            this.textBox_MAXICODE_ClassOfService.Name = "textBox_MAXICODE_ClassOfService";
            this.textBox_MAXICODE_ClassOfService.Size = new System.Drawing.Size(70, 21);
            this.textBox_MAXICODE_ClassOfService.TabIndex = 78;
            this.textBox_MAXICODE_ClassOfService.TextChanged += new System.EventHandler(this.MAXUCODEDataChanged);
            // 
            // label_MAXICODE_PostCode
            // 
            this.label_MAXICODE_PostCode.Location = new System.Drawing.Point(323, 9);
            this.label_MAXICODE_PostCode.Name = "label_MAXICODE_PostCode";
            this.label_MAXICODE_PostCode.Size = new System.Drawing.Size(150, 15);
            this.label_MAXICODE_PostCode.TabIndex = 77;
            this.label_MAXICODE_PostCode.Text = "Post Code:";
            // 
            // label_MAXICODE_CountryCode
            // 
            this.label_MAXICODE_CountryCode.Location = new System.Drawing.Point(9, 67);
            this.label_MAXICODE_CountryCode.Name = "label_MAXICODE_CountryCode";
            this.label_MAXICODE_CountryCode.Size = new System.Drawing.Size(150, 15);
            this.label_MAXICODE_CountryCode.TabIndex = 73;
            this.label_MAXICODE_CountryCode.Text = "Country Code:";
            // 
            // label_MAXICODE_ClassOfService
            // 
            this.label_MAXICODE_ClassOfService.Location = new System.Drawing.Point(9, 38);
            this.label_MAXICODE_ClassOfService.Name = "label_MAXICODE_ClassOfService";
            this.label_MAXICODE_ClassOfService.Size = new System.Drawing.Size(150, 15);
            this.label_MAXICODE_ClassOfService.TabIndex = 74;
            this.label_MAXICODE_ClassOfService.Text = "Class of Service";
            // 
            // label_MAXICODE_Mode
            // 
            this.label_MAXICODE_Mode.Location = new System.Drawing.Point(9, 9);
            this.label_MAXICODE_Mode.Name = "label_MAXICODE_Mode";
            this.label_MAXICODE_Mode.Size = new System.Drawing.Size(150, 15);
            this.label_MAXICODE_Mode.TabIndex = 75;
            this.label_MAXICODE_Mode.Text = "Mode:";
            // 
            // comboBox_MAXICODE_Mode
            // 
            this.comboBox_MAXICODE_Mode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_MAXICODE_Mode.Font = new System.Drawing.Font("Arial", 9F);
            this.comboBox_MAXICODE_Mode.FormattingEnabled = true;
            this.comboBox_MAXICODE_Mode.Location = new System.Drawing.Point(166, 6);
            this.comboBox_MAXICODE_Mode.Name = "comboBox_MAXICODE_Mode";
            this.comboBox_MAXICODE_Mode.Size = new System.Drawing.Size(70, 23);
            this.comboBox_MAXICODE_Mode.TabIndex = 72;
            this.comboBox_MAXICODE_Mode.SelectedIndexChanged += new System.EventHandler(this.MAXUCODEDataChanged);
            // 
            // tabPage_PDF417
            // 
            this.tabPage_PDF417.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage_PDF417.Controls.Add(this.textBox_PDF417_MNC);
            this.tabPage_PDF417.Controls.Add(this.textBox_PDF417_ExpectedHeight);
            this.tabPage_PDF417.Controls.Add(this.textBox_PDF417_MNR);
            this.tabPage_PDF417.Controls.Add(this.textBox_PDF417_ExpectedWidth);
            this.tabPage_PDF417.Controls.Add(this.label_PDF417_ExpectedHeight_Unit);
            this.tabPage_PDF417.Controls.Add(this.label_PDF417_ExpectedWidth_Unit);
            this.tabPage_PDF417.Controls.Add(this.label_PDF417_BarHeight_Unit);
            this.tabPage_PDF417.Controls.Add(this.label_PDF417_ModuleWidth_Unit);
            this.tabPage_PDF417.Controls.Add(this.label_PDF417_MNC);
            this.tabPage_PDF417.Controls.Add(this.label_PDF417_MNR);
            this.tabPage_PDF417.Controls.Add(this.label_PDF417_ExpectedHeight);
            this.tabPage_PDF417.Controls.Add(this.label_PDF417_ExpectedWidth);
            this.tabPage_PDF417.Controls.Add(this.label_PDF417_Truncation);
            this.tabPage_PDF417.Controls.Add(this.label_PDF417_BarHeight);
            this.tabPage_PDF417.Controls.Add(this.label_PDF417_ECCLevel);
            this.tabPage_PDF417.Controls.Add(this.label_PDF417_ModuleWidth);
            this.tabPage_PDF417.Controls.Add(this.comboBox_PDF417_Truncation);
            this.tabPage_PDF417.Controls.Add(this.comboBox_PDF417_BarHeight);
            this.tabPage_PDF417.Controls.Add(this.comboBox_PDF417_ECCLevel);
            this.tabPage_PDF417.Controls.Add(this.comboBox_PDF417_ModuleWidth);
            this.tabPage_PDF417.Location = new System.Drawing.Point(4, 4);
            this.tabPage_PDF417.Name = "tabPage_PDF417";
            this.tabPage_PDF417.Size = new System.Drawing.Size(610, 128);
            this.tabPage_PDF417.TabIndex = 9;
            // 
            // textBox_PDF417_MNC
            // 
            this.textBox_PDF417_MNC.ImeMode = System.Windows.Forms.ImeMode.Alpha;
            this.textBox_PDF417_MNC.Location = new System.Drawing.Point(480, 93);
            this.textBox_PDF417_MNC.Name = "textBox_PDF417_MNC";
            this.textBox_PDF417_MNC.Size = new System.Drawing.Size(70, 21);
            this.textBox_PDF417_MNC.TabIndex = 81;
            this.textBox_PDF417_MNC.TextChanged += new System.EventHandler(this.PDF417DataChanged);
            // 
            // textBox_PDF417_ExpectedHeight
            // 
            this.textBox_PDF417_ExpectedHeight.ImeMode = System.Windows.Forms.ImeMode.Alpha;
            this.textBox_PDF417_ExpectedHeight.Location = new System.Drawing.Point(165, 93);
            this.textBox_PDF417_ExpectedHeight.Name = "textBox_PDF417_ExpectedHeight";
            this.textBox_PDF417_ExpectedHeight.Size = new System.Drawing.Size(70, 21);
            this.textBox_PDF417_ExpectedHeight.TabIndex = 81;
            this.textBox_PDF417_ExpectedHeight.TextChanged += new System.EventHandler(this.PDF417DataChanged);
            // 
            // textBox_PDF417_MNR
            // 
            this.textBox_PDF417_MNR.ImeMode = System.Windows.Forms.ImeMode.Alpha;
            this.textBox_PDF417_MNR.Location = new System.Drawing.Point(480, 64);
            this.textBox_PDF417_MNR.Name = "textBox_PDF417_MNR";
            this.textBox_PDF417_MNR.Size = new System.Drawing.Size(70, 21);
            this.textBox_PDF417_MNR.TabIndex = 80;
            this.textBox_PDF417_MNR.TextChanged += new System.EventHandler(this.PDF417DataChanged);
            // 
            // textBox_PDF417_ExpectedWidth
            // 
            this.textBox_PDF417_ExpectedWidth.ImeMode = System.Windows.Forms.ImeMode.Alpha;
            this.textBox_PDF417_ExpectedWidth.Location = new System.Drawing.Point(165, 64);
            this.textBox_PDF417_ExpectedWidth.Name = "textBox_PDF417_ExpectedWidth";
            this.textBox_PDF417_ExpectedWidth.Size = new System.Drawing.Size(70, 21);
            this.textBox_PDF417_ExpectedWidth.TabIndex = 80;
            this.textBox_PDF417_ExpectedWidth.TextChanged += new System.EventHandler(this.PDF417DataChanged);
            // 
            // label_PDF417_ExpectedHeight_Unit
            // 
            this.label_PDF417_ExpectedHeight_Unit.Location = new System.Drawing.Point(242, 96);
            this.label_PDF417_ExpectedHeight_Unit.Name = "label_PDF417_ExpectedHeight_Unit";
            this.label_PDF417_ExpectedHeight_Unit.Size = new System.Drawing.Size(50, 15);
            this.label_PDF417_ExpectedHeight_Unit.TabIndex = 61;
            this.label_PDF417_ExpectedHeight_Unit.Text = "dots";
            this.label_PDF417_ExpectedHeight_Unit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_PDF417_ExpectedWidth_Unit
            // 
            this.label_PDF417_ExpectedWidth_Unit.Location = new System.Drawing.Point(242, 67);
            this.label_PDF417_ExpectedWidth_Unit.Name = "label_PDF417_ExpectedWidth_Unit";
            this.label_PDF417_ExpectedWidth_Unit.Size = new System.Drawing.Size(50, 15);
            this.label_PDF417_ExpectedWidth_Unit.TabIndex = 61;
            this.label_PDF417_ExpectedWidth_Unit.Text = "dots";
            this.label_PDF417_ExpectedWidth_Unit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_PDF417_BarHeight_Unit
            // 
            this.label_PDF417_BarHeight_Unit.Location = new System.Drawing.Point(242, 38);
            this.label_PDF417_BarHeight_Unit.Name = "label_PDF417_BarHeight_Unit";
            this.label_PDF417_BarHeight_Unit.Size = new System.Drawing.Size(50, 15);
            this.label_PDF417_BarHeight_Unit.TabIndex = 61;
            this.label_PDF417_BarHeight_Unit.Text = "dots";
            this.label_PDF417_BarHeight_Unit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_PDF417_ModuleWidth_Unit
            // 
            this.label_PDF417_ModuleWidth_Unit.Location = new System.Drawing.Point(242, 9);
            this.label_PDF417_ModuleWidth_Unit.Name = "label_PDF417_ModuleWidth_Unit";
            this.label_PDF417_ModuleWidth_Unit.Size = new System.Drawing.Size(50, 15);
            this.label_PDF417_ModuleWidth_Unit.TabIndex = 61;
            this.label_PDF417_ModuleWidth_Unit.Text = "dots";
            this.label_PDF417_ModuleWidth_Unit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_PDF417_MNC
            // 
            this.label_PDF417_MNC.Location = new System.Drawing.Point(323, 93);
            this.label_PDF417_MNC.Name = "label_PDF417_MNC";
            this.label_PDF417_MNC.Size = new System.Drawing.Size(150, 30);
            this.label_PDF417_MNC.TabIndex = 55;
            this.label_PDF417_MNC.Text = "Maximum Number of a Column:";
            // 
            // label_PDF417_MNR
            // 
            this.label_PDF417_MNR.Location = new System.Drawing.Point(323, 64);
            this.label_PDF417_MNR.Name = "label_PDF417_MNR";
            this.label_PDF417_MNR.Size = new System.Drawing.Size(150, 30);
            this.label_PDF417_MNR.TabIndex = 55;
            this.label_PDF417_MNR.Text = "Maximum Number of a Row:";
            // 
            // label_PDF417_ExpectedHeight
            // 
            this.label_PDF417_ExpectedHeight.Location = new System.Drawing.Point(9, 96);
            this.label_PDF417_ExpectedHeight.Name = "label_PDF417_ExpectedHeight";
            this.label_PDF417_ExpectedHeight.Size = new System.Drawing.Size(150, 15);
            this.label_PDF417_ExpectedHeight.TabIndex = 56;
            this.label_PDF417_ExpectedHeight.Text = "Expected Height:";
            // 
            // label_PDF417_ExpectedWidth
            // 
            this.label_PDF417_ExpectedWidth.Location = new System.Drawing.Point(9, 67);
            this.label_PDF417_ExpectedWidth.Name = "label_PDF417_ExpectedWidth";
            this.label_PDF417_ExpectedWidth.Size = new System.Drawing.Size(150, 15);
            this.label_PDF417_ExpectedWidth.TabIndex = 56;
            this.label_PDF417_ExpectedWidth.Text = "Expected Width:";
            // 
            // label_PDF417_Truncation
            // 
            this.label_PDF417_Truncation.Location = new System.Drawing.Point(323, 38);
            this.label_PDF417_Truncation.Name = "label_PDF417_Truncation";
            this.label_PDF417_Truncation.Size = new System.Drawing.Size(150, 15);
            this.label_PDF417_Truncation.TabIndex = 57;
            this.label_PDF417_Truncation.Text = "Truncation:";
            // 
            // label_PDF417_BarHeight
            // 
            this.label_PDF417_BarHeight.Location = new System.Drawing.Point(9, 38);
            this.label_PDF417_BarHeight.Name = "label_PDF417_BarHeight";
            this.label_PDF417_BarHeight.Size = new System.Drawing.Size(150, 15);
            this.label_PDF417_BarHeight.TabIndex = 58;
            this.label_PDF417_BarHeight.Text = "Bar Height:";
            // 
            // label_PDF417_ECCLevel
            // 
            this.label_PDF417_ECCLevel.Location = new System.Drawing.Point(323, 9);
            this.label_PDF417_ECCLevel.Name = "label_PDF417_ECCLevel";
            this.label_PDF417_ECCLevel.Size = new System.Drawing.Size(150, 15);
            this.label_PDF417_ECCLevel.TabIndex = 59;
            this.label_PDF417_ECCLevel.Text = "ECC Level:";
            // 
            // label_PDF417_ModuleWidth
            // 
            this.label_PDF417_ModuleWidth.Location = new System.Drawing.Point(9, 9);
            this.label_PDF417_ModuleWidth.Name = "label_PDF417_ModuleWidth";
            this.label_PDF417_ModuleWidth.Size = new System.Drawing.Size(150, 15);
            this.label_PDF417_ModuleWidth.TabIndex = 60;
            this.label_PDF417_ModuleWidth.Text = "Module Width:";
            // 
            // comboBox_PDF417_Truncation
            // 
            this.comboBox_PDF417_Truncation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_PDF417_Truncation.Font = new System.Drawing.Font("Arial", 9F);
            this.comboBox_PDF417_Truncation.FormattingEnabled = true;
            this.comboBox_PDF417_Truncation.Location = new System.Drawing.Point(480, 35);
            this.comboBox_PDF417_Truncation.Name = "comboBox_PDF417_Truncation";
            this.comboBox_PDF417_Truncation.Size = new System.Drawing.Size(121, 23);
            this.comboBox_PDF417_Truncation.TabIndex = 51;
            this.comboBox_PDF417_Truncation.SelectedIndexChanged += new System.EventHandler(this.PDF417DataChanged);
            // 
            // comboBox_PDF417_BarHeight
            // 
            this.comboBox_PDF417_BarHeight.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_PDF417_BarHeight.Font = new System.Drawing.Font("Arial", 9F);
            this.comboBox_PDF417_BarHeight.FormattingEnabled = true;
            this.comboBox_PDF417_BarHeight.Location = new System.Drawing.Point(166, 35);
            this.comboBox_PDF417_BarHeight.Name = "comboBox_PDF417_BarHeight";
            this.comboBox_PDF417_BarHeight.Size = new System.Drawing.Size(70, 23);
            this.comboBox_PDF417_BarHeight.TabIndex = 52;
            this.comboBox_PDF417_BarHeight.SelectedIndexChanged += new System.EventHandler(this.PDF417DataChanged);
            // 
            // comboBox_PDF417_ECCLevel
            // 
            this.comboBox_PDF417_ECCLevel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_PDF417_ECCLevel.Font = new System.Drawing.Font("Arial", 9F);
            this.comboBox_PDF417_ECCLevel.FormattingEnabled = true;
            this.comboBox_PDF417_ECCLevel.Location = new System.Drawing.Point(480, 6);
            this.comboBox_PDF417_ECCLevel.Name = "comboBox_PDF417_ECCLevel";
            this.comboBox_PDF417_ECCLevel.Size = new System.Drawing.Size(70, 23);
            this.comboBox_PDF417_ECCLevel.TabIndex = 53;
            this.comboBox_PDF417_ECCLevel.SelectedIndexChanged += new System.EventHandler(this.PDF417DataChanged);
            // 
            // comboBox_PDF417_ModuleWidth
            // 
            this.comboBox_PDF417_ModuleWidth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_PDF417_ModuleWidth.Font = new System.Drawing.Font("Arial", 9F);
            this.comboBox_PDF417_ModuleWidth.FormattingEnabled = true;
            this.comboBox_PDF417_ModuleWidth.Location = new System.Drawing.Point(166, 6);
            this.comboBox_PDF417_ModuleWidth.Name = "comboBox_PDF417_ModuleWidth";
            this.comboBox_PDF417_ModuleWidth.Size = new System.Drawing.Size(70, 23);
            this.comboBox_PDF417_ModuleWidth.TabIndex = 54;
            this.comboBox_PDF417_ModuleWidth.SelectedIndexChanged += new System.EventHandler(this.PDF417DataChanged);
            // 
            // comboBox_BarcodeType
            // 
            this.comboBox_BarcodeType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_BarcodeType.Font = new System.Drawing.Font("Arial", 9F);
            this.comboBox_BarcodeType.FormattingEnabled = true;
            this.comboBox_BarcodeType.Location = new System.Drawing.Point(176, 18);
            this.comboBox_BarcodeType.Name = "comboBox_BarcodeType";
            this.comboBox_BarcodeType.Size = new System.Drawing.Size(300, 23);
            this.comboBox_BarcodeType.TabIndex = 1;
            this.comboBox_BarcodeType.SelectedIndexChanged += new System.EventHandler(this.comboBox_Typeface_SelectedIndexChanged);
            // 
            // label_BarcodeType
            // 
            this.label_BarcodeType.Location = new System.Drawing.Point(19, 21);
            this.label_BarcodeType.Name = "label_BarcodeType";
            this.label_BarcodeType.Size = new System.Drawing.Size(150, 15);
            this.label_BarcodeType.TabIndex = 17;
            this.label_BarcodeType.Text = "Barcode Type:";
            // 
            // label_Unit2
            // 
            this.label_Unit2.Location = new System.Drawing.Point(189, 53);
            this.label_Unit2.Name = "label_Unit2";
            this.label_Unit2.Size = new System.Drawing.Size(50, 15);
            this.label_Unit2.TabIndex = 42;
            this.label_Unit2.Text = "mm";
            this.label_Unit2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_Unit1
            // 
            this.label_Unit1.Location = new System.Drawing.Point(189, 23);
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
            this.label_Y.AutoSize = true;
            this.label_Y.Location = new System.Drawing.Point(104, 53);
            this.label_Y.Name = "label_Y";
            this.label_Y.Size = new System.Drawing.Size(16, 15);
            this.label_Y.TabIndex = 10;
            this.label_Y.Text = "Y:";
            // 
            // textBox_X
            // 
            this.textBox_X.ImeMode = System.Windows.Forms.ImeMode.Alpha;
            this.textBox_X.Location = new System.Drawing.Point(123, 20);
            this.textBox_X.Name = "textBox_X";
            this.textBox_X.Size = new System.Drawing.Size(60, 21);
            this.textBox_X.TabIndex = 7;
            this.textBox_X.TextChanged += new System.EventHandler(this.textBox_X_TextChanged);
            // 
            // textBox_Y
            // 
            this.textBox_Y.ImeMode = System.Windows.Forms.ImeMode.Alpha;
            this.textBox_Y.Location = new System.Drawing.Point(123, 50);
            this.textBox_Y.Name = "textBox_Y";
            this.textBox_Y.Size = new System.Drawing.Size(60, 21);
            this.textBox_Y.TabIndex = 9;
            this.textBox_Y.TextChanged += new System.EventHandler(this.textBox_X_TextChanged);
            // 
            // label_X
            // 
            this.label_X.AutoSize = true;
            this.label_X.Location = new System.Drawing.Point(104, 23);
            this.label_X.Name = "label_X";
            this.label_X.Size = new System.Drawing.Size(17, 15);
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
            this.groupBox_Property.Controls.Add(this.label_Location);
            this.groupBox_Property.Controls.Add(this.label_X);
            this.groupBox_Property.Controls.Add(this.textBox_Y);
            this.groupBox_Property.Controls.Add(this.label_Unit2);
            this.groupBox_Property.Controls.Add(this.textBox_X);
            this.groupBox_Property.Controls.Add(this.label_Y);
            this.groupBox_Property.Controls.Add(this.label_Unit1);
            this.groupBox_Property.Controls.Add(this.comboBox_Rotate);
            this.groupBox_Property.Controls.Add(this.label_Degree);
            this.groupBox_Property.Controls.Add(this.label_Degree_Unit);
            this.groupBox_Property.Location = new System.Drawing.Point(20, 423);
            this.groupBox_Property.Name = "groupBox_Property";
            this.groupBox_Property.Size = new System.Drawing.Size(630, 83);
            this.groupBox_Property.TabIndex = 63;
            this.groupBox_Property.TabStop = false;
            this.groupBox_Property.Text = "Properties";
            // 
            // button_Cancel
            // 
            this.button_Cancel.Font = new System.Drawing.Font("Arial", 9F);
            this.button_Cancel.Location = new System.Drawing.Point(343, 513);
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
            this.button_OK.Location = new System.Drawing.Point(249, 513);
            this.button_OK.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.button_OK.Name = "button_OK";
            this.button_OK.Size = new System.Drawing.Size(87, 29);
            this.button_OK.TabIndex = 66;
            this.button_OK.Text = "OK";
            this.button_OK.UseVisualStyleBackColor = true;
            this.button_OK.Click += new System.EventHandler(this.button_OK_Click);
            // 
            // EditLabelBarcodeObject
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(657, 577);
            this.ControlBox = false;
            this.Controls.Add(this.button_Cancel);
            this.Controls.Add(this.button_OK);
            this.Controls.Add(this.groupBox_PreviewData);
            this.Controls.Add(this.groupBox_Content);
            this.Controls.Add(this.groupBox_Property);
            this.Controls.Add(this.groupBox_BarcodeStyle);
            this.Font = new System.Drawing.Font("Arial", 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "EditLabelBarcodeObject";
            this.ShowIcon = false;
            this.Text = "Edit Barcode";
            this.groupBox_Content.ResumeLayout(false);
            this.groupBox_Content.PerformLayout();
            this.groupBox_Edit.ResumeLayout(false);
            this.groupBox_BarcodeStyle.ResumeLayout(false);
            this.tabControl_Barcode.ResumeLayout(false);
            this.tabPage_Barcode.ResumeLayout(false);
            this.tabPage_Barcode.PerformLayout();
            this.tabPage_TLC39.ResumeLayout(false);
            this.tabPage_TLC39.PerformLayout();
            this.tabPage_CODABLOCK.ResumeLayout(false);
            this.tabPage_AZTEC.ResumeLayout(false);
            this.tabPage_MPDF417.ResumeLayout(false);
            this.tabPage_QRCode.ResumeLayout(false);
            this.tabPage_QRCode.PerformLayout();
            this.tabPage_DMATRIX.ResumeLayout(false);
            this.tabPage_DMATRIX.PerformLayout();
            this.tabPage_RSS.ResumeLayout(false);
            this.tabPage_MAXICODE.ResumeLayout(false);
            this.tabPage_MAXICODE.PerformLayout();
            this.tabPage_PDF417.ResumeLayout(false);
            this.tabPage_PDF417.PerformLayout();
            this.groupBox_PreviewData.ResumeLayout(false);
            this.groupBox_PreviewData.PerformLayout();
            this.groupBox_Property.ResumeLayout(false);
            this.groupBox_Property.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
