// Stand-in for the host application's plug-in API (outside code, see README).
namespace Maps.Plugins.Interfaces
{
    /// <summary>
    /// A template from which tile layers are made.
    /// </summary>
    public interface ITileSetTemplate
    {
        /// <summary>
        /// Gets the tile layer of the template.
        /// </summary>
        ITileLayer TileLayer { get; }

        /// <summary>
        /// Gets the plug-in's parameters of the template.
        /// </summary>
        object PluginParametersObject { get; }
    }
}
