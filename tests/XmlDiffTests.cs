using System.Drawing;
using System.Xml;
using Customized_Panel.Global_Data.ObjectStructure;
using Customized_Panel.Global_Data.ToolClass;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The undo history stores diffgrams between serialized pages (XmlSerializeFunction); patching
    /// the older page must give back exactly the newer one.
    /// </summary>
    public class XmlDiffTests
    {
        static string Normalized(string xml)
        {
            var doc = new XmlDocument();
            doc.LoadXml(xml);
            return doc.InnerXml;
        }

        [Fact]
        public void DiffGram_PatchesThePreviousPageIntoTheCurrentOne()
        {
            var page = new PanelLabelStructure(new Size(400, 300)) { ObjectName = "Label0" };
            string before = XmlSerializeFunction.XmlSerialize(page);
            page.ObjectName = "Label <A> & \"B\"";
            page.Objects.Add(new ShapeObjectStructure(true) { ObjectLocation = "{X=5,Y=6}" });
            page.Objects.Add(new TextObjectStructure(true) { TextContent = "Zürich\r\nline 2" });
            string after = XmlSerializeFunction.XmlSerialize(page);

            string diff = XmlSerializeFunction.GenerateDiffGram(before, after);
            string patched = XmlSerializeFunction.PatchUp(before, diff);

            Assert.Equal(Normalized(after), patched);
            var back = XmlSerializeFunction.XmlDeserialize<PanelLabelStructure>(patched);
            Assert.Equal("Label <A> & \"B\"", back.ObjectName);
            Assert.Equal("Zürich\r\nline 2", ((TextObjectStructure)back.Objects[1]).TextContent);
        }

        [Fact]
        public void DiffGrams_ReplayedOnTheBaseDocument_GiveEachLaterState()
        {
            // As PanelLabelStructure.UpdateCurrentState does: base document, then every diff in turn.
            var page = new PanelLabelStructure(new Size(400, 300)) { ObjectName = "Panel1" };
            XmlDocument baseState = XmlSerializeFunction.XmlSerialize_XmlDocument(page);
            string s0 = XmlSerializeFunction.XmlSerialize(page);
            page.Objects.Add(new ShapeObjectStructure(true));
            string s1 = XmlSerializeFunction.XmlSerialize(page);
            page.Objects.RemoveAt(0);
            page.BackgroundColor = Color.Red.ToArgb();
            string s2 = XmlSerializeFunction.XmlSerialize(page);
            string[] diffs = { XmlSerializeFunction.GenerateDiffGram(s0, s1), XmlSerializeFunction.GenerateDiffGram(s1, s2) };

            XmlDocument current = (XmlDocument)baseState.Clone();
            current = XmlSerializeFunction.PatchUp(current, diffs[0]);
            Assert.Equal(Normalized(s1), current.InnerXml);
            current = XmlSerializeFunction.PatchUp(current, diffs[1]);
            Assert.Equal(Normalized(s2), current.InnerXml);
            Assert.Equal(Color.Red.ToArgb(), XmlSerializeFunction.XmlDeserialize_XmlDocument<PanelLabelStructure>(current).BackgroundColor);

            // A diffgram between equal pages changes nothing.
            Assert.Equal(Normalized(s2), XmlSerializeFunction.PatchUp(s2, XmlSerializeFunction.GenerateDiffGram(s2, s2)));
        }
    }
}
