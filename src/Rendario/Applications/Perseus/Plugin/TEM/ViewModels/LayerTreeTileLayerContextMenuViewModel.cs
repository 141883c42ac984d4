using Maps.Plugins.Interfaces.Services;
using Maps.Plugins.Interfaces.Services.DialogService;
using Maps.Plugins.Interfaces.Services.JobControl;
using Rendario.Applications.Common.Services;
using Rendario.Applications.Perseus.Plugin.TEM.Manager;
using Rendario.Applications.Perseus.Plugin.TEM.Manager.MicroscopeAbstraction;

namespace Rendario.Applications.Perseus.Plugin.TEM.ViewModels
{
    /// <summary>
    /// The view model of the context menu of a tile layer in the layer tree.
    /// </summary>
    public class LayerTreeTileLayerContextMenuViewModel
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="LayerTreeTileLayerContextMenuViewModel"/> class.
        /// </summary>
        public LayerTreeTileLayerContextMenuViewModel(
            ITemMicroscopeManager temMicroscopeManager,
            IMicroscope microscope,
            ITemTileLayerManager temTileLayerManager,
            MagnificationAlignmentEngine magnificationAlignmentEngine,
            ISelectionService selectionService,
            IDispatcherService dispatcherService,
            ISystemLockService systemLockService,
            IAcquisitionJobDirector acquisitionJobDirector,
            IDialogService dialogService,
            ILayersManagerService layersManagerService,
            ITilingCorrectionsService tilingCorrectionsService,
            IStitchingService stitchingService,
            IdpcProcessingService idpcProcessingService)
        {
        }
    }
}
