/*
 * Each TEM layer belongs to one of three parameter caches (EFTEM, STEM, TEM), and the cache that
 * holds its parameters decides the layer's kind. CanServe and InitializeCopiedTileLayer look
 * through the caches in the same order: EFTEM, then STEM, then TEM. A new layer gets a copy of the
 * creation's plug-in parameters, while a copied layer starts from default parameters. Every layer
 * of any kind gets its stage limits from the one shared stage.
 */
using Maps.Plugins.DataTypes;
using Maps.Plugins.Interfaces;
using Maps.Plugins.Interfaces.Services;
using Maps.Plugins.Interfaces.Services.AnalyticsService;
using Maps.Plugins.Interfaces.Services.JobControl;
using Maps.Plugins.Services.Layers.DataCache;
using Rendario.Applications.Perseus.Plugin.TEM.Manager.AutoFunctions;
using Rendario.Applications.Perseus.Plugin.TEM.Manager.MicroscopeAbstraction;

namespace Rendario.Applications.Perseus.Plugin.TEM.Manager
{
    /// <summary>
    /// The host's tile layer manager for TEM layers: it keeps each layer's acquisition parameters in the
    /// cache of their kind. Offline, the microscope and its parts are null.
    /// </summary>
    public class TemTileLayerManager : ITemTileLayerManager
    {
        /// <summary>
        /// Used only by GetLimits, so a null stage affects nothing but the limits.
        /// </summary>
        private readonly IStage stage;

        /// <summary>
        /// Initializes a new instance of the <see cref="TemTileLayerManager"/> class.
        /// </summary>
        public TemTileLayerManager(
            IServiceLocator serviceLocator,
            ITemMicroscopeManager temMicroscopeManager,
            IMicroscope microscope,
            IAcquisitionTemEftem acquisitionEftem,
            IAcquisitionStem acquisitionStem,
            IAcquisitionTemEftem acquisitionTem,
            IStage stage,
            IFovModel fovModel,
            ILayersManagerService layersManagerService,
            IHistogramService histogramService,
            ILayerDataCache<AcquisitionParametersEftem> eftemTileLayerDataCache,
            ILayerDataCache<AcquisitionParametersStem> stemTileLayerDataCache,
            ILayerDataCache<AcquisitionParametersTem> temTileLayerDataCache,
            IAcquisitionJobDirector acquisitionJobDirector,
            IApplicationService applicationService,
            IAnalyticsService analyticsService,
            TemAppSettings temAppSettings,
            IAutoFunctionsDefaultTemplatesModel autoFunctionsDefaultTemplatesModel = null)
        {
            // All three caches must be non-null, because CanServe and both initializers call them
            // without a check.
            this.stage = stage;
            EftemTileLayerDataCache = eftemTileLayerDataCache;
            StemTileLayerDataCache = stemTileLayerDataCache;
            TemTileLayerDataCache = temTileLayerDataCache;
        }

        /// <inheritdoc />
        public ITemTileSetTemplateManager TemplateManager { get; set; }

        /// <inheritdoc />
        public ILayerDataCache<AcquisitionParametersEftem> EftemTileLayerDataCache { get; }

        /// <inheritdoc />
        public ILayerDataCache<AcquisitionParametersStem> StemTileLayerDataCache { get; }

        /// <inheritdoc />
        public ILayerDataCache<AcquisitionParametersTem> TemTileLayerDataCache { get; }

        /// <inheritdoc />
        public bool CanServe(ITileLayer tileLayer)
        {
            // A layer is served when any cache has parameters for it. Evaluation stops at the
            // first cache that does, so a layer found in several caches still counts once.
            return EftemTileLayerDataCache.GetParameters(tileLayer) != null
                || StemTileLayerDataCache.GetParameters(tileLayer) != null
                || TemTileLayerDataCache.GetParameters(tileLayer) != null;
        }

        /// <inheritdoc />
        public StageLimits GetLimits(ITileLayer tileLayer)
        {
            // When there is no stage this returns null instead of throwing, so callers must accept
            // null limits.
            return stage?.Limits;
        }

        /// <summary>
        /// Gives the new layer parameters of the kind of the creation's plug-in parameters, copied from them;
        /// TEM defaults when there are none.
        /// </summary>
        public void InitializeNewTileLayer(ITileLayer layer, TileLayerCreationParameters parameters)
        {
            // The runtime type of the plug-in parameters object picks the cache.
            switch (parameters.PluginParametersObject)
            {
                case AcquisitionParametersEftem eftem:
                    AddParameters(EftemTileLayerDataCache, layer, eftem);
                    break;
                case AcquisitionParametersStem stem:
                    AddParameters(StemTileLayerDataCache, layer, stem);
                    break;
                // Any other object, including null, lands in the TEM cache. The as cast then gives
                // null, so the layer gets plain new TEM parameters with their default values.
                default:
                    AddParameters(TemTileLayerDataCache, layer, parameters.PluginParametersObject as AcquisitionParametersTem);
                    break;
            }
        }

        /// <summary>
        /// Gives the copy new parameters of the source's kind, for the copy handler to fill.
        /// </summary>
        public void InitializeCopiedTileLayer(ITileLayer copy, ITileLayer source)
        {
            // A source that no cache knows falls through to TEM. The copy gets default parameters
            // (null source), and values are filled in later by the copy handler.
            if (EftemTileLayerDataCache.GetParameters(source) != null)
            {
                AddParameters(EftemTileLayerDataCache, copy, null);
            }
            else if (StemTileLayerDataCache.GetParameters(source) != null)
            {
                AddParameters(StemTileLayerDataCache, copy, null);
            }
            else
            {
                AddParameters(TemTileLayerDataCache, copy, null);
            }
        }

        /// <summary>
        /// The new() constraint builds a fresh instance for each layer, so the cache never holds
        /// the caller's source object. ParameterCopyOptions.All copies every part of the source
        /// into it.
        /// </summary>
        private static void AddParameters<T>(ILayerDataCache<T> cache, ITileLayer layer, T source)
            where T : AcquisitionParameters, new()
        {
            var parameters = new T();
            if (source != null)
            {
                parameters.CopyFrom(source, ParameterCopyOptions.All);
            }

            // The parameters are stored last, so the cache only receives them once they are fully
            // copied.
            cache.SetParameters(layer, parameters);
        }
    }
}
