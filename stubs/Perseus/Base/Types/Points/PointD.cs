// Stand-in for the host application's base types (outside code, see README).
namespace Perseus.Base.Types.Points
{
    /// <summary>
    /// A point with double coordinates.
    /// </summary>
    public struct PointD
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="PointD"/> struct.
        /// </summary>
        public PointD(double x, double y)
        {
            X = x;
            Y = y;
        }

        /// <summary>
        /// Gets the x coordinate.
        /// </summary>
        public double X { get; }

        /// <summary>
        /// Gets the y coordinate.
        /// </summary>
        public double Y { get; }
    }
}
