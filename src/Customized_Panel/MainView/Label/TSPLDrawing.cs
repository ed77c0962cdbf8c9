/*
 * Declares shared static tables for a command and expression parser, plus a native interop layer
 * and two bitmap helpers. The TSPLLIB imports render text, blocks and barcodes in a native library
 * into a byte buffer the caller supplies, and report its size through ref arguments where they
 * have them. MonoByteArray2Bitmap turns a packed one-bit-per-pixel buffer into a 32-bit bitmap
 * with black ink on a transparent background. Trim_bmp crops a bitmap to its ink and reports where
 * the crop began; its ink test, ARGB at or below color_boundary, matches the opaque black that
 * MonoByteArray2Bitmap writes.
 */
using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;

namespace Customized_Panel.MainView.Label
{
    internal partial class TSPLParser
    {
        /// <summary>
        /// The non-generic SortedList keeps entries ordered by key, so all keys in one list must be
        /// comparable with each other. Being static, both lists and DateTimeList are shared by
        /// every user of TSPLParser in the process.
        /// </summary>
        public static SortedList parameterTable = new SortedList();
        public static SortedList print_obj = new SortedList();
        public static List<DateTime> DateTimeList = new List<DateTime>();

        /// <summary>
        /// Holds the double-quote character.
        /// </summary>
        static char[] colon = new char[] { '"' };
        static char[] delimiter = new char[] { ' ', ',', '\t' };   // separators
        static char[] brackets = new char[] { '(', ')' };       // brackets
        static char[] op_md = new char[] { '*', '/' };      //* operator, priority 1
        static char[] op_pm = new char[] { '+', '-' }; //+operator, priority 2
        static char[] op_equal = new char[] { '=' };     // = operator

        /// <summary>
        /// Twenty-one command names; TSPLLIB has a native import for twelve of them, BLOCK through
        /// TLC39.
        /// </summary>
        static string[] keyWord_Header = { "BLOCK", "TEXT", "BARCODE", "AZTEC", "CODABLOCK", "DMATRIX", "MAXICODE", "MPDF417", "PDF417", "QRCODE", "RSS", "TLC39", "DIAGONAL", "BOX", "ELLIPSE", "CIRCLE", "BAR", "ERASE", "REVERSE", "SIZE", "DIRECTION" };

        static string[] keyWord_Basic0 = { "NOW$" };
        /// <summary>
        /// Function names are spread over keyWord_Basic0 to keyWord_Basic4, and some appear in more
        /// than one list: LTRIM$, TRIM$ and RTRIM$ here and in keyWord_Basic2, and STRCOMP and
        /// INSTR in keyWord_Basic2 and keyWord_Basic3, so a lookup may match in either.
        /// </summary>
        static string[] keyWord_Basic = { "ABS", "ASC", "CHR$", "STR$", "INT", "LEN", "LTRIM$", "TRIM$", "RTRIM$", "VAL" }; // basic operator
        static string[] keyWord_Basic2 = { "XOR$", "LEFT$", "RIGHT$", "STRCOMP", "INSTR", "LTRIM$", "TRIM$", "RTRIM$", "FORMAT$" }; // basic operator
        static string[] keyWord_Basic3 = { "MID$", "STRCOMP", "INSTR", "TEXTPIXEL", "DATEADD", "REPLACE$" }; // basic operator
        static string[] keyWord_Basic4 = { "BARCODEPIXEL" };
        /// <summary>
        /// Static scratch state for parsing; like the tables above, one copy is shared by all
        /// callers, so values left by one parse stay until they are overwritten.
        /// </summary>
        static List<string> tmp_arr = new List<string>();
        static string tmp_value = "";
        static int pos_end = 0;
        static bool IsString = false;
        static List<int> last_left_brackets = new List<int>();
        /// <summary>
        /// Tick count of the local DateTime in the initializer, computed once when the type is
        /// initialized and fixed after that.
        /// </summary>
        static long _19000101 = new DateTime(1900, 1, 1, 0, 0, 0, DateTimeKind.Local).Ticks;
    }
}

namespace Customized_Panel.MainView.Both
{
    internal class TSPLLIB
    {
        /// <summary>
        /// Trim_bmp counts pixels as ink when their ARGB value, read as a signed int, is at or
        /// below this value; opaque black (0xFF000000, which is -16777216) qualifies, while fully
        /// transparent (0) does not.
        /// </summary>
        public static readonly int color_boundary = -10000000;

