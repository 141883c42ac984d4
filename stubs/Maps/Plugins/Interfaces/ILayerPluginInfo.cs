// Stand-in for the host application's plug-in API (outside code, see README).
using System;

namespace Maps.Plugins.Interfaces
{
    /// <summary>
    /// A layer as seen by the plug-in that owns it.
    /// </summary>
    public interface ILayerPluginInfo
    {
        /// <summary>
        /// Gets the guid of the plug-in that owns the layer.
        /// </summary>
        Guid PluginGuid { get; }
    }
}
