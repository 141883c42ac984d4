/*
 * Hosts the TEM acquisition plugin. It is exported through MEF as a plugin factory, and Initialize
 * pulls host services from the supplied locator and tries a simulated or a real microscope
 * connection. It then builds either the full online object graph or a reduced offline one, and
 * both paths end by registering the per-mode tile set controls. Objects it builds are kept in
 * pluginList, which GetService and GetServices search by type, so other parts reach the managers
 * and job engines through this class. Selection changes rebuild the per-mode tile set view models
 * on the dispatcher under a lock, while workflow, stitching and settings events go to health
 * monitoring reporters or are persisted. Close reports shutdown and then Dispose unhooks events
 * and releases the connection, job engines and view models.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Composition;
using System.Linq;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;
using Asc.AutoStar;
using Asc.AutoStar.OpticsAutomation.Client;
using Asc.AutoStar.Common;
using Asc.AutoStar.TuneFirstOrderAberrations;
using Rendario.Applications.Common.Services;
using Rendario.Applications.Common.Tasks;
using Rendario.Applications.Perseus.Interfaces;
using Rendario.Applications.Perseus.Plugin.TEM.HealthMonitoring;
using Rendario.Applications.Perseus.Plugin.TEM.Manager;
using Rendario.Applications.Perseus.Plugin.TEM.Manager.AutoFunctions;
using Rendario.Applications.Perseus.Plugin.TEM.Manager.Helper;
using Rendario.Applications.Perseus.Plugin.TEM.Manager.MicroscopeAbstraction;
using Rendario.Applications.Perseus.Plugin.TEM.Manager.MicroscopeAbstraction.Cameras;
using Rendario.Applications.Perseus.Plugin.TEM.Plugin.Properties;
using Rendario.Applications.Perseus.Plugin.TEM.ViewModels;
using Rendario.Applications.Perseus.Plugin.TEM.ViewModels.AutoFunctions;
using Rendario.Applications.Perseus.Plugin.TEM.Views;
using Rendario.Applications.Perseus.Plugin.TEM.Views.AutoFunctions;
using Rendario.Types;
using Maps.Common.PerseusBase;
using Maps.Common.PerseusBase.Settings;
using Maps.Common.Services;
using Maps.Common.Services.Metadata.Interfaces;
using Maps.Licensing.Interfaces;
using Maps.LoggingService;
using Maps.Plugins.DataTypes;
using Maps.Plugins.Interfaces;
using Maps.Plugins.Interfaces.Services;
using Maps.Plugins.Interfaces.Services.AnalyticsService;
using Maps.Plugins.Interfaces.Services.DialogFactoryService;
using Maps.Plugins.Interfaces.Services.DialogFactoryService.Dialogs.MessageDialog;
using Maps.Plugins.Interfaces.Services.DialogService;
using Maps.Plugins.Interfaces.Services.JobControl;
using Maps.Plugins.Interfaces.Services.JobEstimationStatisticsService;
using Maps.Plugins.Interfaces.Services.NotificationPopupService;
using Maps.Plugins.Interfaces.Services.NotificationsService;
using Maps.Plugins.Interfaces.Services.ViewLookupService;
using Maps.Plugins.Interfaces.Workflow;
using Maps.Plugins.Services;
using Maps.Plugins.Services.Layers.DataCache;
using Maps.Plugins.ViewModels;
using Maps.Plugins.ViewModels.Messaging;
using Maps.Plugins.ViewModels.Interfaces;
using Maps.Plugins.ViewModels.Validation.Base;
using Perseus.Base.Types.Points;
using Maps.Plugins.Interfaces.Controls;
using TaskFactory = Rendario.Applications.Common.Tasks.TaskFactory;

namespace Rendario.Applications.Perseus.Plugin.TEM.Plugin
{
    /// <summary>
    /// InheritedExport makes MEF export this type as IPluginFactory, and the second export lets
    /// other parts import the concrete TemPlugin. Besides its plugin duties, the class acts as an
    /// IServiceLocator over its own pluginList and as an IWorkflowFactory for the magnification
    /// workflow. It also handles AppStartupCompleted, which it only receives after subscribing to
    /// the event aggregator in simulation mode.
    /// </summary>
    [InheritedExport(typeof(IPluginFactory))]
    [Export(typeof(TemPlugin))]
    public sealed class TemPlugin : IPluginFactory, IServiceLocator, IWorkflowFactory, IHandle<AppStartupCompleted>
    {
        /// <summary>
        /// Held while the CurrentLayerChanged handler is moved from the old selection service to
        /// the replacement, so the unsubscribe and subscribe happen as one step.
        /// </summary>
        private readonly object lockSelectionService = new object();
        /// <summary>
        /// Held while the PropertyChanged handler is moved from the old settings object to the
        /// replacement, so exactly one settings object stays hooked.
        /// </summary>
        private readonly object lockTemAppSettings = new object();
        /// <summary>
        /// Stored first in Initialize. Later lookups, such as the license check and the
        /// IProjectManagerService fetch, read through it, so Initialize must run before anything
        /// else here.
        /// </summary>
        private IServiceLocator serviceLocator;
        private IConfigurationProvider configurationProvider;
        
        /// <summary>
        /// Initialize first assigns this directly and then passes the same instance to
        /// SubscribeToSelectionService. Removing a handler that was never added is a no-op for .NET
        /// events, so exactly one handler ends up attached.
        /// </summary>
        private ISelectionService selectionService;

        private ILayersManagerService layersManagerService;
        private IDispatcherService dispatcherService;
        private IViewerObjectsService viewerObjectsService;
        private ISystemLockService systemLockService;
        private IGridDetectionService gridDetectionService;
        private IJobControlPostAcquisitionService jobControlPostAcquisitionService;
        private IDialogFactoryService dialogFactoryService;
        private IDialogService dialogService;
        private IJobControlTimeEstimationService jobControlTimeEstimationService;
        private IWorkflowService workflowService;
        
        private IAnalyticsService analyticsService;
        private IApplicationService applicationService;
        private IViewerService viewerService;
        private IImageProcessingService imageProcessingService;
        private IMenuPopulationService menuService;
        private IUIPopulationService uiService;
        private IHistogramService histogramService;
        
        private ITileLayerCreationService layerCreationService;
        private IImageDataService imageDataService;
        private ILayerLockService layerLockService;
        private ITileSetTemplatesService tileSetTemplatesService;
        private ILayoutService layoutService;
        private IJobEstimationStatisticsService jobEstimationStatisticsService;
        private INotificationsService notificationsService;
        private IMetadataService metadataService;
        private IStitchingService stitchingService;
        private IProjectService projectService;
        private IAddJobEngineService addJobEngineService;


        /// <summary>
        /// There is one parameter cache per instrument mode, and all are created with this plugin's
        /// GUID. GetAcquisitionParameters and UpdateCurrentLayer reach them through
        /// temTileLayerManager and probe them in the order EFTEM, STEM, TEM to decide which mode a
        /// layer belongs to.
        /// </summary>
        private ILayerDataCache<AcquisitionParametersTem> tileLayerDataCache;
        private ILayerDataCache<AcquisitionParametersEftem> eftemTileLayerDataCache;
        private ILayerDataCache<AcquisitionParametersStem> stemTileLayerDataCache;

        /// <summary>
        /// Set only when a simulated or real connection succeeds far enough to build the manager.
        /// Active reports true while it is non-null, and Dispose disconnects it through a cast to
        /// the concrete TemMicroscopeManager.
        /// </summary>
        private ITemMicroscopeManager temMicroscopeManager;
        /// <summary>
        /// Null in offline mode, and also reset to null when the microscope manager cannot be
        /// created. UpdateCurrentLayer checks it before reading the acquisitions and the stage.
        /// </summary>
        private IMicroscope microscope;
        private ITemTileLayerManager temTileLayerManager;
        private ITemTileSetTemplateManager temTileSetTemplateManager;
        private PostAcquisitionsManager postAcquisitionsManager;
        /// <summary>
        /// Three engines, one per instrument mode, all built by one factory in online startup.
        /// Dispose releases each of them and nulls the field.
        /// </summary>
        private TemAcquisitionJobEngine temAcquisitionJobEngineEftem;
        private TemAcquisitionJobEngine temAcquisitionJobEngineStem;
        private TemAcquisitionJobEngine temAcquisitionJobEngineTem;
        private IAcquisitionJobDirector acquisitionJobDirector;
        private IProcessingJobDirector processingJobDirector;
        private IProjectWatcher projectWatcher;

        private MicroscopeProtector microscopeProtector;

        /// <summary>
        /// Objects exposed through GetService and GetServices. GetService returns the first match,
        /// so the order in which objects are added decides which one wins when several implement
        /// the same type.
        /// </summary>
        private List<object> pluginList = new List<object>();
        /// <summary>
        /// Serializes UpdateCurrentLayer, so swapping the three view model fields and disposing the
        /// old models happens as one unit.
        /// </summary>
        private readonly object tileSetSyncObject = new object();

        private PluginMainMenuViewModel pluginMainMenuViewModel;
        private ViewerContextMenuViewModel viewerContextMenuViewModel;
        private LayerTreeTileLayerContextMenuViewModel layerTreeTileLayerContextMenuViewModel;
        private AutoFunctionsSideViewViewModel autoFunctionsSideViewViewModel;
        private MicroscopeSettingsViewModel microscopeSettingsViewModel;
        private ToolbarViewModel toolbarViewModel;
        private TileSetViewModelEftem tileSetViewModelEftem;
        private TileSetViewModelStem tileSetViewModelStem;
        private TileSetViewModelTem tileSetViewModelTem;
        private InstrumentModeViewModel instrumentModeViewModel;
        /// <summary>
        /// The EFTEM and TEM edit views share the type TileSetViewTemEftem, and both use
        /// TileSetFocusViewTem for focus. These views are created once in InitializeCommonControls
        /// and registered with the UI service. UpdateCurrentLayer only changes their DataContext.
        /// </summary>
        private TileSetViewTemEftem tileSetViewEftem;
        
        private TileSetViewStem tileSetViewStem;
        private TileSetViewTemEftem tileSetViewTem;
        private TileSetFocusViewTem tileSetFocusViewEftem;
        private TileSetFocusViewStem tileSetFocusViewStem;
        private TileSetFocusViewTem tileSetFocusViewTem;
        private TileSetAutoFunctionsView tileSetAutoFunctionsStem;
        private TileSetAutoFunctionsView tileSetAutoFunctionsEftem;
        private TileSetAutoFunctionsView tileSetAutoFunctionsTem;
        private AdvancedAcquisitionSettingsViewEftem advancedAcquisitionSettingsViewEftem;
        private AdvancedAcquisitionSettingsViewStem advancedAcquisitionSettingsViewStem;
        private AdvancedAcquisitionSettingsViewTem advancedAcquisitionSettingsViewTem;

        /// <summary>
        /// Assigned only through SubscribeToTemAppSettings. Each property change writes the whole
        /// object back through configurationProvider.
        /// </summary>
        private TemAppSettings temApplicationSettings;
        private SnapshotAcquisitionEngine snapshotEngine;
        /// <summary>
        /// Built from each mode's available cameras online, or from an empty camera list offline.
        /// There is no STEM factory, so STEM tile set models get no camera model and the STEM
        /// template control receives null.
        /// </summary>
        private CameraModelFactory cameraModelFactoryEftem;
        private CameraModelFactory cameraModelFactoryTem;

        /// <summary>
        /// Assigned by InitializeWorkflows. GetWorkflows returns whatever this field holds at the
        /// moment it is called.
        /// </summary>
        private IWorkflow magWorkflow;
        private AlignmentCorrector alignmentCorrector;
        private MagnificationAlignmentEngine magnificationAlignmentEngine;
        private IHealthMonitoringServiceProxy healthMonitoringServiceProxy;
        private IHealthMonitoringApplicationReporter healthMonitoringApplicationReporter;
        private IHealthMonitoringAcquisitionReporter healthMonitoringAcquisitionReporter;
        private IHealthMonitoringJobStatusReporter healthMonitoringJobStatusReporter;
        private IHealthMonitoringStageReporter healthMonitoringStageReporter;
        private IHealthMonitoringAutoFunctionsReporter autoFunctionsReporter;
        private IHealthMonitoringAlignmentsReporter healthMonitoringAlignmentsReporter;
        private IHealthMonitoringStitchingStatusReporter healthMonitoringStitchingStatusReporter;
        private IHealthMonitoringEdsAcquisitionReporter edsAcquisitionReporter;
        private IMicroscopeConnection microscopeConnection;
        private IBackgroundRunnable backgroundTask;
        private IAlignmentCorrections alignmentCorrections;
        private ITilingCorrectionsService tilingCorrectionsService;
        private IAutoFunctionsDefaultTemplatesModel autoFunctionsDefaultTemplatesModel;
        private ITacFactory tacFactory;

        private IGrpcServiceManager grpcServiceManager;

        /// <summary>
        /// Set from TryStartSimulation in Initialize. Handle reads it to decide whether to show the
        /// simulation notice.
        /// </summary>
        private bool simulation;
        /// <summary>
        /// Tracks one alignment workflow from WorkflowStarted to WorkflowEnded. The finished flag
        /// records whether WorkflowFinished fired in between, so the end can be reported as
        /// completed rather than stopped.
        /// </summary>
        private IWorkflow currentlyRunningWorkflow;
        private bool isCurrentlyRunningWorkFlowFinished;

        #region Properties and Events
        /// <summary>
        /// Every registration, cache, settings key and control plugin in this class is keyed by
        /// this GUID, either through this property or through PluginGuidHolder.Guid directly, which
        /// return the same value.
        /// </summary>
        public Guid PluginGuid
        {
            get { return PluginGuidHolder.Guid; }
        }

        public Version Version
        {
            // Read from the executing assembly's metadata on each call. TryStartOneOmp passes the
            // same assembly version into the compatibility check.
            get { return Assembly.GetExecutingAssembly().GetName().Version; }
        }

        public string DisplayName
        {
            get { return @"TEM"; }
        }
        #endregion

        #region Methods

        /// <summary>
        /// Startup entry point, and the order of its steps matters. Reporters come first because
        /// both connection attempts pass them into Microscope. Services, view mappings, caches,
        /// settings and tacFactory follow, and all must exist before TryStartSimulation. The plugin
        /// goes online only when the Online flag is set, the Perseus license is activated, and a
        /// simulated or real microscope is running. Otherwise offline startup runs. Either way
        /// InitializeCommonControls runs last.
        /// </summary>
        public void Initialize(IServiceLocator serviceLocator)
        {
            this.serviceLocator = serviceLocator;

            // All reporters share this one proxy, so the single StartHealthMonitoring call further
            // down starts monitoring for all of them.
            healthMonitoringServiceProxy = new HealthMonitoringServiceProxy();
            healthMonitoringStageReporter = new HealthMonitoringStageReporter(healthMonitoringServiceProxy);
            healthMonitoringApplicationReporter = new HealthMonitoringApplicationReporter(healthMonitoringServiceProxy);
            healthMonitoringAcquisitionReporter = new HealthMonitoringAcquisitionReporter(healthMonitoringServiceProxy);
            healthMonitoringJobStatusReporter = new HealthMonitoringJobStatusReporter(healthMonitoringServiceProxy);
            autoFunctionsReporter = new HealthMonitoringAutoFunctionsReporter(healthMonitoringServiceProxy);
            healthMonitoringAlignmentsReporter = new HealthMonitoringAlignmentsReporter(healthMonitoringServiceProxy);
            healthMonitoringStitchingStatusReporter =
                new HealthMonitoringStitchingStatusReporter(healthMonitoringServiceProxy);
            edsAcquisitionReporter = new HealthMonitoringEdsAcquisitionReporter(healthMonitoringServiceProxy);
            
            // Results are stored as returned. Of these, only metadataService is accessed with a
            // null-conditional operator in this class.
            dialogService = this.serviceLocator.GetService<IDialogService>();
            jobControlTimeEstimationService = this.serviceLocator.GetService<IJobControlTimeEstimationService>();
            dialogFactoryService = this.serviceLocator.GetService<IDialogFactoryService>();
            configurationProvider = this.serviceLocator.GetService<IConfigurationProvider>();
            dispatcherService = this.serviceLocator.GetService<IDispatcherService>();
            gridDetectionService = this.serviceLocator.GetService<IGridDetectionService>();
            jobControlPostAcquisitionService = this.serviceLocator.GetService<IJobControlPostAcquisitionService>();
            viewerObjectsService = this.serviceLocator.GetService<IViewerObjectsService>();
            acquisitionJobDirector = this.serviceLocator.GetService<IAcquisitionJobDirector>();
            processingJobDirector = this.serviceLocator.GetService<IProcessingJobDirector>();
            layersManagerService = this.serviceLocator.GetService<ILayersManagerService>();
            systemLockService = this.serviceLocator.GetService<ISystemLockService>();
            workflowService = this.serviceLocator.GetService<IWorkflowService>();
            selectionService = this.serviceLocator.GetService<ISelectionService>();
            analyticsService = this.serviceLocator.GetService<IAnalyticsService>();
            applicationService = this.serviceLocator.GetService<IApplicationService>();
            viewerService = this.serviceLocator.GetService<IViewerService>();
            imageProcessingService = this.serviceLocator.GetService<IImageProcessingService>();
            menuService = this.serviceLocator.GetService<IMenuPopulationService>();
            uiService = this.serviceLocator.GetService<IUIPopulationService>();
            histogramService = this.serviceLocator.GetService<IHistogramService>();
            layerCreationService = this.serviceLocator.GetService<ITileLayerCreationService>();
            imageDataService = this.serviceLocator.GetService<IImageDataService>();
            layerLockService = this.serviceLocator.GetService<ILayerLockService>();
            tileSetTemplatesService = this.serviceLocator.GetService<ITileSetTemplatesService>();
            layoutService = this.serviceLocator.GetService<ILayoutService>();
            projectWatcher = this.serviceLocator.GetService<IProjectWatcher>();
            jobEstimationStatisticsService = this.serviceLocator.GetService<IJobEstimationStatisticsService>();
            notificationsService = this.serviceLocator.GetService<INotificationsService>();
            metadataService = this.serviceLocator.GetService<IMetadataService>();
            stitchingService = this.serviceLocator.GetService<IStitchingService>();
            projectService = this.serviceLocator.GetService<IProjectService>();
            addJobEngineService = this.serviceLocator.GetService<IAddJobEngineService>();
            // The TEM metadata provider is registered only when the host supplied a metadata
            // service.
            metadataService?.AddProvider(new TemMetadataProvider(configurationProvider, layersManagerService));

            // One background runner is shared by the microscope manager, snapshot engine, job
            // engines, job creators and every tile set view model built later.
            backgroundTask = new BackgroundTask(dialogService);
            
            // Maps each dialog view model type to a factory for its view, so the view is built
            // only when a view model of that type is shown. The OptiSTEM mapping is added later,
            // and only in online mode.
            var viewLookupService = serviceLocator.GetService<IViewLookupService>();
            viewLookupService.RegisterView<AlignmentCorrectionTablesViewModel>(() =>
                    new AlignmentCorrectionTablesView());
            viewLookupService.RegisterView<TilingCorrectionsViewModel>(() => new TilingCorrectionsView());
            viewLookupService.RegisterView<TileSetAutoFunctionsViewModel>(() =>
                    new AutoFunctionSettingsDialogView());
            viewLookupService.RegisterView<AutoFocusViewModelStem>(() => new AutoFocusSettingViewStem());
            viewLookupService.RegisterView<AutoFocusViewModelTem>(() => new AutoFocusSettingsViewTem());
            viewLookupService.RegisterView<AutoEucentricViewModelStem>(() => new AutoEucentricSettingsViewStem());
            viewLookupService.RegisterView<AutoEucentricViewModelTem>(() => new AutoEucentricSettingsView());


            viewLookupService.RegisterView<CreateTilingCorrectionDialogViewModel>(() =>
                    new CreateTilingCorrectionDialogView());
            

            // Attaches the single CurrentLayerChanged handler that drives UpdateCurrentLayer.
            SubscribeToSelectionService(selectionService);

            // The caches are created before any connection attempt because TemMicroscopeManager,
            // built inside TryStartSimulation or TryStartOneOmp, receives the TEM and STEM caches.
            eftemTileLayerDataCache = new TileLayerDataCache<AcquisitionParametersEftem>(PluginGuid, this.serviceLocator);
            stemTileLayerDataCache = new TileLayerDataCache<AcquisitionParametersStem>(PluginGuid, this.serviceLocator);
            tileLayerDataCache = new TileLayerDataCache<AcquisitionParametersTem>(PluginGuid, this.serviceLocator);
            
            // Registers the plugin's configuration section before reading it. If nothing was
            // stored yet, a default TemAppSettings is created and stored at once, so the next
            // startup reads it back instead of creating it again.
            configurationProvider.Register(PluginGuidHolder.Guid, "TEM");
            // This local shadows the field of the same name. The field is set only when
            // SubscribeToTemAppSettings runs a few lines below, which must happen before either
            // startup path reads temApplicationSettings.
            var temApplicationSettings = configurationProvider.GetSettings<TemAppSettings>(PluginGuid,null,null);
            if (temApplicationSettings == null)
            {
                temApplicationSettings = new TemAppSettings();
                configurationProvider.StoreSettings(PluginGuidHolder.Guid, temApplicationSettings);
            }
            // tacFactory must exist before TryStartSimulation or TryStartOneOmp, because both pass
            // it into the Microscope constructor.
            var taskFactory = new TaskFactory(new AcquireImageTaskFactory());
            tacFactory = new TacFactory(taskFactory);
            SubscribeToTemAppSettings(temApplicationSettings);

            // Added to pluginList first, so GetService returns it ahead of any later entry for a
            // type it implements.
            var temLayerManager = new TemLayerManager(layersManagerService);
            pluginList.Add(temLayerManager);

            // Tried before the online check. A successful simulation creates microscope and
            // temMicroscopeManager and makes TryStartOneOmp unnecessary.
            simulation = TryStartSimulation();
            
            if (simulation)
            {
                // Subscribing here is what routes AppStartupCompleted to Handle, so the simulation
                // notice appears only after startup has finished.
                MapsServices.GetService<IEventAggregator>().Subscribe(this);
            }
            
            // The && operators short-circuit: when the Online flag or the license fails,
            // TryStartOneOmp is never called. For example, with simulation running, Online set and
            // an active license, the result is true without a real connection attempt. With
            // simulation off and an inactive license, the result is false and offline startup
            // follows.
            var isOnline = CheckOnlineConfigurationAndLicensing() && (simulation || TryStartOneOmp());

            // Created in both modes, and added to pluginList so the data exchange status and
            // settings view models below can share it.
            grpcServiceManager = new GrpcServiceManager();
            pluginList.Add(grpcServiceManager);

            // The argument is true only when the plugin is neither online nor simulating. A
            // simulating but unlicensed start still passes false.
            healthMonitoringServiceProxy.StartHealthMonitoring(!isOnline && !simulation);

            if (isOnline)
            {
                StartPluginInOnlineMode();

                // Read after StartPluginInOnlineMode, because its OptiSTEM probe may change
                // EnableOptiStem.
                if (TemConfiguration.Current.EnableOptiStem)
                    viewLookupService.RegisterView<OptiStemViewModel>(() => new OptiStemView());
            }
            else
            {
                StartPluginInOfflineMode();
            }
        }

        /// <summary>
        /// Builds the full online object graph. It relies on microscope, temMicroscopeManager,
        /// alignmentCorrections and tilingCorrectionsService from a successful connection attempt,
        /// and on temApplicationSettings set by SubscribeToTemAppSettings. The order is: managers,
        /// then job engines and IDPC processing, then view models, controls and menus, then
        /// histogram, stitching and camera setup, then event hooks and the OptiSTEM probe, and
        /// finally InitializeCommonControls.
        /// </summary>
        private void StartPluginInOnlineMode()
        {
            // Only the online path reports the application start to health monitoring.
            healthMonitoringApplicationReporter.ReportApplicationStarted();

            pluginList.Add(temMicroscopeManager);
            pluginList.Add(tilingCorrectionsService);

            // One default templates model is shared by the tile layer manager, the job engines,
            // the toolbar, the acquisition settings and every tile set view model.
            autoFunctionsDefaultTemplatesModel =
                new AutoFunctionsDefaultTemplatesModel(tileSetTemplatesService, temApplicationSettings);

            //temTileLayerManager must be created after temMicroscopeManager (for customiser information during startup)!
            temTileLayerManager = new TemTileLayerManager(
                this,
                temMicroscopeManager,
                microscope,
                microscope.AcquisitionEftem,
                microscope.AcquisitionStem,
                microscope.AcquisitionTem,
                microscope.Stage,
                microscope.FovModel,
                layersManagerService,
                histogramService,
                eftemTileLayerDataCache,
                stemTileLayerDataCache,
                tileLayerDataCache,
                acquisitionJobDirector,
                applicationService,
                analyticsService,
                temApplicationSettings,
                autoFunctionsDefaultTemplatesModel);
            // The template manager needs the tile layer manager, and the tile layer manager needs
            // the template manager back. The cycle is closed by the property assignment after both
            // are constructed.
            temTileSetTemplateManager = new TemTileSetTemplateManager(this, microscope, tileSetTemplatesService,
                temTileLayerManager);
            temTileLayerManager.TemplateManager =
                temTileSetTemplateManager; //needed for temTileLayerManager to handle serialized TileSetTemplates
            postAcquisitionsManager = new PostAcquisitionsManager(jobControlPostAcquisitionService, microscope,
                temApplicationSettings);
            
            // PersistAlignmentCorrections does nothing while this is null, and it is created only
            // on this online path.
            alignmentCorrector = new AlignmentCorrector(temTileLayerManager, alignmentCorrections);

            // One focus calculator instance is shared by the acquisition validator and every
            // engine the factory builds.
            var focusCalculator = new InterpolatedFocusCalculator();
            var acquisitionValidator = new AcquisitionValidator(microscope, focusCalculator);
            var acquisitionJobEngineFactory = new TemAcquisitionJobEngineFactory(
                this,
                layersManagerService,
                microscope,
                temTileLayerManager,
                focusCalculator,
                configurationProvider,
                layerLockService,
                systemLockService,
                analyticsService,
                imageDataService,
                dialogFactoryService,
                imageProcessingService,
                backgroundTask,
                jobEstimationStatisticsService,
                notificationsService,
                autoFunctionsDefaultTemplatesModel,
                acquisitionValidator,
                temApplicationSettings,
                healthMonitoringJobStatusReporter,
                autoFunctionsReporter,
                edsAcquisitionReporter,
                tacFactory);
            // The three engines come from the same factory and differ only in instrument mode.
            // They are added to pluginList in EFTEM, STEM, TEM order, so GetServices returns them
            // in that order.
            temAcquisitionJobEngineEftem =
                acquisitionJobEngineFactory.Create(InstrumentMode.TEM_EFTEM);
            temAcquisitionJobEngineStem =
                acquisitionJobEngineFactory.Create(InstrumentMode.STEM);
            temAcquisitionJobEngineTem =
                acquisitionJobEngineFactory.Create(InstrumentMode.TEM);
            pluginList.Add(temAcquisitionJobEngineEftem);
            pluginList.Add(temAcquisitionJobEngineStem);
            pluginList.Add(temAcquisitionJobEngineTem);
            // The IDPC processing service goes into pluginList and into the layer tree context
            // menu. The engine is both listed here and registered with the host's job engine
            // service.
            var idpcProcessingService = new IdpcProcessingService(
                acquisitionJobDirector, processingJobDirector, temTileLayerManager, jobControlTimeEstimationService);
            pluginList.Add(idpcProcessingService);
            
            var idpcProcessingEngine = new IdpcProcessingJobEngine(imageDataService, notificationsService, projectService);
            pluginList.Add(idpcProcessingEngine);
            addJobEngineService.AddJobEngine(idpcProcessingEngine);

            // The analytics consumer reads the STEM cache and the microscope manager; no other
            // mode cache is passed to it.
            analyticsService.RegisterAnalyticsConsumer(new TemAnalyticsConsumer(stemTileLayerDataCache, temMicroscopeManager));

            // One snapshot engine backs both the viewer context menu and the toolbar, so both
            // start snapshots through the same engine.
            snapshotEngine = new SnapshotAcquisitionEngine(temMicroscopeManager, microscope, imageDataService, dialogService,
                temApplicationSettings, systemLockService, dialogFactoryService, acquisitionJobDirector, projectWatcher, metadataService, backgroundTask);
            magnificationAlignmentEngine = new MagnificationAlignmentEngine(
                temTileLayerManager, microscope, workflowService, selectionService, layoutService);

            // ViewModels
            microscopeSettingsViewModel = new MicroscopeSettingsViewModel(microscope.Stage);
            // The main menu view model needs the correction objects from the connection attempt to
            // open the alignment and tiling correction dialogs registered in Initialize.
            pluginMainMenuViewModel = new PluginMainMenuViewModel(dialogService, microscope, alignmentCorrections, tilingCorrectionsService, temApplicationSettings);
            viewerContextMenuViewModel = new ViewerContextMenuViewModel(
                temMicroscopeManager,
                microscope,
                temTileLayerManager,
                temTileSetTemplateManager,
                temApplicationSettings,
                selectionService,
                dispatcherService,
                systemLockService,
                viewerService,
                acquisitionJobDirector,
                snapshotEngine,
                layersManagerService,
                stemTileLayerDataCache);

            var projectManagerService = serviceLocator.GetService<IProjectManagerService>();

            layerTreeTileLayerContextMenuViewModel = new LayerTreeTileLayerContextMenuViewModel(
                temMicroscopeManager,
                microscope,
                temTileLayerManager,
                magnificationAlignmentEngine,
                selectionService,
                dispatcherService,
                systemLockService,
                acquisitionJobDirector,
                dialogService,
                layersManagerService,
                tilingCorrectionsService,
                stitchingService,
                idpcProcessingService);

            toolbarViewModel = new ToolbarViewModel(
                temMicroscopeManager,
                snapshotEngine,
                magnificationAlignmentEngine,
                selectionService,
                dispatcherService,
                systemLockService,
                acquisitionJobDirector,
                projectWatcher,
                layersManagerService,
                microscope,
                dialogFactoryService,
                notificationsService,
                autoFunctionsDefaultTemplatesModel,
                temApplicationSettings,
                autoFunctionsReporter,
                tacFactory);
            var crossCorrelationHelper = new CrossCorrelationHelper();
            autoFunctionsSideViewViewModel = new AutoFunctionsSideViewViewModel(microscope, dispatcherService, crossCorrelationHelper);
            instrumentModeViewModel = new InstrumentModeViewModel(microscope);

            // Views
            uiService.AddControl(new ToolbarPlugin(new ToolbarControl {DataContext = toolbarViewModel}, PluginGuid));
            // Each control is wrapped together with PluginGuid, so the host can attribute the
            // control to this plugin.
            uiService.AddControl(new StatusBarPlugin(new InstrumentModeView {DataContext = instrumentModeViewModel}, PluginGuid));
            uiService.AddControl(new IndependentRightSideViewPlugin(
                new AutoFunctionsSideView {DataContext = autoFunctionsSideViewViewModel}, PluginGuid));

            

            // Menu addons are registered as factories, so a new menu control is built each time
            // the host asks for one. All of them share the single view model created above.
            menuService.RegisterMenuAddon("menuBar", PluginGuidHolder.Guid, e => new PluginMainMenu { DataContext = pluginMainMenuViewModel });
            menuService.RegisterMenuAddon("mainViewerContextMenu", PluginGuidHolder.Guid, e => new ViewerContextMenu { DataContext = viewerContextMenuViewModel });
            menuService.RegisterMenuAddon("layerTreeTileLayerContextMenu", PluginGuidHolder.Guid, e => new LayerTreeTileLayerContextMenu { DataContext = layerTreeTileLayerContextMenuViewModel });

            
            // One set of default duration estimates is shared by the job creator and the job
            // manager, so both estimate from the same values.
            IDefaultDurationEstimates defaultDurationEstimates = new DefaultDurationEstimates();
            var temTileLayerJobCreator = new TemTileLayerJobCreator(acquisitionJobDirector, layersManagerService, microscope, temTileLayerManager, analyticsService, jobControlTimeEstimationService, defaultDurationEstimates, backgroundTask);
            pluginList.Add(temTileLayerJobCreator);
            var temJobManager = new TemJobManager(configurationProvider, layersManagerService, analyticsService, microscope, temTileLayerManager, jobControlTimeEstimationService, defaultDurationEstimates, backgroundTask);
            pluginList.Add(temJobManager);
            

            //Ensure order WhiteTail, BlackTail
            var histogramSettings = applicationService.GetSettings<IHistogramSettings>();
            // Only tails the user has not set are filled from configuration, and stored values are
            // left alone. When the host returns no histogram settings, this step is skipped.
            if (histogramSettings != null)
            {
                if (!histogramSettings.WhiteTailSet)
                {
                    histogramSettings.WhiteTailPercent = TemConfiguration.Current.HistogramDefaultWhiteTailPercentage;
                }
                if (!histogramSettings.BlackTailSet)
                {
                    histogramSettings.BlackTailPercent = TemConfiguration.Current.HistogramDefaultBlackTailPercentage;
                }
            }

            var stitchingSettings = applicationService.GetSettings<IStitchingSettings>();
            // DisableAlignStitchedDataToStageOnStartup acts once. When it is set, auto-align is
            // switched off, and the flag is cleared and saved, so only this startup is affected.
            // Otherwise auto-align is initialized if needed.
            if (TemConfiguration.Current.MicroscopeSettings.DisableAlignStitchedDataToStageOnStartup)
            {
                stitchingSettings.Autoalign = false;
                TemConfiguration.Current.MicroscopeSettings.DisableAlignStitchedDataToStageOnStartup = false;
                TemConfiguration.Current.MicroscopeSettings.Save();
            }
            else
            {
                stitchingSettings.InitializeAutoalignIfNeeded();
            }

            // Stitching states are forwarded to health monitoring until Dispose unhooks this
            // handler.
            stitchingService.StitchingStateChanged += StitchingServiceOnStitchingStateChanged;

            // When a mode has no cameras, an empty camera set is used instead of reading
            // CurrentAvailableCameras for that mode.
            IEnumerable<CameraKey> eftemCameras = microscope.AreAnyCamerasAvailableForMode(InstrumentMode.TEM_EFTEM)
                ? microscope.AcquisitionEftem.CurrentAvailableCameras
                : Enumerable.Empty<CameraKey>();
            cameraModelFactoryEftem = new CameraModelFactory(eftemCameras);
            IEnumerable<CameraKey> temCameras = microscope.AreAnyCamerasAvailableForMode(InstrumentMode.TEM)
                ? microscope.AcquisitionTem.CurrentAvailableCameras
                : Enumerable.Empty<CameraKey>();
            cameraModelFactoryTem = new CameraModelFactory(temCameras);

            var microscopeSettingsView = new MicroscopeSettingsView
            {
                DataContext = microscopeSettingsViewModel
            };
            // The tab keys identify the settings pages. The view model is passed alongside the
            // view, presumably so the host can reach it directly.
            uiService.AddControl(new SettingsTabControlPlugin(microscopeSettingsView, PluginGuid,"SettingsTab.Microscope", microscopeSettingsViewModel));
            var acquisitionSettingsView = new AcquisitionSettingsView();
            var acquisitionSettingsViewModel = new AcquisitionSettingsViewModel(
                temApplicationSettings,
                microscope,
                autoFunctionsDefaultTemplatesModel);
            acquisitionSettingsView.DataContext = acquisitionSettingsViewModel;
            uiService.AddControl(new SettingsTabControlPlugin(acquisitionSettingsView, PluginGuid, "SettingsTab.Acquisition", acquisitionSettingsViewModel));


            // The status bar control and the data exchange settings tab below both observe the
            // same gRPC manager created in Initialize.
            var dataExchangeStatusViewModel = new DataExchangeStatusViewModel(grpcServiceManager);
            var dataExchangeStatusControlPlugin =
                new DataExchangeServiceStatusBarControlPlugin(
                    new DataExchangeStatusBarControl {DataContext = dataExchangeStatusViewModel}, PluginGuid);
            uiService.AddControl(dataExchangeStatusControlPlugin);

            var grpcSettingsView = new GrpcSettingsView();
            var grpcSettingsViewModel = new GrpcSettingsViewModel(grpcServiceManager);
            grpcSettingsView.DataContext = grpcSettingsViewModel;
            uiService.AddControl(new SettingsTabControlPlugin(grpcSettingsView, PluginGuid, "SettingsTab.DataExchange", grpcSettingsViewModel));


            notificationsService.ShowNotificationEntries = true;
            // Debug message capture follows the configuration flag, while notification entries are
            // always shown in online mode.
            notificationsService.CaptureDebugMessages = TemConfiguration.Current.CaptureDebugMessages;

            // Remaining time estimation is turned off for this plugin's jobs. The job creator and
            // job manager still receive the estimation service.
            jobControlTimeEstimationService.DisableRemainingTimeEstimationForPlugin(PluginGuid);

            // Created with the job director, the microscope and the settings. Only this field
            // keeps a reference to it.
            microscopeProtector = new MicroscopeProtector(acquisitionJobDirector, microscope, temApplicationSettings);
            
            // These handlers track alignment workflows for health monitoring. They are subscribed
            // only in online mode.
            workflowService.WorkflowStarted += WorkflowStarted;
            workflowService.WorkflowEnded += WorkflowEnded;
            
            try
            {
                // The probe runs only when the microscope's minor version is 15 or higher; the
                // major version is not checked. If the first-order aberration tuning task reports
                // support, EnableOptiStem is set to true. If the task is unsupported, the flag
                // keeps its configured value. Any exception sets it to false and is logged, so
                // startup continues.
                if (microscope.MicroscopeVersion.Minor >= 15)
                {
                    var optiStemFactory = new OptiStemFactory(null);
                    var optiStem = optiStemFactory.GetOptiStem();
                    var tuneFirstOrderAberrations = optiStem.CreateTuneFirstOrderAberrations();
                    var task = tuneFirstOrderAberrations.Task();
                    if (task.IsSupported())
                        TemConfiguration.Current.EnableOptiStem = true;
                }
            }
            catch (Exception e)
            {
                TemConfiguration.Current.EnableOptiStem = false;
                Log.Error(this, "Failed to check OptiSTEM license", e);
            }

            // Must come last, because the common controls need temTileLayerManager,
            // temTileSetTemplateManager and both camera factories, all set above.
            InitializeCommonControls();
        }

        /// <summary>
        /// Builds a tile layer manager and a template manager with no microscope, manager,
        /// acquisition or stage objects (they are passed as null), so stored layers can still be
        /// opened and edited. Both camera factories get empty camera lists. The default templates
        /// model is not passed here and stays unset in offline mode.
        /// </summary>
        private void StartPluginInOfflineMode()
        {
            temTileLayerManager = new TemTileLayerManager(
                this,
                null,
                null,
                null,
                null,
                null,
                null,
                null,
                layersManagerService,
                histogramService,
                eftemTileLayerDataCache,
                stemTileLayerDataCache,
                tileLayerDataCache,
                acquisitionJobDirector,
                applicationService,
                analyticsService,
                temApplicationSettings);
            temTileSetTemplateManager = new TemTileSetTemplateManager(this, null, tileSetTemplatesService,
                temTileLayerManager);
            cameraModelFactoryEftem = new CameraModelFactory(Enumerable.Empty<CameraKey>());
            cameraModelFactoryTem = new CameraModelFactory(Enumerable.Empty<CameraKey>());
            
            InitializeCommonControls();
        }

        /// <summary>
        /// Shared by both startup paths. It registers the tile layer create and copy handlers, adds
        /// the two managers to pluginList, and creates one set of edit, focus, auto-function,
        /// advanced and template controls per instrument mode. Each control is bound to its mode's
        /// data cache. UpdateCurrentLayer later sets the DataContext of these views.
        /// </summary>
        private void InitializeCommonControls()
        {
            // From now on, layers created or copied for this plugin go through
            // CreateTileLayerHandler and CreateTileLayerCopyHandler, which attach the TEM manager
            // and forward parameter changes.
            layerCreationService.RegisterTileCreateHandler(PluginGuidHolder.Guid, CreateTileLayerHandler);
            layerCreationService.RegisterTileCopyHandler(PluginGuidHolder.Guid, CreateTileLayerCopyHandler);
            

            pluginList.Add(temTileLayerManager);
            pluginList.Add(temTileSetTemplateManager);

            // Register control plugins for EFTEM
            tileSetViewEftem = new TileSetViewTemEftem();
            // EFTEM reuses the TEM focus view type, so both modes share one focus control
            // implementation.
            tileSetFocusViewEftem = new TileSetFocusViewTem();
            tileSetAutoFunctionsEftem = new TileSetAutoFunctionsView();
            advancedAcquisitionSettingsViewEftem= new AdvancedAcquisitionSettingsViewEftem();
            uiService.AddControl(new TileSetEditControlPlugin<AcquisitionParametersEftem>(tileSetViewEftem, PluginGuid, eftemTileLayerDataCache));
            uiService.AddControl(new TileSetFocusControlPlugin<AcquisitionParametersEftem>(tileSetFocusViewEftem, PluginGuid, eftemTileLayerDataCache));
            uiService.AddControl(new TileSetAutoFunctionsControlPlugin<AcquisitionParametersEftem>(tileSetAutoFunctionsEftem, PluginGuid, eftemTileLayerDataCache));
            uiService.AddControl(new AdvancedAcquisitionParametersControlPlugin<AcquisitionParametersEftem>(advancedAcquisitionSettingsViewEftem, PluginGuid, eftemTileLayerDataCache));
            uiService.AddControl(new TileSetTemplateControlPlugin(new TileGridTemplateEditViewEftem(), PluginGuid, cameraModelFactoryEftem));


            // Register control plugins for STEM
            tileSetViewStem = new TileSetViewStem();
            tileSetFocusViewStem = new TileSetFocusViewStem();
            tileSetAutoFunctionsStem = new TileSetAutoFunctionsView();
            advancedAcquisitionSettingsViewStem = new AdvancedAcquisitionSettingsViewStem();
            uiService.AddControl(new TileSetEditControlPlugin<AcquisitionParametersStem>(tileSetViewStem, PluginGuid, stemTileLayerDataCache));
            uiService.AddControl(new TileSetFocusControlPlugin<AcquisitionParametersStem>(tileSetFocusViewStem, PluginGuid, stemTileLayerDataCache));
            uiService.AddControl(new TileSetAutoFunctionsControlPlugin<AcquisitionParametersStem>(tileSetAutoFunctionsStem, PluginGuid, stemTileLayerDataCache));
            uiService.AddControl(new AdvancedAcquisitionParametersControlPlugin<AcquisitionParametersStem>(advancedAcquisitionSettingsViewStem, PluginGuid, stemTileLayerDataCache));
            // STEM has no camera model factory, so its template control receives null.
            uiService.AddControl(new TileSetTemplateControlPlugin(new TileGridTemplateEditViewStem(), PluginGuid, null));

            // Register control plugins for TEM
            tileSetViewTem = new TileSetViewTemEftem();
            tileSetFocusViewTem = new TileSetFocusViewTem();
            tileSetAutoFunctionsTem = new TileSetAutoFunctionsView();
            advancedAcquisitionSettingsViewTem = new AdvancedAcquisitionSettingsViewTem();
            uiService.AddControl(new TileSetEditControlPlugin<AcquisitionParametersTem>(tileSetViewTem, PluginGuid, tileLayerDataCache));
            uiService.AddControl(new TileSetFocusControlPlugin<AcquisitionParametersTem>(tileSetFocusViewTem, PluginGuid, tileLayerDataCache));
            uiService.AddControl(new TileSetAutoFunctionsControlPlugin<AcquisitionParametersTem>(tileSetAutoFunctionsTem, PluginGuid, tileLayerDataCache));
            uiService.AddControl(new AdvancedAcquisitionParametersControlPlugin<AcquisitionParametersTem>(advancedAcquisitionSettingsViewTem, PluginGuid, tileLayerDataCache));
            uiService.AddControl(new TileSetTemplateControlPlugin(new TileGridTemplateEditViewTem(), PluginGuid, cameraModelFactoryTem));


            // Activates grid detection for this plugin through the global service accessor, not
            // through the gridDetectionService field.
            MapsServices.GetService<IGridDetectionService>().Activate(PluginGuid);
        }

        /// <summary>
        /// Moves the CurrentLayerChanged handler from the current service to the replacement under
        /// lockSelectionService, so at most one service drives UpdateCurrentLayer.
        /// </summary>
        private void SubscribeToSelectionService(ISelectionService replacementSelectionService)
        {
            lock (lockSelectionService)
            {
                if (selectionService != null)
                {
                    selectionService.CurrentLayerChanged -= SelectionService_CurrentLayerChanged;
                }

                selectionService = replacementSelectionService;
                selectionService.CurrentLayerChanged += SelectionService_CurrentLayerChanged;
            }
        }

        /// <summary>
        /// Moves the PropertyChanged handler from the current settings object to the replacement
        /// under lockTemAppSettings, and makes the replacement the object that gets persisted.
        /// </summary>
        private void SubscribeToTemAppSettings(TemAppSettings replacementSettings)
        {
            lock (lockTemAppSettings)
            {
                if (temApplicationSettings != null)
                {
                    temApplicationSettings.PropertyChanged -= TemApplicationSettings_PropertyChanged;
                }

                temApplicationSettings = replacementSettings;
                temApplicationSettings.PropertyChanged += TemApplicationSettings_PropertyChanged;
            }
        }

        /// <summary>
        /// Any property change stores the whole settings object under the plugin GUID. The sender
        /// and the property name are not inspected.
        /// </summary>
        private void TemApplicationSettings_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            configurationProvider.StoreSettings(PluginGuidHolder.Guid, temApplicationSettings);
        }
        #endregion

        #region SelectionService

        /// <summary>
        /// The selection change is queued on the dispatcher, because the rebuild binds WPF views.
        /// Exceptions are logged and then rethrown, so they still reach the dispatcher's own
        /// handling.
        /// </summary>
        private void SelectionService_CurrentLayerChanged(object sender, EventArgs e)
        {
            dispatcherService.BeginInvoke(() =>
            {
                try
                {
                    UpdateCurrentLayer();
                }
                catch (Exception ex)
                {
                    Log.Error(this,"",ex);
                    throw;
                }
            });
        }

        /// <summary>
        /// Rebuilds the tile set view model for the newly selected layer. The previous models are
        /// kept in temporaries, the fields are cleared, and at most one new model is created by
        /// trying EFTEM, then STEM, then TEM parameters. The old models are disposed only after the
        /// new one is bound. For example, when moving from a STEM layer to a TEM layer, only
        /// tileSetViewModelTem ends up set and the old STEM model is disposed at the end.
        /// </summary>
        private void UpdateCurrentLayer()
        {
            lock (tileSetSyncObject)
            {
                // Checks that MetaDataDriver (called indirectly by ITileLayerManager.CanServe) cannot handle "nothing selected in LayerTree"
                bool nothingSelectedInLayerTree = tileSetViewEftem == null
                                                  && tileSetViewStem == null
                                                  && tileSetViewTem == null;
                // The views are created in InitializeCommonControls. Before that has run, all
                // three are null and the method returns without touching any view model.
                if (nothingSelectedInLayerTree)
                {
                    return;
                }

                // These references let the previous models be disposed at the very end, after the
                // views have been bound to their replacements.
                TileSetViewModelEftem tempEftem = tileSetViewModelEftem;
                TileSetViewModelStem tempStem = tileSetViewModelStem;
                TileSetViewModelTem tempTem = tileSetViewModelTem;
                // Cleared so that a mode the new layer does not show drops its disposed model.
                tileSetViewModelEftem = null;
                tileSetViewModelStem = null;
                tileSetViewModelTem = null;
                // Only tile layers that the TEM tile layer manager can serve get a view model.
                // Anything else, including no selection, falls to the final else branch.
                var tileLayer = selectionService.CurrentLayer as ITileLayer;
                if (tileLayer != null
                    && temTileLayerManager.CanServe(tileLayer))
                {
                    IAcquisitionTemEftem tileLayerOwnedAcquisitionEftem = null;
                    IAcquisitionStem tileLayerOwnedAcquisitionStem = null;
                    IAcquisitionTemEftem tileLayerOwnedAcquisitionTem = null;
                    IStage tileLayerOwnedStage = null;
                    // Without a microscope, the acquisitions and the stage stay null, and
                    // microscope?.FovModel below also yields null.
                    if (microscope != null) // For offline layers
                    {
                        tileLayerOwnedAcquisitionEftem = microscope.AcquisitionEftem;
                        tileLayerOwnedAcquisitionStem = microscope.AcquisitionStem;
                        tileLayerOwnedAcquisitionTem = microscope.AcquisitionTem;
                        tileLayerOwnedStage = microscope.Stage;
                    }

                    // Built even when microscope is null. The same instance is passed to both the
                    // model and the view model.
                    IInstrumentConfigurationModel instrumentConfigurationModel
                        = new InstrumentConfigurationModel(microscope);

                    // All three caches are queried. When more than one returns parameters, the
                    // first of EFTEM, STEM, TEM wins, which is the same precedence
                    // GetAcquisitionParameters uses.
                    var eftemAcquisitionParameters = temTileLayerManager.EftemTileLayerDataCache
                        .GetParameters(tileLayer);
                    var stemAcquisitionParameters = temTileLayerManager.StemTileLayerDataCache
                        .GetParameters(tileLayer);
                    var temAcquisitionParameters = temTileLayerManager.TemTileLayerDataCache
                        .GetParameters(tileLayer);
                    if (eftemAcquisitionParameters != null && tileSetViewEftem != null)
                    {
                        // Two camera models are built: one from the parameters as a whole, and one
                        // from a CameraKey made from the parameters' camera name.
                        var tileSetModelEftem = new TileSetModelEftem(
                            eftemAcquisitionParameters,
                            new DigitalCorrectionModel(tileLayer, eftemAcquisitionParameters),
                            tileLayerOwnedAcquisitionEftem,
                            cameraModelFactoryEftem.Create(eftemAcquisitionParameters),
                            cameraModelFactoryEftem.Create(new CameraKey(eftemAcquisitionParameters.CameraName),
                                eftemAcquisitionParameters),
                            tileLayerOwnedStage,
                            microscope?.FovModel,
                            instrumentConfigurationModel,
                            tileLayer);

                        tileSetViewModelEftem = new TileSetViewModelEftem(
                            tileSetModelEftem,
                            temMicroscopeManager,
                            microscope,
                            serviceLocator,
                            tileLayer,
                            temTileLayerManager.GetLimits(tileLayer),
                            gridDetectionService,
                            dispatcherService,
                            viewerObjectsService,
                            instrumentConfigurationModel,
                            acquisitionJobDirector,
                            systemLockService,
                            dialogFactoryService,
                            layersManagerService,
                            backgroundTask,
                            workflowService,
                            autoFunctionsDefaultTemplatesModel,
                            tileSetTemplatesService);
                        // One view model backs the edit, focus and advanced settings views. The
                        // auto-functions view alone is null-checked before binding.
                        tileSetViewEftem.DataContext = tileSetViewModelEftem;
                        tileSetFocusViewEftem.DataContext = tileSetViewModelEftem;
                        advancedAcquisitionSettingsViewEftem.DataContext = tileSetViewModelEftem;
                        if (tileSetAutoFunctionsEftem != null)
                        {
                            tileSetAutoFunctionsEftem.DataContext = tileSetViewModelEftem;
                        }

                        // Rules are applied only after all views are bound to the new model.
                        tileSetViewModelEftem.ApplyAllRules();
                    }
                    else if (stemAcquisitionParameters != null && tileSetViewStem != null)
                    {
                        // The STEM model gets no camera models, unlike the EFTEM and TEM models.
                        var tileSetModelStem = new TileSetModelStem(
                            stemAcquisitionParameters,
                            new DigitalCorrectionModel(tileLayer, stemAcquisitionParameters),
                            tileLayerOwnedAcquisitionStem,
                            tileLayerOwnedStage,
                            microscope?.FovModel,
                            instrumentConfigurationModel,
                            tileLayer);

                        // In this constructor, workflowService comes before backgroundTask, which
                        // is the reverse of the order in the EFTEM and TEM view model
                        // constructors.
                        tileSetViewModelStem = new TileSetViewModelStem(
                            tileSetModelStem,
                            temMicroscopeManager,
                            microscope,
                            serviceLocator,
                            tileLayer,
                            temTileLayerManager.GetLimits(tileLayer),
                            gridDetectionService,
                            dispatcherService,
                            viewerObjectsService,
                            instrumentConfigurationModel,
                            acquisitionJobDirector,
                            systemLockService,
                            dialogFactoryService,
                            layersManagerService,
                            workflowService,
                            backgroundTask,
                            autoFunctionsDefaultTemplatesModel,
                            tileSetTemplatesService);
                        tileSetViewStem.DataContext = tileSetViewModelStem;
                        tileSetFocusViewStem.DataContext = tileSetViewModelStem;
                        advancedAcquisitionSettingsViewStem.DataContext = tileSetViewModelStem;
                        if (tileSetAutoFunctionsStem != null)
                        {
                            tileSetAutoFunctionsStem.DataContext = tileSetViewModelStem;
                        }

                        tileSetViewModelStem.ApplyAllRules();
                    }
                    else if (temAcquisitionParameters != null && tileSetViewTem != null)
                    {
                        // Mirrors the EFTEM branch, but uses the TEM acquisition and the TEM
                        // camera factory.
                        var tileSetModelTem = new TileSetModelTem(
                            temAcquisitionParameters,
                            new DigitalCorrectionModel(tileLayer, temAcquisitionParameters),
                            tileLayerOwnedAcquisitionTem,
                            cameraModelFactoryTem.Create(temAcquisitionParameters),
                            cameraModelFactoryTem.Create(new CameraKey(temAcquisitionParameters.CameraName),
                                temAcquisitionParameters),
                            tileLayerOwnedStage,
                            microscope?.FovModel,
                            instrumentConfigurationModel,
                            tileLayer);

                        tileSetViewModelTem = new TileSetViewModelTem(
                            tileSetModelTem,
                            temMicroscopeManager,
                            microscope,
                            serviceLocator,
                            tileLayer,
                            temTileLayerManager.GetLimits(tileLayer),
                            gridDetectionService,
                            dispatcherService,
                            viewerObjectsService,
                            instrumentConfigurationModel,
                            acquisitionJobDirector,
                            systemLockService,
                            dialogFactoryService,
                            layersManagerService,
                            backgroundTask,
                            workflowService,
                            autoFunctionsDefaultTemplatesModel,
                            tileSetTemplatesService);
                        tileSetViewTem.DataContext = tileSetViewModelTem;
                        tileSetFocusViewTem.DataContext = tileSetViewModelTem;
                        advancedAcquisitionSettingsViewTem.DataContext = tileSetViewModelTem;

                        if (tileSetAutoFunctionsTem != null)
                        {
                            tileSetAutoFunctionsTem.DataContext = tileSetViewModelTem;
                        }

                        tileSetViewModelTem.ApplyAllRules();
                    }
                    else
                    {
                        // Show "Select a layer" in all control board plugins
                        tileSetViewModelEftem = null;
                        tileSetViewModelStem = null;
                        tileSetViewModelTem = null;
                    }
                }
                else
                {
                    // Show "Select a layer" in all control board plugins
                    tileSetViewModelEftem = null;
                    tileSetViewModelStem = null;
                    tileSetViewModelTem = null;
                }
                    
                // Dispose previous old view models 
                tempEftem?.Dispose();
                // Disposal happens inside the lock and after rebinding, so a concurrent call
                // cannot observe a half-swapped state.
                tempStem?.Dispose();
                tempTem?.Dispose();
            }
        }

        /// <summary>
        /// The license service is fetched unconditionally, but GetLicense is called only when the
        /// Online flag is true, because &amp;&amp; stops early.
        /// </summary>
        private bool CheckOnlineConfigurationAndLicensing()
        {
            var licenseService = serviceLocator.GetService<ILicenseService>();
            var result = TemConfiguration.Current.Online
                   && licenseService.GetLicense(LicenseOptionName.Perseus).IsActivated;
            return result;
        }

        /// <summary>
        /// Returns false at once unless simulation is configured. If connecting or building the
        /// manager throws, a message is shown and the connection is disposed. On success it sets
        /// microscopeConnection, alignmentCorrections, tilingCorrectionsService, microscope and
        /// temMicroscopeManager. A connection that is not running still returns false, and in that
        /// case those fields stay set.
        /// </summary>
        private bool TryStartSimulation()
        {
            if (!TemConfiguration.Current.UseMicroscopeSimulation)
            {
                return false;
            }

            try
            {
                Log.Info(this, Resources.TemPlugin_TryStartOfflineOmp_Starting);
                microscopeConnection = new OfflineMicroscopeConnection();
                microscopeConnection.Connect();
            }
            catch (Exception e)
            {
                ReportMicroscopeSimulationFailureAndDisposeConnection(e);
                return false;
            }

            // The correction objects are created only after the connection succeeds. Online
            // startup later hands them to the menu, the alignment corrector and pluginList.
            alignmentCorrections = new AlignmentCorrections(configurationProvider, forOptimization: true);
            tilingCorrectionsService = new TilingCorrectionsService(configurationProvider);
            microscope = new Microscope(microscopeConnection, alignmentCorrections,
                tilingCorrectionsService, viewerService, notificationsService, healthMonitoringAcquisitionReporter, healthMonitoringStageReporter, tacFactory, tileSetTemplatesService);
            try
            {
                temMicroscopeManager = new TemMicroscopeManager(PluginGuidHolder.Guid,
                    microscope,
                    tileLayerDataCache,
                    stemTileLayerDataCache,
                    systemLockService, 
                    imageProcessingService,
                    backgroundTask);
            }
            catch (Exception e)
            {
                ReportMicroscopeSimulationFailureAndDisposeConnection(e);
                return false;
            }


            // Even after every object is built, the simulation counts as started only when the
            // connection reports that it is running.
            if (!microscopeConnection.IsRunning)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Logs the failure, shows the exception message with the offline notice, and releases the
        /// connection so later code sees no connection.
        /// </summary>
        private void ReportMicroscopeSimulationFailureAndDisposeConnection(Exception exception)
        {
            Log.Error(this, Resources.TemPlugin_TryStartOfflineOmp_Failed);
            dialogService.ShowMessage(
                Resources.TemPlugin_MapsIsStartedInOfflineMode,
                exception.Message + Environment.NewLine + Environment.NewLine + Resources.TemPlugin_MapsIsStartedInOfflineMode + ".",
                ButtonPreset.Ok,
                DialogIcon.Error);
            DisposeConnection();
        }

        /// <summary>
        /// Never runs together with simulation: it returns false when simulation is configured.
        /// Version validation against the platform compatibility file comes first. After that, the
        /// real connection and the same object graph as in simulation are built, and the result is
        /// whether the connection is running.
        /// </summary>
        private bool TryStartOneOmp()
        {
            if (TemConfiguration.Current.UseMicroscopeSimulation)
            {
                return false;
            }

            var versionValidator = new VersionValidator(
                "C:\\Program Files\\RENDARIO\\Install\\SWCompatibility\\TEM_Platform.xml",
                Assembly.GetExecutingAssembly().GetName().Version,
                TemConfiguration.Current.CompatibleWithOmpVersions);
            
            // If the result is false and the version is unsupported, startup aborts. If the result
            // is false but the version is supported, the user is asked whether to continue with a
            // deviating version. If the result is true, startup continues whatever the second
            // value is.
            var (result, isVersionSupported) = versionValidator.ValidateCompatibility();
            if (!result)
            {
                if (!isVersionSupported)
                {
                    ReportIncompatibilityAndDisposeConnection(versionValidator.MapsVersion,
                        versionValidator.PlatformVersion);
                    return false;
                }
                else
                {
                    var deviatingVersionSupportMessage =
                        "You are trying to start MAPS " + versionValidator.MapsVersion + " on non-officially supported TEM server version " + versionValidator.PlatformVersion + ". " +
                        Environment.NewLine +
                        " Usage of MAPS is experimental. Do you want to continue?";
                    Log.Warning(this, deviatingVersionSupportMessage);
                    var dialogResult = dialogService.ShowMessage("Experimental use only", deviatingVersionSupportMessage,
                        ButtonPreset.YesNo, DialogIcon.Warning);
                    // Only an explicit No aborts, and any other dialog result continues to the
                    // connection attempt.
                    if (dialogResult == Result.No)
                    {
                        DisposeConnection();
                        return false;
                    }
                }
            }

            try
            {
                Log.Info(this, Resources.TemPlugin_TryStartOneOmp_Starting);
                microscopeConnection = new OneOmpMicroscopeConnection();
                microscopeConnection.Connect();
            }
            catch (Exception e)
            {
                ReportServerConnectionFailureAndDisposeConnection(e);
                return false;
            }

            alignmentCorrections = new AlignmentCorrections(configurationProvider, forOptimization: true);
            tilingCorrectionsService = new TilingCorrectionsService(configurationProvider);
            microscope = new Microscope(microscopeConnection,
                alignmentCorrections, 
                tilingCorrectionsService,
                viewerService, 
                notificationsService, 
                healthMonitoringAcquisitionReporter,
                healthMonitoringStageReporter,
                tacFactory,
                tileSetTemplatesService);
            try
            {
                temMicroscopeManager = new TemMicroscopeManager(
                    PluginGuidHolder.Guid,
                    microscope,
                    tileLayerDataCache,
                    stemTileLayerDataCache,
                    systemLockService, 
                    imageProcessingService,
                    backgroundTask);
            }
            catch (Exception e)
            {
                // A failure here leaves a built Microscope behind, so this path uses the reporter
                // that also disconnects the microscope.
                ReportTemManagerFailureAndDisposeConnection(e);
                return false;
            }


            return microscopeConnection.IsRunning;
        }

        /// <summary>
        /// Used when versions are incompatible. Its message is formatted from the Maps and platform
        /// version strings and followed by the offline notice.
        /// </summary>
        private void ReportIncompatibilityAndDisposeConnection(string mapsVersion, string platformVersion)
        {
            var message = string.Format(Resources.TemPlugin_TryStartOneOmp_IncompatibleVersion,
                mapsVersion, platformVersion);
            Log.Error(this, message);
            dialogService.ShowMessage(
                Resources.TemPlugin_TryStartOneOmp_StartFailed,
                message +
                Environment.NewLine +
                Environment.NewLine +
                Resources.TemPlugin_MapsIsStartedInOfflineMode + ".",
                ButtonPreset.Ok,
                DialogIcon.Error);
            DisposeConnection();
        }

        /// <summary>
        /// Connection failures use a warning icon and a fixed server-failure text rather than the
        /// exception message. The exception is still logged.
        /// </summary>
        private void ReportServerConnectionFailureAndDisposeConnection(Exception exception)
        {
            Log.Error(this, "", exception);
            dialogService.ShowMessage(
                Resources.TemPlugin_TryStartOneOmp_StartFailed,
                Resources.TemPlugin_MapsServerConnectionFailed +
                Environment.NewLine +
                Environment.NewLine +
                Resources.TemPlugin_MapsIsStartedInOfflineMode,
                ButtonPreset.Ok,
                DialogIcon.Warning);
            DisposeConnection();
        }

        /// <summary>
        /// Reports a crash to health monitoring, unlike the other failure paths.
        /// </summary>
        private void ReportTemManagerFailureAndDisposeConnection(Exception exception)
        {
            healthMonitoringApplicationReporter.ReportApplicationCrashed();
            Log.Error(this, "", exception);
            dialogService.ShowMessage(
                Resources.TemPlugin_TryConnectToTemManager_StartFailed,
                exception.Message +
                Environment.NewLine +
                Environment.NewLine +
                Resources.TemPlugin_MapsIsStartedInOfflineMode + ".",
                ButtonPreset.Ok,
                DialogIcon.Error);
            // A Microscope already exists here, so it is disconnected and cleared before the
            // connection is disposed. Later code then sees no microscope, just as in offline mode.
            microscope.Disconnect();
            microscope = null;
            DisposeConnection();
        }

        /// <summary>
        /// Maps stitching states to health monitoring reports. Completed, Running and Failed are
        /// reported. ReleaseMode, DevelopmentMode and Idle are ignored. Any other value throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        private void StitchingServiceOnStitchingStateChanged(object sender, StitchingStateEventArgs e)
        {
            switch (e.StitchingState)
            {
                case StitchingState.Completed:
                {
                    healthMonitoringStitchingStatusReporter.ReportStitchingCompleted();
                    break;
                }
                case StitchingState.Running:
                {
                    healthMonitoringStitchingStatusReporter.ReportStitchingIsRunning();
                    break;
                }
                case StitchingState.Failed:
                {
                    healthMonitoringStitchingStatusReporter.ReportStitchingFailed();
                    break;
                }
                case StitchingState.ReleaseMode:
                case StitchingState.DevelopmentMode:
                case StitchingState.Idle:
                {
                    break;
                }
                default:
                {
                    throw new ArgumentOutOfRangeException();
                }
            }
        }

        /// <summary>
        /// Nulling the field after disposing lets Dispose and the later failure paths call this
        /// again without touching a released connection.
        /// </summary>
        private void DisposeConnection()
        {
            microscopeConnection?.Dispose();
            microscopeConnection = null;
        }

        /// <summary>
        /// The closed report is sent before Dispose, while the reporters and the proxy are still in
        /// place.
        /// </summary>
        public void Close()
        {
            healthMonitoringApplicationReporter.ReportApplicationClosed();
            Dispose();
        }

        /// <summary>
        /// Unhooks the settings, selection and stitching events, disconnects the microscope
        /// manager, and disposes the connection, the three job engines and any current tile set
        /// view models. The fields it nulls are skipped on a repeated call.
        /// </summary>
        public void Dispose()
        {
            if (temApplicationSettings != null)
            {
                temApplicationSettings.PropertyChanged -= TemApplicationSettings_PropertyChanged;
            }

            if (selectionService != null)
            {
                selectionService.CurrentLayerChanged -= SelectionService_CurrentLayerChanged;
            }

            if (temMicroscopeManager != null)
            {
                ((TemMicroscopeManager)temMicroscopeManager).Disconnect();
                temMicroscopeManager = null;
            }

            if (stitchingService != null)
            {
                stitchingService.StitchingStateChanged -= StitchingServiceOnStitchingStateChanged;
                stitchingService = null;
            }

            microscopeConnection?.Dispose();
            microscopeConnection = null;

            temAcquisitionJobEngineEftem?.Dispose();
            temAcquisitionJobEngineEftem = null;
            temAcquisitionJobEngineStem?.Dispose();
            temAcquisitionJobEngineStem = null;
            temAcquisitionJobEngineTem?.Dispose();
            temAcquisitionJobEngineTem = null;

            tileSetViewModelEftem?.Dispose();
            tileSetViewModelEftem = null;
            tileSetViewModelStem?.Dispose();
            tileSetViewModelStem = null;
            tileSetViewModelTem?.Dispose();
            tileSetViewModelTem = null;
            
        }

        /// <summary>
        /// A linear search of pluginList by runtime type. It returns the first entry assignable to
        /// T, or null when none matches, and does not fall back to the host locator.
        /// </summary>
        public T GetService<T>() where T : class
        {
            foreach (var item in pluginList)
            {
                var service = item as T;
                if (service != null)
                {
                    return service;
                }
            }

            return null;
        }

        /// <summary>
        /// Returns every entry assignable to T, in the order the entries were added. When nothing
        /// matches, it returns an empty list, never null.
        /// </summary>
        public IEnumerable<T> GetServices<T>() where T : class
        {
            var serviceList = new List<T>();
            foreach (var item in pluginList)
            {
                var service = item as T;
                if (service != null)
                {
                    serviceList.Add(service);
                }
            }

            return serviceList;
        }

        public bool Active
        {
            // True while a microscope manager exists, which is after a successful simulated or
            // real connection and before Dispose.
            get { return temMicroscopeManager != null; }
        }

        public IApplicationState DefaultState
        {
            get { return null; }
        }

        /// <summary>
        /// Puts the TEM tile layer manager on the parameters before the host creates the layer.
        /// Then it hooks parameter changes so that edits raise the layer's
        /// AcquisitionParameterChanged.
        /// </summary>
        private ITileLayer CreateTileLayerHandler(TileLayerCreationParameters parameters)
        {
            parameters.TileLayerManager = temTileLayerManager;
            var layer = layersManagerService.CreateNewTileLayer(parameters);

            var acquisitionParameters = GetAcquisitionParameters(layer);
            HookupAcquisitionParametersChanged(layer, acquisitionParameters);

            return layer;
        }

        private ITileLayer CreateTileLayerCopyHandler(TileCopyParameters parameters, ITileLayer tileLayerToCopy)
        {
            var tileLayer = layersManagerService.CopyTileLayer(parameters.Name, parameters.TargetGroup,
                parameters.Position, tileLayerToCopy);
            // Scan rotation and histogram equalization are copied by hand, because CopyTileLayer
            // is given only the name, group, position and source layer.
            tileLayer.ScanRotation = tileLayerToCopy.ScanRotation;
            tileLayer.AutoHistogramEqualization = tileLayerToCopy.AutoHistogramEqualization;
            // Don't copy: ScanFormat

            var acquisitionParametersToCopy = GetAcquisitionParameters(tileLayerToCopy);
            // The new layer's parameters take values from the source layer's parameters according
            // to the caller's copy options. They are then hooked like a newly created layer.
            var acquisitionParameters = GetAcquisitionParameters(tileLayer);
            acquisitionParameters.CopyFrom(acquisitionParametersToCopy, parameters.ParameterCopyOptions);
            HookupAcquisitionParametersChanged(tileLayer, acquisitionParameters);

            return tileLayer;
        }

        /// <summary>
        /// Returns the EFTEM parameters if present, otherwise the STEM parameters, otherwise the
        /// TEM lookup, which may itself be null.
        /// </summary>
        private ITemAcquisitionParameters GetAcquisitionParameters(ITileLayer tileLayer)
        {
            var eftemAcquisitionParameters = temTileLayerManager.EftemTileLayerDataCache.GetParameters(tileLayer);
            var stemAcquisitionParameters = temTileLayerManager.StemTileLayerDataCache.GetParameters(tileLayer);
            var temAcquisitionParameters = temTileLayerManager.TemTileLayerDataCache.GetParameters(tileLayer);
            if (eftemAcquisitionParameters != null)
            {
                return eftemAcquisitionParameters;
            }


            if (stemAcquisitionParameters != null)
            {
                return stemAcquisitionParameters; 
            }

            return temAcquisitionParameters;
        }

        private void HookupAcquisitionParametersChanged(ITileLayer tileLayer, ITemAcquisitionParameters acquisitionParameters)
        {
            // The lambda captures tileLayer, so each parameter change is re-raised with the layer
            // as sender and with the original event arguments.
            acquisitionParameters.PropertyChanged += (sender, args) =>
                tileLayer.AcquisitionParameterChanged?.Invoke(tileLayer, args);
        }

        public IList<IWorkflow> GetWorkflows()
        {
            // Always returns a list with exactly one entry, the current value of magWorkflow.
            return new List<IWorkflow> { magWorkflow };
        }

        public void InitializeWorkflows(IWorkflowCreator creator)
        {
            // The workflow is created with PersistAlignmentCorrections as its callback, which is
            // how measured shifts come back into this class.
            magWorkflow = creator.CreateMagnificationWorkflow(PluginGuid, PersistAlignmentCorrections);
        }

        /// <summary>
        /// Wraps the shift in an AlignmentCorrection and applies it to the given layers with
        /// persistToSettings false. It does nothing when no alignment corrector exists.
        /// </summary>
        public void PersistAlignmentCorrections(List<ITileLayer> layers, double shiftX, double shiftY)
        {
            if (alignmentCorrector != null)
            {
                var correction = new AlignmentCorrection(shiftX, shiftY);
                alignmentCorrector.ApplyAlignmentCorrection(layers, correction, persistToSettings: false);
            }
        }

        private void WorkflowStarted(object sender, EventArgs e)
        {
            // Records the running workflow only when it is a magnification, global or layer
            // alignment workflow, and reports the matching start.
            switch (workflowService.CurrentWorkflow)
            {
                case IMagnificationAlignmentWorkflow magnificationAlignmentWorkflow:
                {
                    currentlyRunningWorkflow = magnificationAlignmentWorkflow;
                    healthMonitoringAlignmentsReporter.ReportMagnificationAlignmentStarted();
                    break;
                }
                case IGlobalAlignmentWorkflow globalAlignmentWorkFlow:
                {
                    currentlyRunningWorkflow = globalAlignmentWorkFlow;
                    healthMonitoringAlignmentsReporter.ReportGlobalAlignmentStarted();
                    break;
                }
                case ILayerAlignmentWorkflow layerAlignmentWorkFlow:
                {
                    currentlyRunningWorkflow = layerAlignmentWorkFlow;
                    healthMonitoringAlignmentsReporter.ReportLocalAlignmentStarted();
                    break;
                }
            }

            // Only these three workflow kinds get the finished handler, and
            // CleanCurrentlyRunningWorkflowFields removes it again when the workflow ends.
            if (currentlyRunningWorkflow is IGlobalAlignmentWorkflow ||
                currentlyRunningWorkflow is IMagnificationAlignmentWorkflow ||
                currentlyRunningWorkflow is ILayerAlignmentWorkflow)
            {
                currentlyRunningWorkflow.WorkflowFinished += CurrentlyRunningWorkflow_WorkflowFinished;
            }
        }

        private void CurrentlyRunningWorkflow_WorkflowFinished(object sender, EventArgs e)
        {
            // If WorkflowFinished fires before the host ends the workflow, the end is reported as
            // completed rather than stopped.
            isCurrentlyRunningWorkFlowFinished = true;
        }

        /// <summary>
        /// Reports completed when WorkflowFinished fired and stopped otherwise, then clears the
        /// tracking. When no alignment workflow is recorded, no case matches and nothing happens.
        /// </summary>
        private void WorkflowEnded(object sender, EventArgs e)
        {
            switch (currentlyRunningWorkflow)
            {
                case IMagnificationAlignmentWorkflow magnificationAlignmentWorkFlow:
                {
                    if (isCurrentlyRunningWorkFlowFinished)
                    {
                        healthMonitoringAlignmentsReporter.ReportMagnificationAlignmentCompleted();
                    }
                    else
                    {
                        healthMonitoringAlignmentsReporter.ReportMagnificationAlignmentStopped();
                    }

                    CleanCurrentlyRunningWorkflowFields();

                    break;
                }
                case IGlobalAlignmentWorkflow globalAlignmentWorkFlow:
                {
                    if (isCurrentlyRunningWorkFlowFinished)
                    {
                        healthMonitoringAlignmentsReporter.ReportGlobalAlignmentCompleted();
                    }
                    else
                    {
                        healthMonitoringAlignmentsReporter.ReportGlobalAlignmentStopped();
                    }

                    CleanCurrentlyRunningWorkflowFields();

                    break;
                }
                case ILayerAlignmentWorkflow layerAlignmentWorkFlow:
                {
                    if (isCurrentlyRunningWorkFlowFinished)
                    {
                        healthMonitoringAlignmentsReporter.ReportLocalAlignmentCompleted();
                    }
                    else
                    {
                        healthMonitoringAlignmentsReporter.ReportLocalAlignmentStopped();
                    }

                    CleanCurrentlyRunningWorkflowFields();

                    break;
                }
            }
        }

        /// <summary>
        /// Unhooks the finished handler and resets both fields, so the next alignment workflow
        /// starts from a clean state.
        /// </summary>
        private void CleanCurrentlyRunningWorkflowFields()
        {
            currentlyRunningWorkflow.WorkflowFinished -= CurrentlyRunningWorkflow_WorkflowFinished;
            currentlyRunningWorkflow = null;
            isCurrentlyRunningWorkFlowFinished = false;
        }

        public void Handle(AppStartupCompleted message)
        {
            // The notice is shown only when this start ran against the simulated microscope.
            if (simulation)
            {
                MapsServices.GetService<INotificationPopupService>().Show(Resources.TemPlugin_MapsIsStartedInSimulationMode, Resources.TemPlugin_MapsIsStartedInSimulationMode);
            }
        }

        #endregion
    }
}
