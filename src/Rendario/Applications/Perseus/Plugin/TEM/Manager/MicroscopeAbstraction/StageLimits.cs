namespace Rendario.Applications.Perseus.Plugin.TEM.Manager.MicroscopeAbstraction
{
    /// <summary>
    /// How far the stage can travel, in metres.
    /// </summary>
    public class StageLimits
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="StageLimits"/> class.
        /// </summary>
        public StageLimits(double minX, double maxX, double minY, double maxY)
        {
            MinX = minX;
            MaxX = maxX;
            MinY = minY;
            MaxY = maxY;
        }

        /// <summary>
        /// Gets the least x.
        /// </summary>
        public double MinX { get; }

        /// <summary>
        /// Gets the greatest x.
        /// </summary>
        public double MaxX { get; }

        /// <summary>
        /// Gets the least y.
        /// </summary>
        public double MinY { get; }

        /// <summary>
        /// Gets the greatest y.
        /// </summary>
        public double MaxY { get; }
    }
}
