// Stand-in for the host application's plug-in API (outside code, see README).
namespace Maps.Common.PerseusBase.Settings
{
    /// <summary>
    /// The application's stitching settings.
    /// </summary>
    public interface IStitchingSettings
    {
        /// <summary>
        /// Gets or sets whether stitched data is aligned to the stage.
        /// </summary>
        bool Autoalign { get; set; }

        /// <summary>
        /// Turns auto-align on unless it was ever set.
        /// </summary>
        void InitializeAutoalignIfNeeded();
    }
}
