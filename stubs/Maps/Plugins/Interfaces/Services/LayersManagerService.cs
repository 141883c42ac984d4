// Stand-in for the host application's layers manager (outside code, see README).
using System.Collections.Generic;
using Maps.Plugins.DataTypes;
using Perseus.Base.Types.Points;

namespace Maps.Plugins.Interfaces.Services
{
    /// <summary>
    /// Creates tile layers through the tile layer manager that their creation hands in, and copies them
    /// through the manager of their source.
    /// </summary>
    public class LayersManagerService : ILayersManagerService
    {
        private readonly Dictionary<ITileLayer, ITileLayerManager> managers = new Dictionary<ITileLayer, ITileLayerManager>();

        /// <inheritdoc />
        public ITileLayer CreateNewTileLayer(TileLayerCreationParameters parameters)
        {
            var layer = new TileLayer(parameters.PluginGuid);
            parameters.TileLayerManager.InitializeNewTileLayer(layer, parameters);
            managers[layer] = parameters.TileLayerManager;
            return layer;
        }

        /// <inheritdoc />
        public ITileLayer CopyTileLayer(string name, string targetGroup, PointD position, ITileLayer tileLayerToCopy)
        {
            var copy = new TileLayer(tileLayerToCopy.PluginGuid) { Position = position };
            managers[tileLayerToCopy].InitializeCopiedTileLayer(copy, tileLayerToCopy);
            managers[copy] = managers[tileLayerToCopy];
            return copy;
        }
    }
}
