using Maps.Plugins.Interfaces.Services;
using Maps.Plugins.Interfaces.Workflow;
using Rendario.Applications.Perseus.Plugin.TEM.Manager.MicroscopeAbstraction;

namespace Rendario.Applications.Perseus.Plugin.TEM.Manager
{
    /// <summary>
    /// Aligns the magnifications of tile layers.
    /// </summary>
    public class MagnificationAlignmentEngine
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="MagnificationAlignmentEngine"/> class.
        /// </summary>
        public MagnificationAlignmentEngine(
            ITemTileLayerManager temTileLayerManager,
            IMicroscope microscope,
            IWorkflowService workflowService,
            ISelectionService selectionService,
            ILayoutService layoutService)
        {
        }
    }
}
