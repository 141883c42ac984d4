using Maps.Plugins.ViewModels.Interfaces;
using Rendario.Applications.Perseus.Plugin.TEM.Manager;
using Rendario.Applications.Perseus.Plugin.TEM.Manager.AutoFunctions;
using Rendario.Applications.Perseus.Plugin.TEM.Manager.MicroscopeAbstraction;

namespace Rendario.Applications.Perseus.Plugin.TEM.ViewModels
{
    /// <summary>
    /// The view model of the acquisition settings tab.
    /// </summary>
    public class AcquisitionSettingsViewModel : ISettingsTabViewModel
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="AcquisitionSettingsViewModel"/> class.
        /// </summary>
        public AcquisitionSettingsViewModel(TemAppSettings temAppSettings, IMicroscope microscope, IAutoFunctionsDefaultTemplatesModel autoFunctionsDefaultTemplatesModel)
        {
        }
    }
}
