// Stand-in for the host application's plug-in API (outside code, see README).
namespace Maps.Common.PerseusBase.Settings
{
    /// <summary>
    /// The application's histogram settings.
    /// </summary>
    public interface IHistogramSettings
    {
        /// <summary>
        /// Gets whether the white tail was set.
        /// </summary>
        bool WhiteTailSet { get; }

        /// <summary>
        /// Gets whether the black tail was set.
        /// </summary>
        bool BlackTailSet { get; }

        /// <summary>
        /// Gets or sets the white tail in percent.
        /// </summary>
        double WhiteTailPercent { get; set; }

        /// <summary>
        /// Gets or sets the black tail in percent.
        /// </summary>
        double BlackTailPercent { get; set; }
    }
}
