/*
 * Opens each object editor as a canvas double-click would, through UiHelpers.EditOnCanvas, then
 * changes its fields by reflection and presses OK. Each object is then read back from UndoRedo by
 * its ID, and its values, drawn bitmap or printer command text are checked. Place builds a new
 * project with one object on the first page of the panel or label tab and reloads the canvas so
 * the editor can find it. The background test goes through the ribbon handler and AnswerDialogs
 * instead, and both it and the panel text test check that one Undo restores the earlier value.
 */
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Customized_Panel;
using Customized_Panel.Global_Data;
using Customized_Panel.Global_Data.Key;
using Customized_Panel.Global_Data.ObjectStructure;
using Xunit;
using Tool = Customized_Panel.Global_Data.ViewObject.PaintToolType;
using MainForm = Customized_Panel.Customized_Panel;

namespace Tests
{
    /// <summary>
    /// The object editors as a double-click on a canvas object opens them, and the panel background
    /// editor as its ribbon button opens it: a change made in the dialog lands in the object.
    /// </summary>
    public class EditorTests
    {
        /// <summary>A new project whose page 0 of tab show holds o, shown on the main form's canvas.</summary>
        static T Place<T>(int show, T o) where T : BaseObjectStructure
        {
            // show chooses the tab: 0 puts the object on Panels[0], and any other value puts it on
            // Labels[0].
            var form = UiHelpers.NewForm(show);
            PanelLabelStructure page = show == 0 ? UndoRedo.GetCurrentState().Panels[0] : UndoRedo.GetCurrentState().Labels[0];
            page.Objects.Add(o);
            // The object is added before CreateBaseState and initLoadPanel, so the page's base
            // state and the rebuilt canvas both include it.
            page.CreateBaseState();
            form.initLoadPanel();
            return o;
        }

        /// <summary>
        /// Values are read from the current state by ID rather than from the local reference.
        /// dynamic lets each test read the members of whatever type is stored.
        /// </summary>
        static dynamic Stored(BaseObjectStructure o) => UndoRedo.GetObjectByID(o.ObjectID);

        [Fact]
        public void LabelText_NewTextAndWidthReachTheObjectAndItsTextCommand()
        {
            // Font "3", multipliers 1 and position 10,20. The editor sets the X multiplier to 2,
            // which shows up as the fifth value of the TEXT command.
            var text = Place(1, new LabelTextObjectStructure(true) { ObjectType = (int)Tool.LabelText, ObjectLocation = new Point(10, 20).ToString(), FontTypeface = "3", X_Mul = 1, Y_Mul = 1, TextContent = "OLD", PreviewText = "OLD" });

            UiHelpers.EditOnCanvas(text, f =>
            {
                Reflect.Field<TextBox>(f, "textBox_TextContent").Text = "Price 2";
                Reflect.Field<ComboBox>(f, "comboBox_XMul").Text = "2";
                Reflect.Click(f, "button_OK_Click");
            });

            Assert.Equal("Price 2", Stored(text).PreviewText);
            Assert.Equal("TEXT 10, 20, \"3\", 0, 2, 1, 0, \"Price 2\"\r\n", Encoding.UTF8.GetString(Stored(text).ToTSPLCommand()));

            // A quote is sent escaped once, also after the text is reopened and OK pressed again (on a canvas
            // rebuilt from the state each time, as the program's reload builds it).
            ((MainForm)Program.MainForm).initLoadPanel();
            UiHelpers.EditOnCanvas(text, f =>
            {
                Reflect.Field<TextBox>(f, "textBox_TextContent").Text = "Say \"hi\"";
                Reflect.Click(f, "button_OK_Click");
            });
            ((MainForm)Program.MainForm).initLoadPanel();
            // OK is pressed again with no change, so a text that was already escaped must not be
            // escaped a second time.
            UiHelpers.EditOnCanvas(text, f => Reflect.Click(f, "button_OK_Click"));
            // Each double quote in Say "hi" is sent as \["] exactly once, even after the second
            // OK.
            Assert.Equal("TEXT 10, 20, \"3\", 0, 2, 1, 0, \"Say \\[\"]hi\\[\"]\"\r\n", Encoding.UTF8.GetString(Stored(text).ToTSPLCommand()));
        }

        [Fact]
        public void LabelText_InATrueTypeFont_IsPreviewedAndSentWithIt()
        {
            // The object starts at size 1x1, so the Width > 1 check after OK shows the editor gave
            // it a new size.
            var text = Place(1, new LabelTextObjectStructure(true) { ObjectType = (int)Tool.LabelText, ObjectLocation = new Point(10, 10).ToString(), ObjectSize = new Size(1, 1).ToString(), IsVisible = true });
            string font = null;

            // Switching to TTF previews the default ARIAL.TTF (after the notice); then another listed font is chosen.
            UiHelpers.EditOnCanvas(text, f =>
            {
                var fonts = Reflect.Field<ComboBox>(f, "comboBox_TTF");
                Reflect.Field<RadioButton>(f, "radioButton_TTF").Checked = true;
                Assert.Equal("ARIAL.TTF", fonts.Text);
                // The chosen font is any listed font other than the default, so the asserted
                // DownloadFont proves the choice was taken and not the default kept.
                font = fonts.Items.Cast<string>().First(n => n != "ARIAL.TTF");
                fonts.SelectedItem = font;
                Reflect.Click(f, "button_OK_Click");
            });

            var stored = (LabelTextObjectStructure)Stored(text);
            Assert.Equal(font, stored.DownloadFont);
            Assert.True(Parser.string2size(stored.ObjectSize).Width > 1);
            // The font file name is sent in double quotes inside the command.
            Assert.Contains("\"" + font + "\"", Encoding.UTF8.GetString(stored.ToTSPLCommand()));
        }

