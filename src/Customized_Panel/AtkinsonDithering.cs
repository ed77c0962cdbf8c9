/*
 * Spreads a pixel's quantization error onto up to twelve neighbours over three rows. Weights 7 and
 * 5 go to the next two pixels on the same row. Weights 2, 4, 8, 4, 2 go to columns x-2 through x+2
 * of the next row, and 1, 2, 4, 2, 1 to the row after that, all divided by 42, their sum. One
 * overload works on ArgbColor pixels channel by channel and the other on single-byte pixels; both
 * write into the row-major array in place and clamp each result with ToByte. Error only moves
 * right and down, so pixels already passed in a left-to-right, top-to-bottom scan are never
 * changed.
 */
namespace Customized_Panel
{
    /// <summary>
    /// Both overloads are explicit interface implementations, so they can only be called through an
    /// IErrorDiffusion reference.
    /// </summary>
    public sealed class AtkinsonDithering : IErrorDiffusion
    {
        /// <summary>
        /// Requires original to hold at least width*height pixels in row-major order and (x, y) to
        /// lie inside that grid; only R, G and B are diffused, and the alpha of every neighbour is
        /// left as it was.
        /// </summary>
        void IErrorDiffusion.Diffuse(ArgbColor[] original, ArgbColor originalPixel, ArgbColor transformedPixel, int x, int y, int width, int height)
        {
            int index = y * width + x;

            // Each error is original minus quantized value, so it ranges from -255 to 255 and is
            // positive when the pixel was rounded down.
            int errorR = originalPixel.R - transformedPixel.R;
            int errorG = originalPixel.G - transformedPixel.G;
            int errorB = originalPixel.B - transformedPixel.B;

            // Each guard keeps the target inside the grid; with x = width - 1 the right-hand
            // targets are skipped and that share of the error is dropped rather than wrapped onto
            // the next row.
            if (x < width - 1)
            {
                index = y * width + x + 1;

                // color is a copy of the array element, so the change only lands once it is stored
                // back below.
                ArgbColor color = original[index];
                // Integer division truncates toward zero: errorR = 100 gives 700 / 42 = 16, and a
                // red of 250 becomes 266, which ToByte clamps to 255.
                color.R = (color.R + errorR * 7 / 42).ToByte();
                color.G = (color.G + errorG * 7 / 42).ToByte();
                color.B = (color.B + errorB * 7 / 42).ToByte();
                original[index] = color;
            }

            if (x < width - 2)
            {
                index = y * width + x + 2;

                ArgbColor color = original[index];
                color.R = (color.R + errorR * 5 / 42).ToByte();
                color.G = (color.G + errorG * 5 / 42).ToByte();
                color.B = (color.B + errorB * 5 / 42).ToByte();
                original[index] = color;
            }

            // x > 1 is needed because this target sits two columns to the left of x.
            if (x > 1 && y < height - 1)
            {
                index = (y + 1) * width + x - 2;

                ArgbColor color = original[index];
                color.R = (color.R + errorR * 2 / 42).ToByte();
                color.G = (color.G + errorG * 2 / 42).ToByte();
                color.B = (color.B + errorB * 2 / 42).ToByte();
                original[index] = color;
            }

            if (x > 0 && y < height - 1)
            {
                index = (y + 1) * width + x - 1;

                ArgbColor color = original[index];
                color.R = (color.R + errorR * 4 / 42).ToByte();
                color.G = (color.G + errorG * 4 / 42).ToByte();
                color.B = (color.B + errorB * 4 / 42).ToByte();
                original[index] = color;
            }

            if (y < height - 1)
            {
                index = (y + 1) * width + x;

                ArgbColor color = original[index];
                color.R = (color.R + errorR * 8 / 42).ToByte();
                color.G = (color.G + errorG * 8 / 42).ToByte();
                color.B = (color.B + errorB * 8 / 42).ToByte();
                original[index] = color;
            }

            if (x < width - 1 && y < height - 1)
            {
                index = (y + 1) * width + x + 1;

                ArgbColor color = original[index];
                color.R = (color.R + errorR * 4 / 42).ToByte();
                color.G = (color.G + errorG * 4 / 42).ToByte();
                color.B = (color.B + errorB * 4 / 42).ToByte();
                original[index] = color;
            }

            if (x < width - 2 && y < height - 1)
            {
                index = (y + 1) * width + x + 2;

                ArgbColor color = original[index];
                color.R = (color.R + errorR * 2 / 42).ToByte();
                color.G = (color.G + errorG * 2 / 42).ToByte();
                color.B = (color.B + errorB * 2 / 42).ToByte();
                original[index] = color;
            }

            if (x > 1 && y < height - 2)
            {
                index = (y + 2) * width + x - 2;

                ArgbColor color = original[index];
                // Weight 1: errorR / 42 is 0 for any error from -41 to 41, so these two far
                // corners only receive something from large errors.
                color.R = (color.R + errorR / 42).ToByte();
                color.G = (color.G + errorG / 42).ToByte();
                color.B = (color.B + errorB / 42).ToByte();
                original[index] = color;
            }

            if (x > 0 && y < height - 2)
            {
                index = (y + 2) * width + x - 1;

                ArgbColor color = original[index];
                color.R = (color.R + errorR * 2 / 42).ToByte();
                color.G = (color.G + errorG * 2 / 42).ToByte();
                color.B = (color.B + errorB * 2 / 42).ToByte();
                original[index] = color;
            }

            if (y < height - 2)
            {
                index = (y + 2) * width + x;

                ArgbColor color = original[index];
                color.R = (color.R + errorR * 4 / 42).ToByte();
                color.G = (color.G + errorG * 4 / 42).ToByte();
                color.B = (color.B + errorB * 4 / 42).ToByte();
                original[index] = color;
            }

            if (x < width - 1 && y < height - 2)
            {
                index = (y + 2) * width + x + 1;

                ArgbColor color = original[index];
                color.R = (color.R + errorR * 2 / 42).ToByte();
                color.G = (color.G + errorG * 2 / 42).ToByte();
                color.B = (color.B + errorB * 2 / 42).ToByte();
                original[index] = color;
            }

            if (x < width - 2 && y < height - 2)
            {
                index = (y + 2) * width + x + 2;

                ArgbColor color = original[index];
                color.R = (color.R + errorR / 42).ToByte();
                color.G = (color.G + errorG / 42).ToByte();
                color.B = (color.B + errorB / 42).ToByte();
                original[index] = color;
            }
        }

