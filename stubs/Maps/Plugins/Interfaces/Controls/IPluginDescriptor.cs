// Stand-in for the host application's plug-in API (outside code, see README).
using System;

namespace Maps.Plugins.Interfaces.Controls
{
    /// <summary>
    /// Names the plug-in that a part belongs to.
    /// </summary>
    public interface IPluginDescriptor
    {
        /// <summary>
        /// Gets the plug-in's guid.
        /// </summary>
        Guid PluginGuid { get; }
    }
}
