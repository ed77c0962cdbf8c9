/*
 * Loads one stored barcode label object into this editor form so its current settings show up for
 * editing. The constructor fetches the object by ID from the undo/redo store. It opens the tab
 * page chosen by the object's numeric barcode type and copies the object's generic Option1–Option8
 * strings into that tab's controls; the meaning of each Option slot depends on the type. It then
 * turns the stored location into the label's unit, fills in rotation and a clock-format sample,
 * and only after that marks the form initialized and draws the preview.
 */
namespace Customized_Panel.MainView.Label
{
    using System;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;
    using System.Windows;
    using System.Globalization;


    public partial class EditLabelBarcodeObject : Form
    {
        /// <summary>
        /// ObjectID must name a LabelBarcodeObjectStructure in the current undo/redo state, because
        /// every lookup below casts the fetched object to that type; any other object type makes
        /// the cast throw InvalidCastException.
        /// </summary>
        public EditLabelBarcodeObject(long ObjectID)
        {
            // Must run first: every later line writes into controls that InitializeComponent
            // creates.
            InitializeComponent();
            this.ObjectID = ObjectID;
            // The DPI string is parsed with the invariant culture, so a value such as "203.2"
            // reads the same on any machine. It is the divisor for the location conversion further
            // down. A DPI of zero does not throw there, because the division is floating-point; it
            // yields infinity or NaN instead.
            _DPI = Convert.ToDouble(Global_Data.UndoRedo.GetCurrentState().DPI, CultureInfo.InvariantCulture);
            // These calls run before any control is loaded. The SelectedIndex assignments below
            // throw ArgumentOutOfRangeException unless the target combo box already holds enough
            // items.
            Init();
            InitComboBox(true);
            textBox_PreviewText.Text = ((Global_Data.ObjectStructure.LabelBarcodeObjectStructure)Global_Data.UndoRedo.GetObjectByID(ObjectID)).PreviewText;
            // The type is stored as a number and shown by name, so get_tspl_barcode_name
            // translates it for the type combo box.
            int BarcodeType = ((Global_Data.ObjectStructure.LabelBarcodeObjectStructure)Global_Data.UndoRedo.GetObjectByID(ObjectID)).BarcodeType;
            comboBox_BarcodeType.Text = TSPLBarcodeDatas.get_tspl_barcode_name(BarcodeType);
            // Called only after the type combo box holds the object's type name.
            InitBarcodeStyle();
            // Rotation starts enabled every time the form opens; only the case 42 branch below
            // turns it off.
            comboBox_Rotate.Enabled = true;
            // Each listed type code opens its own tab page, numbered 1 to 9. Any other code,
            // including unlisted ones, falls to the default branch and tab 0. The same Option slot
            // means different things per branch: Option1 fills a cell-width box under 35 but a
            // module-size box under 37.
            switch (((Global_Data.ObjectStructure.LabelBarcodeObjectStructure)Global_Data.UndoRedo.GetObjectByID(ObjectID)).BarcodeType)
            {
                case 35:
                    {
                        tabControl_Barcode.SelectTab(1);
                        this.comboBox_TLC39_MPDFCellWidth.Text = ((Global_Data.ObjectStructure.LabelBarcodeObjectStructure)Global_Data.UndoRedo.GetObjectByID(ObjectID)).Option1;
                        this.comboBox_TLC39_MPDFCellHeight.Text = ((Global_Data.ObjectStructure.LabelBarcodeObjectStructure)Global_Data.UndoRedo.GetObjectByID(ObjectID)).Option2;
                        this.textBox_TLC39_Code39Height.Text = ((Global_Data.ObjectStructure.LabelBarcodeObjectStructure)Global_Data.UndoRedo.GetObjectByID(ObjectID)).Option3;
                        this.comboBox_TLC39_Code39NW.Text = ((Global_Data.ObjectStructure.LabelBarcodeObjectStructure)Global_Data.UndoRedo.GetObjectByID(ObjectID)).Option4;
                        this.comboBox_TLC39_Code39NWMulti.Text = ((Global_Data.ObjectStructure.LabelBarcodeObjectStructure)Global_Data.UndoRedo.GetObjectByID(ObjectID)).Option5;
                    }
                    break;
                case 36:
                    {
                        tabControl_Barcode.SelectTab(2);
                        this.comboBox_CODABLOCK_RowHeight.Text = ((Global_Data.ObjectStructure.LabelBarcodeObjectStructure)Global_Data.UndoRedo.GetObjectByID(ObjectID)).Option1;
                        this.comboBox_CODABLOCK_NarrowModuleWidth.Text = ((Global_Data.ObjectStructure.LabelBarcodeObjectStructure)Global_Data.UndoRedo.GetObjectByID(ObjectID)).Option2;
                    }
                    break;
                case 37:
                    {
                        tabControl_Barcode.SelectTab(3);
                        this.comboBox_AZTEC_ModuleSize.Text = ((Global_Data.ObjectStructure.LabelBarcodeObjectStructure)Global_Data.UndoRedo.GetObjectByID(ObjectID)).Option1;
                        this.comboBox_AZTEC_ErrorControl.Text = ((Global_Data.ObjectStructure.LabelBarcodeObjectStructure)Global_Data.UndoRedo.GetObjectByID(ObjectID)).Option2;
                        this.comboBox_AZTEC_Flag.Text = ((Global_Data.ObjectStructure.LabelBarcodeObjectStructure)Global_Data.UndoRedo.GetObjectByID(ObjectID)).Option3;
                        // Option4 and Option6 are parsed as integers and used as list positions,
                        // not as display text. A non-numeric string throws FormatException, and a
                        // number past the end of the list throws ArgumentOutOfRangeException. The
                        // other Convert.ToInt32 lines in this switch behave the same way.
                        this.comboBox_AZTEC_MenuSymbol.SelectedIndex = Convert.ToInt32(((Global_Data.ObjectStructure.LabelBarcodeObjectStructure)Global_Data.UndoRedo.GetObjectByID(ObjectID)).Option4, CultureInfo.InvariantCulture);
                        this.comboBox_AZTEC_NumberofSymbols.Text = ((Global_Data.ObjectStructure.LabelBarcodeObjectStructure)Global_Data.UndoRedo.GetObjectByID(ObjectID)).Option5;
                        this.comboBox_AZTEC_OutputtobeReversed.SelectedIndex = Convert.ToInt32(((Global_Data.ObjectStructure.LabelBarcodeObjectStructure)Global_Data.UndoRedo.GetObjectByID(ObjectID)).Option6, CultureInfo.InvariantCulture);
                    }
                    break;
                case 38:
                    {
                        tabControl_Barcode.SelectTab(4);
                        this.comboBox_MPDF417_ModuleWidth.Text = ((Global_Data.ObjectStructure.LabelBarcodeObjectStructure)Global_Data.UndoRedo.GetObjectByID(ObjectID)).Option1;
                        this.comboBox_MPDF417_ModuleHeight.Text = ((Global_Data.ObjectStructure.LabelBarcodeObjectStructure)Global_Data.UndoRedo.GetObjectByID(ObjectID)).Option2;
                        // Column count is restored by list position, not by matching text, so
                        // Option3 must be a valid zero-based index.
                        this.comboBox_MPDF417_NumberofColumns.SelectedIndex = Convert.ToInt32(((Global_Data.ObjectStructure.LabelBarcodeObjectStructure)Global_Data.UndoRedo.GetObjectByID(ObjectID)).Option3, CultureInfo.InvariantCulture);
                    }
                    break;
                case 39:
                    {
                        tabControl_Barcode.SelectTab(5);
                        this.comboBox_QRCode_ECCLevel.Text = ((Global_Data.ObjectStructure.LabelBarcodeObjectStructure)Global_Data.UndoRedo.GetObjectByID(ObjectID)).Option1;
                        this.comboBox_QRCode_ElementModuleSize.Text = ((Global_Data.ObjectStructure.LabelBarcodeObjectStructure)Global_Data.UndoRedo.GetObjectByID(ObjectID)).Option2;
                        // Input mode is stored as a list index, so Option3 has to be an integer
                        // within the combo box's item range.
                        this.comboBox_QRCode_DataInputMode.SelectedIndex = Convert.ToInt32(((Global_Data.ObjectStructure.LabelBarcodeObjectStructure)Global_Data.UndoRedo.GetObjectByID(ObjectID)).Option3, CultureInfo.InvariantCulture);
                        this.comboBox_QRCode_Model.Text = ((Global_Data.ObjectStructure.LabelBarcodeObjectStructure)Global_Data.UndoRedo.GetObjectByID(ObjectID)).Option4;
                        this.comboBox_QRCode_Mask.Text = ((Global_Data.ObjectStructure.LabelBarcodeObjectStructure)Global_Data.UndoRedo.GetObjectByID(ObjectID)).Option5;
                        this.textBox_QRCode_Area.Text = ((Global_Data.ObjectStructure.LabelBarcodeObjectStructure)Global_Data.UndoRedo.GetObjectByID(ObjectID)).Option6;
                    }
                    break;
                case 40:
                    {
                        tabControl_Barcode.SelectTab(6);
                        // Option1 is treated as a symbol size only when it contains " x ", as in
                        // "10 x 10". Any other value, including an empty string, falls back to the
                        // first list entry.
                        if (((Global_Data.ObjectStructure.LabelBarcodeObjectStructure)Global_Data.UndoRedo.GetObjectByID(ObjectID)).Option1.Contains(" x "))
                        {
                            this.comboBox_DMATRIX_SymbolSize.Text = ((Global_Data.ObjectStructure.LabelBarcodeObjectStructure)Global_Data.UndoRedo.GetObjectByID(ObjectID)).Option1;
                        }
                        else
                        {
                            this.comboBox_DMATRIX_SymbolSize.SelectedIndex = 0;
                        }
                        // Expected width and height go into text boxes as-is, with no format
                        // check.
                        this.textBox_DMATRIX_ExpectedWidth.Text = ((Global_Data.ObjectStructure.LabelBarcodeObjectStructure)Global_Data.UndoRedo.GetObjectByID(ObjectID)).Option2;
                        this.textBox_DMATRIX_ExpectedHeight.Text = ((Global_Data.ObjectStructure.LabelBarcodeObjectStructure)Global_Data.UndoRedo.GetObjectByID(ObjectID)).Option3;
                        this.comboBox_DMATRIX_ESCC.Text = ((Global_Data.ObjectStructure.LabelBarcodeObjectStructure)Global_Data.UndoRedo.GetObjectByID(ObjectID)).Option4;
                        this.comboBox_DMATRIX_ElementModuleSize.Text = ((Global_Data.ObjectStructure.LabelBarcodeObjectStructure)Global_Data.UndoRedo.GetObjectByID(ObjectID)).Option5;
                    }
                    break;
                case 41:
                    {
                        tabControl_Barcode.SelectTab(7);
                        this.comboBox_RSS_SymbologyType.Text = ((Global_Data.ObjectStructure.LabelBarcodeObjectStructure)Global_Data.UndoRedo.GetObjectByID(ObjectID)).Option1;
                        this.comboBox_RSS_ModuleWidth.Text = ((Global_Data.ObjectStructure.LabelBarcodeObjectStructure)Global_Data.UndoRedo.GetObjectByID(ObjectID)).Option2;
                        this.comboBox_RSS_SeperatorRowHeight.Text = ((Global_Data.ObjectStructure.LabelBarcodeObjectStructure)Global_Data.UndoRedo.GetObjectByID(ObjectID)).Option3;
                        this.comboBox_RSS_SegmentWidth.Text = ((Global_Data.ObjectStructure.LabelBarcodeObjectStructure)Global_Data.UndoRedo.GetObjectByID(ObjectID)).Option4;
                        this.comboBox_RSS_LineHeight.Text = ((Global_Data.ObjectStructure.LabelBarcodeObjectStructure)Global_Data.UndoRedo.GetObjectByID(ObjectID)).Option5;
                    }
                    break;
                case 42:
                    {
                        tabControl_Barcode.SelectTab(8);
                        this.comboBox_MAXICODE_Mode.Text = ((Global_Data.ObjectStructure.LabelBarcodeObjectStructure)Global_Data.UndoRedo.GetObjectByID(ObjectID)).Option1;
                        this.textBox_MAXICODE_ClassOfService.Text = ((Global_Data.ObjectStructure.LabelBarcodeObjectStructure)Global_Data.UndoRedo.GetObjectByID(ObjectID)).Option2;
                        this.textBox_MAXICODE_CountryCode.Text = ((Global_Data.ObjectStructure.LabelBarcodeObjectStructure)Global_Data.UndoRedo.GetObjectByID(ObjectID)).Option3;
                        this.textBox_MAXICODE_PostCode.Text = ((Global_Data.ObjectStructure.LabelBarcodeObjectStructure)Global_Data.UndoRedo.GetObjectByID(ObjectID)).Option4;
                        // This type is the only one that disables rotation; every other branch
                        // leaves the default from the start of the constructor.
                        comboBox_Rotate.Enabled = false;
                    }
                    break;
                case 43:
                    {
                        tabControl_Barcode.SelectTab(9);
                        // Options 1, 2 and 5 are checked with Global.IsNumeric_Int before use; a
                        // non-integer value selects the first list entry instead. Options 3, 4, 7
                        // and 8 go straight into text boxes without any check.
                        if (Global.IsNumeric_Int(((Global_Data.ObjectStructure.LabelBarcodeObjectStructure)Global_Data.UndoRedo.GetObjectByID(ObjectID)).Option1))
                        {
                            this.comboBox_PDF417_ModuleWidth.Text = ((Global_Data.ObjectStructure.LabelBarcodeObjectStructure)Global_Data.UndoRedo.GetObjectByID(ObjectID)).Option1;
                        }
                        else
                        {
                            this.comboBox_PDF417_ModuleWidth.SelectedIndex = 0;
                        }
                        if (Global.IsNumeric_Int(((Global_Data.ObjectStructure.LabelBarcodeObjectStructure)Global_Data.UndoRedo.GetObjectByID(ObjectID)).Option2))
                        {
                            this.comboBox_PDF417_BarHeight.Text = ((Global_Data.ObjectStructure.LabelBarcodeObjectStructure)Global_Data.UndoRedo.GetObjectByID(ObjectID)).Option2;
                        }
                        else
                        {
                            this.comboBox_PDF417_BarHeight.SelectedIndex = 0;
                        }
                        this.textBox_PDF417_ExpectedWidth.Text = ((Global_Data.ObjectStructure.LabelBarcodeObjectStructure)Global_Data.UndoRedo.GetObjectByID(ObjectID)).Option3;
                        this.textBox_PDF417_ExpectedHeight.Text = ((Global_Data.ObjectStructure.LabelBarcodeObjectStructure)Global_Data.UndoRedo.GetObjectByID(ObjectID)).Option4;
                        if (Global.IsNumeric_Int(((Global_Data.ObjectStructure.LabelBarcodeObjectStructure)Global_Data.UndoRedo.GetObjectByID(ObjectID)).Option5))
                        {
                            this.comboBox_PDF417_ECCLevel.Text = ((Global_Data.ObjectStructure.LabelBarcodeObjectStructure)Global_Data.UndoRedo.GetObjectByID(ObjectID)).Option5;
                        }
                        else
                        {
                            this.comboBox_PDF417_ECCLevel.SelectedIndex = 0;
                        }
                        // Unlike the neighbouring fields, Truncation has no numeric guard, so a
                        // malformed Option6 throws here.
                        this.comboBox_PDF417_Truncation.SelectedIndex = Convert.ToInt32(((Global_Data.ObjectStructure.LabelBarcodeObjectStructure)Global_Data.UndoRedo.GetObjectByID(ObjectID)).Option6, CultureInfo.InvariantCulture);
                        this.textBox_PDF417_MNR.Text = ((Global_Data.ObjectStructure.LabelBarcodeObjectStructure)Global_Data.UndoRedo.GetObjectByID(ObjectID)).Option7;
                        this.textBox_PDF417_MNC.Text = ((Global_Data.ObjectStructure.LabelBarcodeObjectStructure)Global_Data.UndoRedo.GetObjectByID(ObjectID)).Option8;
                    }
                    break;
                default:
                    {
                        // The default layout is used by every type code not listed above. Option1
                        // is read as the list position for human-readable text, and Options 2–5
                        // fill height, narrow/wide, multiplier and alignment.
                        tabControl_Barcode.SelectTab(0);
                        this.comboBox_Barcode_HR.SelectedIndex = Convert.ToInt32(((Global_Data.ObjectStructure.LabelBarcodeObjectStructure)Global_Data.UndoRedo.GetObjectByID(ObjectID)).Option1, CultureInfo.InvariantCulture);
                        this.textBox_Barcode_Height.Text = ((Global_Data.ObjectStructure.LabelBarcodeObjectStructure)Global_Data.UndoRedo.GetObjectByID(ObjectID)).Option2;
                        this.comboBox_Barcode_NW.Text = ((Global_Data.ObjectStructure.LabelBarcodeObjectStructure)Global_Data.UndoRedo.GetObjectByID(ObjectID)).Option3;
                        this.comboBox_Barcode_NWMulti.Text = ((Global_Data.ObjectStructure.LabelBarcodeObjectStructure)Global_Data.UndoRedo.GetObjectByID(ObjectID)).Option4;
                        this.comboBox_Barcode_Alignment.Text = ((Global_Data.ObjectStructure.LabelBarcodeObjectStructure)Global_Data.UndoRedo.GetObjectByID(ObjectID)).Option5;
                    }
                    break;
            }
            // "0.##" keeps at most two decimals and drops trailing zeros, so 1.50 shows as "1.5"
            // and 2.00 as "2". ToString(fmt) formats with the current culture, so the separator
            // may be a comma even though the DPI was parsed invariantly.
            string fmt = "0.##";
            // Writes the active culture name to the console, which helps explain why the
            // coordinates may show a comma separator.
            Console.WriteLine("The current culture is {0}, {1}", CultureInfo.CurrentCulture.Name, fmt);


            // LabelUnit is compared exactly and case-sensitively with "mm"; any other unit string
            // takes the else branch. For X = 400 at DPI 203, the mm branch gives 400 / 203 * 25.4
            // = 50.049…, shown as "50.05". The else branch gives 400 / 203 = 1.970…, shown as
            // "1.97".
            if (Global_Data.UndoRedo.GetCurrentState().LabelUnit.Equals("mm"))
            {
                // The location is kept as a string, so it is parsed into a PointF before it is
                // scaled.
                PointF point_temp = Parser.string2pointf(((Global_Data.ObjectStructure.LabelBarcodeObjectStructure)Global_Data.UndoRedo.GetObjectByID(ObjectID)).ObjectLocation);
                textBox_X.Text = (point_temp.X / _DPI * 25.4).ToString(fmt);
                textBox_Y.Text = (point_temp.Y / _DPI * 25.4).ToString(fmt);
            }
            else
            {
                PointF point_temp = Parser.string2pointf(((Global_Data.ObjectStructure.LabelBarcodeObjectStructure)Global_Data.UndoRedo.GetObjectByID(ObjectID)).ObjectLocation);
                // Dividing by DPI alone gives inches, which is the mm value without the 25.4
                // factor.
                textBox_X.Text = (point_temp.X / _DPI).ToString(fmt);
                textBox_Y.Text = (point_temp.Y / _DPI).ToString(fmt);
            }

            // Rotate is restored as text, so the combo box shows the stored value only if it
            // matches one of its entries.
            comboBox_Rotate.Text = ((Global_Data.ObjectStructure.LabelBarcodeObjectStructure)Global_Data.UndoRedo.GetObjectByID(ObjectID)).Rotate.ToString();

            // The clock sample uses whatever comboBox_RTC selection exists by now. An index of -1
            // or above 6 matches no case and leaves the label unchanged. Each case formats with
            // en-US, so month names, weekday names and AM/PM stay English whatever the machine
            // culture is.
            switch (comboBox_RTC.SelectedIndex)
            {
                //M/d/yyyy h:mm:ss tt
                case 0:
                    // DateTime.Now is read once while the form is built, so the sample shows the
                    // local time at opening and does not tick.
                    label_RTCTimeFormat.Text = DateTime.Now.ToString("M/d/yyyy h:mm:ss tt", new CultureInfo("en-US"));
                    break;
                //dddd, MMMM dd yyyy
                case 1:
                    label_RTCTimeFormat.Text = DateTime.Now.ToString("dddd, MMMM dd yyyy", new CultureInfo("en-US"));
                    break;
                //dd-MMM-yy
                case 2:
                    label_RTCTimeFormat.Text = DateTime.Now.ToString("dd-MMM-yy", new CultureInfo("en-US"));
                    break;
                //M/d/yyyy
                case 3:
                    label_RTCTimeFormat.Text = DateTime.Now.ToString("M/d/yyyy", new CultureInfo("en-US"));
                    break;
                //h:mm:ss tt
                case 4:
                    label_RTCTimeFormat.Text = DateTime.Now.ToString("h:mm:ss tt", new CultureInfo("en-US"));
                    break;
                //hh:mm tt
                case 5:
                    label_RTCTimeFormat.Text = DateTime.Now.ToString("hh:mm tt", new CultureInfo("en-US"));
                    break;
                //HH:mm
                case 6:
                    // HH gives a 24-hour clock without AM/PM, unlike the h/hh patterns in the
                    // earlier cases.
                    label_RTCTimeFormat.Text = DateTime.Now.ToString("HH:mm", new CultureInfo("en-US"));
                    break; 
            }

            // IsInit becomes true only after every control has been loaded, so any code that
            // checks it sees false during the loading above.
            IsInit = true;
            // The preview is drawn once here, using the fully loaded values.
            UpdatePreviewImage();
        }
    }
}
