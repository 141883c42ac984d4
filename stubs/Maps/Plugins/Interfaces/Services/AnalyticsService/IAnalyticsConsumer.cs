// Stand-in for the host application's analytics service (outside code, see README).
using System;
using Maps.Plugins.Interfaces.Services.AnalyticsService.AnalyticsProvider;

namespace Maps.Plugins.Interfaces.Services.AnalyticsService
{
    /// <summary>
    /// A plug-in's part in analytics.
    /// </summary>
    public interface IAnalyticsConsumer
    {
        /// <summary>
        /// Gets the plug-in's guid.
        /// </summary>
        Guid PluginGuid { get; }

        /// <summary>
        /// Returns true if analytics are available for the layer.
        /// </summary>
        bool AnalyticsAvailableForLayer(ILayerPluginInfo layer);

        /// <summary>
        /// Applies an analytics setup to the tile layer.
        /// </summary>
        void UpdateTileLayer(ITileLayer tileLayer, IAnalyticsSetupResult setupResult);

        /// <summary>
        /// Gets the current imaging settings.
        /// </summary>
        IAnalyticsConsumerImagingSettings GetCurrentImagingSettings();

        /// <summary>
        /// Loads imaging settings from a file.
        /// </summary>
        IAnalyticsConsumerImagingSettings LoadImagingSettings(string file);

        /// <summary>
        /// Gets the imaging settings of the tile layer.
        /// </summary>
        IAnalyticsConsumerImagingSettings GetImagingSettingsForTileLayer(ITileLayer tileLayer);

        /// <summary>
        /// Creates the datasets of the layer templates.
        /// </summary>
        void CreateTemplateDatasets(IAnalyticsProvider provider);
    }
}
