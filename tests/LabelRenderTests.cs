using System.Drawing;
using Customized_Panel;
using Customized_Panel.Global_Data;
using Customized_Panel.Global_Data.ObjectStructure;
using Xunit;

namespace Tests
{
    public class LabelRenderTests
    {
        /// <summary>
        /// Redraws one built-in-font text object the way PanelLabelStructure.ChangeDPI does (at 203
        /// dpi the multipliers stay as they are) and returns the size it stores.
        /// </summary>
        static Size RenderText(string text, int xMul, int yMul)
        {
            var label = new PanelLabelStructure(new Size(800, 600));
            var text_object = new LabelTextObjectStructure
            {
                ObjectType = (int)ObjectType.LabelText,
                FontTypeface = "3",
                PreviewText = text,
                X_Mul = xMul,
                Y_Mul = yMul
            };
            label.Objects.Add(text_object);
            label.ChangeDPI(203);
            Assert.NotEmpty(text_object.BitmapData);
            return Parser.string2size(text_object.ObjectSize);
        }

        [Fact]
        public void ChangeDPI_TextBitmapGrowsWithContentAndMultipliers()
        {
            Size two = RenderText("AB", 1, 1);
            Size four = RenderText("ABCD", 1, 1);
            Size enlarged = RenderText("AB", 2, 3);

            Assert.True(four.Width > two.Width);
            Assert.Equal(two.Height, four.Height);
            Assert.True(enlarged.Width > two.Width);
            Assert.True(enlarged.Height > two.Height);
        }
    }
}
