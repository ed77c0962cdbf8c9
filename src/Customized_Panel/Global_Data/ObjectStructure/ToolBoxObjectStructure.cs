using Customized_Panel.Global_Data.ToolClass;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Xml.Serialization;

namespace Customized_Panel.Global_Data.ObjectStructure
{
    [Serializable]
    public partial class ToolBoxObjectStructure : BaseObjectStructure
    {
        [XmlAttribute]
        public int ButtonImageMode { get; set; }

        [XmlAttribute]
        public bool Bold { get; set; }

        [XmlAttribute]
        public bool Italic { get; set; }

        [XmlAttribute]
        public bool Underline { get; set; }

        [XmlAttribute]
        public bool StrikeThrough { get; set; }

        [XmlAttribute]
        public bool HasBorderColor { get; set; }

        [XmlAttribute]
        public string ImageBoxName { get; set; }

        /// <summary>
        /// These names are compared against ReferenceVariable, and index i must match index i in
        /// ImageBoxObjects.
        /// </summary>
        [XmlArray]
        [XmlArrayItem("String", typeof(string))]
        public List<string> ImageBoxObjectsName { get; set; }

        [XmlArray]
        [XmlArrayItem("ByteArray", typeof(byte[]))]
        public List<byte[]> ImageBoxObjects { get; set; }

        [XmlAttribute]
        public int ToolBoxObjectType { get; set; }

        [XmlAttribute]
        public string ReferenceVariable { get; set; }

        [XmlAttribute]
        public string Option1 { get; set; }

        [XmlAttribute]
        public string Option2 { get; set; }

        [XmlAttribute]
        public string Option3 { get; set; }

        [XmlAttribute]
        public string Option4 { get; set; }

        [XmlAttribute]
        public string Option5 { get; set; }

        [XmlAttribute]
        public bool QueryDB { get; set; }

        [XmlAttribute]
        public string DBNName { get; set; }

        [XmlAttribute]
        public string DBRowQuery { get; set; }

        [XmlAttribute]
        public string TextContent { get; set; } = "";

        /// <summary>
        /// Colours are stored as ARGB integers so they fit XML attributes.
        /// </summary>
        [XmlAttribute]
        public int TextColor { get; set; } = Color.White.ToArgb();

        [XmlAttribute]
        public int TextSize { get; set; } = 12;

        [XmlAttribute]
        public string FontTypeface { get; set; } = "Arial";

        [XmlAttribute]
        public bool HasBackgroundColor { get; set; } = true;

        [XmlAttribute]
        public int BackgroundColor { get; set; } = Color.FromArgb(255, 24, 88, 158).ToArgb();

        [XmlAttribute]
        public int BorderWidth { get; set; } = 1;

        [XmlAttribute]
        public int BorderColor { get; set; } = Color.Black.ToArgb();

        [XmlAttribute]
        public int Round { get; set; } = 5;

        [XmlAttribute]
        public int ImageBoxIndex { get; set; } = -1;

        /// <summary>
        /// Both lists start empty so that Count and the finalizer can use them without null checks.
        /// </summary>
        public ToolBoxObjectStructure()
        {
            ImageBoxObjectsName = new List<string>();
            ImageBoxObjects = new List<byte[]>();
        }

        public ToolBoxObjectStructure(bool NewID) : base(NewID)
        {
            ImageBoxObjectsName = new List<string>();
            ImageBoxObjects = new List<byte[]>();
        }

        /// <summary>
        /// Advances NextObjectID, takes it as ObjectID and names the image box from it. ID 7 gives
        /// IB7, whose files are IB7I0.BMP, IB7I1.BMP and so on.
        /// </summary>
        public override void GetNewID()
        {
            NextObjectID++;
            ObjectID = NextObjectID;
            ImageBoxName = "IB" + ObjectID;
        }

        ~ToolBoxObjectStructure()
        {
            BitmapData = new byte[0];
            ImageBoxObjectsName.Clear();
            ImageBoxObjectsName = null;
            ImageBoxObjects.Clear();
            ImageBoxObjects = null;
            GC.Collect();
        }

