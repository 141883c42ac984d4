using Maps.Plugins.ViewModels.Interfaces;
using Rendario.Applications.Perseus.Plugin.TEM.Manager;

namespace Rendario.Applications.Perseus.Plugin.TEM.ViewModels
{
    /// <summary>
    /// The view model of the data exchange settings tab.
    /// </summary>
    public class GrpcSettingsViewModel : ISettingsTabViewModel
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="GrpcSettingsViewModel"/> class.
        /// </summary>
        public GrpcSettingsViewModel(IGrpcServiceManager grpcServiceManager)
        {
        }
    }
}
