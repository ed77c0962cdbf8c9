namespace Customized_Panel.Global_Data.ObjectStructure
{
    /// <summary>
    /// LabelBarcodeObjectStructure.BarcodeType values as PanelLabelStructure names them: the rows
    /// of MainView.Label.TSPLBarcodeDatas.tspl_barcode_data (same positions as
    /// TSPLBarcodeTypeDataIdx).
    /// </summary>
    public enum SupportedBarcode
    {
        CODE128 = 0, CODE128M, EAN128, EAN128M, EAN8, EAN13, CODE39, CODE39C, Code93, UPCA, UPCE, UPC25,
        UPC14, Code25, Code11, NW7, CODABAR, Coop25, Ind25, Code_Bar, MSI, PLASSEY, MAT25, IATA25,
        Matrix25, ITF14, POST, POSTNET, UPUFCC, CPI_4STATE, ACT_4STATE, IMB, GS1_128_CC, GTIN_14, LOGMARS,
        TLC39 = 35, Codablock_F, AZTEC, MPDF417, QRCODE, DataMatrix, RSS, MaxiCode, PDF417
    }
}
