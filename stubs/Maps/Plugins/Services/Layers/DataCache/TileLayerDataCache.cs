// Stand-in for the host application's layer data cache (outside code, see README).
using System;
using System.Collections.Generic;
using Maps.Plugins.Interfaces;

namespace Maps.Plugins.Services.Layers.DataCache
{
    /// <summary>
    /// Keeps the parameters of each tile layer of one plug-in.
    /// </summary>
    /// <typeparam name="T">The parameters' type.</typeparam>
    public class TileLayerDataCache<T> : ILayerDataCache<T> where T : class
    {
        private readonly Guid pluginGuid;
        private readonly Dictionary<ITileLayer, T> parameters = new Dictionary<ITileLayer, T>();

        /// <summary>
        /// Initializes a new instance of the <see cref="TileLayerDataCache{T}"/> class.
        /// </summary>
        public TileLayerDataCache(Guid pluginGuid, IServiceLocator serviceLocator)
        {
            this.pluginGuid = pluginGuid;
        }

        /// <inheritdoc />
        public T GetParameters(ITileLayer layer)
        {
            return layer != null && layer.PluginGuid == pluginGuid && parameters.TryGetValue(layer, out var value)
                ? value
                : null;
        }

        /// <inheritdoc />
        public void SetParameters(ITileLayer layer, T layerParameters)
        {
            parameters[layer] = layerParameters;
        }
    }
}
