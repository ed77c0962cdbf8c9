/*
 * Holds one pixel as four explicitly placed bytes, blue at offset 0 through alpha at offset 3.
 */
using System.Runtime.InteropServices;

namespace Customized_Panel
{
    [StructLayout(LayoutKind.Explicit)]
    public struct ArgbColor
    {
        [FieldOffset(0)]
        public byte B;

        [FieldOffset(1)]
        public byte G;

        [FieldOffset(2)]
        public byte R;

        [FieldOffset(3)]
        public byte A;

        /// <summary>
        /// Each int is cast, not clamped; unchecked, 300 becomes 44.
        /// </summary>
        public ArgbColor(int alpha, int red, int green, int blue)
            : this()
        {
            A = (byte)alpha;
            R = (byte)red;
            G = (byte)green;
            B = (byte)blue;
        }
    }
}
