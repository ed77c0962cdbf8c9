namespace Customized_Panel
{
    /// <summary>
    /// An error-diffusion dithering rule: after a pixel has been replaced by its transformed
    /// (reduced) value, the difference is spread onto the neighbouring pixels not yet visited.
    /// Implemented by AtkinsonDithering and FloydSteinbergDithering.
    /// </summary>
    public interface IErrorDiffusion
    {
        /// <summary>
        /// Spreads the error of the colour pixel at (x, y) over original, a width x height image
        /// stored row by row.
        /// </summary>
        void Diffuse(ArgbColor[] original, ArgbColor originalPixel, ArgbColor transformedPixel, int x, int y, int width, int height);

        /// <summary>
        /// Spreads the error of the grey pixel at (x, y) over original, a width x height image
        /// stored row by row.
        /// </summary>
        void Diffuse(byte[] original, byte originalPixel, byte transformedPixel, int x, int y, int width, int height);
    }
}
