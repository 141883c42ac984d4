using Maps.Plugins.Interfaces;
using Maps.Plugins.Services.Layers.DataCache;
using Rendario.Applications.Perseus.Plugin.TEM.Manager.MicroscopeAbstraction;

namespace Rendario.Applications.Perseus.Plugin.TEM.Manager
{
    /// <summary>
    /// The tile layer manager of the TEM plug-in.
    /// </summary>
    public interface ITemTileLayerManager : ITileLayerManager
    {
        /// <summary>
        /// Gets or sets the template manager, which handles serialized tile set templates.
        /// </summary>
        ITemTileSetTemplateManager TemplateManager { get; set; }

        /// <summary>
        /// Gets the cache of the EFTEM parameters.
        /// </summary>
        ILayerDataCache<AcquisitionParametersEftem> EftemTileLayerDataCache { get; }

        /// <summary>
        /// Gets the cache of the STEM parameters.
        /// </summary>
        ILayerDataCache<AcquisitionParametersStem> StemTileLayerDataCache { get; }

        /// <summary>
        /// Gets the cache of the TEM parameters.
        /// </summary>
        ILayerDataCache<AcquisitionParametersTem> TemTileLayerDataCache { get; }

        /// <summary>
        /// Returns true if one of the caches holds parameters of the layer.
        /// </summary>
        bool CanServe(ITileLayer tileLayer);

        /// <summary>
        /// Gets the limits of the layer's tiles: the stage's travel, none offline.
        /// </summary>
        StageLimits GetLimits(ITileLayer tileLayer);
    }
}
