/*
 * Clamps an int to 0..255 before casting, so -7 gives 0 and 300 gives 255 instead of wrapping.
 */
namespace Customized_Panel
{
    internal static class IntegerExtensions
    {
        internal static byte ToByte(this int value)
        {
            if (value < 0)
            {
                value = 0;
            }
            else if (value > 255)
            {
                value = 255;
            }

            return (byte)value;
        }
    }
}
