using System;
using Rendario.Applications.Perseus.Base.Types;
using Rendario.Applications.Perseus.Plugin.TEM.Manager;
using Rendario.Applications.Perseus.Plugin.TEM.Plugin.Properties;
using Rendario.Types;
using Maps.Plugins.Interfaces;
using Maps.Plugins.Services.Layers.DataCache;
using Maps.LoggingService;
using Maps.Plugins.Interfaces.Services.AnalyticsService;
using Maps.Plugins.Interfaces.Services.AnalyticsService.AnalyticsProvider;

namespace Rendario.Applications.Perseus.Plugin.TEM.Plugin
{
    /// <summary>
    /// Implements <see cref="IAnalyticsConsumer"/> for TEM.
    /// </summary>
    public class TemAnalyticsConsumer : IAnalyticsConsumer
    {
        /// <summary>
        /// Data cache for <see cref="ITileLayer"/> tem parameters.
        /// </summary>
        private readonly ILayerDataCache<AcquisitionParametersStem> stemTileLayerDataCache;

        /// <summary>
        /// The microscope connection interface.
        /// </summary>
        private readonly IMicroscopeManager microscope;

        /// <summary>
        /// Initializes a new instance of the <see cref="TemAnalyticsConsumer"/> class.
        /// </summary>
        /// <param name="stemTileLayerDataCache">The stem tile layer data cache.</param>
        /// <param name="microscope">The microscope.</param>
        public TemAnalyticsConsumer(ILayerDataCache<AcquisitionParametersStem> stemTileLayerDataCache, IMicroscopeManager microscope)
        {
            this.stemTileLayerDataCache = stemTileLayerDataCache;
            this.microscope = microscope;
        }

        /// <summary>
        /// Gets the plugin GUID.
        /// </summary>
        /// <returns>
        /// The Plugin Guid.
        /// </returns>
        public Guid PluginGuid
        {
            get { return PluginGuidHolder.Guid; }
        }

        /// <summary>
        /// The Layer that anlalytics analysis has to do are available.
        /// </summary>
        /// <param name="layer">Parameter layer</param>
        /// <returns>True if they are available</returns>
        public bool AnalyticsAvailableForLayer(ILayerPluginInfo layer)
        {
            // Layers that are not tile layers, or that have no cached STEM parameters, get no
            // analytics.
            var tileLayer = layer as ITileLayer;
            return tileLayer != null &&
                   stemTileLayerDataCache.GetParameters(tileLayer) != null;
        }

        /// <summary>
        /// Updates the tile layer.
        /// </summary>
        /// <param name="tileLayer">The tile layer.</param>
        /// <param name="setupResult">The setup result.</param>
        public void UpdateTileLayer(ITileLayer tileLayer, IAnalyticsSetupResult setupResult)
        {
            // Assumes the layer has cached parameters; a null result makes the following
            // assignments throw, so callers should gate on AnalyticsAvailableForLayer first.
            var parameters = this.stemTileLayerDataCache.GetParameters(tileLayer);

            // Resolution changes only when both width and height are given; a single dimension is
            // ignored.
            if (setupResult.ResolutionWidth.HasValue && setupResult.ResolutionHeight.HasValue)
            {
                // The cached parameters always take the new resolution, even when digital
                // correction will later adjust the layer.
                parameters.Resolution = new ScanResolution(
                    setupResult.ResolutionWidth.Value,
                    setupResult.ResolutionHeight.Value);

                // Digital Correction is not enabled, we directly change resolution of the tile layer
                if (!parameters.DigitalCorrectionEnabled.HasValue || !parameters.DigitalCorrectionEnabled.Value)
                {
                    // With correction off or unset, the layer is resized directly; with correction
                    // on, the correction model below applies the change instead.
                    tileLayer.SetScanResolution(setupResult.ResolutionWidth.Value, setupResult.ResolutionHeight.Value);
                }
            }

            if (setupResult.DwellTime != null)
            {
                // The dwell time is stored only in the cached parameters; the tile layer itself is
                // not touched here.
                parameters.DwellTime = setupResult.DwellTime.RawValue;
            }

            // Runs after both resolution and dwell time are stored so the correction model sees
            // the final parameters.
            if (parameters.DigitalCorrectionEnabled.HasValue && parameters.DigitalCorrectionEnabled.Value)
            {
                try
                {
                    var digiCor = new DigitalCorrectionModel(tileLayer, parameters);
                    digiCor.UpdateCorrectionAfterResolutionChanged();
                }
                catch (Exception ex)
                {
                    // A correction failure is logged as a warning and swallowed, so the resolution
                    // and dwell time already written to the parameters stay in place.
                    Log.Warning(
                        this,
                        string.Format(Resources.TemAnalyticsConsumer_UpdateTileLayer_ProblemApplyingImageCorrection, ex.Message),
                        ex);
                }
            }
        }

        /// <summary>
        /// Gets the current imaging settings.
        /// </summary>
        /// <returns>An overwrite of IAnalyticsConsumerImagingSettings.</returns>
        public IAnalyticsConsumerImagingSettings GetCurrentImagingSettings()
        {
            // Imaging settings are not supported for TEM; any caller of this method gets an
            // exception.
            throw new NotImplementedException(Resources.TemAnalyticsConsumer_AnalyticsImageSettingsNotSupportedOnTEM);
        }

        /// <summary>
        /// Loads the imaging settings.
        /// </summary>
        /// <param name="file">The file to load.</param>
        /// <returns>An overwrite of IAnalyticsConsumerImagingSettings.</returns>
        public IAnalyticsConsumerImagingSettings LoadImagingSettings(string file)
        {
            throw new NotImplementedException(Resources.TemAnalyticsConsumer_AnalyticsImageSettingsNotSupportedOnTEM);
        }

        /// <summary>
        /// Gets the imaging settings for tile layer.
        /// </summary>
        /// <param name="tileLayer">The tile layer.</param>
        /// <returns>An overwrite of IAnalyticsConsumerImagingSettings.</returns>
        public IAnalyticsConsumerImagingSettings GetImagingSettingsForTileLayer(ITileLayer tileLayer)
        {
            throw new NotImplementedException(Resources.TemAnalyticsConsumer_AnalyticsImageSettingsNotSupportedOnTEM);
        }

        /// <summary>
        /// Create datasets for setup acquisition layer templates in DataContainer
        /// </summary>
        public void CreateTemplateDatasets(IAnalyticsProvider provider)
        {
        }
    }
}
