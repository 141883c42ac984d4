using Maps.Plugins.Interfaces.Services.DialogService;
using Rendario.Applications.Perseus.Plugin.TEM.Manager;
using Rendario.Applications.Perseus.Plugin.TEM.Manager.MicroscopeAbstraction;

namespace Rendario.Applications.Perseus.Plugin.TEM.ViewModels
{
    /// <summary>
    /// The view model of the plug-in's main menu.
    /// </summary>
    public class PluginMainMenuViewModel
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="PluginMainMenuViewModel"/> class.
        /// </summary>
        public PluginMainMenuViewModel(
            IDialogService dialogService,
            IMicroscope microscope,
            IAlignmentCorrections alignmentCorrections,
            ITilingCorrectionsService tilingCorrectionsService,
            TemAppSettings temAppSettings)
        {
        }
    }
}