        /// <summary>
        /// Same kernel for one byte per pixel, such as a grayscale plane; the array must again be
        /// row-major with width*height entries.
        /// </summary>
        void IErrorDiffusion.Diffuse(byte[] original, byte originalPixel, byte transformedPixel, int x, int y, int width, int height)
        {
            int index = y * width + x;
            int error = originalPixel - transformedPixel;

            if (x < width - 1)
            {
                index = y * width + x + 1;
                // Multiplying before dividing keeps precision: error = -20 gives -140 / 42 = -3,
                // while dividing first would give 0.
                original[index] = (original[index] + (error * 7 / 42)).ToByte();
            }

            if (x < width - 2)
            {
                index = y * width + x + 2;
                original[index] = (original[index] + (error * 5 / 42)).ToByte();
            }

            if (x > 1 && y < height - 1)
            {
                index = (y + 1) * width + x - 2;
                original[index] = (original[index] + (error * 2 / 42)).ToByte();
            }

            if (x > 0 && y < height - 1)
            {
                index = (y + 1) * width + x - 1;
                original[index] = (original[index] + (error * 4 / 42)).ToByte();
            }

            if (y < height - 1)
            {
                index = (y + 1) * width + x;
                original[index] = (original[index] + (error * 8 / 42)).ToByte();
            }

            if (x < width - 1 && y < height - 1)
            {
                index = (y + 1) * width + x + 1;
                original[index] = (original[index] + (error * 4 / 42)).ToByte();
            }

            if (x < width - 2 && y < height - 1)
            {
                index = (y + 1) * width + x + 2;
                original[index] = (original[index] + (error * 2 / 42)).ToByte();
            }

            if (x > 1 && y < height - 2)
            {
                index = (y + 2) * width + x - 2;
                // Same weight-1 corner as in the color overload; small errors add nothing here.
                original[index] = (original[index] + (error / 42)).ToByte();
            }

            if (x > 0 && y < height - 2)
            {
                index = (y + 2) * width + x - 1;
                original[index] = (original[index] + (error * 2 / 42)).ToByte();
            }

            if (y < height - 2)
            {
                index = (y + 2) * width + x;
                original[index] = (original[index] + (error * 4 / 42)).ToByte();
            }

            if (x < width - 1 && y < height - 2)
            {
                index = (y + 2) * width + x + 1;
                original[index] = (original[index] + (error * 2 / 42)).ToByte();
            }

            if (x < width - 2 && y < height - 2)
            {
                index = (y + 2) * width + x + 2;
                original[index] = (original[index] + (error / 42)).ToByte();
            }
        }
    }
}
