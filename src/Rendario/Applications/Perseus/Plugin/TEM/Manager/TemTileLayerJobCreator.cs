using Maps.Plugins.Interfaces.Services;
using Maps.Plugins.Interfaces.Services.AnalyticsService;
using Maps.Plugins.Interfaces.Services.JobControl;
using Rendario.Applications.Common.Tasks;
using Rendario.Applications.Perseus.Plugin.TEM.Manager.MicroscopeAbstraction;

namespace Rendario.Applications.Perseus.Plugin.TEM.Manager
{
    /// <summary>
    /// Creates the acquisition jobs of tile layers.
    /// </summary>
    public class TemTileLayerJobCreator
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="TemTileLayerJobCreator"/> class.
        /// </summary>
        public TemTileLayerJobCreator(
            IAcquisitionJobDirector acquisitionJobDirector,
            ILayersManagerService layersManagerService,
            IMicroscope microscope,
            ITemTileLayerManager temTileLayerManager,
            IAnalyticsService analyticsService,
            IJobControlTimeEstimationService jobControlTimeEstimationService,
            IDefaultDurationEstimates defaultDurationEstimates,
            IBackgroundRunnable backgroundTask)
        {
        }
    }
}
