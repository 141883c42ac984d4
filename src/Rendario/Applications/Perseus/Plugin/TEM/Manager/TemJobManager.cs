using Maps.Common.Services;
using Maps.Plugins.Interfaces.Services;
using Maps.Plugins.Interfaces.Services.AnalyticsService;
using Maps.Plugins.Interfaces.Services.JobControl;
using Rendario.Applications.Common.Tasks;
using Rendario.Applications.Perseus.Plugin.TEM.Manager.MicroscopeAbstraction;

namespace Rendario.Applications.Perseus.Plugin.TEM.Manager
{
    /// <summary>
    /// Manages the plug-in's jobs.
    /// </summary>
    public class TemJobManager
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="TemJobManager"/> class.
        /// </summary>
        public TemJobManager(
            IConfigurationProvider configurationProvider,
            ILayersManagerService layersManagerService,
            IAnalyticsService analyticsService,
            IMicroscope microscope,
            ITemTileLayerManager temTileLayerManager,
            IJobControlTimeEstimationService jobControlTimeEstimationService,
            IDefaultDurationEstimates defaultDurationEstimates,
            IBackgroundRunnable backgroundTask)
        {
        }
    }
}
