namespace Customized_Panel.Global_Data
{
    /// <summary>
    /// Handles of a selected element, numbered like the drag directions that
    /// DoubleBufferedPanel.GetMouseVector stores in ShapeObjectStructure.MouseVector (1 up, 2 up-right,
    /// 3 right, 4 down-right, 5 down, 6 down-left, 7 left, 8 up-left): a line drawn in a direction
    /// ends at the handle of that name and at the opposite one. None is no handle. Enum.GetValues
    /// walks them in value order, which is the hit priority of GetNodeSelectable.
    /// </summary>
    public enum PosSizableRect
    {
        None = 0,
        UpMiddle = 1,
        RightUp = 2,
        RightMiddle = 3,
        RightBottom = 4,
        BottomMiddle = 5,
        LeftBottom = 6,
        LeftMiddle = 7,
        LeftUp = 8
    }

    /// <summary>
    /// The drag direction stored in ShapeObjectStructure.MouseVector; same numbers as PosSizableRect.
    /// </summary>
    public enum MouseVector
    {
        UP = (int)PosSizableRect.UpMiddle,
        RightUP = (int)PosSizableRect.RightUp,
        RIGHT = (int)PosSizableRect.RightMiddle,
        RightDOWN = (int)PosSizableRect.RightBottom,
        DOWN = (int)PosSizableRect.BottomMiddle,
        LeftDOWN = (int)PosSizableRect.LeftBottom,
        LEFT = (int)PosSizableRect.LeftMiddle,
        LeftUP = (int)PosSizableRect.LeftUp
    }

    /// <summary>
    /// BaseObjectStructure.ObjectType codes under the names ViewObject.MouseDoubleClickEvent uses; the
    /// numbers are those of ViewObject.PaintToolType. The five shape names share one editor.
    /// </summary>
    public static class Parameter
    {
        public const int ShapeType = (int)ViewObject.PaintToolType.Line;
        public const int RectangleType = (int)ViewObject.PaintToolType.Rectangle;
        public const int CircleType = (int)ViewObject.PaintToolType.Ellipse;
        public const int LineType = (int)ViewObject.PaintToolType.Triangle;
        public const int RoundJobType = (int)ViewObject.PaintToolType.RightTriangle;
        public const int ImageType = (int)ViewObject.PaintToolType.Image;
        /// <summary>A label's fixed image, inserted by the "select image type" tool.</summary>
        public const int FixedImageType = (int)ViewObject.PaintToolType.LabelSelectImageType;
        public const int TextType = (int)ViewObject.PaintToolType.Text;
        /// <summary>Every toolbox item dropped on a panel (DoubleBufferedPanel.DragDropEvent).</summary>
        public const int TouchType = 900;
        public const int LabelTextType = (int)ViewObject.PaintToolType.LabelText;
        public const int LabelBlockType = (int)ViewObject.PaintToolType.LabelBlock;
        public const int LabelBarcodeType = (int)ViewObject.PaintToolType.LabelBarcode;
        public const int LabelDynamicImageType = (int)ViewObject.PaintToolType.LabelSelectDynamicImage;
    }

    /// <summary>
    /// ObjectType codes under the names ViewObject's painting uses.
    /// </summary>
    public static class ViewObjectMode
    {
        public const int LINE = (int)ViewObject.PaintToolType.Line;
        public const int RECTANGLE = (int)ViewObject.PaintToolType.Rectangle;
        public const int ELLIPSE = (int)ViewObject.PaintToolType.Ellipse;
        public const int TRIANGLE = (int)ViewObject.PaintToolType.Triangle;
        public const int RIGHT_TRIANGLE = (int)ViewObject.PaintToolType.RightTriangle;
        public const int IMAGE_BLOCK = (int)ViewObject.PaintToolType.Image;
        public const int RAW_IMAGE_BLOCK = (int)ViewObject.PaintToolType.LabelSelectDynamicImage;
        public const int TOOL_BUTTON = Parameter.TouchType;
        public const int TEXT_LABEL = (int)ViewObject.PaintToolType.LabelText;
        public const int BARCODE_LABEL = (int)ViewObject.PaintToolType.LabelBarcode;
        public const int FREE_TEXT = (int)ViewObject.PaintToolType.Text;
    }

    /// <summary>
    /// ObjectType codes under the names PanelLabelStructure.ChangeDPI uses.
    /// </summary>
    public enum ObjectType
    {
        Line = (int)ViewObject.PaintToolType.Line,
        Rectangle = (int)ViewObject.PaintToolType.Rectangle,
        Circle = (int)ViewObject.PaintToolType.Ellipse,
        Image = (int)ViewObject.PaintToolType.Image,
        ImageBox = (int)ViewObject.PaintToolType.LabelSelectDynamicImage,
        LabelText = (int)ViewObject.PaintToolType.LabelText,
        LabelBlock = (int)ViewObject.PaintToolType.LabelBlock,
        LabelBarcode = (int)ViewObject.PaintToolType.LabelBarcode
    }

    public static class Global_Variable
    {
        /// <summary>
        /// ObjectType codes under the names ViewObject.UpdateObjectRatio uses; Shape is the free line.
        /// </summary>
        public enum ObjectType
        {
            Shape = (int)ViewObject.PaintToolType.Line,
            Label_text = (int)ViewObject.PaintToolType.LabelText,
            Label_block = (int)ViewObject.PaintToolType.LabelBlock,
            Label_barcode = (int)ViewObject.PaintToolType.LabelBarcode
        }
    }

    public static class enumObject
    {
        /// <summary>
        /// ObjectType codes under the names ViewObject.UpdateBaseObjectStructure uses.
        /// </summary>
        public enum Type
        {
            TextObject = (int)ViewObject.PaintToolType.LabelText,
            BlockObject = (int)ViewObject.PaintToolType.LabelBlock,
            BarcodeObject = (int)ViewObject.PaintToolType.LabelBarcode
        }
    }

    /// <summary>
    /// ObjectType code of the free line (圖形, "graphic") under the name ViewObject.ScaleObject uses.
    /// </summary>
    public enum ObjectList
    {
        圖形 = (int)ViewObject.PaintToolType.Line
    }
}
