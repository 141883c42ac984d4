using Maps.Plugins.Interfaces.Services;
using Maps.Plugins.Interfaces.Services.DialogFactoryService;
using Maps.Plugins.Interfaces.Services.JobControl;
using Maps.Plugins.Interfaces.Services.NotificationsService;
using Rendario.Applications.Common.Services;
using Rendario.Applications.Perseus.Interfaces;
using Rendario.Applications.Perseus.Plugin.TEM.HealthMonitoring;
using Rendario.Applications.Perseus.Plugin.TEM.Manager;
using Rendario.Applications.Perseus.Plugin.TEM.Manager.AutoFunctions;
using Rendario.Applications.Perseus.Plugin.TEM.Manager.MicroscopeAbstraction;

namespace Rendario.Applications.Perseus.Plugin.TEM.ViewModels
{
    /// <summary>
    /// The view model of the plug-in's toolbar.
    /// </summary>
    public class ToolbarViewModel
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ToolbarViewModel"/> class.
        /// </summary>
        public ToolbarViewModel(
            ITemMicroscopeManager temMicroscopeManager,
            SnapshotAcquisitionEngine snapshotEngine,
            MagnificationAlignmentEngine magnificationAlignmentEngine,
            ISelectionService selectionService,
            IDispatcherService dispatcherService,
            ISystemLockService systemLockService,
            IAcquisitionJobDirector acquisitionJobDirector,
            IProjectWatcher projectWatcher,
            ILayersManagerService layersManagerService,
            IMicroscope microscope,
            IDialogFactoryService dialogFactoryService,
            INotificationsService notificationsService,
            IAutoFunctionsDefaultTemplatesModel autoFunctionsDefaultTemplatesModel,
            TemAppSettings temAppSettings,
            IHealthMonitoringAutoFunctionsReporter autoFunctionsReporter,
            ITacFactory tacFactory)
        {
        }
    }
}
