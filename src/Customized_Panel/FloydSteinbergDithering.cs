/*
 * Pushes a pixel's quantization error to four neighbours with weights 7, 3, 5 and 1 out of 16: the
 * pixel to the right, then the lower-left, lower and lower-right pixels on the next row. The
 * ArgbColor overload does this per colour channel and the byte overload for single-byte pixels;
 * both update the row-major array in place and clamp with ToByte.
 */
namespace Customized_Panel
{
    public sealed class FloydSteinbergDithering : IErrorDiffusion
    {
        /// <summary>
        /// Alpha is never changed; division by 16 is done with &gt;&gt; 4 on the signed error.
        /// </summary>
        void IErrorDiffusion.Diffuse(ArgbColor[] original, ArgbColor originalPixel, ArgbColor transformedPixel, int x, int y, int width, int height)
        {
            int index = y * width + x;

            int errorR = originalPixel.R - transformedPixel.R;
            int errorG = originalPixel.G - transformedPixel.G;
            int errorB = originalPixel.B - transformedPixel.B;

            if (x + 1 < width)
            {
                index = y * width + x + 1;

                ArgbColor color = original[index];
                // The shift rounds toward negative infinity, unlike division: errorR = 20 adds 140
                // >> 4 = 8, but errorR = -20 adds -140 >> 4 = -9.
                color.R = (color.R + (errorR * 7 >> 4)).ToByte();
                color.G = (color.G + (errorG * 7 >> 4)).ToByte();
                color.B = (color.B + (errorB * 7 >> 4)).ToByte();
                original[index] = color;
            }

            if (y + 1 < height)
            {
                if (x - 1 >= 0)
                {
                    index = (y + 1) * width + x - 1;

                    ArgbColor color = original[index];
                    color.R = (color.R + (errorR * 3 >> 4)).ToByte();
                    color.G = (color.G + (errorG * 3 >> 4)).ToByte();
                    color.B = (color.B + (errorB * 3 >> 4)).ToByte();
                    original[index] = color;
                }

                // The pixel directly below needs only the row check, since x is already inside the
                // grid.
                index = (y + 1) * width + x;
                {
                    ArgbColor color = original[index];
                    color.R = (color.R + (errorR * 5 >> 4)).ToByte();
                    color.G = (color.G + (errorG * 5 >> 4)).ToByte();
                    color.B = (color.B + (errorB * 5 >> 4)).ToByte();
                    original[index] = color;
                }

                if (x + 1 < width)
                {
                    index = (y + 1) * width + x + 1;

                    ArgbColor color = original[index];
                    // Weight 1: errors from -1 down to -16 still subtract 1, while positive errors
                    // below 16 add nothing.
                    color.R = (color.R + (errorR >> 4)).ToByte();
                    color.G = (color.G + (errorG >> 4)).ToByte();
                    color.B = (color.B + (errorB >> 4)).ToByte();
                    original[index] = color;
                }
            }
        }

        /// <summary>
        /// Same kernel for one byte per pixel; the array needs width*height entries in row-major
        /// order.
        /// </summary>
        void IErrorDiffusion.Diffuse(byte[] original, byte originalPixel, byte transformedPixel, int x, int y, int width, int height)
        {
            int index = y * width + x;
            int error = originalPixel - transformedPixel;

            if (x + 1 < width)
            {
                index = y * width + x + 1;
                original[index] = (original[index] + (error * 7 >> 4)).ToByte();
            }

            if (y + 1 < height)
            {
                if (x - 1 >= 0)
                {
                    index = (y + 1) * width + x - 1;
                    original[index] = (original[index] + (error * 3 >> 4)).ToByte();
                }

                index = (y + 1) * width + x;
                original[index] = (original[index] + (error * 5 >> 4)).ToByte();

                if (x + 1 < width)
                {
                    index = (y + 1) * width + x + 1;
                    original[index] = (original[index] + (error >> 4)).ToByte();
                }
            }
        }
    }
}