        public override object Clone()
        {
            return XmlSerializeFunction.XmlDeserialize<ToolBoxObjectStructure>(XmlSerializeFunction.XmlSerialize(this));
        }

        public byte[] ImageBoxToTSPLCommand()
        {
            string CommandString = "";

            // Only mode 3 produces output; every other mode returns an empty byte array.
            if (ButtonImageMode == 3)
            {
                Point objLocation = Parser.string2point(ObjectLocation);
                // Loops over the names, so one block is emitted per name whether or not an image
                // exists at that index.
                for (int i = 0; i < ImageBoxObjectsName.Count; i++)
                {
                    // For ReferenceVariable V, name A, index 0 and box IB7, this emits IF V="A"
                    // THEN, then DISPLAY x, y, "IB7I0.BMP", then ENDIF.
                    CommandString += "IF " + ReferenceVariable + "=\"" + ImageBoxObjectsName[i] + "\" THEN\r\n";
                    CommandString += "DISPLAY " + objLocation.X + ", " + objLocation.Y + ", \"" + ImageBoxName + "I" + i + ".BMP\"\r\n";
                    CommandString += "ENDIF\r\n";
                }
            }

            return System.Text.Encoding.UTF8.GetBytes(CommandString);
        }

        public byte[] toDownloadCommand()
        {
            byte[] downloadCommandArray = new byte[0];

            if (ButtonImageMode == 3)
            {
                Size objSize = Parser.string2size(ObjectSize);
                for (int i = 0; i < ImageBoxObjects.Count; i++)
                {
                    // Each image is decoded as 24 bpp and scaled to fit ObjectSize before
                    // encoding, so the file sent matches the size of the box.
                    using (Bitmap img = ImageTool.ScaleToFitRectangle_24bpp((Bitmap)ImageTool.ByteToImage_24bpp(ImageBoxObjects[i]), new Size(objSize.Width, objSize.Height)))
                    {
                        byte[] bitmapData;

                        using (MemoryStream ms = new MemoryStream())
                        {
                            img.Save(ms, ImageFormat.Bmp);
                            // Saving leaves the stream at its end, so it must be rewound before
                            // Read can copy the bytes out.
                            ms.Position = 0;
                            bitmapData = new byte[ms.Length];
                            ms.Read(bitmapData, 0, Convert.ToInt32(ms.Length));
                            ms.Flush();
                        }

                        // The length field is the BMP byte count. The raw bytes follow the comma
                        // directly, and a CRLF closes the entry.
                        string txtOutput = "DOWNLOAD F,\"" + ImageBoxName + "I" + i + ".BMP\", " + bitmapData.Length + ",";

                        // Concat builds a new array on each pass, keeping the order header, data,
                        // CRLF for image 0, then the same for image 1 and onward.
                        downloadCommandArray = downloadCommandArray.Concat(System.Text.Encoding.UTF8.GetBytes(txtOutput)).Concat(bitmapData).Concat(System.Text.Encoding.UTF8.GetBytes("\r\n")).ToArray();
                        GC.Collect();
                    }
                }
            }

            return downloadCommandArray;
        }

        public void SaveToLocalFolder(string file_path)
        {
            if (ButtonImageMode == 3)
            {
                Size objSize = Parser.string2size(ObjectSize);
                for (int i = 0; i < ImageBoxObjects.Count; i++)
                {
                    using (Bitmap img = ImageTool.ScaleToFitRectangle_24bpp((Bitmap)ImageTool.ByteToImage_24bpp(ImageBoxObjects[i]), new Size(objSize.Width, objSize.Height)))
                    {
                        // An empty path skips the write, but each image is still decoded and
                        // scaled.
                        if (!file_path.Equals(""))
                            img.Save(file_path + "\\" + ImageBoxName + "I" + i + ".BMP", ImageFormat.Bmp);
                    }
                    GC.Collect();
                }
            }
        }
    }
}
