// Stand-in for the host application's plug-in API (outside code, see README).
using System;

namespace Maps.Plugins.Interfaces.Services
{
    /// <summary>
    /// Tells which layer is selected.
    /// </summary>
    public interface ISelectionService
    {
        /// <summary>
        /// Gets the selected layer.
        /// </summary>
        ILayerPluginInfo CurrentLayer { get; }

        /// <summary>
        /// Raised when another layer is selected.
        /// </summary>
        event EventHandler CurrentLayerChanged;
    }
}
