// Stand-in for the host application's plug-in API (outside code, see README).
using System;
using Maps.Plugins.DataTypes;

namespace Maps.Plugins.Interfaces.Services
{
    /// <summary>
    /// Stitches tile layers.
    /// </summary>
    public interface IStitchingService
    {
        /// <summary>
        /// Raised when the stitching state changes.
        /// </summary>
        event EventHandler<StitchingStateEventArgs> StitchingStateChanged;
    }
}
