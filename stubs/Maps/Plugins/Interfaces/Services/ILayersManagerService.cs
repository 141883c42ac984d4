// Stand-in for the host application's plug-in API (outside code, see README).
using Maps.Plugins.DataTypes;
using Perseus.Base.Types.Points;

namespace Maps.Plugins.Interfaces.Services
{
    /// <summary>
    /// Creates and keeps the layers of the project.
    /// </summary>
    public interface ILayersManagerService
    {
        /// <summary>
        /// Creates a tile layer through the creation parameters' tile layer manager.
        /// </summary>
        ITileLayer CreateNewTileLayer(TileLayerCreationParameters parameters);

        /// <summary>
        /// Copies a tile layer into the group at the position.
        /// </summary>
        ITileLayer CopyTileLayer(string name, string targetGroup, PointD position, ITileLayer tileLayerToCopy);
    }
}
