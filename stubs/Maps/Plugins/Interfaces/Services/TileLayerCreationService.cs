// Stand-in for the host application's tile layer creation service (outside code, see README).
using System;
using System.Collections.Generic;
using Maps.Plugins.DataTypes;

namespace Maps.Plugins.Interfaces.Services
{
    /// <summary>
    /// Keeps the plug-ins' create and copy handlers by plug-in guid and calls them.
    /// </summary>
    public class TileLayerCreationService : ITileLayerCreationService
    {
        private readonly Dictionary<Guid, Func<TileLayerCreationParameters, ITileLayer>> createHandlers =
            new Dictionary<Guid, Func<TileLayerCreationParameters, ITileLayer>>();
        private readonly Dictionary<Guid, Func<TileCopyParameters, ITileLayer, ITileLayer>> copyHandlers =
            new Dictionary<Guid, Func<TileCopyParameters, ITileLayer, ITileLayer>>();

        /// <inheritdoc />
        public void RegisterTileCreateHandler(Guid pluginGuid, Func<TileLayerCreationParameters, ITileLayer> handler)
        {
            createHandlers[pluginGuid] = handler;
        }

        /// <inheritdoc />
        public void RegisterTileCopyHandler(Guid pluginGuid, Func<TileCopyParameters, ITileLayer, ITileLayer> handler)
        {
            copyHandlers[pluginGuid] = handler;
        }

        /// <summary>
        /// Creates a tile layer through the plug-in's create handler, for that plug-in.
        /// </summary>
        public ITileLayer Create(Guid pluginGuid, TileLayerCreationParameters parameters)
        {
            parameters.PluginGuid = pluginGuid;
            return createHandlers[pluginGuid](parameters);
        }

        /// <summary>
        /// Copies the tile layer through the copy handler of the plug-in that owns it.
        /// </summary>
        public ITileLayer Copy(TileCopyParameters parameters, ITileLayer tileLayerToCopy)
        {
            return copyHandlers[tileLayerToCopy.PluginGuid](parameters, tileLayerToCopy);
        }
    }
}
