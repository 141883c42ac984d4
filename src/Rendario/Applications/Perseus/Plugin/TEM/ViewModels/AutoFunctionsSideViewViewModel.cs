using Rendario.Applications.Common.Services;
using Rendario.Applications.Perseus.Plugin.TEM.Manager.Helper;
using Rendario.Applications.Perseus.Plugin.TEM.Manager.MicroscopeAbstraction;

namespace Rendario.Applications.Perseus.Plugin.TEM.ViewModels
{
    /// <summary>
    /// The view model of the auto functions side view.
    /// </summary>
    public class AutoFunctionsSideViewViewModel
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="AutoFunctionsSideViewViewModel"/> class.
        /// </summary>
        public AutoFunctionsSideViewViewModel(IMicroscope microscope, IDispatcherService dispatcherService, CrossCorrelationHelper crossCorrelationHelper)
        {
        }
    }
}
