/*
 * Checks the barcode editor's fields, writes them into the object UndoRedo.GetObjectByID returns
 * for ObjectID, then draws that object's bitmap and redraws the main panel. UpdatePreviewImage
 * gets the fields into the object. UpdateBarcodeBitmap then builds the picture from what was
 * written, so the options must be set before it runs. TSPLParser.RestoreBarcode also calls
 * UpdateBarcodeBitmap, and it fills Option1..8 in the same layout per type as the switch below.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using Customized_Panel.Global_Data;
using Customized_Panel.Global_Data.ObjectStructure;
using Customized_Panel.Global_Data.ToolClass;

namespace Customized_Panel.MainView.Label
{
    public partial class EditLabelBarcodeObject : Form
    {
        /// <summary>
        /// Copies every field into the stored object (options as the constructor reads them back:
        /// index-type options as their index), draws its bitmap and redraws the main panel. Nothing
        /// is written while a position, rotation or typed number of the chosen type is not numeric,
        /// so a half-typed value leaves the object unchanged.
        /// </summary>
        private void UpdatePreviewImage()
        {
            // IsNumeric accepts a position with a fraction, such as "12.5", because it is scaled
            // to dots further down. The rotation must be a whole number, because it is read with
            // Convert.ToInt32.
            if (!Global.IsNumeric(textBox_X.Text) || !Global.IsNumeric(textBox_Y.Text) || !Global.IsNumeric_Int(comboBox_Rotate.Text))
                return;
            // idx is the row of TSPLBarcodeDatas.tspl_barcode_data and is stored as BarcodeType.
            // It is -1 when no type is selected, and only the default branch catches that, since
            // -1 matches no case.
            int idx = comboBox_BarcodeType.SelectedIndex;
            switch (idx)
            {
                case (int)TSPLBarcodeTypeDataIdx.Barcode_TLC39:
                    // TLC39 needs a whole-number height for its Code 39 part and a ratio such as
                    // "2:5". A ratio still being typed without its colon stops the update here.
                    if (!Global.IsNumeric_Int(textBox_TLC39_Code39Height.Text) || !comboBox_TLC39_Code39NW.Text.Contains(":")) return;
                    break;
                // These four types take only list choices, so they have no typed number to check.
                case (int)TSPLBarcodeTypeDataIdx.Barcode_CODABLOCKF:
                case (int)TSPLBarcodeTypeDataIdx.Barcode_AZTEC:
                case (int)TSPLBarcodeTypeDataIdx.Barcode_MPDF417:
                case (int)TSPLBarcodeTypeDataIdx.Barcode_RSS:
                    break;
                case (int)TSPLBarcodeTypeDataIdx.Barcode_QRCODE:
                    if (!Global.IsNumeric_Int(textBox_QRCode_Area.Text)) return;
                    break;
                case (int)TSPLBarcodeTypeDataIdx.Barcode_DMATRIX:
                    if (!Global.IsNumeric_Int(textBox_DMATRIX_ExpectedWidth.Text) || !Global.IsNumeric_Int(textBox_DMATRIX_ExpectedHeight.Text)) return;
                    break;
                case (int)TSPLBarcodeTypeDataIdx.Barcode_MAXICODE:
                    if (!Global.IsNumeric_Int(textBox_MAXICODE_ClassOfService.Text) || !Global.IsNumeric_Int(textBox_MAXICODE_CountryCode.Text)) return;
                    break;
                case (int)TSPLBarcodeTypeDataIdx.Barcode_PDF417:
                    if (!Global.IsNumeric_Int(textBox_PDF417_ExpectedWidth.Text) || !Global.IsNumeric_Int(textBox_PDF417_ExpectedHeight.Text) ||
                        !Global.IsNumeric_Int(textBox_PDF417_MNR.Text) || !Global.IsNumeric_Int(textBox_PDF417_MNC.Text)) return;
                    break;
                default:
                    // Every row not named above ends here: rows 0..34 and 44..47, which are sent
                    // with the BARCODE command, and -1.
                    if (idx < 0 || !Global.IsNumeric_Int(textBox_Barcode_Height.Text) || !comboBox_Barcode_NW.Text.Contains(":")) return;
                    break;
            }

            // The object is changed directly, field by field, once all checks have passed.
            LabelBarcodeObjectStructure barcode = (LabelBarcodeObjectStructure)UndoRedo.GetObjectByID(ObjectID);
            barcode.PreviewText = textBox_PreviewText.Text;
            barcode.BarcodeType = idx;
            barcode.Rotate = Convert.ToInt32(comboBox_Rotate.Text, CultureInfo.InvariantCulture);
            // Each type has its own meaning for Option1..8. Changing a slot here also means
            // changing RestoreBarcode and the constructor that reads the slots back.
            switch (idx)
            {
                case (int)TSPLBarcodeTypeDataIdx.Barcode_TLC39:
                    barcode.Option1 = comboBox_TLC39_MPDFCellWidth.Text;
                    barcode.Option2 = comboBox_TLC39_MPDFCellHeight.Text;
                    barcode.Option3 = textBox_TLC39_Code39Height.Text;
                    barcode.Option4 = comboBox_TLC39_Code39NW.Text;
                    barcode.Option5 = comboBox_TLC39_Code39NWMulti.Text;
                    break;
                case (int)TSPLBarcodeTypeDataIdx.Barcode_CODABLOCKF:
                    barcode.Option1 = comboBox_CODABLOCK_RowHeight.Text;
                    barcode.Option2 = comboBox_CODABLOCK_NarrowModuleWidth.Text;
                    break;
                case (int)TSPLBarcodeTypeDataIdx.Barcode_AZTEC:
                    barcode.Option1 = comboBox_AZTEC_ModuleSize.Text;
                    barcode.Option2 = comboBox_AZTEC_ErrorControl.Text;
                    barcode.Option3 = comboBox_AZTEC_Flag.Text;
                    // Index-type options are kept as the list position, so choosing nothing gives
                    // "-1".
                    barcode.Option4 = comboBox_AZTEC_MenuSymbol.SelectedIndex.ToString(CultureInfo.InvariantCulture);
                    barcode.Option5 = comboBox_AZTEC_NumberofSymbols.Text;
                    barcode.Option6 = comboBox_AZTEC_OutputtobeReversed.SelectedIndex.ToString(CultureInfo.InvariantCulture);
                    break;
                case (int)TSPLBarcodeTypeDataIdx.Barcode_MPDF417:
                    barcode.Option1 = comboBox_MPDF417_ModuleWidth.Text;
                    barcode.Option2 = comboBox_MPDF417_ModuleHeight.Text;
                    barcode.Option3 = comboBox_MPDF417_NumberofColumns.SelectedIndex.ToString(CultureInfo.InvariantCulture);
                    break;
                case (int)TSPLBarcodeTypeDataIdx.Barcode_QRCODE:
                    barcode.Option1 = comboBox_QRCode_ECCLevel.Text;
                    barcode.Option2 = comboBox_QRCode_ElementModuleSize.Text;
                    // The input mode is kept as its index: 0 auto, 1 manual. RestoreBarcode writes
                    // it the same way from the script's "A" or other mode.
                    barcode.Option3 = comboBox_QRCode_DataInputMode.SelectedIndex.ToString(CultureInfo.InvariantCulture);
                    barcode.Option4 = comboBox_QRCode_Model.Text;
                    barcode.Option5 = comboBox_QRCode_Mask.Text;
                    barcode.Option6 = textBox_QRCode_Area.Text;
                    break;
                case (int)TSPLBarcodeTypeDataIdx.Barcode_DMATRIX:
                    barcode.Option1 = comboBox_DMATRIX_SymbolSize.Text;
                    barcode.Option2 = textBox_DMATRIX_ExpectedWidth.Text;
                    barcode.Option3 = textBox_DMATRIX_ExpectedHeight.Text;
                    barcode.Option4 = comboBox_DMATRIX_ESCC.Text;
                    barcode.Option5 = comboBox_DMATRIX_ElementModuleSize.Text;
                    break;
                case (int)TSPLBarcodeTypeDataIdx.Barcode_RSS:
                    barcode.Option1 = comboBox_RSS_SymbologyType.Text;
                    barcode.Option2 = comboBox_RSS_ModuleWidth.Text;
                    barcode.Option3 = comboBox_RSS_SeperatorRowHeight.Text;
                    barcode.Option4 = comboBox_RSS_SegmentWidth.Text;
                    barcode.Option5 = comboBox_RSS_LineHeight.Text;
                    break;
                case (int)TSPLBarcodeTypeDataIdx.Barcode_MAXICODE:
                    barcode.Option1 = comboBox_MAXICODE_Mode.Text;
                    barcode.Option2 = textBox_MAXICODE_ClassOfService.Text;
                    barcode.Option3 = textBox_MAXICODE_CountryCode.Text;
                    barcode.Option4 = textBox_MAXICODE_PostCode.Text;
                    break;
                case (int)TSPLBarcodeTypeDataIdx.Barcode_PDF417:
                    barcode.Option1 = comboBox_PDF417_ModuleWidth.Text;
                    barcode.Option2 = comboBox_PDF417_BarHeight.Text;
                    barcode.Option3 = textBox_PDF417_ExpectedWidth.Text;
                    barcode.Option4 = textBox_PDF417_ExpectedHeight.Text;
                    barcode.Option5 = comboBox_PDF417_ECCLevel.Text;
                    barcode.Option6 = comboBox_PDF417_Truncation.SelectedIndex.ToString(CultureInfo.InvariantCulture);
                    barcode.Option7 = textBox_PDF417_MNR.Text;
                    barcode.Option8 = textBox_PDF417_MNC.Text;
                    break;
                default:
                    // For BARCODE rows, Option3 holds the reduced ratio and Option4 its
                    // multiplier. For example, RestoreBarcode turns narrow 4 and wide 10 into
                    // "2:5" and 2.
                    barcode.Option1 = comboBox_Barcode_HR.SelectedIndex.ToString(CultureInfo.InvariantCulture);
                    barcode.Option2 = textBox_Barcode_Height.Text;
                    barcode.Option3 = comboBox_Barcode_NW.Text;
                    barcode.Option4 = comboBox_Barcode_NWMulti.Text;
                    barcode.Option5 = comboBox_Barcode_Alignment.Text;
                    break;
            }

            // Dots = value * DPI / unit, as in the block editor: the unit is 25.4 for mm, else 1.
            double unit = UndoRedo.GetCurrentState().LabelUnit.Equals("mm") ? 25.4 : 1;
            // With mm units at 203 dpi, X = 10 gives 10 * 203 / 25.4 = 79.92, which
            // Convert.ToInt32 rounds to 80 dots. The location is stored in Point.ToString form.
            barcode.ObjectLocation = new Point(Convert.ToInt32(Convert.ToDouble(textBox_X.Text) * _DPI / unit, CultureInfo.InvariantCulture),
                                               Convert.ToInt32(Convert.ToDouble(textBox_Y.Text) * _DPI / unit, CultureInfo.InvariantCulture)).ToString();
            // This runs last because the bitmap is drawn from the options and rotation just
            // written.
            UpdateBarcodeBitmap(barcode);
            ((Customized_Panel)Global_Data.Key.Program.MainForm).UpdateCurrentPanel(false);
        }

        /// <summary>
        /// Draws the bitmap and size of a barcode object as the label canvas does when it redraws
        /// barcodes (PanelLabelStructure.ChangeDPI, here at 203 dpi so nothing is scaled), then turns
        /// it by the object's rotation. Also used for barcodes restored from a TSPL script.
        /// </summary>
        internal static void UpdateBarcodeBitmap(LabelBarcodeObjectStructure barcode)
        {
            // The label holds only this barcode, so ChangeDPI redraws just this object. Asking for
            // 203 dpi leaves every size unscaled.
            PanelLabelStructure single = new PanelLabelStructure();
            single.Objects.Add(barcode);
            single.ChangeDPI(203);
            RotateFlipType turn;
            // Only 90, 180 and 270 turn the picture. Any other rotation returns here and keeps the
            // bitmap and size that ChangeDPI produced.
            if (barcode.Rotate == 90)
                turn = RotateFlipType.Rotate90FlipNone;
            else if (barcode.Rotate == 180)
                turn = RotateFlipType.Rotate180FlipNone;
            else if (barcode.Rotate == 270)
                turn = RotateFlipType.Rotate270FlipNone;
            else
                return;
            // The stored bytes are decoded into a new Bitmap, turned, and encoded again. The using
            // block disposes of that Bitmap afterwards.
            using (Bitmap bmp = new Bitmap(ImageTool.ByteToImage(barcode.BitmapData)))
            {
                bmp.RotateFlip(turn);
                barcode.BitmapData = ImageTool.ImageToByte(bmp);
                // The size is read after the turn, so 90 and 270 swap width and height. For
                // example, a 300 x 80 barcode becomes 80 x 300.
                barcode.ObjectSize = bmp.Size.ToString();
            }
        }
    }
}
