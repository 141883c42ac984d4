// Stand-in for the host application's selection service (outside code, see README).
using System;

namespace Maps.Plugins.Interfaces.Services
{
    /// <summary>
    /// Keeps the layer that the host selects.
    /// </summary>
    public class SelectionService : ISelectionService
    {
        /// <inheritdoc />
        public ILayerPluginInfo CurrentLayer { get; private set; }

        /// <inheritdoc />
        public event EventHandler CurrentLayerChanged;

        /// <summary>
        /// Selects <paramref name="layer"/> and raises <see cref="CurrentLayerChanged"/>.
        /// </summary>
        public void Select(ILayerPluginInfo layer)
        {
            CurrentLayer = layer;
            CurrentLayerChanged?.Invoke(this, EventArgs.Empty);
        }
    }
}
