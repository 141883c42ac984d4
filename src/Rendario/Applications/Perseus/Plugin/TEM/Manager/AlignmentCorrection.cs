namespace Rendario.Applications.Perseus.Plugin.TEM.Manager
{
    /// <summary>
    /// A shift that aligns tile layers, in metres.
    /// </summary>
    public class AlignmentCorrection
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="AlignmentCorrection"/> class.
        /// </summary>
        public AlignmentCorrection(double shiftX, double shiftY)
        {
            ShiftX = shiftX;
            ShiftY = shiftY;
        }

        /// <summary>
        /// Gets the shift in x.
        /// </summary>
        public double ShiftX { get; }

        /// <summary>
        /// Gets the shift in y.
        /// </summary>
        public double ShiftY { get; }
    }
}
