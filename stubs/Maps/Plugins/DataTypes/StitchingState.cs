// Stand-in for the host application's plug-in API (outside code, see README).
namespace Maps.Plugins.DataTypes
{
    /// <summary>
    /// The state of stitching.
    /// </summary>
    public enum StitchingState
    {
        /// <summary>
        /// Nothing is stitched.
        /// </summary>
        Idle,

        /// <summary>
        /// Stitching runs.
        /// </summary>
        Running,

        /// <summary>
        /// Stitching has completed.
        /// </summary>
        Completed,

        /// <summary>
        /// Stitching has failed.
        /// </summary>
        Failed,

        /// <summary>
        /// Stitching runs in release mode.
        /// </summary>
        ReleaseMode,

        /// <summary>
        /// Stitching runs in development mode.
        /// </summary>
        DevelopmentMode
    }
}
