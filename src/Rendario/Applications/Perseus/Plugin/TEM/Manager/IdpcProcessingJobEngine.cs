using Maps.Plugins.Interfaces.Services;
using Maps.Plugins.Interfaces.Services.JobControl;
using Maps.Plugins.Interfaces.Services.NotificationsService;
using Rendario.Applications.Perseus.Interfaces;

namespace Rendario.Applications.Perseus.Plugin.TEM.Manager
{
    /// <summary>
    /// Runs the IDPC processing jobs.
    /// </summary>
    public class IdpcProcessingJobEngine : IJobEngine
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="IdpcProcessingJobEngine"/> class.
        /// </summary>
        public IdpcProcessingJobEngine(IImageDataService imageDataService, INotificationsService notificationsService, IProjectService projectService)
        {
        }
    }
}
