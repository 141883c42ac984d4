using Maps.Plugins.Interfaces;
using Maps.Plugins.Interfaces.Services;
using Maps.Plugins.Interfaces.Services.DialogFactoryService;
using Maps.Plugins.Interfaces.Services.JobControl;
using Maps.Plugins.Interfaces.Workflow;
using Maps.Plugins.ViewModels.Validation.Base;
using Rendario.Applications.Common.Services;
using Rendario.Applications.Common.Tasks;
using Rendario.Applications.Perseus.Plugin.TEM.Manager;
using Rendario.Applications.Perseus.Plugin.TEM.Manager.AutoFunctions;
using Rendario.Applications.Perseus.Plugin.TEM.Manager.MicroscopeAbstraction;

namespace Rendario.Applications.Perseus.Plugin.TEM.ViewModels
{
    /// <summary>
    /// The view model of the selected STEM tile layer.
    /// </summary>
    public class TileSetViewModelStem : ValidatingViewModelBase
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="TileSetViewModelStem"/> class.
        /// </summary>
        public TileSetViewModelStem(
            ITileSetModelStem tileSetModel,
            ITemMicroscopeManager temMicroscopeManager,
            IMicroscope microscope,
            IServiceLocator serviceLocator,
            ITileLayer tileLayer,
            StageLimits limits,
            IGridDetectionService gridDetectionService,
            IDispatcherService dispatcherService,
            IViewerObjectsService viewerObjectsService,
            IInstrumentConfigurationModel instrumentConfigurationModel,
            IAcquisitionJobDirector acquisitionJobDirector,
            ISystemLockService systemLockService,
            IDialogFactoryService dialogFactoryService,
            ILayersManagerService layersManagerService,
            IWorkflowService workflowService,
            IBackgroundRunnable backgroundTask,
            IAutoFunctionsDefaultTemplatesModel autoFunctionsDefaultTemplatesModel,
            ITileSetTemplatesService tileSetTemplatesService)
        {
        }
    }
}
