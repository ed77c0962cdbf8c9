// Stand-in for Microsoft.XmlDiffPatch (XmlDiffPatch.dll): XmlDiff writes a diffgram between two XML
// documents and XmlPatch applies it to the first one. Used by the undo/redo history
// (XmlSerializeFunction.GenerateDiffGram / PatchUp, PanelLabelStructure).
//
// Diffgram format (own, simple): <xmldiff> holds one <replace path="i/j/k"> per node of the source
// that has to be replaced; the path is the list of child positions from the document node down.
// Inside it, a <node> element carries the namespace declarations in scope at that place in the
// changed document and, as its only child, the new node. When the documents differ at document
// level (declaration, document type or number of top-level nodes), a single <document> element
// carries the whole changed document as text.
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;

namespace Microsoft.XmlDiffPatch
{
    [Flags]
    public enum XmlDiffOptions
    {
        /// <summary>Element and attribute names are compared without their namespace.</summary>
        IgnoreNamespaces = 1,
        /// <summary>Element and attribute names are compared without their prefix.</summary>
        IgnorePrefixes = 2,
    }

    public enum XmlDiffAlgorithm
    {
        /// <summary>Compares the two trees node by node, position by position.</summary>
        Fast,
    }

    public class XmlDiff
    {
        internal const string XmlnsUri = "http://www.w3.org/2000/xmlns/";
        private readonly XmlDiffOptions options;

        public XmlDiff(XmlDiffOptions options)
        {
            this.options = options;
        }

        public XmlDiffAlgorithm Algorithm { get; set; }

        /// <summary>
        /// Writes the diffgram that turns sourceNode into changedNode (both documents) and flushes
        /// the writer. Returns true when the two are equal, that is when the diffgram is empty.
        /// </summary>
        public bool Compare(XmlNode sourceNode, XmlNode changedNode, XmlWriter diffgramWriter)
        {
            diffgramWriter.WriteStartElement("xmldiff");
            bool same;
            if (!SameDocumentLevel(sourceNode, changedNode))
            {
                diffgramWriter.WriteStartElement("document");
                diffgramWriter.WriteString(changedNode.OuterXml);
                diffgramWriter.WriteEndElement();
                same = false;
            }
            else
            {
                same = CompareChildren(sourceNode, changedNode, "", diffgramWriter);
            }
            diffgramWriter.WriteEndElement();
            diffgramWriter.Flush();
            return same;
        }

        private bool SameDocumentLevel(XmlNode a, XmlNode b)
        {
            if (a.ChildNodes.Count != b.ChildNodes.Count)
                return false;
            for (int i = 0; i < a.ChildNodes.Count; i++)
            {
                XmlNode x = a.ChildNodes[i], y = b.ChildNodes[i];
                if (x.NodeType != y.NodeType)
                    return false;
                if ((x.NodeType == XmlNodeType.XmlDeclaration || x.NodeType == XmlNodeType.DocumentType) && x.OuterXml != y.OuterXml)
                    return false;
            }
            return true;
        }

        private bool CompareChildren(XmlNode a, XmlNode b, string path, XmlWriter w)
        {
            bool same = true;
            for (int i = 0; i < a.ChildNodes.Count; i++)
            {
                XmlNode x = a.ChildNodes[i], y = b.ChildNodes[i];
                string childPath = path.Length == 0 ? i.ToString() : path + "/" + i;
                if (SameNode(x, y) && x.ChildNodes.Count == y.ChildNodes.Count)
                {
                    if (!CompareChildren(x, y, childPath, w))
                        same = false;
                }
                else
                {
                    WriteReplace(y, childPath, w);
                    same = false;
                }
            }
            return same;
        }

