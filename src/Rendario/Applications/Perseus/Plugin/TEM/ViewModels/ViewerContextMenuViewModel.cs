using Maps.Plugins.Interfaces.Services;
using Maps.Plugins.Interfaces.Services.JobControl;
using Maps.Plugins.Services.Layers.DataCache;
using Rendario.Applications.Common.Services;
using Rendario.Applications.Perseus.Plugin.TEM.Manager;
using Rendario.Applications.Perseus.Plugin.TEM.Manager.MicroscopeAbstraction;

namespace Rendario.Applications.Perseus.Plugin.TEM.ViewModels
{
    /// <summary>
    /// The view model of the viewer's context menu.
    /// </summary>
    public class ViewerContextMenuViewModel
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ViewerContextMenuViewModel"/> class.
        /// </summary>
        public ViewerContextMenuViewModel(
            ITemMicroscopeManager temMicroscopeManager,
            IMicroscope microscope,
            ITemTileLayerManager temTileLayerManager,
            ITemTileSetTemplateManager temTileSetTemplateManager,
            TemAppSettings temAppSettings,
            ISelectionService selectionService,
            IDispatcherService dispatcherService,
            ISystemLockService systemLockService,
            IViewerService viewerService,
            IAcquisitionJobDirector acquisitionJobDirector,
            SnapshotAcquisitionEngine snapshotEngine,
            ILayersManagerService layersManagerService,
            ILayerDataCache<AcquisitionParametersStem> stemTileLayerDataCache)
        {
        }
    }
}
