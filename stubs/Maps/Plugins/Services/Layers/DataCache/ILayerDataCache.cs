// Stand-in for the host application's layer data cache (outside code, see README).
using Maps.Plugins.Interfaces;

namespace Maps.Plugins.Services.Layers.DataCache
{
    /// <summary>
    /// Keeps a plug-in's parameters of each of its layers.
    /// </summary>
    /// <typeparam name="T">The parameters' type.</typeparam>
    public interface ILayerDataCache<T> where T : class
    {
        /// <summary>
        /// Gets the layer's parameters, or null when the cache holds none for it.
        /// </summary>
        T GetParameters(ITileLayer layer);

        /// <summary>
        /// Keeps the layer's parameters.
        /// </summary>
        void SetParameters(ITileLayer layer, T parameters);
    }
}
