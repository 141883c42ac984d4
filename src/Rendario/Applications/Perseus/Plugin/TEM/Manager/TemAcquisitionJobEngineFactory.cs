/*
 * Creates a new acquisition job engine for an instrument mode on each call to Create. The factory
 * is built with the services that acquisition uses: the layer and tile layer managers, the
 * microscope, focus interpolation, locks, image data and processing, statistics, notifications,
 * auto-function templates, validation, settings, health monitoring reporters and the task factory.
 * Create passes the engine only the mode it was asked for. The engine's InstrumentMode therefore
 * equals the argument, and the caller owns each engine that is returned.
 */
using Maps.Common.Services;
using Maps.Plugins.Interfaces;
using Maps.Plugins.Interfaces.Services;
using Maps.Plugins.Interfaces.Services.AnalyticsService;
using Maps.Plugins.Interfaces.Services.DialogFactoryService;
using Maps.Plugins.Interfaces.Services.JobEstimationStatisticsService;
using Maps.Plugins.Interfaces.Services.NotificationsService;
using Rendario.Applications.Common.Services;
using Rendario.Applications.Common.Tasks;
using Rendario.Applications.Perseus.Plugin.TEM.HealthMonitoring;
using Rendario.Applications.Perseus.Plugin.TEM.Manager.AutoFunctions;
using Rendario.Applications.Perseus.Plugin.TEM.Manager.MicroscopeAbstraction;

namespace Rendario.Applications.Perseus.Plugin.TEM.Manager
{
    /// <summary>
    /// Creates the acquisition job engines of the instrument modes.
    /// </summary>
    public class TemAcquisitionJobEngineFactory
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="TemAcquisitionJobEngineFactory"/> class.
        /// </summary>
        public TemAcquisitionJobEngineFactory(
            IServiceLocator serviceLocator,
            ILayersManagerService layersManagerService,
            IMicroscope microscope,
            ITemTileLayerManager temTileLayerManager,
            InterpolatedFocusCalculator focusCalculator,
            IConfigurationProvider configurationProvider,
            ILayerLockService layerLockService,
            ISystemLockService systemLockService,
            IAnalyticsService analyticsService,
            IImageDataService imageDataService,
            IDialogFactoryService dialogFactoryService,
            IImageProcessingService imageProcessingService,
            IBackgroundRunnable backgroundTask,
            IJobEstimationStatisticsService jobEstimationStatisticsService,
            INotificationsService notificationsService,
            IAutoFunctionsDefaultTemplatesModel autoFunctionsDefaultTemplatesModel,
            AcquisitionValidator acquisitionValidator,
            TemAppSettings temAppSettings,
            IHealthMonitoringJobStatusReporter jobStatusReporter,
            IHealthMonitoringAutoFunctionsReporter autoFunctionsReporter,
            IHealthMonitoringEdsAcquisitionReporter edsAcquisitionReporter,
            ITacFactory tacFactory)
        {
        }

        /// <summary>
        /// Creates the engine of the instrument mode.
        /// </summary>
        public TemAcquisitionJobEngine Create(InstrumentMode instrumentMode)
        {
            // No engine is cached or shared: calling Create with InstrumentMode.STEM twice gives
            // two distinct engines, and each reports STEM as its InstrumentMode.
            return new TemAcquisitionJobEngine(instrumentMode);
        }
    }
}
