// Stand-in for the host application's plug-in API (outside code, see README).
using System;

namespace Maps.Plugins.Interfaces.Services
{
    /// <summary>
    /// Detects the grid in the images of a plug-in.
    /// </summary>
    public interface IGridDetectionService
    {
        /// <summary>
        /// Activates grid detection for the plug-in.
        /// </summary>
        void Activate(Guid pluginGuid);
    }
}