        /// <summary>Compares two nodes without their children.</summary>
        private bool SameNode(XmlNode x, XmlNode y)
        {
            if (x.NodeType != y.NodeType)
                return false;
            switch (x.NodeType)
            {
                case XmlNodeType.Element:
                    if (!SameName(x, y))
                        return false;
                    List<XmlAttribute> ax = Attributes(x), ay = Attributes(y);
                    if (ax.Count != ay.Count)
                        return false;
                    foreach (XmlAttribute attr in ax)
                    {
                        if (!ay.Exists(other => SameName(attr, other) && other.Value == attr.Value))
                            return false;
                    }
                    return true;
                case XmlNodeType.XmlDeclaration:
                case XmlNodeType.DocumentType:
                    return x.OuterXml == y.OuterXml;
                default:
                    return x.Name == y.Name && x.Value == y.Value;
            }
        }

        private bool SameName(XmlNode x, XmlNode y)
        {
            if (x.LocalName != y.LocalName)
                return false;
            if ((options & XmlDiffOptions.IgnoreNamespaces) == 0 && x.NamespaceURI != y.NamespaceURI)
                return false;
            return (options & (XmlDiffOptions.IgnorePrefixes | XmlDiffOptions.IgnoreNamespaces)) != 0 || x.Prefix == y.Prefix;
        }

        /// <summary>The attributes that count: namespace declarations only when namespaces count.</summary>
        private List<XmlAttribute> Attributes(XmlNode element)
        {
            List<XmlAttribute> list = new List<XmlAttribute>();
            foreach (XmlAttribute attr in element.Attributes)
            {
                if (attr.NamespaceURI == XmlnsUri && (options & XmlDiffOptions.IgnoreNamespaces) != 0)
                    continue;
                list.Add(attr);
            }
            return list;
        }

        private static void WriteReplace(XmlNode newNode, string path, XmlWriter w)
        {
            w.WriteStartElement("replace");
            w.WriteAttributeString("path", path);

            // Declares in <node> what is in scope at this place, so the new node is written (and
            // later read) without adding declarations of its own.
            Dictionary<string, string> scope = new Dictionary<string, string>();
            for (XmlNode parent = newNode.ParentNode; parent != null && parent.NodeType == XmlNodeType.Element; parent = parent.ParentNode)
            {
                foreach (XmlAttribute attr in parent.Attributes)
                {
                    if (attr.NamespaceURI != XmlnsUri)
                        continue;
                    string prefix = attr.Prefix == "xmlns" ? attr.LocalName : "";
                    if (!scope.ContainsKey(prefix))
                        scope.Add(prefix, attr.Value);
                }
            }
            string defaultNs;
            scope.TryGetValue("", out defaultNs);
            w.WriteStartElement("node", defaultNs ?? "");
            foreach (KeyValuePair<string, string> ns in scope)
            {
                if (ns.Key.Length > 0)
                    w.WriteAttributeString("xmlns", ns.Key, XmlnsUri, ns.Value);
            }
            newNode.WriteTo(w);
            w.WriteEndElement();
            w.WriteEndElement();
        }
    }

    public class XmlPatch
    {
        /// <summary>Applies a diffgram written by XmlDiff.Compare to the document it was made from.</summary>
        public void Patch(XmlDocument sourceDoc, XmlReader diffgram)
        {
            diffgram.MoveToContent();
            if (diffgram.IsEmptyElement)
                return;
            diffgram.Read();
            while (diffgram.MoveToContent() == XmlNodeType.Element)
            {
                if (diffgram.LocalName == "document")
                {
                    string text = diffgram.ReadElementContentAsString();
                    bool preserve = sourceDoc.PreserveWhitespace;
                    sourceDoc.PreserveWhitespace = true;
                    sourceDoc.Load(new XmlTextReader(new StringReader(text)) { XmlResolver = null });
                    sourceDoc.PreserveWhitespace = preserve;
                }
                else
                {
                    XmlNode target = sourceDoc;
                    foreach (string step in diffgram.GetAttribute("path").Split('/'))
                        target = target.ChildNodes[int.Parse(step)];
                    diffgram.Read();
                    diffgram.MoveToContent();
                    XmlNode holder = sourceDoc.ReadNode(diffgram);
                    XmlNode newNode = holder.RemoveChild(holder.FirstChild);
                    target.ParentNode.ReplaceChild(newNode, target);
                    diffgram.MoveToContent();
                    diffgram.ReadEndElement();
                }
            }
        }
    }
}
