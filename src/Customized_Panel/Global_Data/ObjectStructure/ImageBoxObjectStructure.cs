using Customized_Panel.Global_Data.ToolClass;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace Customized_Panel.Global_Data.ObjectStructure
{
    [Serializable]
    public class ImageBoxObjectStructure : BaseObjectStructure
    {
        [XmlAttribute]
        public int ImageBoxIndex { get; set; } = -1;
        
        [XmlAttribute]
        public string ImageBoxName { get; set; }


        /// <summary>
        /// Each entry is the value ReferenceVariable is compared against to print the image at the
        /// same index in ImageBoxObjects; ToTSPLCommand loops over this list while the download and
        /// save methods loop over the image list, so the two counts must match.
        /// </summary>
        [XmlArray]
        [XmlArrayItem(ElementName = "String", Type = typeof(string))]
        public List<string> ImageBoxObjectsName { get; set; }

        [XmlArray]
        [XmlArrayItem(ElementName = "ByteArray", Type = typeof(Byte[]))]
        public List<Byte[]> ImageBoxObjects { get; set; }
        
        /// <summary>
        /// Printer variable tested in every IF line that ToTSPLCommand emits; it defaults to
        /// "STR0$".
        /// </summary>
        [XmlAttribute]
        public string ReferenceVariable { get; set; } = "STR0$";



        /// <summary>
        /// Both constructors create empty lists, so the command methods start from lists rather
        /// than null; XmlSerializer also needs this parameterless constructor.
        /// </summary>
        public ImageBoxObjectStructure() : base()
        {
            ImageBoxObjectsName = new List<string>();
            ImageBoxObjects = new List<byte[]>();
        }

        public ImageBoxObjectStructure(bool NewID) : base(NewID)
        {
            ImageBoxObjectsName = new List<string>();
            ImageBoxObjects = new List<byte[]>();
        }

        /// <summary>
        /// Takes the next value of the NextObjectID counter and derives the name from it, e.g. ID 7
        /// gives "IB7", so its images download as IB7I0.PNG, IB7I1.PNG and so on.
        /// </summary>
        public override void GetNewID()
        {
            NextObjectID++;
            this.ObjectID = NextObjectID;
            ImageBoxName = "IB" + ObjectID;
        }


        ~ImageBoxObjectStructure()
        {
            this.BitmapData = new byte[0];
            this.ImageBoxObjectsName.Clear();
            this.ImageBoxObjectsName = null;
            this.ImageBoxObjects.Clear();
            this.ImageBoxObjects = null;
            GC.Collect();
        }


        //Clone yourself
        public override Object Clone()
        {
            // Copies by writing this object to an XML string and reading it back, so the copy
            // holds only what XmlSerializer writes; if serialization fails, XmlSerialize returns
            // "" and this deserialize throws.
            ImageBoxObjectStructure newBaseObject = XmlSerializeFunction.XmlDeserialize<ImageBoxObjectStructure>(XmlSerializeFunction.XmlSerialize<ImageBoxObjectStructure>(this));
            return newBaseObject;
        }

        /// <summary>
        /// Generate TSPL command (the image data needs to be downloaded separately)
        /// </summary>
        /// <returns>TSPL command</returns>
        public override Byte[] ToTSPLCommand()
        {
            string fileFormat = "";

           

            // Every image uses the same location; the printer draws whichever block's condition
            // matches, and it draws more than one if two names are equal.
            Point _point = Parser.string2point(ObjectLocation);

            for (int i = 0 ; i < ImageBoxObjectsName.Count; i++)
            {
                // Example: variable STR0$, name "A", i 0, name IB7, point (10,20) give the lines
                // IF STR0$="A" THEN, PUTPNG 10, 20, "IB7I0.PNG", ENDIF.
                fileFormat += $"IF {ReferenceVariable}=\"{ImageBoxObjectsName[i]}\" THEN\r\n";
                fileFormat += "PUTPNG " + _point.X + ", " + _point.Y + ", \"" + ImageBoxName + "I" + i.ToString() + ".PNG\"\r\n";
                fileFormat += "ENDIF\r\n";
            }
            return Encoding.UTF8.GetBytes(fileFormat);
        }


        public byte[] toDownloadCommand()
        {
            List<Byte> output = new List<byte>();
            Size _size = Parser.string2size(ObjectSize);

            for (int i = 0; i < ImageBoxObjects.Count; i++)
            {
                // Decodes the stored bytes, scales the image to fit ObjectSize, thresholds it to
                // monochrome at 127, then clones it to 1bpp, so the PNG sent is a one-bit image.
                using (System.Drawing.Bitmap _newImage = ImageTool.ScaleToFitRectangle((Bitmap)ImageTool.ByteToImage(ImageBoxObjects[i]), new Size(_size.Width, _size.Height)))
                using (System.Drawing.Bitmap _newBitmap = ImageTool.CreateMonochromeImage_Fast(_newImage, false, 127, true))
                using (Bitmap _newpngBitmap = _newBitmap.Clone(new Rectangle(0, 0, _newBitmap.Width, _newBitmap.Height), PixelFormat.Format1bppIndexed))
                using (MemoryStream _mstream = new MemoryStream())
                {
                    _newpngBitmap.Save(_mstream, ImageFormat.Png);
                    Byte[] _png = _mstream.ToArray();
                    // The header gives the PNG byte count, e.g. DOWNLOAD F,"IB7I0.PNG", 1234,
                    // followed at once by the raw PNG bytes and CRLF.
                    string _header = string.Format("DOWNLOAD F,\"{0}I{1}.PNG\", {2},", ImageBoxName, i, _png.Length);
                    output.AddRange(Encoding.UTF8.GetBytes(_header));
                    output.AddRange(_png);
                    output.AddRange(Encoding.UTF8.GetBytes("\r\n"));
                }
            }
            return output.ToArray();


        }


        /// <summary>
        /// Generate PNG file and save in the folder
        /// </summary>
        /// <param name="file_path">File path</param>
        public void SaveToLocalFolder(string file_path)
        {
            Size _size = Parser.string2size(ObjectSize);

            for(int i = 0; i < ImageBoxObjects.Count; i++)
            {
                System.Drawing.Bitmap _newImage = ImageTool.ScaleToFitRectangle((Bitmap)ImageTool.ByteToImage(ImageBoxObjects[i]), new Size(_size.Width, _size.Height));
                using (System.Drawing.Bitmap _newBitmap = ImageTool.CreateMonochromeImage_Fast(_newImage, false, 127, true))
                {
                    _newImage.Dispose();
                    GC.Collect();
                    Bitmap _newpngBitmap = _newBitmap.Clone(new Rectangle(0, 0, _newBitmap.Width, _newBitmap.Height), PixelFormat.Format1bppIndexed);


                    _newBitmap.Dispose();
                    GC.Collect();
                    // An empty path skips the save, but the conversion still runs for every image.
                    if (!file_path.Equals(""))
                    {
                        _newpngBitmap.Save(file_path + "\\" + ImageBoxName + "I" + i.ToString() + ".PNG", ImageFormat.Png);
                    }
                    _newpngBitmap.Dispose();
                    GC.Collect();
                }
            }
        }

        

        
    }


}