        [Fact]
        public void LabelBlock_NewTextAndWidthReachTheObjectAndItsBlockCommand()
        {
            var block = Place(1, new LabelBlockObjectStructure(true) { ObjectType = (int)Tool.LabelBlock, ObjectLocation = new Point(10, 20).ToString(), ObjectSize = new Size(100, 60).ToString(), FontTypeface = "3", X_Mul = 1, Y_Mul = 1 });

            // 25.4 mm at 203 dpi is 203 dots.
            UiHelpers.EditOnCanvas(block, f =>
            {
                Reflect.Field<TextBox>(f, "textBox_TextContent").Text = "Two words";
                Reflect.Field<TextBox>(f, "textBox_Width").Text = "25.4";
                Reflect.Click(f, "button_OK_Click");
            });

            // Only the width changes, from 100 to 203; the height stays 60. The BLOCK command
            // carries 203, 60 right after the position 10, 20.
            Assert.Equal(new Size(203, 60).ToString(), Stored(block).ObjectSize);
            Assert.Equal("BLOCK 10, 20, 203, 60, \"3\", 0, 1, 1, 0, 0, \"Two words\"\r\n", Encoding.UTF8.GetString(Stored(block).ToTSPLCommand()));
        }

        [Fact]
        public void PanelText_NewTextIsDrawnIntoTheObjectAsOneUndoStep()
        {
            var text = Place(0, new TextObjectStructure(true) { ObjectType = (int)Tool.Text, ObjectLocation = new Point(10, 20).ToString(), ObjectSize = new Size(1, 1).ToString(), TextContent = "A" });

            UiHelpers.EditOnCanvas(text, f =>
            {
                Reflect.Field<TextBox>(f, "textBox_Input").Text = "A longer text";
                Reflect.Click(f, "button_OK_Click");
            });

            Assert.Equal("A longer text", Stored(text).TextContent);
            // Panel text is kept as a drawn picture: BitmapData must decode to a bitmap of exactly
            // ObjectSize, wider than 50 pixels for the longer text.
            using (var drawn = new Bitmap(new MemoryStream(Stored(text).BitmapData)))
            {
                Assert.Equal(Parser.string2size(Stored(text).ObjectSize), drawn.Size);
                Assert.True(drawn.Width > 50);
            }
            // A single Undo brings back "A", so the edit was recorded as one step.
            UndoRedo.Undo();
            Assert.Equal("A", Stored(text).TextContent);
        }

        [Fact]
        public void PanelImage_NewSizeReachesTheObject()
        {
            byte[] png;
            // A blank 40x30 PNG serves as the image data, the same size as its ObjectSize.
            using (var picture = new Bitmap(40, 30))
            using (var stream = new MemoryStream())
            {
                picture.Save(stream, ImageFormat.Png);
                png = stream.ToArray();
            }
            var image = Place(0, new ImageObjectStructure(true) { ObjectType = (int)Tool.Image, ObjectLocation = new Point(10, 20).ToString(), ObjectSize = new Size(40, 30).ToString(), BitmapData = png, Scalable = true, IsVisible = true });

            UiHelpers.EditOnCanvas(image, f =>
            {
                Reflect.Field<TextBox>(f, "textBox_Width").Text = "80";
                Reflect.Field<TextBox>(f, "textBox_X").Text = "15";
                Reflect.Click(f, "button_OK_Click");
            });

            // Width 80 and X 15 were entered, while height 30 and Y 20 must stay as they were.
            Assert.Equal(new Size(80, 30).ToString(), Stored(image).ObjectSize);
            Assert.Equal(new Point(15, 20).ToString(), Stored(image).ObjectLocation);
        }

        [Fact]
        public void PanelBackground_ChosenColourBecomesThePanelsBackgroundAsOneUndoStep()
        {
            var form = UiHelpers.NewForm();

            UiHelpers.AnswerDialogs(() => Reflect.Click(form, "ribbonButton_Panel_Background_Click"), DialogResult.OK, null, f =>
            {
                Reflect.Field<Button>(f, "button_Color").BackColor = Color.Red;
                Reflect.Field<RadioButton>(f, "radioButton_Color").Checked = true;
                Reflect.Click(f, "button_OK_Click");
            });

            // BackgroundColor is compared with an ARGB int, so red is checked by value and not by
            // Color identity.
            Assert.Equal(Color.Red.ToArgb(), UndoRedo.GetCurrentState().Panels[0].BackgroundColor);
            // The edit enables the Undo button, and one Undo brings back white, the new project's
            // background.
            Assert.True(Reflect.Field<RibbonButton>(form, "ribbonButton_Undo").Enabled);
            UndoRedo.Undo();
            Assert.Equal(Color.White.ToArgb(), UndoRedo.GetCurrentState().Panels[0].BackgroundColor);
        }
    }
}
