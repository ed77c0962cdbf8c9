/*
 * Round-trips an edited page through XmlSerializeFunction's diffgram functions. The page is
 * serialized before and after edits, and the diff is applied to the old text. The result must
 * equal the new text and deserialize back to the edited values.
 */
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
        /// <summary>
        /// Reparses and re-emits the XML, so the comparison does not depend on the serializer's
        /// whitespace or declaration.
        /// </summary>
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
            // Markup characters, a non-ASCII letter and a CRLF inside text check that escaping and
            // newlines survive diffing and patching.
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
    }
}
