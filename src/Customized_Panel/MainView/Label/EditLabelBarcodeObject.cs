/*
 * Declares a Windows Forms dialog for editing one barcode object on a label. Radio buttons, each
 * with a matching combo box or text box, choose where the content comes from. A style group holds
 * position, rotation and general bar settings, and ten tab pages carry settings for each symbology
 * by name. A preview text box, an edit-variable button and OK/Cancel buttons complete the form.
 * The constructor only builds the controls, so every control field is null until
 * InitializeComponent has run.
 */
using System.ComponentModel;
using System.Windows.Forms;

namespace Customized_Panel.MainView.Label
{
    public partial class EditLabelBarcodeObject : Form
    {
        /// <summary>
        /// Sixty-four-bit value kept per dialog instance; with no initializer it starts at 0 until
        /// some code assigns it.
        /// </summary>
        private long ObjectID;
        /// <summary>
        /// Starts false for every new dialog, and the constructor never changes it, so any code
        /// that relies on it being true must set it itself.
        /// </summary>
        private bool IsInit = false;
        /// <summary>
        /// The usual WinForms designer container for non-visual components; as a field with no
        /// initializer it starts null.
        /// </summary>
        private IContainer components;
        private GroupBox groupBox_Content;
        /// <summary>
        /// Content sources come in radio button and control pairs that share a suffix: Formula,
        /// RTC, VAL, STR and COUNTER each pair with a combo box, and FixedText pairs with
        /// textBox_TextContent.
        /// </summary>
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
        /// <summary>
        /// Style settings that apply to every symbology, such as type, position, rotation,
        /// narrow/wide ratio, human-readable option and alignment, sit in this group rather than on
        /// the tab pages.
        /// </summary>
        private GroupBox groupBox_BarcodeStyle;
        private System.Windows.Forms.Label label_Unit2;
        private System.Windows.Forms.Label label_Unit1;
        private System.Windows.Forms.Label label_BarcodeType;
        private System.Windows.Forms.Label label_Degree_Unit;
        private ComboBox comboBox_Barcode_HR;
        private System.Windows.Forms.Label label_Barcode_HR;
        private System.Windows.Forms.Label label_Degree;
        private System.Windows.Forms.Label label_Barcode_NW;
        private System.Windows.Forms.Label label_Location;
        /// <summary>
        /// Rotation is picked from a combo box, and label_Degree with label_Degree_Unit supplies
        /// its caption and unit.
        /// </summary>
        private ComboBox comboBox_Rotate;
        private ComboBox comboBox_Barcode_NW;
        private System.Windows.Forms.Label label_Y;
        /// <summary>
        /// X and Y are plain text boxes that accept any typed text, so a value must be parsed and
        /// checked before it can be used as a number.
        /// </summary>
        private TextBox textBox_X;
        private TextBox textBox_Y;
        private System.Windows.Forms.Label label_X;
        private GroupBox groupBox_PreviewData;
        private TextBox textBox_PreviewText;
        /// <summary>
        /// The order of these fields has no effect on where the controls appear on screen, because
        /// WinForms lays them out from their own location and parent settings.
        /// </summary>
        private ComboBox comboBox_BarcodeType;
        private GroupBox groupBox_Property;
        private Button button_Cancel;
        private Button button_OK;
        private GroupBox groupBox_Edit;
        /// <summary>
        /// The edit-variable button sits in its own group, apart from the content radio buttons.
        /// </summary>
        private Button button_EditVar;
        private ComboBox comboBox_COUNTER;
        private RadioButton radioButton_COUNTER;
        private TabControl tabControl_Barcode;
        /// <summary>
        /// Ten TabPage fields are declared, each named after a symbology family, plus a generic
        /// Barcode page for linear settings.
        /// </summary>
        private TabPage tabPage_Barcode;
        private TabPage tabPage_CODABLOCK;
        /// <summary>
        /// Bar height is typed as free text with a unit label beside it, while the narrow-width
        /// multiplier comes from a combo box.
        /// </summary>
        private TextBox textBox_Barcode_Height;
        private System.Windows.Forms.Label label_Barcode_Height;
        private System.Windows.Forms.Label label_Barcode_Height_Unit;
        private ComboBox comboBox_Barcode_NWMulti;
        private System.Windows.Forms.Label label_Barcode_NWMulti;
        private TabPage tabPage_TLC39;
        private TabPage tabPage_AZTEC;
        private TabPage tabPage_MPDF417;
        private TabPage tabPage_QRCode;
        private TabPage tabPage_DMATRIX;
        private TabPage tabPage_RSS;
        private TabPage tabPage_MAXICODE;
        private TabPage tabPage_PDF417;
        /// <summary>
        /// The TLC39 page mixes two kinds of settings: Code39 height, narrow/wide and multiplier,
        /// and MPDF cell width and height, each with its own unit label.
        /// </summary>
        private System.Windows.Forms.Label label_TLC39_Code39Height_Unit;
        private TextBox textBox_TLC39_Code39Height;
        private System.Windows.Forms.Label label_TLC39_Code39Height;
        private System.Windows.Forms.Label label_TLC39_MPDFCellHeight;
        private System.Windows.Forms.Label label_TLC39_MPDFCellWidth;
        private ComboBox comboBox_TLC39_Code39NWMulti;
        private ComboBox comboBox_TLC39_Code39NW;
        private System.Windows.Forms.Label label_TLC39_Code39NWMulti;
        private System.Windows.Forms.Label label_TLC39_Code39NW;
        private ComboBox comboBox_TLC39_MPDFCellHeight;
        private ComboBox comboBox_TLC39_MPDFCellWidth;
        private System.Windows.Forms.Label label_TLC39_MPDFCellHeight_Unit;
        private System.Windows.Forms.Label label_TLC39_MPDFCellWidth_Unit;
        /// <summary>
        /// The CODABLOCK unit and caption labels declared here belong with
        /// comboBox_CODABLOCK_NarrowModuleWidth and comboBox_CODABLOCK_RowHeight further down.
        /// </summary>
        private System.Windows.Forms.Label label_CODABLOCK_NarrowModuleWidth_Unit;
        private System.Windows.Forms.Label label_CODABLOCK_RowHeight_Unit;
        private System.Windows.Forms.Label label_CODABLOCK_NarrowModuleWidth;
        private System.Windows.Forms.Label label_CODABLOCK_RowHeight;
        /// <summary>
        /// The AZTEC page is made of six caption and combo box pairs, none of which has a unit
        /// label.
        /// </summary>
        private System.Windows.Forms.Label label_AZTEC_OutputtobeReversed;
        private System.Windows.Forms.Label label_AZTEC_Flag;
        private System.Windows.Forms.Label label_AZTEC_NumberofSymbols;
        private System.Windows.Forms.Label label_AZTEC_ErrorControl;
        private System.Windows.Forms.Label label_AZTEC_MenuSymbol;
        private System.Windows.Forms.Label label_AZTEC_ModuleSize;
        private ComboBox comboBox_AZTEC_OutputtobeReversed;
        private ComboBox comboBox_AZTEC_Flag;
        private ComboBox comboBox_AZTEC_NumberofSymbols;
        private ComboBox comboBox_AZTEC_ErrorControl;
        private ComboBox comboBox_AZTEC_MenuSymbol;
        private ComboBox comboBox_AZTEC_ModuleSize;
        /// <summary>
        /// The MPDF417 width and height combo boxes are declared further down, next to the
        /// CODABLOCK ones.
        /// </summary>
        private System.Windows.Forms.Label label_MPDF417_ModuleHeight_Unit;
        private System.Windows.Forms.Label label_MPDF417_ModuleWidth_Unit;
        private System.Windows.Forms.Label label_MPDF417_NumberofColumns;
        private System.Windows.Forms.Label label_MPDF417_ModuleHeight;
        private System.Windows.Forms.Label label_MPDF417_ModuleWidth;
        private ComboBox comboBox_MPDF417_NumberofColumns;
        /// <summary>
        /// QR Code area is the only free-text field on its page, so it needs parsing, while model,
        /// ECC level, module size, mask and input mode are combo box choices.
        /// </summary>
        private TextBox textBox_QRCode_Area;
        private System.Windows.Forms.Label label_QRCode_DataInputMode;
        private System.Windows.Forms.Label label_QRCode_Area;
        private System.Windows.Forms.Label label_QRCode_Mask;
        private System.Windows.Forms.Label label_QRCode_ElementModuleSize;
        private System.Windows.Forms.Label label_QRCode_Model;
        private System.Windows.Forms.Label label_QRCode_ECCLevel;
        private ComboBox comboBox_QRCode_DataInputMode;
        private ComboBox comboBox_QRCode_Mask;
        private ComboBox comboBox_QRCode_ElementModuleSize;
        private ComboBox comboBox_QRCode_Model;
        private ComboBox comboBox_QRCode_ECCLevel;
        /// <summary>
        /// Data Matrix sets the symbol size and ESCC by combo box, but its expected width and
        /// height are typed into text boxes with unit labels.
        /// </summary>
        private System.Windows.Forms.Label label_DMATRIX_ElementModuleSize;
        private System.Windows.Forms.Label label_DMATRIX_ESCC;
        private ComboBox comboBox_DMATRIX_ElementModuleSize;
        private ComboBox comboBox_DMATRIX_ESCC;
        private System.Windows.Forms.Label label_DMATRIX_ExpectedHeight_Unit;
        private System.Windows.Forms.Label label_DMATRIX_ExpectedWidth_Unit;
        private TextBox textBox_DMATRIX_ExpectedWidth;
        private TextBox textBox_DMATRIX_ExpectedHeight;
        private System.Windows.Forms.Label label_DMATRIX_ExpectedHeight;
        private System.Windows.Forms.Label label_DMATRIX_ExpectedWidth;
        private System.Windows.Forms.Label label_DMATRIX_SymbolSize;
        private ComboBox comboBox_DMATRIX_SymbolSize;
        private System.Windows.Forms.Label label_RSS_SeperatorRowHeight_Unit;
        private System.Windows.Forms.Label label_RSS_ModuleWidth_Unit;
        private System.Windows.Forms.Label label_RSS_SeparatorRowHeight;
        private System.Windows.Forms.Label label_RSS_ModuleWidth;
        private System.Windows.Forms.Label label_RSS_SymbologyType;
        private ComboBox comboBox_RSS_SeperatorRowHeight;
        private ComboBox comboBox_RSS_ModuleWidth;
        private ComboBox comboBox_RSS_SymbologyType;
        /// <summary>
        /// MaxiCode postcode, country code and class of service are typed as text, and only the
        /// mode comes from a combo box.
        /// </summary>
        private TextBox textBox_MAXICODE_PostCode;
        private TextBox textBox_MAXICODE_CountryCode;
        private TextBox textBox_MAXICODE_ClassOfService;
        private System.Windows.Forms.Label label_MAXICODE_PostCode;
        private System.Windows.Forms.Label label_MAXICODE_CountryCode;
        private System.Windows.Forms.Label label_MAXICODE_ClassOfService;
        private System.Windows.Forms.Label label_MAXICODE_Mode;
        private ComboBox comboBox_MAXICODE_Mode;
        /// <summary>
        /// PDF417 takes MNC, MNR and the expected width and height as text; truncation, bar height,
        /// ECC level and module width are combo boxes declared below.
        /// </summary>
        private TextBox textBox_PDF417_MNC;
        private TextBox textBox_PDF417_ExpectedHeight;
        private TextBox textBox_PDF417_MNR;
        private TextBox textBox_PDF417_ExpectedWidth;
        private System.Windows.Forms.Label label_PDF417_ExpectedHeight_Unit;
        private System.Windows.Forms.Label label_PDF417_ExpectedWidth_Unit;
        private System.Windows.Forms.Label label_PDF417_BarHeight_Unit;
        private System.Windows.Forms.Label label_PDF417_ModuleWidth_Unit;
        private System.Windows.Forms.Label label_PDF417_MNC;
        private System.Windows.Forms.Label label_PDF417_MNR;
        private System.Windows.Forms.Label label_PDF417_ExpectedHeight;
        private System.Windows.Forms.Label label_PDF417_ExpectedWidth;
        private System.Windows.Forms.Label label_PDF417_Truncation;
        private System.Windows.Forms.Label label_PDF417_BarHeight;
        private System.Windows.Forms.Label label_PDF417_ECCLevel;
        private System.Windows.Forms.Label label_PDF417_ModuleWidth;
        private ComboBox comboBox_PDF417_Truncation;
        private ComboBox comboBox_PDF417_BarHeight;
        private ComboBox comboBox_PDF417_ECCLevel;
        private ComboBox comboBox_PDF417_ModuleWidth;
        private ComboBox comboBox_CODABLOCK_NarrowModuleWidth;
        private ComboBox comboBox_CODABLOCK_RowHeight;
        private ComboBox comboBox_MPDF417_ModuleWidth;
        private ComboBox comboBox_MPDF417_ModuleHeight;
        /// <summary>
        /// The RSS line height and segment width fields come later in the list; their unit labels
        /// on the next lines have no RSS prefix, so a search by that prefix will not find them.
        /// </summary>
        private System.Windows.Forms.Label label_RSS_LineHeight;
        private ComboBox comboBox_RSS_LineHeight;
        private System.Windows.Forms.Label label_LineHeight_Unit;
        private System.Windows.Forms.Label label_SegmentWidth_Unit;
        private System.Windows.Forms.Label label_RSS_SegmentWidth;
        private ComboBox comboBox_RSS_SegmentWidth;
        /// <summary>
        /// panel1 is the only control here with a generic name, so its role has to be found from
        /// its layout settings.
        /// </summary>
        private Panel panel1;
        /// <summary>
        /// The alignment choice belongs to the general style settings rather than to any single
        /// symbology page.
        /// </summary>
        private ComboBox comboBox_Barcode_Alignment;
        private System.Windows.Forms.Label label_Barcode_Alignment;
        private System.Windows.Forms.Label label_RTCTimeFormat;

        public EditLabelBarcodeObject()
        {
            // Creates and lays out every control field; none of them can be used before this call
            // returns.
            InitializeComponent();
        }

        /// <summary>
        /// Resolution held as a double; 203 dots per inch works out to about 8 dots per millimetre
        /// (203 / 25.4 ≈ 7.99).
        /// </summary>
        private double _DPI = 203;
    }
}
