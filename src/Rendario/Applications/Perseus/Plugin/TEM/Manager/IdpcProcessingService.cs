using Maps.Plugins.Interfaces.Services.JobControl;

namespace Rendario.Applications.Perseus.Plugin.TEM.Manager
{
    /// <summary>
    /// Offers IDPC processing of STEM tile layers.
    /// </summary>
    public class IdpcProcessingService
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="IdpcProcessingService"/> class.
        /// </summary>
        public IdpcProcessingService(
            IAcquisitionJobDirector acquisitionJobDirector,
            IProcessingJobDirector processingJobDirector,
            ITemTileLayerManager temTileLayerManager,
            IJobControlTimeEstimationService jobControlTimeEstimationService)
        {
        }
    }
}
