// Stand-in for the host application's plug-in API (outside code, see README).
using Maps.Plugins.DataTypes;

namespace Maps.Plugins.Interfaces
{
    /// <summary>
    /// The plug-in part that gives tile layers their plug-in parameters.
    /// </summary>
    public interface ITileLayerManager
    {
        /// <summary>
        /// Gives a new tile layer its parameters.
        /// </summary>
        void InitializeNewTileLayer(ITileLayer layer, TileLayerCreationParameters parameters);

        /// <summary>
        /// Gives a copied tile layer new parameters of its source's kind.
        /// </summary>
        void InitializeCopiedTileLayer(ITileLayer copy, ITileLayer source);
    }
}
