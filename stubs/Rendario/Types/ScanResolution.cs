// Stand-in for the host application's types (outside code, see README).
namespace Rendario.Types
{
    /// <summary>
    /// The width and height of a scan in pixels.
    /// </summary>
    public class ScanResolution
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ScanResolution"/> class.
        /// </summary>
        public ScanResolution(int width, int height)
        {
            Width = width;
            Height = height;
        }

        /// <summary>
        /// Gets the width.
        /// </summary>
        public int Width { get; }

        /// <summary>
        /// Gets the height.
        /// </summary>
        public int Height { get; }
    }
}
