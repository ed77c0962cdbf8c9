/*
 * Image object that prints as a TSPL BITMAP command: the stored image is resized to the object's
 * size, optionally converted to monochrome, packed as 1-bit data and appended to a text header.
 */
using System;
using System.Text;
using System.Drawing;
using System.Data;
using System.Linq;
using Customized_Panel.Global_Data.ToolClass;

namespace Customized_Panel.Global_Data.ObjectStructure
{
    /// <summary>
    /// 影像物件類別
    /// </summary>
    [Serializable]
    public class ImageObjectStructure : BaseObjectStructure
    {
        /// <summary>
        /// 是否需要底色反轉
        /// </summary>
        [System.Xml.Serialization.XmlAttribute]
        public bool NeedMonochromatized { get; set; } = true;

        public ImageObjectStructure()
        {
        }

        public ImageObjectStructure(bool NewID)
            : base(NewID)
        {
        }

        ~ImageObjectStructure()
        {
            BitmapData = new byte[0];
            GC.Collect();
        }

        public override object Clone()
        {
            return XmlSerializeFunction.XmlDeserialize<ImageObjectStructure>(XmlSerializeFunction.XmlSerialize<ImageObjectStructure>(this));
        }

        public override byte[] ToTSPLCommand()
        {
            string _command = "";
            Point p = Parser.string2point(ObjectLocation);
            Size s = Parser.string2size(ObjectSize);
            Bitmap dest_bmp = null;
            // NeedMonochromatized defaults to true, so unless the XML or a caller clears it, the
            // resized image also passes through CreateMonochromeImage_Fast; otherwise it is only
            // resized.
            if (NeedMonochromatized == true)
            {
                dest_bmp = ImageTool.CreateMonochromeImage_Fast(ImageTool.ResizeImage(ImageTool.ByteToImage(BitmapData), s.Width, s.Height, true), true, 127, true);
            }
            else
            {
                dest_bmp = ImageTool.ResizeImage(ImageTool.ByteToImage(BitmapData), s.Width, s.Height, true);
            }

            byte[] _data = new byte[] { };
            _data = ImageTool.Bitmap_to_1bppBmpData(dest_bmp);
            dest_bmp.Dispose();
            // The header gives x, y, the row width in bytes from width_to_bytewidth, the height in
            // dots and mode 1, and the raw bitmap bytes follow the trailing comma. Example:
            // location {X=10,Y=20} and size 100 by 50 give "BITMAP 10, 20, ", then the byte width
            // for 100, then ", 50, 1,".
            _command = "BITMAP " + p.X + ", " + p.Y + ", " + ImageTool.width_to_bytewidth(s.Width) + ", " + s.Height + ", 1,";
            GC.Collect();
            // The text parts are UTF-8 encoded and joined with the bitmap data as bytes, since
            // that data is not text, and CRLF ends the command.
            return Encoding.UTF8.GetBytes(_command).Concat(_data).Concat(Encoding.UTF8.GetBytes("\r\n")).ToArray();
        }
    }
}
