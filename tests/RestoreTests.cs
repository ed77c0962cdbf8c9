/*
 * Feeds TSPL scripts as UTF-8 bytes to the main form's private RestoreFromFile and checks what
 * lands in the current project's first label. The tests cover the label size and direction, the
 * objects built from TEXT, BARCODE and BOX commands, and expressions evaluated before an object is
 * built. Restore builds a fresh form on the label page each time. The last test writes an ellipse
 * with the program's own ToTSPLCommand and reads it back.
 */
using System.Linq;
using System.Reflection;
using System.Text;
using Customized_Panel;
using Customized_Panel.Global_Data;
using Customized_Panel.Global_Data.Key;
using Customized_Panel.Global_Data.ObjectStructure;
using Xunit;
using MainForm = Customized_Panel.Customized_Panel;

namespace Tests
{
    /// <summary>"Restore from File": the form's RestoreFromFile reads a TSPL script into the current label.</summary>
    public class RestoreTests
    {
        static PanelLabelStructure Restore(string script)
        {
            var form = UiHelpers.NewForm(1);
            // Any message box raised during the restore is answered, so the call cannot block the
            // test.
            UiHelpers.AnswerDialogs(() => Reflect.Call(form, "RestoreFromFile", Encoding.UTF8.GetBytes(script)));
            return UndoRedo.GetCurrentState().Labels[0];
        }

        [Fact]
        public void Script_RestoresSizeAndObjects_SkipsUnknownCommands_AndUndoesInOneStep()
        {
            var label = Restore("SIZE 400 dot, 240 dot\r\nGAP 2 mm, 0 mm\r\nDIRECTION 0\r\nCLS\r\n" +
                                "TEXT 10, 20, \"3\", 0, 1, 1, 0, \"HELLO\"\r\n" +
                                "BARCODE 30, 60, \"39\", 100, 1, 90, 4, 10, 0, \"ABC\"\r\n" +
                                "NOSUCHCOMMAND 1, 2\r\n" +
                                "BOX 5, 6, 105, 56, 3\r\n" +
                                "PRINT 1, 1\r\n");

            Assert.Equal("{Width=400, Height=240}", label.ObjectSize);
            Assert.Equal(0, label.LabelDirection);
            // GAP, DIRECTION, CLS and PRINT build no object, and NOSUCHCOMMAND is skipped, which
            // leaves three objects.
            Assert.Equal(3, label.Objects.Count);

            var text = Assert.IsType<LabelTextObjectStructure>(label.Objects[0]);
            Assert.Equal("{X=10,Y=20}", text.ObjectLocation);
            Assert.Equal("3", text.FontTypeface);
            Assert.Equal("HELLO", text.TextContent);

            var barcode = Assert.IsType<LabelBarcodeObjectStructure>(label.Objects[1]);
            Assert.Equal(6, barcode.BarcodeType);
            // The regenerated command equals the input line, so every barcode field survives the
            // round trip.
            Assert.Equal("BARCODE 30, 60, \"39\", 100, 1, 90, 4, 10, 0, \"ABC\"\r\n", Encoding.UTF8.GetString(barcode.ToTSPLCommand()));

            var box = Assert.IsType<ShapeObjectStructure>(label.Objects[2]);
            Assert.Equal((int)ViewObject.PaintToolType.Rectangle, box.ObjectType);
            Assert.Equal("{X=5,Y=6}", box.ObjectLocation);
            // BOX gives two corners: 105 - 5 = 100 wide and 56 - 6 = 50 high.
            Assert.Equal("{Width=100, Height=50}", box.ObjectSize);
            Assert.Equal(3, box.BorderWidth);

            // One Undo empties the label, which shows that the whole restore was recorded as a
            // single step.
            UndoRedo.Undo();
            Assert.Empty(UndoRedo.GetCurrentState().Labels[0].Objects);
        }

        [Fact]
        public void Expressions_AreEvaluatedBeforeTheObjectIsBuilt()
        {
            // N is set to 4 and later to 3, and each TEXT line uses the value current at that
            // point in the script.
            var label = Restore("N = 4\r\nCLS\r\nTEXT 10, 10, \"3\", 0, 1, 1, STR$(1+2)\r\n" +
                                "TEXT 10, N + 30, \"3\", 0, 1, 1, \"A\" + LEFT$(\"BCD\", 2)\r\n" +
                                "TEXT 10, 60, \"3\", 0, 1, 1, STR$(STRCOMP(\"a\", \"b\")) + MID$(\"abcd\", 1, 4) + STR$(INSTR(2, \"abc\", \"x\"))\r\n" +
                                "N = 3\r\nTEXT 10, 2 + N * 10, \"3\", 0, 1, 1, \"D\"\r\n");

            // STR$(1+2) gives "3", "A" + LEFT$("BCD", 2) gives "ABC", STRCOMP("a", "b") gives -1,
            // MID$("abcd", 1, 4) gives "abcd", and INSTR finds no "x", giving 0.
            Assert.Equal(new[] { "3", "ABC", "-1abcd0", "D" }, label.Objects.Cast<LabelTextObjectStructure>().Select(t => t.TextContent));
            // N + 30 with N = 4 gives Y = 34, and 2 + N * 10 with N = 3 gives 32, so * binds
            // tighter than +.
            Assert.Equal("{X=10,Y=34}", label.Objects[1].ObjectLocation);
            Assert.Equal("{X=10,Y=32}", label.Objects[3].ObjectLocation);
        }

        [Fact]
        public void Ellipse_AsTheProgramWritesIt_IsRestoredAtItsXAndY()
        {
            var ellipse = new ShapeObjectStructure(true)
            {
                ObjectType = (int)ViewObject.PaintToolType.Ellipse, ObjectLocation = "{X=120,Y=200}", ObjectSize = "{Width=100, Height=60}", BorderWidth = 2
            };
            // The script line comes from ToTSPLCommand itself, so the test follows whatever format
            // the writer produces.
            string line = Encoding.UTF8.GetString(ellipse.ToTSPLCommand());
            var label = Restore("CLS\r\n" + line);

            var restored = Assert.IsType<ShapeObjectStructure>(label.Objects.Single());
            Assert.Equal((int)ViewObject.PaintToolType.Ellipse, restored.ObjectType);
            Assert.Equal("{X=120,Y=200}", restored.ObjectLocation);
            // Writing the restored object again yields the same line, so its type, location, size
            // and border width all round-trip.
            Assert.Equal(line, Encoding.UTF8.GetString(restored.ToTSPLCommand()));
        }
    }
}
