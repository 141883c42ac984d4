using System;
using Maps.Plugins.Interfaces.Services;
using Maps.Plugins.Services.Layers.DataCache;
using Rendario.Applications.Common.Services;
using Rendario.Applications.Common.Tasks;
using Rendario.Applications.Perseus.Plugin.TEM.Manager.MicroscopeAbstraction;

namespace Rendario.Applications.Perseus.Plugin.TEM.Manager
{
    /// <summary>
    /// The TEM plug-in's access to the microscope.
    /// </summary>
    public class TemMicroscopeManager : ITemMicroscopeManager
    {
        private readonly IMicroscope microscope;

        /// <summary>
        /// Initializes a new instance of the <see cref="TemMicroscopeManager"/> class.
        /// </summary>
        public TemMicroscopeManager(
            Guid pluginGuid,
            IMicroscope microscope,
            ILayerDataCache<AcquisitionParametersTem> temTileLayerDataCache,
            ILayerDataCache<AcquisitionParametersStem> stemTileLayerDataCache,
            ISystemLockService systemLockService,
            IImageProcessingService imageProcessingService,
            IBackgroundRunnable backgroundTask)
        {
            this.microscope = microscope;
        }

        /// <summary>
        /// Disconnects the microscope.
        /// </summary>
        public void Disconnect()
        {
            microscope.Disconnect();
        }
    }
}
