/*
 * Event handlers for a dialog that edits one barcode object on a label. Edits are written straight
 * into the object that UndoRedo.GetObjectByID returns for ObjectID, and most handlers then redraw
 * through UpdatePreviewImage. The shared IsInit flag gates nearly every handler. The barcode-type
 * handler clears IsInit while it loads type-specific defaults, so the change events those
 * assignments raise stay quiet, and then redraws once. The selected barcode type also chooses a
 * tab page, and each per-symbology handler redraws only while its own page is showing. OK
 * validates the input and closes with DialogResult.OK; Cancel closes with DialogResult.Cancel.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using System.Windows.Forms;
using Customized_Panel.Global_Data;
using Customized_Panel.Global_Data.ObjectStructure;

namespace Customized_Panel.MainView.Label
{
    public partial class EditLabelBarcodeObject : Form
    {

        /// <summary>
        /// Mirrors the fixed text into the preview box, but only while IsInit is true.
        /// </summary>
        private void textBox_TextContent_TextChanged(object sender, EventArgs e)
        {
            // When the barcode-type handler writes sample text here with IsInit cleared, this does
            // nothing, so that handler sets the preview box itself.
            if (IsInit)
                this.textBox_PreviewText.Text = this.textBox_TextContent.Text;
        }

        /// <summary>
        /// Enables only the input control that belongs to the checked source radio button. When
        /// IsInit is true, it also records the active source in TextContentResource and copies that
        /// control's text into the object's TextContent.
        /// </summary>
        private void radioButton_FixedText_CheckedChanged(
      object sender,
      EventArgs e)
        {
            // The Enabled states are updated even while IsInit is false, so the inputs match the
            // checked radio button during setup as well.
            textBox_TextContent.Enabled = radioButton_FixedText.Checked;
            comboBox_STR.Enabled = radioButton_STR.Checked;
            comboBox_VAL.Enabled = radioButton_VAL.Checked;
            comboBox_Formula.Enabled = radioButton_Formula.Checked;
            comboBox_COUNTER.Enabled = radioButton_COUNTER.Checked;
            comboBox_RTC.Enabled = radioButton_RTC.Checked;
            // Each branch fetches the object again with GetObjectByID and casts it, so ObjectID
            // must name a LabelBarcodeObjectStructure; any other type makes the cast throw
            // InvalidCastException.
            if (IsInit)
            {
                // Fixed text is escaped before it is stored: a double quote becomes \["], CR
                // becomes \[R] and LF becomes \[L]. For example, A"B followed by CR LF and then C
                // is stored as A\["]B\[R]\[L]C.
                if (radioButton_FixedText.Checked)
                {
                    ((LabelBarcodeObjectStructure)UndoRedo.GetObjectByID(ObjectID)).TextContentResource = (int)LabelObjectStructure.TextContentSource.FixedText;
                    ((LabelBarcodeObjectStructure)UndoRedo.GetObjectByID(ObjectID)).TextContent = textBox_TextContent.Text.Replace("\"", "\\[\"]").Replace("\r", "\\[R]").Replace("\n", "\\[L]");
                }
                else if (radioButton_STR.Checked)
                {
                    ((LabelBarcodeObjectStructure)UndoRedo.GetObjectByID(ObjectID)).TextContentResource = (int)LabelObjectStructure.TextContentSource.StrVariable;
                    ((LabelBarcodeObjectStructure)UndoRedo.GetObjectByID(ObjectID)).TextContent = comboBox_STR.Text;
                }
                else if (radioButton_VAL.Checked)
                {
                    ((LabelBarcodeObjectStructure)UndoRedo.GetObjectByID(ObjectID)).TextContentResource = (int)LabelObjectStructure.TextContentSource.ValVariable;
                    ((LabelBarcodeObjectStructure)UndoRedo.GetObjectByID(ObjectID)).TextContent = comboBox_VAL.Text;
                }
                else if (radioButton_COUNTER.Checked)
                {
                    ((LabelBarcodeObjectStructure)UndoRedo.GetObjectByID(ObjectID)).TextContentResource = (int)LabelObjectStructure.TextContentSource.CounterVar;
                    ((LabelBarcodeObjectStructure)UndoRedo.GetObjectByID(ObjectID)).TextContent = comboBox_COUNTER.Text;
                }
                else if (radioButton_Formula.Checked)
                {
                    ((LabelBarcodeObjectStructure)UndoRedo.GetObjectByID(ObjectID)).TextContentResource = (int)LabelObjectStructure.TextContentSource.FormulaVariable;
                    ((LabelBarcodeObjectStructure)UndoRedo.GetObjectByID(ObjectID)).TextContent = comboBox_Formula.Text;
                }
                else if (radioButton_RTC.Checked)
                {
                    ((LabelBarcodeObjectStructure)UndoRedo.GetObjectByID(ObjectID)).TextContentResource = (int)LabelObjectStructure.TextContentSource.RTCVariable;
                    ((LabelBarcodeObjectStructure)UndoRedo.GetObjectByID(ObjectID)).TextContent = comboBox_RTC.Text;
                }
            }
            // This call sits outside the IsInit check, so the preview is redrawn on every radio
            // change, setup included.
            UpdatePreviewImage();
        }

        /// <summary>
        /// Opens the tab page for the selected barcode type. When IsInit is true, it also resets
        /// the sample text and the type-specific settings to their defaults.
        /// </summary>
        private void comboBox_Typeface_SelectedIndexChanged(object sender, EventArgs e)
        {
            // && binds tighter than ||, so page 0 covers indices 0 through LastIdxOfBarcode plus
            // the four GS1-128 entries. Every other type opens page SelectedIndex −
            // LastIdxOfBarcode; for example, index LastIdxOfBarcode + 3 opens page 3, the page
            // AZTECDataChanged watches. The list order must line up with pages 1 to 9 used by the
            // handlers below.
            if (comboBox_BarcodeType.SelectedIndex >= 0 && comboBox_BarcodeType.SelectedIndex <= TSPLBarcodeDatas.LastIdxOfBarcode ||
              comboBox_BarcodeType.SelectedIndex == (int)TSPLBarcodeTypeDataIdx.GS1128PF_GS1_128 ||
              comboBox_BarcodeType.SelectedIndex == (int)TSPLBarcodeTypeDataIdx.GS1128CF_GS1_128 ||
              comboBox_BarcodeType.SelectedIndex == (int)TSPLBarcodeTypeDataIdx.GS1_128_CC_A_or_B ||
              comboBox_BarcodeType.SelectedIndex == (int)TSPLBarcodeTypeDataIdx.GS1_128_CC_C)
                tabControl_Barcode.SelectTab(0);
            else
                tabControl_Barcode.SelectTab(comboBox_BarcodeType.SelectedIndex - TSPLBarcodeDatas.LastIdxOfBarcode);
            // With IsInit false, only the tab changes and no control is reset, so the current
            // settings survive.
            if (IsInit)
            {
                // Clearing IsInit silences the redraws and object writes that each control
                // assignment below would otherwise trigger through its change handler. One redraw
                // follows at the end, and then the flag is restored.
                IsInit = false;
                // The switch looks the type up by its displayed name, while the tab selection and
                // the linear ratio list use SelectedIndex. The list order and the name table must
                // therefore agree.
                int idx = TSPLBarcodeDatas.get_tspl_barcode_type_idx_byName(comboBox_BarcodeType.Text);
                // Starts empty, so a type that matches no case below gets an empty sample.
                string PreviewText = "";
                // Picks sample content for each symbology. The numeric types get digit strings
                // whose length depends on the variant; for example, EAN13 gets 12 digits, EAN13_2
                // gets 14 and EAN8 gets 7.
                switch (idx)
                {
                    case (int)TSPLBarcodeTypeDataIdx.Barcode_TLC39:
                        PreviewText = "123456,SN00000001,00601,01501";
                        break;
                    case (int)TSPLBarcodeTypeDataIdx.Barcode_CODABLOCKF:
                        PreviewText = "Codablock F";
                        break;
                    case (int)TSPLBarcodeTypeDataIdx.Barcode_AZTEC:
                        PreviewText = "AZTEC";
                        break;
                    case (int)TSPLBarcodeTypeDataIdx.Barcode_MPDF417:
                        PreviewText = "MPDF417";
                        break;
                    case (int)TSPLBarcodeTypeDataIdx.Barcode_QRCODE:
                        PreviewText = "QRCODE";
                        break;
                    case (int)TSPLBarcodeTypeDataIdx.Barcode_DMATRIX:
                        PreviewText = "DMATRIX";
                        break;
                    case (int)TSPLBarcodeTypeDataIdx.Barcode_RSS:
                        PreviewText = "RSS";
                        break;
                    case (int)TSPLBarcodeTypeDataIdx.Barcode_MAXICODE:
                        PreviewText = "MAXICODE";
                        break;
                    case (int)TSPLBarcodeTypeDataIdx.Barcode_PDF417:
                        PreviewText = "PDF417";
                        break;
                    case (int)TSPLBarcodeTypeDataIdx.Barcode_128UCC:
                        PreviewText = "CODE128";
                        break;
                    case (int)TSPLBarcodeTypeDataIdx.Barcode_128UCCM:
                        PreviewText = "CODE128M";
                        break;
                    case (int)TSPLBarcodeTypeDataIdx.Barcode_EAN128:
                        PreviewText = "EAN128";
                        break;
                    case (int)TSPLBarcodeTypeDataIdx.Barcode_EAN128M:
                        PreviewText = "EAN128M";
                        break;
                    case (int)TSPLBarcodeTypeDataIdx.Barcode_25C:
                        PreviewText = "1234567890";
                        break;
                    case (int)TSPLBarcodeTypeDataIdx.Barcode_25I:
                        PreviewText = "1234567890";
                        break;
                    case (int)TSPLBarcodeTypeDataIdx.Barcode_39:
                        PreviewText = "CODE39";
                        break;
                    case (int)TSPLBarcodeTypeDataIdx.Barcode_39C:
                        PreviewText = "CODE39C";
                        break;
                    case (int)TSPLBarcodeTypeDataIdx.Barcode_93:
                        PreviewText = "CODE93";
                        break;
                    case (int)TSPLBarcodeTypeDataIdx.Barcode_EAN13:
                        PreviewText = "123456789012";
                        break;
                    case (int)TSPLBarcodeTypeDataIdx.Barcode_EAN13_2:
                        PreviewText = "12345678901234";
                        break;
                    case (int)TSPLBarcodeTypeDataIdx.Barcode_EAN13_5:
                        PreviewText = "12345678901234567";
                        break;
                    case (int)TSPLBarcodeTypeDataIdx.Barcode_EAN8:
                        PreviewText = "1234567";
                        break;
                    case (int)TSPLBarcodeTypeDataIdx.Barcode_EAN8_2:
                        PreviewText = "123456789";
                        break;
                    case (int)TSPLBarcodeTypeDataIdx.Barcode_EAN8_5:
                        PreviewText = "123456789012";
                        break;
                    case (int)TSPLBarcodeTypeDataIdx.Barcode_25C_IATA:
                        PreviewText = "A37859B";
                        break;
                    case (int)TSPLBarcodeTypeDataIdx.Barcode_EAN13_5_0:
                        PreviewText = "1234567890";
                        break;
                    case (int)TSPLBarcodeTypeDataIdx.Barcode_EAN13_2_5_0:
                        PreviewText = "12345678901";
                        break;
                    case (int)TSPLBarcodeTypeDataIdx.Barcode_EAN13_5_5_0:
                        PreviewText = "1234567890123";
                        break;
                    case (int)TSPLBarcodeTypeDataIdx.Barcode_128UCCC:
                        PreviewText = "1234567890123456";
                        break;
                    case (int)TSPLBarcodeTypeDataIdx.Barcode_UPCA:
                        PreviewText = "123456";
                        break;
                    case (int)TSPLBarcodeTypeDataIdx.Barcode_UPCA_2:
                        PreviewText = "12345678";
                        break;
                    case (int)TSPLBarcodeTypeDataIdx.Barcode_UPCA_5:
                        PreviewText = "12345678901";
                        break;
                    case (int)TSPLBarcodeTypeDataIdx.Barcode_CODABAR:
                        PreviewText = "1234567890";
                        break;
                    case (int)TSPLBarcodeTypeDataIdx.Barcode_ITF14:
                        PreviewText = "1234567890";
                        break;
                    case (int)TSPLBarcodeTypeDataIdx.Barcode_EAN14:
                        PreviewText = "1234567890";
                        break;
                    case (int)TSPLBarcodeTypeDataIdx.Barcode_UPCE:
                        PreviewText = "123456";
                        break;
                    case (int)TSPLBarcodeTypeDataIdx.Barcode_UPCE_2:
                        PreviewText = "1234567890123";
                        break;
                    case (int)TSPLBarcodeTypeDataIdx.Barcode_UPCE_5:
                        PreviewText = "1234567890123";
                        break;
                    case (int)TSPLBarcodeTypeDataIdx.Barcode_POSTNETD:
                        PreviewText = "1234567890";
                        break;
                    case (int)TSPLBarcodeTypeDataIdx.Barcode_PLANETA:
                        PreviewText = "1234567890";
                        break;
                    case (int)TSPLBarcodeTypeDataIdx.Barcode_CODE11:
                        PreviewText = "1234567890";
                        break;
                    case (int)TSPLBarcodeTypeDataIdx.Barcode_MSI:
                        PreviewText = "12345678901";
                        break;
                    case (int)TSPLBarcodeTypeDataIdx.Barcode_ISBN:
                        PreviewText = "1234567890123";
                        break;
                    case (int)TSPLBarcodeTypeDataIdx.Barcode_LOGMARSP:
                        PreviewText = "LOGMARS";
                        break;
                    case (int)TSPLBarcodeTypeDataIdx.GS1128PF_GS1_128:
                        PreviewText = "1234567890";
                        break;
                    case (int)TSPLBarcodeTypeDataIdx.GS1128CF_GS1_128:
                        PreviewText = "1234567890";
                        break;
                    case (int)TSPLBarcodeTypeDataIdx.GS1_128_CC_A_or_B:
                        PreviewText = "abcd1234ABCD";
                        break;
                    case (int)TSPLBarcodeTypeDataIdx.GS1_128_CC_C:
                        PreviewText = "1234567890";
                        break;
                }
                // The preview box is set directly because textBox_TextContent_TextChanged ignores
                // changes while IsInit is false.
                this.textBox_PreviewText.Text = PreviewText;
                // The sample replaces the content only for a fixed-text source; when a variable
                // source is selected, its combo box is left alone.
                if (radioButton_FixedText.Checked)
                {
                    this.textBox_TextContent.Text = PreviewText;
                }
                // Rotation is re-enabled for every type first, because the MAXICODE branch
                // disables it and nothing else turns it back on.
                comboBox_Rotate.Enabled = true;
                // Loads the default settings for the chosen type's page. These assignments can
                // raise the page handlers, which do not redraw because IsInit is false.
                switch (idx)
                {
                    case (int)TSPLBarcodeTypeDataIdx.Barcode_TLC39:
                        this.comboBox_TLC39_MPDFCellWidth.Text = "2";
                        this.comboBox_TLC39_MPDFCellHeight.Text = "4";
                        this.textBox_TLC39_Code39Height.Text = "4";
                        this.comboBox_TLC39_Code39NW.Items.Clear();
                        // The ratio choices for TLC39 come from TSPLBarcodeDatas. Clearing Items
                        // first keeps repeated type changes from adding duplicate entries.
                        string[] TLC39Ratio = TSPLBarcodeDatas.get_tspl_barcode_ratio((int)TSPLBarcodeTypeDataIdx.Barcode_TLC39);
                        for (int i = 0; i < TLC39Ratio.Length; i++)
                        {
                            this.comboBox_TLC39_Code39NW.Items.Add(TLC39Ratio[i]);
                        }
                        // Selecting index 0 requires at least one ratio entry; on an empty list,
                        // the SelectedIndex setter throws ArgumentOutOfRangeException.
                        this.comboBox_TLC39_Code39NW.SelectedIndex = 0;
                        this.comboBox_TLC39_Code39NWMulti.Text = "2";
                        break;
                    case (int)TSPLBarcodeTypeDataIdx.Barcode_CODABLOCKF:
                        this.comboBox_CODABLOCK_RowHeight.Text = "8";
                        this.comboBox_CODABLOCK_NarrowModuleWidth.Text = "2";
                        break;
                    case (int)TSPLBarcodeTypeDataIdx.Barcode_AZTEC:
                        this.comboBox_AZTEC_ModuleSize.Text = "6";
                        this.comboBox_AZTEC_ErrorControl.Text = "0";
                        this.comboBox_AZTEC_Flag.Text = "0";
                        this.comboBox_AZTEC_MenuSymbol.SelectedIndex = 0;
                        this.comboBox_AZTEC_NumberofSymbols.Text = "1";
                        this.comboBox_AZTEC_OutputtobeReversed.SelectedIndex = 0;
                        break;
                    case (int)TSPLBarcodeTypeDataIdx.Barcode_MPDF417:
                        this.comboBox_MPDF417_ModuleWidth.Text = "1";
                        this.comboBox_MPDF417_ModuleHeight.Text = "10";
                        this.comboBox_MPDF417_NumberofColumns.SelectedIndex = 0;
                        break;
                    case (int)TSPLBarcodeTypeDataIdx.Barcode_QRCODE:
                        // QRCODE defaults to the second error-correction entry, not the first.
                        this.comboBox_QRCode_ECCLevel.SelectedIndex = 1;
                        this.comboBox_QRCode_ElementModuleSize.Text = "3";
                        this.comboBox_QRCode_DataInputMode.SelectedIndex = 0;
                        this.comboBox_QRCode_Model.Text = "2";
                        this.comboBox_QRCode_Mask.Text = "7";
                        this.textBox_QRCode_Area.Text = "0";
                        break;
                    case (int)TSPLBarcodeTypeDataIdx.Barcode_DMATRIX:
                        this.comboBox_DMATRIX_SymbolSize.SelectedIndex = 0;
                        this.textBox_DMATRIX_ExpectedWidth.Text = "10";
                        this.textBox_DMATRIX_ExpectedHeight.Text = "10";
                        this.comboBox_DMATRIX_ESCC.Text = "0";
                        this.comboBox_DMATRIX_ElementModuleSize.Text = "4";
                        break;
                    case (int)TSPLBarcodeTypeDataIdx.Barcode_RSS:
                        this.comboBox_RSS_SymbologyType.SelectedIndex = 0;
                        this.comboBox_RSS_ModuleWidth.Text = "3";
                        this.comboBox_RSS_SeperatorRowHeight.Text = "1";
                        this.comboBox_RSS_SegmentWidth.Text = "2";
                        this.comboBox_RSS_LineHeight.Text = "25";

                        // RSSDataChanged skips its visibility logic while IsInit is false, so the
                        // optional segment-width and line-height controls are hidden here
                        // directly.
                        this.label_RSS_SegmentWidth.Visible = false;
                        this.comboBox_RSS_SegmentWidth.Visible = false;
                        this.label_SegmentWidth_Unit.Visible = false;
                        this.label_RSS_LineHeight.Visible = false;
                        this.comboBox_RSS_LineHeight.Visible = false;
                        this.label_LineHeight_Unit.Visible = false;
                        break;
                    case (int)TSPLBarcodeTypeDataIdx.Barcode_MAXICODE:
                        // MAXUCODEDataChanged only writes the post code when IsInit is true, so a
                        // mode change raised here leaves that to the explicit assignment below.
                        this.comboBox_MAXICODE_Mode.Text = "2";
                        this.textBox_MAXICODE_ClassOfService.Text = "001";
                        this.textBox_MAXICODE_CountryCode.Text = "840";
                        this.textBox_MAXICODE_PostCode.Text = "928213040";
                        // MAXICODE is forced to the first rotation entry and rotation is locked;
                        // the re-enable step above unlocks it again for any other type.
                        this.comboBox_Rotate.SelectedIndex = 0;
                        this.comboBox_Rotate.Enabled = false;
                        break;
                    case (int)TSPLBarcodeTypeDataIdx.Barcode_PDF417:
                        this.comboBox_PDF417_ModuleWidth.SelectedIndex = 0;
                        this.comboBox_PDF417_BarHeight.SelectedIndex = 0;
                        this.textBox_PDF417_ExpectedWidth.Text = "400";
                        this.textBox_PDF417_ExpectedHeight.Text = "200";
                        this.comboBox_PDF417_ECCLevel.SelectedIndex = 0;
                        this.comboBox_PDF417_Truncation.SelectedIndex = 0;
                        this.textBox_PDF417_MNR.Text = "0";
                        this.textBox_PDF417_MNC.Text = "0";
                        break;
                    // All linear and GS1-128 types share page 0 and the same defaults.
                    case (int)TSPLBarcodeTypeDataIdx.Barcode_128UCC:
                    case (int)TSPLBarcodeTypeDataIdx.Barcode_128UCCM:
                    case (int)TSPLBarcodeTypeDataIdx.Barcode_EAN128:
                    case (int)TSPLBarcodeTypeDataIdx.Barcode_EAN128M:
                    case (int)TSPLBarcodeTypeDataIdx.Barcode_25C:
                    case (int)TSPLBarcodeTypeDataIdx.Barcode_25I:
                    case (int)TSPLBarcodeTypeDataIdx.Barcode_39:
                    case (int)TSPLBarcodeTypeDataIdx.Barcode_39C:
                    case (int)TSPLBarcodeTypeDataIdx.Barcode_93:
                    case (int)TSPLBarcodeTypeDataIdx.Barcode_EAN13:
                    case (int)TSPLBarcodeTypeDataIdx.Barcode_EAN13_2:
                    case (int)TSPLBarcodeTypeDataIdx.Barcode_EAN13_5:
                    case (int)TSPLBarcodeTypeDataIdx.Barcode_EAN8:
                    case (int)TSPLBarcodeTypeDataIdx.Barcode_EAN8_2:
                    case (int)TSPLBarcodeTypeDataIdx.Barcode_EAN8_5:
                    case (int)TSPLBarcodeTypeDataIdx.Barcode_25C_IATA:
                    case (int)TSPLBarcodeTypeDataIdx.Barcode_EAN13_5_0:
                    case (int)TSPLBarcodeTypeDataIdx.Barcode_EAN13_2_5_0:
                    case (int)TSPLBarcodeTypeDataIdx.Barcode_EAN13_5_5_0:
                    case (int)TSPLBarcodeTypeDataIdx.Barcode_128UCCC:
                    case (int)TSPLBarcodeTypeDataIdx.Barcode_UPCA:
                    case (int)TSPLBarcodeTypeDataIdx.Barcode_UPCA_2:
                    case (int)TSPLBarcodeTypeDataIdx.Barcode_UPCA_5:
                    case (int)TSPLBarcodeTypeDataIdx.Barcode_CODABAR:
                    case (int)TSPLBarcodeTypeDataIdx.Barcode_ITF14:
                    case (int)TSPLBarcodeTypeDataIdx.Barcode_EAN14:
                    case (int)TSPLBarcodeTypeDataIdx.Barcode_UPCE:
                    case (int)TSPLBarcodeTypeDataIdx.Barcode_UPCE_2:
                    case (int)TSPLBarcodeTypeDataIdx.Barcode_UPCE_5:
                    case (int)TSPLBarcodeTypeDataIdx.Barcode_POSTNETD:
                    case (int)TSPLBarcodeTypeDataIdx.Barcode_PLANETA:
                    case (int)TSPLBarcodeTypeDataIdx.Barcode_CODE11:
                    case (int)TSPLBarcodeTypeDataIdx.Barcode_MSI:
                    case (int)TSPLBarcodeTypeDataIdx.Barcode_ISBN:
                    case (int)TSPLBarcodeTypeDataIdx.Barcode_LOGMARSP:
                    case (int)TSPLBarcodeTypeDataIdx.GS1128PF_GS1_128:
                    case (int)TSPLBarcodeTypeDataIdx.GS1128CF_GS1_128:
                    case (int)TSPLBarcodeTypeDataIdx.GS1_128_CC_A_or_B:
                    case (int)TSPLBarcodeTypeDataIdx.GS1_128_CC_C:
                        this.comboBox_Barcode_HR.SelectedIndex = 0;
                        this.textBox_Barcode_Height.Text = "100";
                        this.comboBox_Barcode_NW.Items.Clear();
                        // This ratio list is keyed by SelectedIndex, not by the name-based idx
                        // used in the switches.
                        string[] getRatio = TSPLBarcodeDatas.get_tspl_barcode_ratio(comboBox_BarcodeType.SelectedIndex);
                        for (int i = 0; i < getRatio.Length; i++)
                        {
                            this.comboBox_Barcode_NW.Items.Add(getRatio[i]);
                        }
                        // Like the TLC39 list, this requires get_tspl_barcode_ratio to return at
                        // least one entry.
                        this.comboBox_Barcode_NW.SelectedIndex = 0;
                        this.comboBox_Barcode_NWMulti.Text = "2";
                        this.comboBox_Barcode_Alignment.Text = "0";
                        break;
                }
                // One redraw once all defaults are in place. Restoring IsInit afterwards lets
                // later edits refresh the preview and write to the object again.
                UpdatePreviewImage();
                IsInit = true;
            }
        }

        /// <summary>
        /// Redraws when the rotation changes. When the MAXICODE branch forces index 0 while IsInit
        /// is false, no redraw happens here.
        /// </summary>
        private void comboBox_Rotate_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (IsInit)
            {
                UpdatePreviewImage();
            }
        }

        /// <summary>
        /// Only redraws; nothing is written to the object by this handler.
        /// </summary>
        private void textBox_X_TextChanged(object sender, EventArgs e)
        {
            if (IsInit)
            {
                UpdatePreviewImage();
            }
        }

        /// <summary>
        /// Each page handler redraws only while its own page is active, so changes to controls on
        /// hidden pages do not trigger redraws. Page 0 is shared by the linear and GS1-128 types.
        /// </summary>
        private void BarcodeDataChanged(object sender, EventArgs e)
        {
            if (IsInit && this.tabControl_Barcode.SelectedIndex == 0)
                UpdatePreviewImage();
        }

        /// <summary>
        /// TLC39 settings live on page 1.
        /// </summary>
        private void TLC39DataChanged(object sender, EventArgs e)
        {
            if (IsInit && this.tabControl_Barcode.SelectedIndex == 1)
                UpdatePreviewImage();
        }

        private void CODABLOCKDataChanged(object sender, EventArgs e)
        {
            if (IsInit && this.tabControl_Barcode.SelectedIndex == 2)
                UpdatePreviewImage();
        }

        /// <summary>
        /// AZTEC settings live on page 3.
        /// </summary>
        private void AZTECDataChanged(object sender, EventArgs e)
        {
            if (IsInit && this.tabControl_Barcode.SelectedIndex == 3)
                UpdatePreviewImage();
        }

        private void MPDF417DataChanged(object sender, EventArgs e)
        {
            if (IsInit && this.tabControl_Barcode.SelectedIndex == 4)
                UpdatePreviewImage();
        }

        /// <summary>
        /// QRCODE settings live on page 5.
        /// </summary>
        private void QRCodeDataChanged(object sender, EventArgs e)
        {
            if (IsInit && this.tabControl_Barcode.SelectedIndex == 5)
                UpdatePreviewImage();
        }

        private void DMATRIXDataChanged(object sender, EventArgs e)
        {
            if (IsInit && this.tabControl_Barcode.SelectedIndex == 6)
                UpdatePreviewImage();
        }

        /// <summary>
        /// When the symbology box itself changes, visibility follows the selected text. RSSEXP
        /// shows only the segment-width controls, UCC128CCA and UCC128CCC show only the line-height
        /// controls, and any other value hides both groups. Changes from other RSS controls just
        /// redraw.
        /// </summary>
        private void RSSDataChanged(object sender, EventArgs e)
        {
            if (IsInit && this.tabControl_Barcode.SelectedIndex == 7)
            {
                //RSS
                if (sender.Equals(this.comboBox_RSS_SymbologyType))
                {
                    // The comparison is exact and case-sensitive on the displayed text, so the
                    // list entries must match these literals character for character.
                    if (this.comboBox_RSS_SymbologyType.Text.Equals("RSSEXP"))
                    {
                        this.label_RSS_SegmentWidth.Visible = true;
                        this.comboBox_RSS_SegmentWidth.Visible = true;
                        this.label_SegmentWidth_Unit.Visible = true;
                        this.label_RSS_LineHeight.Visible = false;
                        this.comboBox_RSS_LineHeight.Visible = false;
                        this.label_LineHeight_Unit.Visible = false;
                    }
                    else if (this.comboBox_RSS_SymbologyType.Text.Equals("UCC128CCA") || this.comboBox_RSS_SymbologyType.Text.Equals("UCC128CCC"))
                    {
                        this.label_RSS_SegmentWidth.Visible = false;
                        this.comboBox_RSS_SegmentWidth.Visible = false;
                        this.label_SegmentWidth_Unit.Visible = false;
                        this.label_RSS_LineHeight.Visible = true;
                        this.comboBox_RSS_LineHeight.Visible = true;
                        this.label_LineHeight_Unit.Visible = true;
                    }
                    else
                    {
                        this.label_RSS_SegmentWidth.Visible = false;
                        this.comboBox_RSS_SegmentWidth.Visible = false;
                        this.label_SegmentWidth_Unit.Visible = false;
                        this.label_RSS_LineHeight.Visible = false;
                        this.comboBox_RSS_LineHeight.Visible = false;
                        this.label_LineHeight_Unit.Visible = false;
                    }
                }
                // Redraws after any visibility change has been applied.
                UpdatePreviewImage();
            }
        }

        /// <summary>
        /// The page check comes before IsInit here, so visibility follows the mode even while
        /// IsInit is false; only the default post code and the redraw wait for IsInit.
        /// </summary>
        private void MAXUCODEDataChanged(object sender, EventArgs e)
        {
            if (tabControl_Barcode.SelectedIndex == 8)
            {
                // Modes 2 and 3 show the class-of-service, country-code and post-code fields, and
                // modes 4 and 5 hide them. Any other mode text leaves visibility as it was.
                if (sender.Equals(this.comboBox_MAXICODE_Mode))
                {
                    //Maxi code
                    if (this.comboBox_MAXICODE_Mode.Text.Equals("2") || this.comboBox_MAXICODE_Mode.Text.Equals("3"))
                    {
                        this.label_MAXICODE_ClassOfService.Visible = true;
                        this.textBox_MAXICODE_ClassOfService.Visible = true;
                        this.label_MAXICODE_CountryCode.Visible = true;
                        this.textBox_MAXICODE_CountryCode.Visible = true;
                        this.label_MAXICODE_PostCode.Visible = true;
                        this.textBox_MAXICODE_PostCode.Visible = true;
                        if (IsInit)
                        {
                            // Mode 2 gets a nine-digit numeric post code and mode 3 a
                            // six-character mixed one. Changing the mode therefore overwrites any
                            // post code the user typed.
                            if (this.comboBox_MAXICODE_Mode.Text.Equals("2"))
                            {
                                this.textBox_MAXICODE_PostCode.Text = "928213040";
                            }
                            else
                            {
                                this.textBox_MAXICODE_PostCode.Text = "A0A0A0";
                            }
                        }
                    }
                    else if (this.comboBox_MAXICODE_Mode.Text.Equals("4") || this.comboBox_MAXICODE_Mode.Text.Equals("5"))
                    {
                        this.label_MAXICODE_ClassOfService.Visible = false;
                        this.textBox_MAXICODE_ClassOfService.Visible = false;
                        this.label_MAXICODE_CountryCode.Visible = false;
                        this.textBox_MAXICODE_CountryCode.Visible = false;
                        this.label_MAXICODE_PostCode.Visible = false;
                        this.textBox_MAXICODE_PostCode.Visible = false;
                    }
                }
                // The redraw also waits for IsInit, matching the other page handlers.
                if (IsInit)
                    UpdatePreviewImage();
            }
        }

        /// <summary>
        /// PDF417 settings live on page 9.
        /// </summary>
        private void PDF417DataChanged(object sender, EventArgs e)
        {
            if (IsInit && this.tabControl_Barcode.SelectedIndex == 9)
                UpdatePreviewImage();
        }

        /// <summary>
        /// Validates the input and then commits it. X and Y must pass Global.IsNumeric. For a
        /// variable source, an entry must actually be selected in its combo box: free text that
        /// leaves SelectedIndex at -1 is rejected. On failure, a message is shown, nothing more is
        /// written and the dialog stays open.
        /// </summary>
        private void button_OK_Click(object sender, EventArgs e)
        {
            // The position is checked first, so an invalid X or Y blocks the dialog before any
            // content is written.
            if (Global.IsNumeric(this.textBox_X.Text) == false || Global.IsNumeric(this.textBox_Y.Text) == false)
            {
                MessageBox.Show(Global.language_data["Invalid Value!!!"].ToString());
                return;
            }
            // Only TextContent is written here, using the same escaping as the radio handler.
            // TextContentResource keeps whatever the radio handler last stored.
            if (radioButton_FixedText.Checked)
            {
                ((LabelBarcodeObjectStructure)UndoRedo.GetObjectByID(ObjectID)).TextContent = textBox_TextContent.Text.Replace("\"", "\\[\"]").Replace("\r", "\\[R]").Replace("\n", "\\[L]");
            }
            else if (radioButton_STR.Checked)
            {
                // The variable name is stored as the combo box's text once an entry is confirmed
                // selected.
                if (comboBox_STR.SelectedIndex >= 0)
                    ((LabelBarcodeObjectStructure)UndoRedo.GetObjectByID(ObjectID)).TextContent = comboBox_STR.Text;
                else
                {
                    MessageBoxEx.Show(this, Global.language_data["Invalid Value!!!"].ToString());
                    return;
                }
            }
            else if (radioButton_VAL.Checked)
            {
                if (comboBox_VAL.SelectedIndex >= 0)
                    ((LabelBarcodeObjectStructure)UndoRedo.GetObjectByID(ObjectID)).TextContent = comboBox_VAL.Text;
                else
                {
                    MessageBoxEx.Show(this, Global.language_data["Invalid Value!!!"].ToString());
                    return;
                }
            }
            else if (radioButton_COUNTER.Checked)
            {
                if (comboBox_COUNTER.SelectedIndex >= 0)
                    ((LabelBarcodeObjectStructure)UndoRedo.GetObjectByID(ObjectID)).TextContent = comboBox_COUNTER.Text;
                else
                {
                    MessageBoxEx.Show(this, Global.language_data["Invalid Value!!!"].ToString());
                    return;
                }
            }
            else if (radioButton_Formula.Checked)
            {
                if (comboBox_Formula.SelectedIndex >= 0)
                    ((LabelBarcodeObjectStructure)UndoRedo.GetObjectByID(ObjectID)).TextContent = comboBox_Formula.Text;
                else
                {
                    MessageBoxEx.Show(this, Global.language_data["Invalid Value!!!"].ToString());
                    return;
                }
            }
            else if (radioButton_RTC.Checked)
            {
                if (comboBox_RTC.SelectedIndex >= 0)
                    ((LabelBarcodeObjectStructure)UndoRedo.GetObjectByID(ObjectID)).TextContent = comboBox_RTC.Text;
                else
                {
                    MessageBoxEx.Show(this, Global.language_data["Invalid Value!!!"].ToString());
                    return;
                }
            }
            // Redraws once more before closing with DialogResult.OK. The object was already
            // modified in place while editing, so OK mainly tells the caller the edits stand.
            UpdatePreviewImage();
            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// Closes with DialogResult.Cancel without reverting anything itself. Values the handlers
        /// already wrote into the object stay there unless the caller undoes them.
        /// </summary>
        private void button_Cancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// Opens InitializeVar modally, centred on this form, and disposes it through using.
        /// InitComboBox(false) runs only after that dialog closes, so the combo boxes are rebuilt
        /// afterwards.
        /// </summary>
        private void button_EditVar_Click(object sender, EventArgs e)
        {
            using (Form f = new InitializeVar(false) { StartPosition = FormStartPosition.CenterParent })
                f.ShowDialog();
            InitComboBox(false);
        }

        /// <summary>
        /// Writes TextContent through comboBox_STR_SelectedIndexChanged, then shows the current
        /// time in the chosen format. The time uses the en-US culture, so the sample does not
        /// depend on the machine's locale. Finally, it copies textBox_PreviewText into the object's
        /// PreviewText. An index that matches none of the seven cases leaves the label unchanged.
        /// </summary>
        private void comboBox_RTC_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (IsInit)
            {
                comboBox_STR_SelectedIndexChanged(sender, e);
                switch (comboBox_RTC.SelectedIndex)
                {
                    // In these patterns, h is a 12-hour hour without a leading zero, hh adds one,
                    // HH is 24-hour and tt gives AM or PM. For example, half past two in the
                    // afternoon shows as 02:30 PM under HM12H and as 14:30 under HM.
                    case (int)RTCFormat.YMDHMS12H: label_RTCTimeFormat.Text = DateTime.Now.ToString("M/d/yyyy h:mm:ss tt", new CultureInfo("en-US")); break;
                    case (int)RTCFormat.DMDYY: label_RTCTimeFormat.Text = DateTime.Now.ToString("dddd, MMMM dd yyyy", new CultureInfo("en-US")); break;
                    case (int)RTCFormat.DMCY: label_RTCTimeFormat.Text = DateTime.Now.ToString("dd-MMM-yy", new CultureInfo("en-US")); break;
                    case (int)RTCFormat.YMD: label_RTCTimeFormat.Text = DateTime.Now.ToString("M/d/yyyy", new CultureInfo("en-US")); break;
                    case (int)RTCFormat.HMS12H: label_RTCTimeFormat.Text = DateTime.Now.ToString("h:mm:ss tt", new CultureInfo("en-US")); break;
                    case (int)RTCFormat.HM12H: label_RTCTimeFormat.Text = DateTime.Now.ToString("hh:mm tt", new CultureInfo("en-US")); break;
                    case (int)RTCFormat.HM: label_RTCTimeFormat.Text = DateTime.Now.ToString("HH:mm", new CultureInfo("en-US")); break;
                }
                ((LabelBarcodeObjectStructure)UndoRedo.GetObjectByID(ObjectID)).PreviewText = textBox_PreviewText.Text;
            }
        }

        /// <summary>
        /// Writes TextContent for the active source without touching TextContentResource or the
        /// preview. Fixed text here has only its double quotes escaped, so CR and LF are stored
        /// unchanged.
        /// </summary>
        private void comboBox_STR_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (IsInit)
            {
                if (radioButton_FixedText.Checked)
                {
                    ((LabelBarcodeObjectStructure)UndoRedo.GetObjectByID(ObjectID)).TextContent = textBox_TextContent.Text.Replace("\"", "\\[\"]");
                }
                else if (radioButton_STR.Checked)
                {
                    ((LabelBarcodeObjectStructure)UndoRedo.GetObjectByID(ObjectID)).TextContent = comboBox_STR.Text;
                }
                else if (radioButton_VAL.Checked)
                {
                    ((LabelBarcodeObjectStructure)UndoRedo.GetObjectByID(ObjectID)).TextContent = comboBox_VAL.Text;
                }
                else if (radioButton_COUNTER.Checked)
                {
                    ((LabelBarcodeObjectStructure)UndoRedo.GetObjectByID(ObjectID)).TextContent = comboBox_COUNTER.Text;
                }
                else if (radioButton_Formula.Checked)
                {
                    ((LabelBarcodeObjectStructure)UndoRedo.GetObjectByID(ObjectID)).TextContent = comboBox_Formula.Text;
                }
                else if (radioButton_RTC.Checked)
                {
                    ((LabelBarcodeObjectStructure)UndoRedo.GetObjectByID(ObjectID)).TextContent = comboBox_RTC.Text;
                }
            }
        }

        /// <summary>
        /// components holds the designer-created non-visual parts. They are disposed only when
        /// disposing is true, meaning an explicit Dispose rather than finalization, and then the
        /// base class releases the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
