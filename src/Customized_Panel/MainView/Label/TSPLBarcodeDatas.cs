namespace Customized_Panel.MainView.Label
{
    /// <summary>
    /// One symbology of the barcode editor: the name shown in its type list, the type string the
    /// TSPL BARCODE command is sent with (for the 2-D codes, the name of their own command), and
    /// the narrow:wide ratios it allows.
    /// </summary>
    public struct TSPLBarcodeData
    {
        public string name;
        public string type;
        public string[] ratio;

        public TSPLBarcodeData(string name, string type, string[] ratio)
        {
            this.name = name;
            this.type = type;
            this.ratio = ratio;
        }
    }

    /// <summary>
    /// Barcode tables of the label editor. The position of a row is the BarcodeType stored in the
    /// project files, so rows are never moved or removed: rows 0..LastIdxOfBarcode are sent with
    /// the BARCODE command, rows 35..43 have their own commands and option tabs 1..9, rows 44..47
    /// are GS1-128 forms sent with BARCODE again.
    /// </summary>
    public static class TSPLBarcodeDatas
    {
        static readonly string[] one = { "1:1" };
        static readonly string[] two = { "1:2", "3:7", "2:5", "1:3" };
        static readonly string[] none = { };

        public static readonly TSPLBarcodeData[] tspl_barcode_data =
        {
            new TSPLBarcodeData("Code 128", "128", one),
            new TSPLBarcodeData("Code 128 (manual subset)", "128M", one),
            new TSPLBarcodeData("EAN 128", "EAN128", one),
            new TSPLBarcodeData("EAN 128 (manual subset)", "EAN128M", one),
            new TSPLBarcodeData("Interleaved 2 of 5", "25", two),
            new TSPLBarcodeData("Interleaved 2 of 5 with check digit", "25C", two),
            new TSPLBarcodeData("Code 39", "39", two),
            new TSPLBarcodeData("Code 39 with check digit", "39C", two),
            new TSPLBarcodeData("Code 93", "93", one),
            new TSPLBarcodeData("EAN 13", "EAN13", one),
            new TSPLBarcodeData("EAN 13 + 2", "EAN13+2", one),
            new TSPLBarcodeData("EAN 13 + 5", "EAN13+5", one),
            new TSPLBarcodeData("EAN 8", "EAN8", one),
            new TSPLBarcodeData("EAN 8 + 2", "EAN8+2", one),
            new TSPLBarcodeData("EAN 8 + 5", "EAN8+5", one),
            new TSPLBarcodeData("Codabar", "CODA", two),
            new TSPLBarcodeData("Postnet", "POST", one),
            new TSPLBarcodeData("UPC-A", "UPCA", one),
            new TSPLBarcodeData("UPC-A + 2", "UPCA+2", one),
            new TSPLBarcodeData("UPC-A + 5", "UPCA+5", one),
            new TSPLBarcodeData("UPC-E", "UPCE", one),
            new TSPLBarcodeData("UPC-E + 2", "UPCE+2", one),
            new TSPLBarcodeData("UPC-E + 5", "UPCE+5", one),
            new TSPLBarcodeData("MSI", "MSI", two),
            new TSPLBarcodeData("MSI with check digit", "MSIC", two),
            new TSPLBarcodeData("Plessey", "PLESSEY", two),
            new TSPLBarcodeData("China Post", "CPOST", two),
            new TSPLBarcodeData("ITF 14", "ITF14", two),
            new TSPLBarcodeData("EAN 14", "EAN14", one),
            new TSPLBarcodeData("Code 11", "11", two),
            new TSPLBarcodeData("Telepen", "TELEPEN", one),
            new TSPLBarcodeData("Telepen numeric", "TELEPENN", one),
            new TSPLBarcodeData("Deutsche Post Identcode", "DPI", two),
            new TSPLBarcodeData("Deutsche Post Leitcode", "DPL", two),
            new TSPLBarcodeData("LOGMARS", "LOGMARS", two),
            // The TLC39 row carries the ratios of its Code 39 part.
            new TSPLBarcodeData("TLC39", "TLC39", two),
            new TSPLBarcodeData("Codablock F", "CODABLOCK", none),
            new TSPLBarcodeData("Aztec", "AZTEC", none),
            new TSPLBarcodeData("MicroPDF417", "MPDF417", none),
            new TSPLBarcodeData("QR Code", "QRCODE", none),
            new TSPLBarcodeData("Data Matrix", "DMATRIX", none),
            new TSPLBarcodeData("GS1 DataBar (RSS)", "RSS", none),
            new TSPLBarcodeData("MaxiCode", "MAXICODE", none),
            new TSPLBarcodeData("PDF417", "PDF417", none),
            // GS1-128 is the EAN 128 symbology; these forms are sent as such.
            new TSPLBarcodeData("GS1-128 (PF)", "EAN128", one),
            new TSPLBarcodeData("GS1-128 (CF)", "EAN128", one),
            new TSPLBarcodeData("GS1-128 CC-A or B", "EAN128", one),
            new TSPLBarcodeData("GS1-128 CC-C", "EAN128", one),
        };

        /// <summary>
        /// Last row sent with the BARCODE command; the next rows map to option tabs 1, 2, ...
        /// </summary>
        public static readonly int LastIdxOfBarcode = 34;

        /// <summary>
        /// ECC 200 symbol sizes as "rows x columns", squares first.
        /// </summary>
        public static readonly string[] datamatrix_size =
        {
            "10 x 10", "12 x 12", "14 x 14", "16 x 16", "18 x 18", "20 x 20", "22 x 22", "24 x 24",
            "26 x 26", "32 x 32", "36 x 36", "40 x 40", "44 x 44", "48 x 48", "52 x 52", "64 x 64",
            "72 x 72", "80 x 80", "88 x 88", "96 x 96", "104 x 104", "120 x 120", "132 x 132", "144 x 144",
            "8 x 18", "8 x 32", "12 x 26", "12 x 36", "16 x 36", "16 x 48"
        };

        /// <summary>
        /// Symbology names of the RSS command.
        /// </summary>
        public static readonly string[] rss_sym =
        {
            "RSS14", "RSS14T", "RSS14S", "RSS14SO", "RSSLIM", "RSSEXP",
            "UPCA", "UPCE", "EAN13", "EAN8", "UCC128CCA", "UCC128CCC"
        };

        public static string get_tspl_barcode_type(int idx)
        {
            return tspl_barcode_data[idx].type;
        }

        public static string get_tspl_barcode_name(int idx)
        {
            return tspl_barcode_data[idx].name;
        }

        /// <summary>
        /// Ratios of the row; none for an index outside the table (-1 when nothing is selected).
        /// </summary>
        public static string[] get_tspl_barcode_ratio(int idx)
        {
            if (idx < 0 || idx >= tspl_barcode_data.Length)
                return none;
            return tspl_barcode_data[idx].ratio;
        }

        /// <summary>
        /// Row of the shown name, -1 if no row has it.
        /// </summary>
        public static int get_tspl_barcode_type_idx_byName(string name)
        {
            for (int i = 0; i < tspl_barcode_data.Length; i++)
            {
                if (tspl_barcode_data[i].name.Equals(name))
                    return i;
            }
            return -1;
        }
    }

    /// <summary>
    /// Rows of TSPLBarcodeDatas.tspl_barcode_data as the editor names them (same positions as
    /// SupportedBarcode); the row's own name and TSPL type are in the table.
    /// </summary>
    public enum TSPLBarcodeTypeDataIdx
    {
        Barcode_128UCC = 0, Barcode_128UCCM, Barcode_EAN128, Barcode_EAN128M, Barcode_25C, Barcode_25I,
        Barcode_39, Barcode_39C, Barcode_93, Barcode_EAN13, Barcode_EAN13_2, Barcode_EAN13_5,
        Barcode_EAN8, Barcode_EAN8_2, Barcode_EAN8_5, Barcode_25C_IATA, Barcode_EAN13_5_0, Barcode_EAN13_2_5_0,
        Barcode_EAN13_5_5_0, Barcode_128UCCC, Barcode_UPCA, Barcode_UPCA_2, Barcode_UPCA_5, Barcode_CODABAR,
        Barcode_ITF14, Barcode_EAN14, Barcode_UPCE, Barcode_UPCE_2, Barcode_UPCE_5, Barcode_POSTNETD,
        Barcode_PLANETA, Barcode_CODE11, Barcode_MSI, Barcode_ISBN, Barcode_LOGMARSP,
        Barcode_TLC39 = 35, Barcode_CODABLOCKF, Barcode_AZTEC, Barcode_MPDF417, Barcode_QRCODE,
        Barcode_DMATRIX, Barcode_RSS, Barcode_MAXICODE, Barcode_PDF417,
        GS1128PF_GS1_128 = 44, GS1128CF_GS1_128, GS1_128_CC_A_or_B, GS1_128_CC_C
    }

    /// <summary>
    /// RTC time formats in the order of Global.GetRTCTimeFormatString and the RTC list.
    /// </summary>
    public enum RTCFormat
    {
        YMDHMS12H = 0, DMDYY = 1, DMCY = 2, YMD = 3, HMS12H = 4, HM12H = 5, HM = 6
    }

    public static class LabelObjectStructure
    {
        /// <summary>
        /// TextContentResource codes, the values of Global.LabelObjectContentSource.
        /// </summary>
        public enum TextContentSource
        {
            FixedText = Global.LabelObjectContentSource.Fixed,
            StrVariable = Global.LabelObjectContentSource.StringVariable,
            ValVariable = Global.LabelObjectContentSource.NumericalVariable,
            FormulaVariable = Global.LabelObjectContentSource.FormulaVariable,
            CounterVar = Global.LabelObjectContentSource.CounterVariable,
            RTCVariable = Global.LabelObjectContentSource.RTCTime
        }
    }
}
