using Maps.Plugins.Interfaces.Services.JobControl;
using Rendario.Applications.Perseus.Plugin.TEM.Manager.MicroscopeAbstraction;

namespace Rendario.Applications.Perseus.Plugin.TEM.Manager
{
    /// <summary>
    /// Protects the microscope while jobs run.
    /// </summary>
    public class MicroscopeProtector
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="MicroscopeProtector"/> class.
        /// </summary>
        public MicroscopeProtector(IAcquisitionJobDirector acquisitionJobDirector, IMicroscope microscope, TemAppSettings temAppSettings)
        {
        }
    }
}
