using System;
using System.Drawing;
using Customized_Panel.Global_Data.ToolClass;

namespace Customized_Panel
{
    /// <summary>
    /// 列印版面工具 (used through "using static Customized_Panel.PrintLayOut").
    /// </summary>
    public static class PrintLayOut
    {
        /// <summary>
        /// Decodes imageData, scales it to fit maxSize x maxSize keeping its aspect ratio, makes it
        /// black and white (threshold 127, with Atkinson error diffusion when dithering) and
        /// returns the new size, the bitmap and its PNG bytes. transparentAsWhite lays the picture
        /// on white first. Returns false if the data cannot be converted.
        /// </summary>
        public static bool ConvertToMonochrome(byte[] imageData, out int width, out int height, out Bitmap scaledBmp, ref byte[] bytes, int maxSize, bool transparentAsWhite, bool dithering)
        {
            width = 0;
            height = 0;
            scaledBmp = null;
            try
            {
                using (Bitmap source = (Bitmap)ImageTool.ByteToImage(imageData))
                using (Bitmap scaled = ImageTool.ScaleToFitRectangle(source, new Size(maxSize, maxSize)))
                {
                    scaledBmp = ImageTool.Monochrome(scaled, transparentAsWhite, 127, dithering ? new AtkinsonDithering() : null);
                }
                width = scaledBmp.Width;
                height = scaledBmp.Height;
                bytes = ImageTool.ImageToByte(scaledBmp);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
