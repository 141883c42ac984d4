// Stand-in for the host application's plug-in API (outside code, see README).
using Perseus.Base.Types.Points;

namespace Maps.Plugins.DataTypes
{
    /// <summary>
    /// What the host asks of a copy of a tile layer.
    /// </summary>
    public class TileCopyParameters
    {
        /// <summary>
        /// Gets or sets the name of the copy.
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Gets or sets the group that the copy goes into.
        /// </summary>
        public string TargetGroup { get; set; }

        /// <summary>
        /// Gets or sets the position of the copy.
        /// </summary>
        public PointD Position { get; set; }

        /// <summary>
        /// Gets or sets which acquisition parameters are copied.
        /// </summary>
        public ParameterCopyOptions ParameterCopyOptions { get; set; }
    }
}
