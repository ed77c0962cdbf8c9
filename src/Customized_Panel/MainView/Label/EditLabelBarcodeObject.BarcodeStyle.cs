/*
 * Fills the drop-down lists of a barcode-editing form with the values each barcode symbology's
 * settings offer, and redraws a preview when the preview text changes. InitBarcodeStyle clears
 * every list before adding to it, so calling it again rebuilds the lists instead of appending
 * duplicates. The main ratio list depends on the barcode type currently selected in
 * comboBox_BarcodeType, so that selection should be in place before the method runs. The
 * text-change handler redraws through UpdatePreviewImage only while IsInit is true.
 */
#region Using Directives
using System;
using System.Windows.Forms;
#endregion

namespace Customized_Panel.MainView.Label
{
    public partial class EditLabelBarcodeObject : Form
    {
        /// <summary>
        /// Each list is built from strings, so the value a user picks is found by index. Lists that
        /// start with a localized entry such as Auto put it at index 0 and shift every number up by
        /// one. Lists that start at 1 put value n at index n - 1. Lists that start at 0 put value n
        /// at index n.
        /// </summary>
        private void InitBarcodeStyle()
        {
            this.comboBox_Barcode_HR.Items.Clear();
            // Labels come from Global.language_data by their English key. The fixed order None,
            // left, center, right gives indices 0 to 3.
            this.comboBox_Barcode_HR.Items.Add(Global.language_data["None"].ToString());
            this.comboBox_Barcode_HR.Items.Add(Global.language_data["Aligns to left"].ToString());
            this.comboBox_Barcode_HR.Items.Add(Global.language_data["Aligns to center"].ToString());
            this.comboBox_Barcode_HR.Items.Add(Global.language_data["Aligns to right"].ToString());

            this.comboBox_Barcode_NW.Items.Clear();
            // The ratio strings are looked up with the barcode type's SelectedIndex as it stands
            // now. If no type is selected, that index is -1 and it is passed on unchanged.
            string[] ratio_str = TSPLBarcodeDatas.get_tspl_barcode_ratio(this.comboBox_BarcodeType.SelectedIndex);
            for (int x = 0; x < ratio_str.Length; x++)
            {
                this.comboBox_Barcode_NW.Items.Add(ratio_str[x]);
            }

            this.comboBox_Barcode_NWMulti.Items.Clear();
            // The loop runs 1 to 50 inclusive, giving 50 entries, so picking "1" gives index 0.
            for (int x = 1; x <= 50; x++)
            {
                this.comboBox_Barcode_NWMulti.Items.Add(x.ToString());
            }

            this.comboBox_TLC39_MPDFCellWidth.Items.Clear();
            for (int x = 1; x <= 50; x++)
            {
                this.comboBox_TLC39_MPDFCellWidth.Items.Add(x.ToString());
            }

            this.comboBox_TLC39_MPDFCellHeight.Items.Clear();
            for (int x = 1; x <= 50; x++)
            {
                this.comboBox_TLC39_MPDFCellHeight.Items.Add(x.ToString());
            }

            this.comboBox_TLC39_Code39NW.Items.Clear();
            // This list uses a fixed argument rather than the selected barcode type. Its contents
            // therefore stay the same whatever type is chosen.
            string[] code39_ratio_str = TSPLBarcodeDatas.get_tspl_barcode_ratio(35);
            for (int x = 0; x < code39_ratio_str.Length; x++)
            {
                this.comboBox_TLC39_Code39NW.Items.Add(code39_ratio_str[x]);
            }

            this.comboBox_TLC39_Code39NWMulti.Items.Clear();
            for (int x = 1; x <= 50; x++)
            {
                this.comboBox_TLC39_Code39NWMulti.Items.Add(x.ToString());
            }

            this.comboBox_CODABLOCK_RowHeight.Items.Clear();
            for (int x = 1; x <= 50; x++)
            {
                this.comboBox_CODABLOCK_RowHeight.Items.Add(x.ToString());
            }

            this.comboBox_CODABLOCK_NarrowModuleWidth.Items.Clear();
            for (int x = 1; x <= 10; x++)
            {
                this.comboBox_CODABLOCK_NarrowModuleWidth.Items.Add(x.ToString());
            }

            this.comboBox_AZTEC_ModuleSize.Items.Clear();
            for (int x = 1; x <= 20; x++)
            {
                this.comboBox_AZTEC_ModuleSize.Items.Add(x.ToString());
            }

            this.comboBox_AZTEC_ErrorControl.Items.Clear();
            // The range 0 to 300 inclusive gives 301 entries, and each index equals its value.
            for (int x = 0; x <= 300; x++)
            {
                this.comboBox_AZTEC_ErrorControl.Items.Add(x.ToString());
            }

            this.comboBox_AZTEC_Flag.Items.Clear();
            this.comboBox_AZTEC_Flag.Items.Add("0");
            this.comboBox_AZTEC_Flag.Items.Add("1");

            this.comboBox_AZTEC_MenuSymbol.Items.Clear();
            this.comboBox_AZTEC_MenuSymbol.Items.Add(Global.language_data["No"].ToString());
            this.comboBox_AZTEC_MenuSymbol.Items.Add(Global.language_data["Yes"].ToString());

            this.comboBox_AZTEC_NumberofSymbols.Items.Clear();
            for (int x = 1; x <= 26; x++)
            {
                this.comboBox_AZTEC_NumberofSymbols.Items.Add(x.ToString());
            }

            this.comboBox_AZTEC_OutputtobeReversed.Items.Clear();
            this.comboBox_AZTEC_OutputtobeReversed.Items.Add(Global.language_data["No"].ToString());
            this.comboBox_AZTEC_OutputtobeReversed.Items.Add(Global.language_data["Yes"].ToString());

            this.comboBox_MPDF417_ModuleWidth.Items.Clear();
            for (int x = 1; x <= 50; x++)
            {
                this.comboBox_MPDF417_ModuleWidth.Items.Add(x.ToString());
            }

            this.comboBox_MPDF417_ModuleHeight.Items.Clear();
            // This list starts at 0, while the module width list above starts at 1. For height "5"
            // is at index 5, but for width "5" is at index 4.
            for (int x = 0; x <= 50; x++)
            {
                this.comboBox_MPDF417_ModuleHeight.Items.Add(x.ToString());
            }

            this.comboBox_MPDF417_NumberofColumns.Items.Clear();
            // Auto sits at index 0, so column counts 1 to 4 land at indices 1 to 4.
            this.comboBox_MPDF417_NumberofColumns.Items.Add(Global.language_data["Auto"].ToString());
            this.comboBox_MPDF417_NumberofColumns.Items.Add("1");
            this.comboBox_MPDF417_NumberofColumns.Items.Add("2");
            this.comboBox_MPDF417_NumberofColumns.Items.Add("3");
            this.comboBox_MPDF417_NumberofColumns.Items.Add("4");

            this.comboBox_QRCode_ECCLevel.Items.Clear();
            // These level labels are literal strings and are not translated through language_data.
            this.comboBox_QRCode_ECCLevel.Items.Add("L:  7%");
            this.comboBox_QRCode_ECCLevel.Items.Add("M: 15%");
            this.comboBox_QRCode_ECCLevel.Items.Add("Q: 25%");
            this.comboBox_QRCode_ECCLevel.Items.Add("H: 30%");

            this.comboBox_QRCode_ElementModuleSize.Items.Clear();
            for (int x = 1; x <= 50; x++)
            {
                this.comboBox_QRCode_ElementModuleSize.Items.Add(x.ToString());
            }

            this.comboBox_QRCode_DataInputMode.Items.Clear();
            this.comboBox_QRCode_DataInputMode.Items.Add(Global.language_data["Auto"].ToString());
            this.comboBox_QRCode_DataInputMode.Items.Add(Global.language_data["Manual"].ToString());

            this.comboBox_QRCode_Model.Items.Clear();
            this.comboBox_QRCode_Model.Items.Add("1");
            this.comboBox_QRCode_Model.Items.Add("2");

            this.comboBox_QRCode_Mask.Items.Clear();
            for (int x = 0; x <= 8; x++)
            {
                this.comboBox_QRCode_Mask.Items.Add(x.ToString());
            }

            this.comboBox_DMATRIX_SymbolSize.Items.Clear();
            // Auto takes index 0, so the size at position x of datamatrix_size ends up at index x
            // + 1.
            this.comboBox_DMATRIX_SymbolSize.Items.Add(Global.language_data["Auto"].ToString());
            for (int x = 0; x < TSPLBarcodeDatas.datamatrix_size.Length; x++)
            {
                this.comboBox_DMATRIX_SymbolSize.Items.Add(TSPLBarcodeDatas.datamatrix_size[x]);
            }

            this.comboBox_DMATRIX_ESCC.Items.Clear();
            // The range 0 to 255 inclusive gives 256 entries, each index equal to its value.
            for (int x = 0; x <= 255; x++)
            {
                this.comboBox_DMATRIX_ESCC.Items.Add(x.ToString());
            }

            this.comboBox_DMATRIX_ElementModuleSize.Items.Clear();
            for (int x = 0; x <= 50; x++)
            {
                this.comboBox_DMATRIX_ElementModuleSize.Items.Add(x.ToString());
            }

            this.comboBox_RSS_SymbologyType.Items.Clear();
            // Entries are copied in array order, so index x here is element x of rss_sym.
            for (int x = 0; x < TSPLBarcodeDatas.rss_sym.Length; x++)
            {
                this.comboBox_RSS_SymbologyType.Items.Add(TSPLBarcodeDatas.rss_sym[x]);
            }

            this.comboBox_RSS_ModuleWidth.Items.Clear();
            for (int x = 1; x <= 10; x++)
            {
                this.comboBox_RSS_ModuleWidth.Items.Add(x.ToString());
            }

            this.comboBox_RSS_SeperatorRowHeight.Items.Clear();
            this.comboBox_RSS_SeperatorRowHeight.Items.Add("1");
            this.comboBox_RSS_SeperatorRowHeight.Items.Add("2");

            this.comboBox_RSS_SegmentWidth.Items.Clear();
            // The loop steps by 2 and yields the even widths 2 through 22, which is 11 entries.
            // Index i holds 2 * (i + 1); for example, index 3 is "8".
            for (int x = 2; x <= 22; x += 2)
            {
                this.comboBox_RSS_SegmentWidth.Items.Add(x.ToString());
            }

            this.comboBox_RSS_LineHeight.Items.Clear();
            // The range 1 to 500 gives 500 entries, with value n at index n - 1.
            for (int x = 1; x <= 500; x++)
            {
                this.comboBox_RSS_LineHeight.Items.Add(x.ToString());
            }

            this.comboBox_MAXICODE_Mode.Items.Clear();
            // Only modes 2 to 5 are offered, so index 0 is "2" and index 3 is "5".
            for (int x = 2; x <= 5; x++)
            {
                this.comboBox_MAXICODE_Mode.Items.Add(x.ToString());
            }

            this.comboBox_PDF417_ModuleWidth.Items.Clear();
            this.comboBox_PDF417_ModuleWidth.Items.Add(Global.language_data["Auto"].ToString());
            // After Auto at index 0, widths 2 to 9 fill indices 1 to 8, so index i holds i + 1.
            for (int x = 2; x <= 9; x++)
            {
                this.comboBox_PDF417_ModuleWidth.Items.Add(x.ToString());
            }

            this.comboBox_PDF417_BarHeight.Items.Clear();
            this.comboBox_PDF417_BarHeight.Items.Add(Global.language_data["Auto"].ToString());
            // After Auto at index 0, heights 4 to 99 follow, so index i holds i + 3; index 1 is
            // "4".
            for (int x = 4; x <= 99; x++)
            {
                this.comboBox_PDF417_BarHeight.Items.Add(x.ToString());
            }

            this.comboBox_PDF417_ECCLevel.Items.Clear();
            this.comboBox_PDF417_ECCLevel.Items.Add(Global.language_data["Auto"].ToString());
            // After Auto at index 0, levels 0 to 8 follow, so index i holds i - 1; index 1 is
            // level "0".
            for (int x = 0; x <= 8; x++)
            {
                this.comboBox_PDF417_ECCLevel.Items.Add(x.ToString());
            }

            this.comboBox_PDF417_Truncation.Items.Clear();
            // The fixed order puts Not truncated at index 0 and Truncated at index 1.
            this.comboBox_PDF417_Truncation.Items.Add(Global.language_data["Not truncated"].ToString());
            this.comboBox_PDF417_Truncation.Items.Add 
                ( Global.language_data["Truncated"].ToString());
        }

        #region Events
        void textBox_PreviewText_TextChanged(object sender, EventArgs e)
        {
            // While IsInit is false, text changes update the box without redrawing the preview
            // image.
            if (IsInit == true)
            {
                this.UpdatePreviewImage();
            }
        }
        #endregion
    }
}