        #region ***quick control***
        /// <summary>
        /// All imports use cdecl and ANSI strings. A byte[] is passed as a pointer to its first
        /// element, so the caller must size result_image before the call, and C# long maps to a
        /// 64-bit integer for the ref width and height.
        /// </summary>
        [DllImport("lpst.cst", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        public static extern int SetResolution(int resolution);

        #endregion ***quick control***

        #region ***generate barcode***

        [DllImport("lpst.cst", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        public static extern int TSPL_BARCODE(byte[] result_image, ref long result_width, ref long result_height, byte[] sym, int height, int human, int narrow, int wide, byte[] content);

        [DllImport("lpst.cst", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        public static extern int TSPL_TEXT(byte[] result_image, ref long result_width, ref long result_height, byte[] codepage, byte[] font, float x_multi, float y_multi, byte[] content);

        /// <summary>
        /// Unlike the other renderers, BLOCK takes its box size by value and its codepage as a
        /// string, marshalled as an ANSI char pointer.
        /// </summary>
        [DllImport("lpst.cst", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        public static extern int TSPL_BLOCK(byte[] result_image, int width, int height, string codepage, byte[] font, float x_multi, float y_multi, int space, int align, int fit, byte[] content);

        [DllImport("lpst.cst", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        public static extern int TSPL_AZTEC(byte[] result_image, ref long result_width, ref long result_height, int size, int ecp, int flg, int menu, int multi, int rev, int bytes, byte[] content);

        [DllImport("lpst.cst", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        public static extern int TSPL_CODABLOCK(byte[] result_image, ref long result_width, ref long result_height, int hign, int narrow, byte[] content);

        [DllImport("lpst.cst", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        public static extern int TSPL_MPDF417(byte[] result_image, ref long result_width, ref long result_height, int width, int height, int columns, byte[] content);

        [DllImport("lpst.cst", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        public static extern int TSPL_MAXICODE(byte[] result_image, ref long result_width, ref long result_height, int mode, int Class, int country, byte[] post, byte[] content);

        [DllImport("lpst.cst", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        public static extern int TSPL_PDF417(byte[] result_image, ref long result_width, ref long result_height, int expect_width, int expect_height, int ecc, int width, int height, int rows, int columns, int truncation, byte[] content);

        [DllImport("lpst.cst", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        public static extern int TSPL_RSS(byte[] result_image, ref long result_width, ref long result_height, byte[] sym, int pixMult, int sepHt, int segWidth, int linHeight, byte[] content);

        [DllImport("lpst.cst", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        public static extern int TSPL_QRCODE(byte[] result_image, ref long result_width, ref long result_height, byte ecc, int size, byte mode, int model, int mask, int area, byte[] content);

        [DllImport("lpst.cst", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        public static extern int TSPL_DMATRIX(byte[] result_image, ref long result_width, ref long result_height, int expect_width, int expect_height, int aspect_ratio, int escape, int size, int columns, int rows, byte[] content);

        [DllImport("lpst.cst", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        public static extern int TSPL_TLC39(byte[] result_image, ref long result_width, ref long result_height, int height, int narrow, int wide, int cellwidth, int cellheight, byte[] content);
        #endregion ***generate barcode***

        #region ***讀取Byte_Array***
        /// <summary>
        /// Reads rows of (width+7)/8 bytes, most significant bit first; for example, width 10 gives
        /// LineWidth 2, and pixel x=9 tests byte 1 with mask 0x40. A zero width or height returns a
        /// resource image instead.
        /// </summary>
        public static unsafe Bitmap MonoByteArray2Bitmap(byte[] img, long width, long height)
        {
            if(width.Equals(0) || height.Equals(0))
            {
                return Properties.Resources.if_sign_error_299045;
            }

            // img must hold at least LineWidth times height bytes, or the indexing below throws.
            Bitmap output = new Bitmap((int)width, (int)height);

            long LineWidth = ((width + 7) / 8);
            System.Drawing.Imaging.BitmapData locker = output.LockBits(new Rectangle(0, 0, output.Width, output.Height),
            System.Drawing.Imaging.ImageLockMode.ReadOnly,
            System.Drawing.Imaging.PixelFormat.Format32bppArgb);
            IntPtr ptr = locker.Scan0;
            // In 32bpp ARGB each pixel is four bytes in B, G, R, A order and the rows are
            // contiguous, so one pointer moved along pixel by pixel covers the whole image.
            byte* tt = (Byte*)ptr.ToPointer();

            for (int y = 0; y < output.Height; y++)
            {
                for (int x = 0; x < output.Width; x++)
                {
                    // Set bits become opaque black (alpha 255) and clear bits become fully
                    // transparent (alpha 0).
                    if ((img[y * LineWidth + x / 8] & (0x80 >> (x % 8))) != 0)
                    {
                        //set color
                        *tt++ = 0;
                        *tt++ = 0;
                        *tt++ = 0;
                        *tt++ = 255;
                    }
                    else
                    {
                        *tt++ = 0;
                        *tt++ = 0;
                        *tt++ = 0;
                        *tt++ = 0;
                    }
                }
            }
            output.UnlockBits(locker);

            return output;
        }

        /// <summary>
        /// Finds the top, bottom, left and right ink pixels with four scans and copies the box
        /// between them into a new bitmap. start_point is the box's top-left corner in old_bmp; for
        /// example, ink starting at column 3 and row 5 gives (3,5). With RightAndBottom false, only
        /// the top and left margins are cut.
        /// </summary>
        public static Bitmap Trim_bmp(Bitmap old_bmp, out Point start_point,bool RightAndBottom=true)
        {
            // p1 to p4 stay at (-1,-1) until a scan finds ink; each scan leaves both loops at its
            // first hit.
            Point p1 = new Point(-1, -1);
            Point p2 = new Point(-1, -1);
            Point p3 = new Point(-1, -1);
            Point p4 = new Point(-1, -1);

            for (int y = 0; y < old_bmp.Height; y++)
            {
                for (int x = 0; x < old_bmp.Width; x++)
                {
                    Color c = old_bmp.GetPixel(x, y);
                    if (Convert.ToInt32(c.ToArgb()) <= color_boundary)
                    {
                        p1 = new Point(x, y);
                        break;
                    }

                }
                if (!p1.Equals(new Point(-1, -1)))
                    break;
            }

            if (RightAndBottom)
            {
                for (int y = old_bmp.Height - 1; y >= 0; y--)
                {
                    for (int x = 0; x < old_bmp.Width; x++)
                    {
                        Color c = old_bmp.GetPixel(x, y);
                        if (Convert.ToInt32(c.ToArgb()) <= color_boundary)
                        {
                            p2 = new Point(x, y);
                            break;
                        }
                    }
                    if (!p2.Equals(new Point(-1, -1)))
                        break;
                }
            }
            else
            {
                // Sets the bottom edge to the last row; only the Y of p2 is used.
                p2 = new Point(0, (old_bmp.Height - 1));
            }

            for (int x = 0; x < old_bmp.Width; x++)
            {
                for (int y = 0; y < old_bmp.Height; y++)
                {
                    Color c = old_bmp.GetPixel(x, y);
                    if (Convert.ToInt32(c.ToArgb()) <= color_boundary)
                    {
                        p3 = new Point(x, y);
                        break;
                    }
                }
                if (!p3.Equals(new Point(-1, -1)))
                    break;
            }

            if (RightAndBottom)
            {
                for (int x = old_bmp.Width - 1; x >= 0; x--)
                {
                    for (int y = 0; y < old_bmp.Height; y++)
                    {
                        Color c = old_bmp.GetPixel(x, y);
                        if (Convert.ToInt32(c.ToArgb()) <= color_boundary)
                        {
                            p4 = new Point(x, y);
                            break;
                        }
                    }
                    if (!p4.Equals(new Point(-1, -1)))
                        break;
                }
            }
            else
            {
                // Sets the right edge to the last column; only the X of p4 is used.
                p4 = new Point(old_bmp.Width - 1, 0);
            }

            start_point = new Point(p3.X, p1.Y);
            // The edges are inclusive, hence the +1; for example, ink from column 3 to column 7
            // gives width 5.
            Rectangle cloneRect = new Rectangle(p3.X, p1.Y, p4.X - p3.X + 1, p2.Y - p1.Y + 1);
            Bitmap cloneBitmap = new Bitmap(cloneRect.Width, cloneRect.Height);

            using (Graphics gph = Graphics.FromImage(cloneBitmap))
            {
                // Draws the source rectangle at 1:1 into the new bitmap; old_bmp is neither
                // modified nor disposed here.
                gph.DrawImage(old_bmp, new Rectangle(0, 0, cloneBitmap.Width, cloneBitmap.Height), cloneRect, GraphicsUnit.Pixel);
            }
            GC.Collect();
            return cloneBitmap;
        }
        #endregion ***讀取Byte_Array***
    }
}
