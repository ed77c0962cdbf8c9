/*
 * Shape object whose ObjectType picks the TSPL command it prints, a diagonal line, a box or an
 * ellipse, drawn with BorderWidth from the object's location and size.
 */
using Customized_Panel.Global_Data.ToolClass;
using System;
using System.Drawing;
using System.Text;

namespace Customized_Panel.Global_Data.ObjectStructure
{
    /// <summary>
    /// 形狀物件類別(BAR等物件使用ImageObjectStructure)
    /// </summary>
    [Serializable]
    public class ShapeObjectStructure : BaseObjectStructure
    {
        /// <summary>
        /// 邊框寬度
        /// </summary>
        [System.Xml.Serialization.XmlAttribute]
        public int BorderWidth { get; set; }

        /// <summary>
        /// 邊框顏色
        /// </summary>
        [System.Xml.Serialization.XmlAttribute]
        public int BorderColor { get; set; }

        /// <summary>
        /// 是否填滿
        /// </summary>
        [System.Xml.Serialization.XmlAttribute]
        public bool IsFill { get; set; }

        /// <summary>
        /// 填滿顏色
        /// </summary>
        [System.Xml.Serialization.XmlAttribute]
        public int FillColor { get; set; }

        /// <summary>
        /// 滑鼠游標狀態
        /// </summary>
        [System.Xml.Serialization.XmlAttribute]
        public int MouseVector { get; set; }

        public ShapeObjectStructure()
        {
        }

        public ShapeObjectStructure(bool NewID)
            : base(NewID)
        {
        }

        ~ShapeObjectStructure()
        {
            BitmapData = new byte[0];
            GC.Collect();
        }

        public override object Clone()
        {
            return XmlSerializeFunction.XmlDeserialize<ShapeObjectStructure>(XmlSerializeFunction.XmlSerialize<ShapeObjectStructure>(this));
        }

        /// <summary>
        /// 產生列印指令
        /// </summary>
        /// <returns></returns>
        public override byte[] ToTSPLCommand()
        {
            string _command = "";
            PointF p;
            SizeF s;
            // Floats are concatenated with default formatting, so whole values print without
            // decimals, for example 10 rather than 10.0.
            p = Parser.string2pointf(ObjectLocation);
            s = Parser.string2sizef(ObjectSize);
            // Types 0 and 1 pass the opposite corner as location plus size, while type 2 passes
            // width and height; any other type leaves the command empty and returns no bytes.
            // Example: location (10,20), size (100,50) and BorderWidth 3 give "BOX 10, 20, 110,
            // 70, 3" for type 1 and "ELLIPSE 10, 20, 100, 50, 3" for type 2.
            switch (ObjectType)
            {
                case 0:
                    _command = "DIAGONAL " + p.X + ", " + p.Y + ", " + (p.X + s.Width) + ", " + (p.Y + s.Height) + ", " + BorderWidth + "\r\n";
                    break;
                case 1:
                    _command = "BOX " + p.X + ", " + p.Y + ", " + (p.X + s.Width) + ", " + (p.Y + s.Height) + ", " + BorderWidth + "\r\n";
                    break;
                case 2:
                    _command = "ELLIPSE " + p.X + ", " + p.Y + ", " + s.Width + ", " + s.Height + ", " + BorderWidth + "\r\n";
                    break;
            }
            return Encoding.UTF8.GetBytes(_command);
        }
    }
}
