/*
 * Offers XmlSerializer helpers that turn objects into and out of strings, XDocument and
 * XmlDocument, plus diffgram creation and patching through XmlDiffPatch. The serialize methods are
 * extension methods that use the object's runtime type. They catch every exception, print its
 * stack trace and return null, "" or an empty document. The deserialize methods use typeof(T) and
 * let exceptions reach the caller. GenerateDiffGram writes the differences between two XML
 * documents as a diffgram string, and PatchUp applies such a string to a base document, using
 * GenerateStreamFromString to read it.
 */
using Microsoft.Win32;
using Microsoft.XmlDiffPatch;
using System;
using System.IO;
using System.Linq;
using System.Management;
using System.Text;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Serialization;

namespace Customized_Panel.Global_Data.ToolClass
{
    public static class XmlSerializeFunction
    {
        //XDocument
        /// <summary>
        /// XML Deserialize XDocument to <T> object
        /// </summary>
        public static T XmlDeserialize_XDocument<T>(XDocument doc)
        {
            // Uses typeof(T), so the root element must match the serialized form of T or
            // Deserialize throws.
            XmlSerializer xs = new XmlSerializer(typeof(T));

            // Reads from doc.Root, so a document without a root element fails here with a
            // NullReferenceException.
            using (var reader = doc.Root.CreateReader())
            {
                return (T)xs.Deserialize(reader);
            }
        }

        /// <summary>
        /// XMLserialize <T> object to XDocument
        /// </summary>
        public static XDocument XmlSerialize_XDocument<T>(this T obj)
        {
            try
            {
                // Uses obj.GetType() rather than typeof(T), so a derived object passed as its base
                // type is written with its own type; a null obj throws inside the try and yields
                // null.
                XmlSerializer xs = new XmlSerializer(obj.GetType());
                XDocument document = new XDocument();

                using (var writer = document.CreateWriter())
                    xs.Serialize(writer, obj);

                return document;
            }
            catch (Exception Err)
            {
                Console.WriteLine(Err.StackTrace);
            }
            // Reached only after a caught failure, so callers must handle a null result.
            return null;
        }


        //String
        /// <summary>
        /// XML Deserialize XString to <T> object
        /// </summary>
        /// <param name="toDeserialize">xml file string</param>
        public static T XmlDeserialize<T>(string toDeserialize)
        {
            XmlSerializer xmlSerializer = new XmlSerializer(typeof(T));
            using (StringReader textReader = new StringReader(toDeserialize))
            {
                return (T)xmlSerializer.Deserialize(textReader);
            }
        }

        /// <summary>
        /// XMLserialize <T> object to String
        /// </summary>
        /// <returns>xml string</returns>
        public static string XmlSerialize<T>(this T obj)
        {
            try
            {
                // As in XmlSerialize_XDocument, this uses the runtime type, and a null obj ends up
                // in the catch.
                XmlSerializer xmlSerializer = new XmlSerializer(obj.GetType());
                using (StringWriter textWriter = new StringWriter())
                {
                    xmlSerializer.Serialize(textWriter, obj);
                    return textWriter.ToString();
                }
            }
            catch (Exception Err)
            {
                Console.WriteLine(Err.StackTrace);
            }
            // Failure returns an empty string, which XmlDeserialize cannot read back and throws
            // on.
            return "";
        }


        //XmlDocument
        /// <summary>
        /// XML Deserialize XmlDocument to <T> object
        /// </summary>
        public static T XmlDeserialize_XmlDocument<T>(XmlDocument toDeserialize)
        {
            XmlSerializer xs = new XmlSerializer(typeof(T));

            // InnerXml gives the whole document markup, including any declaration, which the
            // serializer then parses.
            using (StringReader textReader = new StringReader(toDeserialize.InnerXml))
            {
                return (T)xs.Deserialize(textReader);
            }
        }

        /// <summary>
        /// XMLserialize <T> object to XmlDocument
        /// </summary>
        public static XmlDocument XmlSerialize_XmlDocument<T>(this T obj)
        {
            // The document is created before the try, so a failure returns an empty XmlDocument
            // rather than null.
            XmlDocument document = new XmlDocument();
            try
            {
                XmlSerializer xs = new XmlSerializer(obj.GetType());
                using (StringWriter textWriter = new StringWriter())
                {
                    xs.Serialize(textWriter, obj);
                    document.LoadXml(textWriter.ToString());
                }
                return document;
            }
            catch (Exception Err)
            {
                Console.WriteLine(Err.StackTrace);
            }
            return document;
        }
        

