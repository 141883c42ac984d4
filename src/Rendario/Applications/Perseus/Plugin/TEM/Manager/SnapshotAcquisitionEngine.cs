using Maps.Common.Services.Metadata.Interfaces;
using Maps.Plugins.Interfaces.Services;
using Maps.Plugins.Interfaces.Services.DialogFactoryService;
using Maps.Plugins.Interfaces.Services.DialogService;
using Maps.Plugins.Interfaces.Services.JobControl;
using Rendario.Applications.Common.Services;
using Rendario.Applications.Common.Tasks;
using Rendario.Applications.Perseus.Interfaces;
using Rendario.Applications.Perseus.Plugin.TEM.Manager.MicroscopeAbstraction;

namespace Rendario.Applications.Perseus.Plugin.TEM.Manager
{
    /// <summary>
    /// Acquires snapshots.
    /// </summary>
    public class SnapshotAcquisitionEngine
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="SnapshotAcquisitionEngine"/> class.
        /// </summary>
        public SnapshotAcquisitionEngine(
            ITemMicroscopeManager temMicroscopeManager,
            IMicroscope microscope,
            IImageDataService imageDataService,
            IDialogService dialogService,
            TemAppSettings temAppSettings,
            ISystemLockService systemLockService,
            IDialogFactoryService dialogFactoryService,
            IAcquisitionJobDirector acquisitionJobDirector,
            IProjectWatcher projectWatcher,
            IMetadataService metadataService,
            IBackgroundRunnable backgroundTask)
        {
        }
    }
}
