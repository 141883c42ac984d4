// Stand-in for the host application's grid detection service (outside code, see README).
using System;
using System.Collections.Generic;

namespace Maps.Plugins.Interfaces.Services
{
    /// <summary>
    /// Records the plug-ins for which grid detection is activated.
    /// </summary>
    public class GridDetectionService : IGridDetectionService
    {
        /// <summary>
        /// Gets the guids of the activated plug-ins.
        /// </summary>
        public List<Guid> Activated { get; } = new List<Guid>();

        /// <inheritdoc />
        public void Activate(Guid pluginGuid)
        {
            Activated.Add(pluginGuid);
        }
    }
}
