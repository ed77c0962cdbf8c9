using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Customized_Panel;
using Customized_Panel.Global_Data;
using Customized_Panel.Global_Data.Key;
using Customized_Panel.Global_Data.ObjectStructure;
using Customized_Panel.MainView.Label;
using Xunit;
using MainForm = Customized_Panel.Customized_Panel;

namespace Tests
{
    /// <summary>
    /// The barcode editor as the Barcode tool opens it on a new barcode (a QR code with the tool's
    /// Option6), driven through its own controls and OK handler.
    /// </summary>
    public class BarcodeTests
    {
        static LabelBarcodeObjectStructure NewBarcode()
        {
            UiHelpers.NewForm(1);
            var barcode = new LabelBarcodeObjectStructure(true)
            {
                ObjectType = (int)ViewObject.PaintToolType.LabelBarcode,
                ObjectLocation = "{X=0,Y=0}",
                ObjectSize = "{Width=1, Height=1}",
                Option6 = "200"
            };
            UndoRedo.GetCurrentState().Labels[0].Objects.Add(barcode);
            return barcode;
        }

        /// <summary>Picks the symbology by its shown name, sets X to 10 mm and presses OK.</summary>
        static string Edit(LabelBarcodeObjectStructure barcode, string symbology, System.Action<EditLabelBarcodeObject> options = null)
        {
            using (var editor = new EditLabelBarcodeObject(barcode.ObjectID))
            {
                Reflect.Field<ComboBox>(editor, "comboBox_BarcodeType").Text = symbology;
                options?.Invoke(editor);
                Reflect.Field<TextBox>(editor, "textBox_X").Text = "10";
                UiHelpers.AnswerDialogs(() => Reflect.Click(editor, "button_OK_Click"));
                Assert.Equal(DialogResult.OK, editor.DialogResult);
            }
            Assert.NotEmpty(barcode.BitmapData);
            return Encoding.UTF8.GetString(barcode.ToTSPLCommand());
        }

        [Fact]
        public void LinearSymbology_ChosenInTheEditor_IsSentWithItsTsplTypeAndDefaults()
        {
            var barcode = NewBarcode();
            string command = Edit(barcode, "Code 39");

            // 10 mm at 203 dpi is 80 dots; height 100, no human readable text, ratio 1:2 times 2.
            Assert.Equal(6, barcode.BarcodeType);
            Assert.Equal("BARCODE 80, 0, \"39\", 100, 0, 0, 2, 4, 0, \"CODE39\"\r\n", command);
        }

        [Fact]
        public void AztecCode_MenuSymbolChosenInTheEditor_IsSentAsFlag()
        {
            var barcode = NewBarcode();
            string command = Edit(barcode, "Aztec", editor => Reflect.Field<ComboBox>(editor, "comboBox_AZTEC_MenuSymbol").SelectedIndex = 1);

            Assert.Equal((int)TSPLBarcodeTypeDataIdx.Barcode_AZTEC, barcode.BarcodeType);
            Assert.Equal("AZTEC 80, 0, 0, 6, 0, 0, 1, 1, 0, \"AZTEC\"\r\n", command);
        }
    }
}