        /// <summary>
        /// Returns the object difference (diff gram) from the two objects
        /// </summary>
        public static string GenerateDiffGram(string basefile, string newFile)
        {
            Encoding unicode = Encoding.UTF8;
            MemoryStream ms = new MemoryStream();
            XmlWriter diffWriter = new XmlTextWriter(ms, unicode);
            XmlDocument document1 = new XmlDocument();
            document1.LoadXml(basefile);

            XmlDocument document2 = new XmlDocument();
            document2.LoadXml(newFile);
            
            // Namespace and prefix differences are ignored, so documents that differ only in them
            // compare as equal; the Fast algorithm is used for the comparison.
            XmlDiffOptions options = XmlDiffOptions.IgnoreNamespaces |
                                        XmlDiffOptions.IgnorePrefixes;

            XmlDiff diff = new XmlDiff(options);
            diff.Algorithm = XmlDiffAlgorithm.Fast;
            // Compare writes the diffgram into diffWriter, which fills ms; nothing reaches the
            // array until the Flush below.
            diff.Compare(document1, document2, diffWriter);
            diffWriter.Flush();

            // The buffer is read before the writer is closed; the flush above puts output the
            // writer still holds into the array.
            string outputDiffFile = System.Text.Encoding.UTF8.GetString(ms.ToArray());


            ms.Close();
            diffWriter.Close();
            return outputDiffFile;
        }


        /// <summary>
        /// Returns the object difference (diff gram) from the two objects
        /// </summary>
        public static string GenerateDiffGram(XmlDocument xmlDocument1, XmlDocument xmlDocument2)
        {
            // Does the same as the string overload, but takes already parsed documents, so the
            // caller's documents are only read here.
            Encoding unicode = Encoding.UTF8;
            MemoryStream ms = new MemoryStream();
            XmlWriter diffWriter = new XmlTextWriter(ms, unicode);

            XmlDiffOptions options = XmlDiffOptions.IgnoreNamespaces |
                                        XmlDiffOptions.IgnorePrefixes;

            XmlDiff diff = new XmlDiff(options);
            diff.Algorithm = XmlDiffAlgorithm.Fast;
            diff.Compare(xmlDocument1, xmlDocument2, diffWriter);
            diffWriter.Flush();

            string outputDiffFile = System.Text.Encoding.UTF8.GetString(ms.ToArray());

            ms.Close();
            diffWriter.Close();
            return outputDiffFile;
        }

        /// <summary>
        /// Returned the object after applying the diff gram
        /// </summary>
        public static string PatchUp(string baseFile, string diffGramFile)
        {
            string str = "";
            // The base document is parsed before the diffgram is opened, so malformed base XML
            // throws before any patching.
            XmlDocument xmlDoc = new XmlDocument(new NameTable());
            xmlDoc.LoadXml(baseFile);
            using (Stream Diffstream = GenerateStreamFromString(diffGramFile))
            {
                // Setting XmlResolver to null stops the diffgram reader from resolving external
                // DTDs or entities.
                XmlTextReader diffGram = new XmlTextReader(Diffstream);
                diffGram.XmlResolver = null;

                XmlPatch xmlPatch = new XmlPatch();
                
                // Patch changes xmlDoc in place, so InnerXml read afterwards is the patched
                // markup.
                xmlPatch.Patch(xmlDoc, diffGram);
                str = xmlDoc.InnerXml;
                diffGram.Close();
            }
            return str;
        }

        /// <summary>
        /// Returned the object after applying the diff gram
        /// </summary>
        public static XmlDocument PatchUp(XmlDocument baseFile, string diffGramFile)
        {
            // Patches the caller's document in place and returns that same instance, not a copy.
            using (Stream Diffstream = GenerateStreamFromString(diffGramFile))
            {
                XmlTextReader diffGram = new XmlTextReader(Diffstream);
                diffGram.XmlResolver = null;

                XmlPatch xmlPatch = new XmlPatch();

                xmlPatch.Patch(baseFile, diffGram);
                diffGram.Close();
            }
            return baseFile;
        }
        

        /// <summary>
        /// Transfer string to a stream object.
        /// </summary>
        /// <returns>stream object</returns>
        public static Stream GenerateStreamFromString(string s)
        {
            // The writer is flushed but not disposed, because disposing it would close the stream;
            // the position reset lets readers start at the first byte, and the caller owns the
            // stream (PatchUp disposes it with using).
            MemoryStream stream = new MemoryStream();
            StreamWriter writer = new StreamWriter(stream);
            writer.Write(s);
            writer.Flush();
            stream.Position = 0;
            return stream;
        }
    }


}
