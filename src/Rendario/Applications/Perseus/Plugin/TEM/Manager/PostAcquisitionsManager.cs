using Maps.Plugins.Interfaces.Services.JobControl;
using Rendario.Applications.Perseus.Plugin.TEM.Manager.MicroscopeAbstraction;

namespace Rendario.Applications.Perseus.Plugin.TEM.Manager
{
    /// <summary>
    /// Runs the steps after an acquisition.
    /// </summary>
    public class PostAcquisitionsManager
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="PostAcquisitionsManager"/> class.
        /// </summary>
        public PostAcquisitionsManager(IJobControlPostAcquisitionService jobControlPostAcquisitionService, IMicroscope microscope, TemAppSettings temAppSettings)
        {
        }
    }
}
