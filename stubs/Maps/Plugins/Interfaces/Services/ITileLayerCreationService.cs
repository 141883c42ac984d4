// Stand-in for the host application's plug-in API (outside code, see README).
using System;
using Maps.Plugins.DataTypes;

namespace Maps.Plugins.Interfaces.Services
{
    /// <summary>
    /// Creates and copies tile layers through the handlers of their plug-ins.
    /// </summary>
    public interface ITileLayerCreationService
    {
        /// <summary>
        /// Registers the plug-in's handler that creates a tile layer.
        /// </summary>
        void RegisterTileCreateHandler(Guid pluginGuid, Func<TileLayerCreationParameters, ITileLayer> handler);

        /// <summary>
        /// Registers the plug-in's handler that copies a tile layer.
        /// </summary>
        void RegisterTileCopyHandler(Guid pluginGuid, Func<TileCopyParameters, ITileLayer, ITileLayer> handler);
    }
}
