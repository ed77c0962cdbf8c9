/*
 * Renders a Panel-based canvas object from the structure held in baseObjectStructure. Drawing
 * happens only when the control has a parent and a transparent BackColor. The exact runtime type
 * of the structure picks the path. Shape structures are drawn with GDI+ primitives sized by the
 * parent's Ratio. Label blocks are drawn from a freshly built bitmap with black recoloured. Other
 * objects use the control's Image, picked by ObjectType, or a tinted placeholder when Image is
 * null. A selection overlay with frame and handles is drawn last so it sits on top, and any
 * exception is written to the console instead of propagating.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Windows.Forms;
using Customized_Panel.Global_Data.ObjectStructure;
using Customized_Panel.Global_Data.ToolClass;
using Customized_Panel.Properties;

namespace Customized_Panel.Global_Data
{
    public partial class ViewObject : Panel
    {
        /// <summary>
        /// Repaints the whole client area on each call and keeps no state between calls; each image
        /// it resizes or converts is created and disposed within the same pass. The base
        /// implementation is not called, so handlers attached to the Paint event are not raised by
        /// this override.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            #region Code

            // Both conditions must hold or the method draws nothing at all. A null Parent is
            // excluded here, but Parent is later cast to DoubleBufferedPanel to read Ratio, so in
            // practice the parent must be of that type.
            if (this.Parent != null && BackColor == Color.Transparent)
            {
                // Every drawing step sits inside this try. A failed cast of Parent or of
                // baseObjectStructure, or a null member, jumps straight to the catch. The rest of
                // this paint pass, including the selection overlay, is then skipped.
                try
                {
                    #region 形狀物件

                    // GetType().Equals compares exact types, so an instance of a class derived
                    // from ShapeObjectStructure does not take this branch and falls through to the
                    // Image-based branches below.
                    if (baseObjectStructure.GetType().Equals(typeof(ShapeObjectStructure)))
                    {
                        // Only the five shape modes below draw anything here; any other ObjectType
                        // with a ShapeObjectStructure draws no content but still gets the
                        // selection overlay.
                        switch(baseObjectStructure.ObjectType)
                        {
                            case ViewObjectMode.LINE:
                                //畫線
                                double lineRatio = ((DoubleBufferedPanel)Parent).Ratio;
                                // lineRatio is the parent's zoom factor. The border width and the
                                // padding offsets are multiplied by it, so a BorderWidth of 2 at
                                // Ratio 1.5 gives a 3-pixel pen.
                                Pen pLine = new Pen(Color.FromArgb(((ShapeObjectStructure)baseObjectStructure).BorderColor));
                                pLine.Alignment = PenAlignment.Inset;
                                pLine.Width = Convert.ToSingle(((ShapeObjectStructure)baseObjectStructure).BorderWidth * lineRatio);

                                #region 確認是否要有邊框，產生邊框

                                // MouseVector stores a PosSizableRect value as an int. The handle
                                // pair it matches picks the line's direction: one diagonal, the
                                // other diagonal, vertical, or horizontal. A value matching none
                                // of the four pairs draws no line.
                                if (((ShapeObjectStructure)baseObjectStructure).MouseVector == ((int)PosSizableRect.LeftUp) || ((ShapeObjectStructure)baseObjectStructure).MouseVector == ((int)PosSizableRect.RightBottom))
                                {
                                    // Top-left to bottom-right diagonal, inset at both ends by the
                                    // scaled padding; the -1 makes the far end land on the last
                                    // pixel index. With Width 100, padding_X 4 and Ratio 2, x runs
                                    // from 8 to 100 - 1 - 8 = 91.
                                    e.Graphics.DrawLine(pLine, new Point(Convert.ToInt32(padding_X * lineRatio), Convert.ToInt32(padding_Y * lineRatio)), new Point(this.Width - 1 - Convert.ToInt32(padding_X * lineRatio), this.Height - 1 - Convert.ToInt32(padding_Y * lineRatio)));
                                }
                                else if (((ShapeObjectStructure)baseObjectStructure).MouseVector == ((int)PosSizableRect.LeftBottom) || ((ShapeObjectStructure)baseObjectStructure).MouseVector == ((int)PosSizableRect.RightUp))
                                {
                                    // Bottom-left to top-right diagonal, using the same inset
                                    // arithmetic as the other diagonal with the y values swapped.
                                    e.Graphics.DrawLine(pLine, new Point(Convert.ToInt32(padding_X * lineRatio), this.Height - 1 - Convert.ToInt32(padding_Y * lineRatio)), new Point(this.Width - 1 - Convert.ToInt32(padding_X * lineRatio), Convert.ToInt32(padding_Y * lineRatio)));
                                }
                                else if (((ShapeObjectStructure)baseObjectStructure).MouseVector == ((int)PosSizableRect.UpMiddle) || ((ShapeObjectStructure)baseObjectStructure).MouseVector == ((int)PosSizableRect.BottomMiddle))
                                {
                                    // Vertical line: both endpoints share x = padding_X *
                                    // lineRatio, so the line runs down the left padding edge
                                    // rather than the centre of the control.
                                    e.Graphics.DrawLine(pLine, new Point(Convert.ToInt32(padding_X * lineRatio), Convert.ToInt32(padding_Y * lineRatio)), new Point((Convert.ToInt32(padding_X * lineRatio)), this.Height - 1 - Convert.ToInt32(padding_Y * lineRatio)));
                                }
                                else if (((ShapeObjectStructure)baseObjectStructure).MouseVector == ((int)PosSizableRect.LeftMiddle) || ((ShapeObjectStructure)baseObjectStructure).MouseVector == ((int)PosSizableRect.RightMiddle))
                                {
                                    // Horizontal line: both endpoints share y = padding_Y *
                                    // lineRatio, so it runs along the top padding edge.
                                    e.Graphics.DrawLine(pLine, new Point(Convert.ToInt32(padding_X * lineRatio), Convert.ToInt32(padding_Y * lineRatio)), new Point(this.Width - 1 - Convert.ToInt32(padding_X * lineRatio), (Convert.ToInt32(padding_Y * lineRatio))));
                                }

                                #endregion
                                break;
                            // The fill is painted before the border so the outline stays visible
                            // on top of it.
                            case ViewObjectMode.RECTANGLE:
                                //矩形
                                #region 確認是否要填滿，進行填滿

                                if (((ShapeObjectStructure)baseObjectStructure).IsFill)
                                {
                                    Brush bRectangle = new SolidBrush(Color.FromArgb(((ShapeObjectStructure)baseObjectStructure).FillColor));
                                    // The box is Width - 1 by Height - 1 so the right and bottom
                                    // edges fall on the last pixel row and column instead of one
                                    // past them.
                                    e.Graphics.FillRectangle(bRectangle, new Rectangle(0, 0, this.Width - 1, this.Height - 1));
                                }

                                #endregion

                                Pen pRectangle = new Pen(Color.FromArgb(((ShapeObjectStructure)baseObjectStructure).BorderColor));
                                // Inset alignment keeps a thick stroke inside the rectangle, so
                                // the control's edges do not clip it.
                                pRectangle.Alignment = PenAlignment.Inset;
                                pRectangle.Width = Convert.ToSingle(((ShapeObjectStructure)baseObjectStructure).BorderWidth * ((DoubleBufferedPanel)Parent).Ratio);

                                #region 確認是否要有邊框，產生邊框

                                // The outline is drawn whether or not IsFill is set; only the fill
                                // is optional.
                                e.Graphics.DrawRectangle(pRectangle, new Rectangle(0, 0, this.Width - 1, this.Height - 1));

                                #endregion
                                break;
                            case ViewObjectMode.ELLIPSE:
                                //圓
                                #region 確認是否要填滿，進行填滿

                                if (((ShapeObjectStructure)baseObjectStructure).IsFill)
                                {
                                    // Same pattern as the rectangle: the ellipse is inscribed in
                                    // the Width - 1 by Height - 1 box, filled first and outlined
                                    // second.
                                    Brush bEllipse = new SolidBrush(Color.FromArgb(((ShapeObjectStructure)baseObjectStructure).FillColor));
                                    e.Graphics.FillEllipse(bEllipse, new Rectangle(0, 0, this.Width - 1, this.Height - 1));
                                }

                                #endregion

                                Pen pEllipse = new Pen(Color.FromArgb(((ShapeObjectStructure)baseObjectStructure).BorderColor));
                                pEllipse.Alignment = PenAlignment.Inset;
                                // Pen width scales with the parent's Ratio in the same way as the
                                // line and rectangle borders.
                                pEllipse.Width = Convert.ToSingle(((ShapeObjectStructure)baseObjectStructure).BorderWidth * ((DoubleBufferedPanel)Parent).Ratio);

                                #region 確認是否要有邊框，產生邊框

                                e.Graphics.DrawEllipse(pEllipse, new Rectangle(0, 0, this.Width - 1, this.Height - 1));

                                #endregion
                                break;
                            case ViewObjectMode.TRIANGLE:
                                //三角形
                                #region 配置要產生三角形的三點位置

                                Point[] triangle = new Point[3];

                                // Builds an isosceles triangle whose apex sits at the middle of
                                // one side. LeftUp points left, RightUp points down, RightBottom
                                // points right and LeftBottom points up. Any other MouseVector
                                // leaves the array at three default (0,0) points.
                                if (((ShapeObjectStructure)baseObjectStructure).MouseVector == ((int)PosSizableRect.LeftUp))
                                {
                                    // The half-height is rounded with Math.Round, which uses
                                    // banker's rounding. A Height of 51 gives 25.5 and rounds to
                                    // 26, while a Height of 49 gives 24.5 and rounds to 24.
                                    triangle[0] = new Point(0, (int)Math.Round((float)(this.Height / 2f)));
                                    triangle[1] = new Point(this.Width - 1, 0);
                                    triangle[2] = new Point(this.Width - 1, this.Height - 1);
                                }
                                else if (((ShapeObjectStructure)baseObjectStructure).MouseVector == ((int)PosSizableRect.RightUp))
                                {
                                    triangle[0] = new Point(0, 0);
                                    triangle[1] = new Point(this.Width - 1, 0);
                                    // Apex at the bottom middle, base along the top edge; the
                                    // half-width is rounded the same way as the half-height above.
                                    triangle[2] = new Point((int)Math.Round((float)(this.Width / 2f)), this.Height - 1);
                                }
                                else if (((ShapeObjectStructure)baseObjectStructure).MouseVector == ((int)PosSizableRect.RightBottom))
                                {
                                    triangle[0] = new Point(0, 0);
                                    triangle[1] = new Point(0, this.Height - 1);
                                    triangle[2] = new Point(this.Width - 1, (int)Math.Round((float)(this.Height / 2f)));
                                }
                                else if (((ShapeObjectStructure)baseObjectStructure).MouseVector == ((int)PosSizableRect.LeftBottom))
                                {
                                    triangle[0] = new Point(0, this.Height - 1);
                                    triangle[1] = new Point(this.Width - 1, this.Height - 1);
                                    triangle[2] = new Point((int)Math.Round((float)(this.Width / 2f)), 0);
                                }
                                #endregion
                                //確認是否要填滿，進行填滿
                                if (((ShapeObjectStructure)baseObjectStructure).IsFill)
                                {
                                    // The optional fill uses the same three points as the outline,
                                    // so both cover exactly the same polygon.
                                    Brush bTri = new SolidBrush(Color.FromArgb(((ShapeObjectStructure)baseObjectStructure).FillColor));
                                    e.Graphics.FillPolygon(bTri, triangle);
                                }
                                //設定繪圖區域的筆刷
                                Pen pTri = new Pen(Color.FromArgb(((ShapeObjectStructure)baseObjectStructure).BorderColor));
                                // Inset alignment and Ratio scaling follow the same rule as the
                                // other shapes before the outline is drawn.
                                pTri.Alignment = PenAlignment.Inset;
                                pTri.Width = Convert.ToSingle(((ShapeObjectStructure)baseObjectStructure).BorderWidth * ((DoubleBufferedPanel)Parent).Ratio);
                                e.Graphics.DrawPolygon(pTri, triangle);
                                break;
                            case ViewObjectMode.RIGHT_TRIANGLE:
                                //直角三角形
                                #region 配置要產生三角形的三點位置

                                Point[] rightTri = new Point[3];

                                // Right-angle triangle mapping. LeftUp puts the right angle at
                                // bottom-right, RightUp at top-right, RightBottom at top-left and
                                // LeftBottom at bottom-left. Unmatched values leave three (0,0)
                                // points.
                                if (((ShapeObjectStructure)baseObjectStructure).MouseVector == ((int)PosSizableRect.LeftUp))
                                {
                                    rightTri[0] = new Point(0, this.Height - 1);
                                    rightTri[1] = new Point(this.Width - 1, 0);
                                    rightTri[2] = new Point(this.Width - 1, this.Height - 1);
                                }
                                else if (((ShapeObjectStructure)baseObjectStructure).MouseVector == ((int)PosSizableRect.RightUp))
                                {
                                    rightTri[0] = new Point(0, 0);
                                    rightTri[1] = new Point(this.Width - 1, this.Height - 1);
                                    rightTri[2] = new Point(this.Width - 1, 0);
                                }
                                else if (((ShapeObjectStructure)baseObjectStructure).MouseVector == ((int)PosSizableRect.RightBottom))
                                {
                                    rightTri[0] = new Point(0, 0);
                                    rightTri[1] = new Point(0, this.Height - 1);
                                    rightTri[2] = new Point(this.Width - 1, 0);
                                }
                                else if (((ShapeObjectStructure)baseObjectStructure).MouseVector == ((int)PosSizableRect.LeftBottom))
                                {
                                    rightTri[0] = new Point(0, 0);
                                    rightTri[1] = new Point(this.Width - 1, this.Height - 1);
                                    rightTri[2] = new Point(0, this.Height - 1);
                                }
                                #endregion
                                //確認是否要填滿，進行填滿
                                if (((ShapeObjectStructure)baseObjectStructure).IsFill)
                                {
                                    // Fill first, then the Ratio-scaled outline, matching the
                                    // isosceles triangle case.
                                    Brush bRightTri = new SolidBrush(Color.FromArgb(((ShapeObjectStructure)baseObjectStructure).FillColor));
                                    e.Graphics.FillPolygon(bRightTri, rightTri);
                                }
                                //設定繪圖區域的筆刷
                                Pen pRightTri = new Pen(Color.FromArgb(((ShapeObjectStructure)baseObjectStructure).BorderColor));
                                pRightTri.Alignment = PenAlignment.Inset;
                                pRightTri.Width = Convert.ToSingle(((ShapeObjectStructure)baseObjectStructure).BorderWidth * ((DoubleBufferedPanel)Parent).Ratio);
                                e.Graphics.DrawPolygon(pRightTri, rightTri);
                                break;
                        }
                    }

                    #endregion

                    #region 圖片類型物件、標籤條碼、標籤文字

                    else if (baseObjectStructure.GetType().Equals(typeof(LabelBlockObjectStructure)))
                    {
                        // The content is hidden only while the object is both selected and in edit
                        // mode; in every other state it is rebuilt and drawn. This branch is
                        // reached only when the structure's exact type is
                        // LabelBlockObjectStructure.
                        if (!Selected || !IsEdit)
                        {
                            // UpdateLabelBlockBitmap is called on every paint, and its result is
                            // resized to the control's current size before drawing.
                            Image imgResize = Global_Data.ToolClass.ImageTool.ResizeImage(UpdateLabelBlockBitmap(), this.Width, this.Height, true);

                            // A one-entry remap table swaps exact opaque black pixels for the
                            // colour tied to the content source. Near-black or anti-aliased grey
                            // pixels keep their original colour.
                            ColorMap[] colorMap = new ColorMap[1];
                            colorMap[0] = new ColorMap();
                            colorMap[0].OldColor = Color.Black;
                            colorMap[0].NewColor = GetTooltipContentSourceColor(((LabelBlockObjectStructure)baseObjectStructure).TextContentResource);

                            ImageAttributes imageAttributes = new ImageAttributes();
                            imageAttributes.SetRemapTable(colorMap);

                            Rectangle inflatedRect = new Rectangle(0, 0, imgResize.Width, imgResize.Height);

                            // Nearest-neighbour sampling with half-pixel offset draws the pixels
                            // without blending, keeping the recoloured edges hard.
                            e.Graphics.InterpolationMode = InterpolationMode.NearestNeighbor;
                            e.Graphics.PixelOffsetMode = PixelOffsetMode.Half;
                            // Source and destination share the resized image's size, so it is
                            // drawn unscaled at the top-left with the remap applied.
                            e.Graphics.DrawImage(imgResize, inflatedRect, 0, 0, inflatedRect.Width, inflatedRect.Height, GraphicsUnit.Pixel, imageAttributes);

                            // The resized image is a new object on each paint, so it is released
                            // here once drawn.
                            imgResize.Dispose();
                        }
                    }
                    else if (this.Image!=null)
                    {
                        // The branches from here on run only when Image is non-null and read
                        // pixels from it. A structure of these kinds with a null Image drops to
                        // the placeholder branches further down.
                        if (baseObjectStructure.ObjectType == ViewObjectMode.IMAGE_BLOCK)
                        {
                            // Monochrome images are resized first and then converted. The
                            // Dithering flag on the structure decides the last argument, and the
                            // result is hidden while selected in edit mode.
                            if (((ImageObjectStructure)baseObjectStructure).NeedMonochromatized)
                            {
                                if (!Selected || !IsEdit)
                                {

                                    bool bNeedDith = baseObjectStructure.Dithering;
                                    Bitmap bImgResize = Global_Data.ToolClass.ImageTool.ResizeImage(this.Image, this.Width, this.Height, true);
                                    Image imgRender = Global_Data.ToolClass.ImageTool.CreateMonochromeImage_Fast(bImgResize, true, 127, bNeedDith);
                                    // The resized intermediate is released as soon as the
                                    // monochrome copy exists, so only one extra bitmap is alive
                                    // while drawing.
                                    bImgResize.Dispose();

                                    e.Graphics.DrawImage(imgRender, 0, 0);
                                    imgRender.Dispose();
                                }
                            }
                            else
                            {
                                //產生圖片
                                Image imgResize = Global_Data.ToolClass.ImageTool.ResizeImage(this.Image, this.Width, this.Height, false);
                                // Without monochrome conversion the image is resized with the
                                // false option and drawn in every selection state.
                                e.Graphics.DrawImage(imgResize, 0, 0);
                                imgResize.Dispose();
                            }
                        }
                        else if (baseObjectStructure.ObjectType == ViewObjectMode.RAW_IMAGE_BLOCK)
                        {
                            // A faint red tint with alpha 16 of 255 covers the whole control first
                            // and is drawn even in edit mode. The object's area stays visible
                            // while the image itself is hidden.
                            e.Graphics.FillRectangle(new SolidBrush(Color.FromArgb(16, 255, 0, 0)), new Rectangle(0, 0, this.Width, this.Height));
                            if (!Selected || !IsEdit)
                            {

                                // Image is cast to Bitmap here, so a non-Bitmap Image throws and
                                // is absorbed by the outer catch. Dithering is always passed as
                                // true for this object type.
                                Bitmap bSrc = Global_Data.ToolClass.ImageTool.ScaleToFitRectangle(((Bitmap)this.Image), new Size(this.Width, this.Height));
                                Image imgRender = Global_Data.ToolClass.ImageTool.CreateMonochromeImage_Fast(bSrc, true, 127, true);
                                bSrc.Dispose();

                                e.Graphics.DrawImage(imgRender, 0, 0);
                                imgRender.Dispose();
                            }
                        }
                        else if (baseObjectStructure.ObjectType == ViewObjectMode.TOOL_BUTTON)
                        {
                            // With an Image set, only IMAGEANDTEXT and IMAGEOVERTEXT buttons draw
                            // anything; IMAGE and TEXTONLY buttons get no content in this branch.
                            if (((ToolBoxObjectStructure)baseObjectStructure).ButtonImageMode == ToolStripItemImageMode.IMAGEANDTEXT)
                            {
                                e.Graphics.FillRectangle(new SolidBrush(Color.FromArgb(16, 255, 0, 0)), new Rectangle(0, 0, this.Width, this.Height));
                                if (!Selected || !IsEdit)
                                {
                                    // The scaled bitmap is drawn at its own size from the origin
                                    // and disposed straight after.
                                    Bitmap bSrc = Global_Data.ToolClass.ImageTool.ScaleToFitRectangle(((Bitmap)this.Image), new Size(this.Width, this.Height));
                                    e.Graphics.DrawImage(bSrc, 0, 0);
                                    bSrc.Dispose();
                                }
                            }
                            else if (((ToolBoxObjectStructure)baseObjectStructure).ButtonImageMode == ToolStripItemImageMode.IMAGEOVERTEXT)
                            {
                                // The using block disposes the resized copy right after it is
                                // drawn; this mode is shown in every selection state.
                                using (Image imgOver = Global_Data.ToolClass.ImageTool.ResizeImage(this.Image, this.Width, this.Height, true))
                                    e.Graphics.DrawImage(imgOver, 0, 0);
                            }
                        }
                        else if (baseObjectStructure.ObjectType == ViewObjectMode.TEXT_LABEL || baseObjectStructure.ObjectType == ViewObjectMode.BARCODE_LABEL)
                        {
                            // Text and barcode labels share one resized image. The IMAGE_SOURCE
                            // content source draws it unchanged, and every other source recolours
                            // exact black to the source's colour. The single Dispose after both
                            // branches releases it in all cases.
                            Image imgResize = Global_Data.ToolClass.ImageTool.ResizeImage(this.Image, this.Width, this.Height, true);
                            Rectangle inflatedRect = new Rectangle(0, 0, imgResize.Width, imgResize.Height);
                            if (baseObjectStructure.ObjectType == ViewObjectMode.TEXT_LABEL)
                            {
                                //如果來源為圖片，則真接進行繪製
                                if(((LabelTextObjectStructure)baseObjectStructure).TextContentResource == (int)ViewObjectTooltipContentSourceMode.IMAGE_SOURCE)
                                {
                                    e.Graphics.DrawImage(imgResize, inflatedRect, 0, 0, inflatedRect.Width, inflatedRect.Height, GraphicsUnit.Pixel);
                                }
                                else
                                {
                                    ColorMap[] newColorMap = new ColorMap[1];
                                    newColorMap[0] = new ColorMap();
                                    newColorMap[0].OldColor = Color.Black;
                                    // The replacement colour comes from
                                    // GetTooltipContentSourceColor, keyed by the label's
                                    // TextContentResource value.
                                    newColorMap[0].NewColor = GetTooltipContentSourceColor(((LabelTextObjectStructure)baseObjectStructure).TextContentResource);

                                    ImageAttributes imageAttributes = new ImageAttributes();
                                    imageAttributes.SetRemapTable(newColorMap);

                                    e.Graphics.DrawImage(imgResize, inflatedRect, 0, 0, inflatedRect.Width, inflatedRect.Height, GraphicsUnit.Pixel, imageAttributes);
                                }                                
                            }
                            else if (baseObjectStructure.ObjectType == ViewObjectMode.BARCODE_LABEL)
                            {
                                //如果來源為圖片，則真接進行繪製
                                if (((LabelBarcodeObjectStructure)baseObjectStructure).TextContentResource == (int)ViewObjectTooltipContentSourceMode.IMAGE_SOURCE)
                                {
                                    e.Graphics.DrawImage(imgResize, inflatedRect, 0, 0, inflatedRect.Width, inflatedRect.Height, GraphicsUnit.Pixel);
                                }
                                else
                                {
                                    ColorMap[] newColorMap = new ColorMap[1];
                                    newColorMap[0] = new ColorMap();
                                    newColorMap[0].OldColor = Color.Black;
                                    newColorMap[0].NewColor = GetTooltipContentSourceColor(((LabelBarcodeObjectStructure)baseObjectStructure).TextContentResource);

                                    ImageAttributes imageAttributes = new ImageAttributes();
                                    imageAttributes.SetRemapTable(newColorMap);

                                    e.Graphics.DrawImage(imgResize, inflatedRect, 0, 0, inflatedRect.Width, inflatedRect.Height, GraphicsUnit.Pixel, imageAttributes);
                                }
                            }
                            // Reached on every path through the text and barcode branch, so the
                            // resized image is released exactly once.
                            imgResize.Dispose();
                        }
                        else if (baseObjectStructure.ObjectType == ViewObjectMode.FREE_TEXT)
                        {
                            // When zoomed in (Ratio above 1) the text is rendered again at a
                            // scaled font size instead of enlarging the stored bitmap, which keeps
                            // the glyphs sharp. At TextSize 12 and Ratio 2 the font is 24 points.
                            // At Ratio 1 or below the stored Image is used.
                            if (((DoubleBufferedPanel)Parent).Ratio > 1d)
                            {
                                //以頂級畫質進行渲染
                                FontStyle ChangeFS = FontStyle.Regular;
                                
                                // The style flags are OR-ed together, so Bold and Underline both
                                // set give FontStyle.Bold | FontStyle.Underline.
                                if(((TextObjectStructure)baseObjectStructure).Bold)
                                {
                                    ChangeFS = ChangeFS | FontStyle.Bold;
                                }
                                if (((TextObjectStructure)baseObjectStructure).Italic)
                                {
                                    ChangeFS = ChangeFS | FontStyle.Italic;
                                }
                                if (((TextObjectStructure)baseObjectStructure).Underline)
                                {
                                    ChangeFS = ChangeFS | FontStyle.Underline;
                                }
                                if (((TextObjectStructure)baseObjectStructure).StrikeThrough)
                                {
                                    ChangeFS = ChangeFS | FontStyle.Strikeout;
                                }

                                // This Font constructor has no unit argument, so the size is in
                                // points. The font and the generated bitmap are both disposed when
                                // the using blocks end.
                                using (Font textFont = new Font(((TextObjectStructure)baseObjectStructure).FontTypeface, Convert.ToSingle(((TextObjectStructure)baseObjectStructure).TextSize * ((DoubleBufferedPanel)Parent).Ratio), ChangeFS))
                                using (Bitmap bmNewImg = EditTextObject.CreateText(((TextObjectStructure)baseObjectStructure).TextContent, textFont, Color.FromArgb(((TextObjectStructure)baseObjectStructure).TextColor)))
                                {
                                    // The generated bitmap is drawn at its own size from the
                                    // origin; it is not fitted to the control's bounds.
                                    e.Graphics.DrawImage(bmNewImg, 0, 0);
                                }
                            }
                            else
                            {
                                //使用一般的方法進行處理
                                if (this.Image.Width.Equals(this.Width) && this.Image.Height.Equals(this.Height))
                                {
                                    // When the stored image already matches the control size it is
                                    // drawn directly, skipping the allocation of a resized copy.
                                    e.Graphics.DrawImage(this.Image, 0, 0);
                                }
                                else
                                {
                                    using (Image imgFree = Global_Data.ToolClass.ImageTool.ResizeImage(this.Image, this.Width, this.Height, true))
                                        e.Graphics.DrawImage(imgFree, 0, 0);
                                }
                            }                            
                        }
                        else
                        {
                            // Any other object type with an Image is resized to the control and
                            // drawn, with the copy disposed by the using block.
                            using (Image imgOther = Global_Data.ToolClass.ImageTool.ResizeImage(this.Image, this.Width, this.Height, true))
                                e.Graphics.DrawImage(imgOther, 0, 0);
                        }
                    }
                    else if (baseObjectStructure.ObjectType == ViewObjectMode.RAW_IMAGE_BLOCK)
                    {
                        // With no Image, a raw image block shows only the faint red tint as a
                        // placeholder for its area.
                        e.Graphics.FillRectangle(new SolidBrush(Color.FromArgb(16, 255, 0, 0)), new Rectangle(0, 0, this.Width, this.Height));
                    }
                    else if (baseObjectStructure.ObjectType == ViewObjectMode.TOOL_BUTTON)
                    {
                        // Without an Image, tool buttons draw placeholders. IMAGEANDTEXT gets a
                        // red tint, IMAGE a blue tint, and IMAGEOVERTEXT a blue tint plus a
                        // centred 16x16 icon. TEXTONLY draws its optional background, its optional
                        // border and then its text.
                        if (((ToolBoxObjectStructure)baseObjectStructure).ButtonImageMode == ToolStripItemImageMode.IMAGEANDTEXT)
                        {
                            e.Graphics.FillRectangle(new SolidBrush(Color.FromArgb(16, 255, 0, 0)), new Rectangle(0, 0, this.Width, this.Height));
                        }
                        else if (((ToolBoxObjectStructure)baseObjectStructure).ButtonImageMode == ToolStripItemImageMode.IMAGE)
                        {
                            e.Graphics.FillRectangle(new SolidBrush(Color.FromArgb(16, 0, 0, 255)), new Rectangle(0, 0, this.Width, this.Height));
                        }
                        else if (((ToolBoxObjectStructure)baseObjectStructure).ButtonImageMode == ToolStripItemImageMode.IMAGEOVERTEXT)
                        {
                            e.Graphics.FillRectangle(new SolidBrush(Color.FromArgb(16, 0, 0, 255)), new Rectangle(0, 0, this.Width, this.Height));
                            // The icon's top-left is offset by half of 16 from the centre. With
                            // Width 100 and Height 40 it lands at (42, 12), using integer
                            // division.
                            e.Graphics.DrawImage(Resources.Image_16x, new Point((this.Width / 2) - (16 / 2), (this.Height / 2) - (16 / 2)));
                        }
                        else if (((ToolBoxObjectStructure)baseObjectStructure).ButtonImageMode == ToolStripItemImageMode.TEXTONLY)
                        {
                            //需要背景
                            if (((ToolBoxObjectStructure)baseObjectStructure).HasBackgroundColor)
                            {
                                // Background fill and border use the same Width - 1 by Height - 1
                                // box and corner value Round, so the border traces the edge of the
                                // fill.
                                Brush bBackgroundColor = new SolidBrush(Color.FromArgb(((ToolBoxObjectStructure)baseObjectStructure).BackgroundColor));
                                ImageTool.FillRoundedRectangle(e.Graphics, bBackgroundColor, new Rectangle(0, 0, this.Width - 1, this.Height - 1), ((ToolBoxObjectStructure)baseObjectStructure).Round);
                            }
                            //需要邊框
                            if (((ToolBoxObjectStructure)baseObjectStructure).HasBorderColor)
                            {
                                Pen pLine = new Pen(Color.FromArgb(((ToolBoxObjectStructure)baseObjectStructure).BorderColor));
                                pLine.Alignment = PenAlignment.Inset;
                                // The border width scales with Ratio, the same rule the shape
                                // outlines follow.
                                pLine.Width = Convert.ToSingle(((ToolBoxObjectStructure)baseObjectStructure).BorderWidth * ((DoubleBufferedPanel)Parent).Ratio);
                                ImageTool.DrawRoundedRectangle(e.Graphics, pLine, new Rectangle(0, 0, this.Width - 1, this.Height - 1), ((ToolBoxObjectStructure)baseObjectStructure).Round);
                            }

                            // The style flags are combined bitwise in the same way as for free
                            // text.
                            FontStyle ChangeFS = FontStyle.Regular;
                            
                            if(((ToolBoxObjectStructure)baseObjectStructure).Bold)
                            {
                                ChangeFS = ChangeFS | FontStyle.Bold;
                            }
                            if (((ToolBoxObjectStructure)baseObjectStructure).Italic)
                            {
                                ChangeFS = ChangeFS | FontStyle.Italic;
                            }
                            if (((ToolBoxObjectStructure)baseObjectStructure).Underline)
                            {
                                ChangeFS = ChangeFS | FontStyle.Underline;
                            }
                            if (((ToolBoxObjectStructure)baseObjectStructure).StrikeThrough)
                            {
                                ChangeFS = ChangeFS | FontStyle.Strikeout;
                            }

                            // Here the font size is in pixels (GraphicsUnit.Pixel), unlike free
                            // text, which uses points. TextSize 10 at Ratio 1.5 gives a 15-pixel
                            // font.
                            using (Font TextFont = new Font(((ToolBoxObjectStructure)baseObjectStructure).FontTypeface, Convert.ToSingle(((ToolBoxObjectStructure)baseObjectStructure).TextSize) * Convert.ToSingle(((DoubleBufferedPanel)Parent).Ratio) , ChangeFS, GraphicsUnit.Pixel))
                            {
                                // Centring on both axes within the full client rectangle places
                                // the text in the middle of the button, wrapping if it is too
                                // wide.
                                StringFormat drawFormat = new StringFormat();
                                drawFormat.Alignment = StringAlignment.Center;
                                drawFormat.LineAlignment = StringAlignment.Center;
                                e.Graphics.DrawString(((ToolBoxObjectStructure)baseObjectStructure).TextContent, TextFont, new SolidBrush(Color.FromArgb(((ToolBoxObjectStructure)baseObjectStructure).TextColor)), new Rectangle(0, 0, this.Width, this.Height), drawFormat);
                            }
                        }
                    }

                    #endregion

                    #region 顯示被選取的圖示(繪圖在最上方)

                    // Drawn after all content so the selection frame and handles sit on top of it.
                    if (Selected)
                    {                      
                        // Lines get only the two handles at their ends, chosen by the same
                        // MouseVector pairs used when drawing the line, so the handles match the
                        // line's direction.
                        if (baseObjectStructure.ObjectType == ViewObjectMode.LINE)
                        {
                            if (((ShapeObjectStructure)baseObjectStructure).MouseVector == ((int)PosSizableRect.LeftUp) || ((ShapeObjectStructure)baseObjectStructure).MouseVector == ((int)PosSizableRect.RightBottom))
                            {
                                // Each handle is a white square with a grey outline at the
                                // rectangle GetRect returns for that position.
                                e.Graphics.FillRectangle(new SolidBrush(Color.White), GetRect(PosSizableRect.LeftUp));
                                e.Graphics.DrawRectangle(new Pen(Color.FromArgb(150, 150, 150)), GetRect(PosSizableRect.LeftUp));

                                e.Graphics.FillRectangle(new SolidBrush(Color.White), GetRect(PosSizableRect.RightBottom));
                                e.Graphics.DrawRectangle(new Pen(Color.FromArgb(150, 150, 150)), GetRect(PosSizableRect.RightBottom));
                            }
                            else if (((ShapeObjectStructure)baseObjectStructure).MouseVector == ((int)PosSizableRect.LeftBottom) || ((ShapeObjectStructure)baseObjectStructure).MouseVector == ((int)PosSizableRect.RightUp))
                            {
                                e.Graphics.FillRectangle(new SolidBrush(Color.White), GetRect(PosSizableRect.RightUp));
                                e.Graphics.DrawRectangle(new Pen(Color.FromArgb(150, 150, 150)), GetRect(PosSizableRect.RightUp));

                                e.Graphics.FillRectangle(new SolidBrush(Color.White), GetRect(PosSizableRect.LeftBottom));
                                e.Graphics.DrawRectangle(new Pen(Color.FromArgb(150, 150, 150)), GetRect(PosSizableRect.LeftBottom));
                            }
                            else if (((ShapeObjectStructure)baseObjectStructure).MouseVector == ((int)PosSizableRect.UpMiddle) || ((ShapeObjectStructure)baseObjectStructure).MouseVector == ((int)PosSizableRect.BottomMiddle))
                            {
                                e.Graphics.FillRectangle(new SolidBrush(Color.White), GetRect(PosSizableRect.UpMiddle));
                                e.Graphics.DrawRectangle(new Pen(Color.FromArgb(150, 150, 150)), GetRect(PosSizableRect.UpMiddle));

                                e.Graphics.FillRectangle(new SolidBrush(Color.White), GetRect(PosSizableRect.BottomMiddle));
                                e.Graphics.DrawRectangle(new Pen(Color.FromArgb(150, 150, 150)), GetRect(PosSizableRect.BottomMiddle));
                            }
                            else if (((ShapeObjectStructure)baseObjectStructure).MouseVector == ((int)PosSizableRect.LeftMiddle) || ((ShapeObjectStructure)baseObjectStructure).MouseVector == ((int)PosSizableRect.RightMiddle))
                            {
                                e.Graphics.FillRectangle(new SolidBrush(Color.White), GetRect(PosSizableRect.LeftMiddle));
                                e.Graphics.DrawRectangle(new Pen(Color.FromArgb(150, 150, 150)), GetRect(PosSizableRect.LeftMiddle));

                                e.Graphics.FillRectangle(new SolidBrush(Color.White), GetRect(PosSizableRect.RightMiddle));
                                e.Graphics.DrawRectangle(new Pen(Color.FromArgb(150, 150, 150)), GetRect(PosSizableRect.RightMiddle));
                            }
                        }
                        else
                        {
                            // The red frame starts at (padding_X, padding_Y), and its size, Width
                            // - padding_X - 1, puts the right edge at Width - 1. With padding 4
                            // and Width 100, x runs from 4 to 99, so only the left and top are
                            // inset, and this padding is not scaled by Ratio.
                            e.Graphics.DrawRectangle(new Pen(Color.Red), new Rectangle(padding_X, padding_Y, this.Width - padding_X - 1, this.Height - padding_Y - 1));

                            //動態選取區域
                            if (Scalable)
                            {
                                // When Scalable, a handle is drawn for every value of
                                // PosSizableRect, in declaration order, at the rectangle GetRect
                                // gives for it.
                                foreach (PosSizableRect cursor in Enum.GetValues(typeof(PosSizableRect)))
                                {
                                    e.Graphics.FillRectangle(new SolidBrush(Color.White), GetRect(cursor));
                                    e.Graphics.DrawRectangle(new Pen(Color.FromArgb(150, 150, 150)), GetRect(cursor));
                                }
                            }
                        }

                    }

                    #endregion
                }
                catch (Exception ex)
                {
                    //捕捉堆疊訊息
                    Console.WriteLine(ex.StackTrace);
                }              
            }
            
            #endregion
        }
    }
}
