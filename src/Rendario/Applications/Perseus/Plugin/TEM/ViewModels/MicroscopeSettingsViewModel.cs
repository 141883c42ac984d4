using Maps.Plugins.ViewModels.Interfaces;
using Rendario.Applications.Perseus.Plugin.TEM.Manager.MicroscopeAbstraction;

namespace Rendario.Applications.Perseus.Plugin.TEM.ViewModels
{
    /// <summary>
    /// The view model of the microscope settings tab.
    /// </summary>
    public class MicroscopeSettingsViewModel : ISettingsTabViewModel
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="MicroscopeSettingsViewModel"/> class.
        /// </summary>
        public MicroscopeSettingsViewModel(IStage stage)
        {
        }
    }
}
