/*
 * Serializable base for panel objects, holding position and size as the strings of Point and Size,
 * an optional image as raw bytes, and flags, all written as XML attributes. IDs come from the
 * static NextObjectID counter, which every instance and subclass shares and which the bool
 * constructor, GetNewID and RenewID each advance. Clone copies through an XML round trip.
 * ToTSPLCommand is empty here and is overridden by subclasses to produce printer command bytes.
 */
using Customized_Panel.Global_Data.ToolClass;
using System;
using System.Drawing;

namespace Customized_Panel.Global_Data.ObjectStructure
{
    /// <summary>
    /// 基本物件類別
    /// </summary>
    [Serializable]
    public class BaseObjectStructure
    {
        #region 靜態變數
        /// <summary>
        /// 下一個物件ID
        /// </summary>
        public static long NextObjectID;
        #endregion

        #region XmlAttribute 可序列化型態

        /// <summary>
        /// 物件ID
        /// </summary>
        [System.Xml.Serialization.XmlAttribute]
        public long ObjectID { get; set; }

        /// <summary>
        /// 物件類型
        /// </summary>
        [System.Xml.Serialization.XmlAttribute]
        public int ObjectType { get; set; }

        /// <summary>
        /// 物件尺寸
        /// </summary>
        [System.Xml.Serialization.XmlAttribute]
        public string ObjectSize { get; set; }

        /// <summary>
        /// 物件位置
        /// </summary>
        [System.Xml.Serialization.XmlAttribute]
        public string ObjectLocation { get; set; }

        /// <summary>
        /// 物件是否可縮放
        /// </summary>
        [System.Xml.Serialization.XmlAttribute]
        public bool Scalable { get; set; }

        /// <summary>
        /// 物件影像資料
        /// </summary>
        [System.Xml.Serialization.XmlAttribute]
        public byte[] BitmapData { get; set; }

        /// <summary>
        /// 物件是否顯示
        /// </summary>
        [System.Xml.Serialization.XmlAttribute]
        public bool IsVisible { get; set; }

        /// <summary>
        /// 物件是否需要墊網(影像物件適用)
        /// </summary>
        [System.Xml.Serialization.XmlAttribute]
        public bool Dithering { get; set; }
        #endregion

        #region 建構子
        /// <summary>
        /// The parameterless constructor, which XmlSerializer requires, leaves ObjectID at 0 so a
        /// deserialized object takes its ID from the XML. Size and location start as the strings of
        /// an empty Size and Point, "{Width=0, Height=0}" and "{X=0,Y=0}".
        /// </summary>
        public BaseObjectStructure()
        {
            ObjectSize = new Size(0, 0).ToString();
            ObjectLocation = new Point(0, 0).ToString();
        }

        public BaseObjectStructure(bool NewID)
        {
            // The counter is incremented before assignment, so each new ID is one above the last
            // one issued.
            if (NewID == true)
            {
                NextObjectID++;
                ObjectID = NextObjectID;
            }
            ObjectSize = new Size(0, 0).ToString();
            ObjectLocation = new Point(0, 0).ToString();
        }

        /// <summary>
        /// 產生新ID
        /// </summary>
        public virtual void GetNewID()
        {
            NextObjectID++;
            ObjectID = NextObjectID;
        }

        ~BaseObjectStructure()
        {
            BitmapData = new byte[0];
            GC.Collect();
        }
        #endregion

        #region 顯示方法
        /// <summary>
        /// 取得影像資料
        /// </summary>
        /// <returns></returns>
        public Image GetImage()
        {
            // Null or empty image data yields null rather than a decode attempt.
            if (BitmapData == null || BitmapData.Length == 0)
            {
                return null;
            }
            return ImageTool.ByteToImage(BitmapData);
        }
        #endregion

        /// <summary>
        /// 產生新ID
        /// </summary>
        public void RenewID()
        {
            NextObjectID++;
            ObjectID = NextObjectID;
        }

        /// <summary>
        /// 根據輸入偏移量修改坐標位置
        /// </summary>
        /// <param name="offset"></param>
        public void SetOffset(int offset)
        {
            // The same offset shifts both axes; for example "{X=10,Y=20}" with offset 5 becomes
            // "{X=15,Y=25}", and a negative offset moves the object up and left.
            Point p = Parser.string2point(ObjectLocation);
            p.X += offset;
            p.Y += offset;
            ObjectLocation = p.ToString();
        }

        public virtual object Clone()
        {
            // The XML round trip produces a copy that shares no arrays with the source, keeps the
            // same ObjectID and carries only the serialized properties.
            return XmlSerializeFunction.XmlDeserialize<BaseObjectStructure>(XmlSerializeFunction.XmlSerialize<BaseObjectStructure>(this));
        }

        /// <summary>
        /// 產生列印指令
        /// </summary>
        /// <returns></returns>
        public virtual byte[] ToTSPLCommand()
        {
            // Objects without a print form add no bytes to the command stream.
            return new byte[] { };
        }
    }
}
