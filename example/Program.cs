/*
 * Builds a host's services by hand, finds the plug-in through MEF and drives it through one run,
 * printing what each step changed. Some services go into a ServiceLocator that is handed to the
 * plug-in, and others go into the static MapsServices registry. The plug-in is initialized, then
 * AppStartupCompleted is published, a tile layer is created and copied, the layer is selected, and
 * the plug-in is closed. The service objects are kept in locals so their state can be read back
 * after each step.
 */
using System;
using System.ComponentModel.Composition.Hosting;
using System.Linq;
using Maps.Common.Services;
using Maps.Licensing.Interfaces;
using Maps.Plugins.DataTypes;
using Maps.Plugins.Interfaces;
using Maps.Plugins.Interfaces.Services;
using Maps.Plugins.Interfaces.Services.DialogService;
using Maps.Plugins.Interfaces.Services.NotificationPopupService;
using Maps.Plugins.Interfaces.Services.ViewLookupService;
using Maps.Plugins.Services;
using Maps.Plugins.ViewModels.Messaging;
using Rendario.Applications.Common.Services;
using Rendario.Applications.Perseus.Plugin.TEM.Manager;
using Rendario.Applications.Perseus.Plugin.TEM.Plugin;

namespace Example
{
    /// <summary>
    /// The host's part: builds its services, finds the plug-in through MEF, starts it, creates and
    /// copies and selects a tile layer, and closes it.
    /// </summary>
    public static class Program
    {
        /// <summary>
        /// Runs the example.
        /// </summary>
        [STAThread]
        public static void Main()
        {
            var ui = new UIPopulationService();
            var views = new ViewLookup();
            var menus = new MenuPopulationService();
            var selection = new SelectionService();
            var creation = new TileLayerCreationService();
            var gridDetection = new GridDetectionService();
            var events = new EventAggregator();
            var health = new HealthMonitoringService();
            // This locator is the one passed to Initialize; the MapsServices calls below fill a
            // separate static registry.
            var services = new ServiceLocator();
            services.Register<IConfigurationProvider>(new ConfigurationProvider());
            services.Register<IViewLookupService>(views);
            services.Register<ISelectionService>(selection);
            services.Register<IUIPopulationService>(ui);
            services.Register<IMenuPopulationService>(menus);
            services.Register<ITileLayerCreationService>(creation);
            services.Register<ILayersManagerService>(new LayersManagerService());
            services.Register<IDialogService>(new ConsoleDialogService());
            services.Register<ILicenseService>(new LicenseService());
            services.Register<IDispatcherService>(new DispatcherService());
            services.Register<IGridDetectionService>(gridDetection);
            // The same grid detection instance goes into both registries, so either lookup reaches
            // the object whose Activated list is printed.
            MapsServices.RegisterService<IGridDetectionService>(gridDetection);
            MapsServices.RegisterService<IEventAggregator>(events);
            MapsServices.RegisterService<INotificationPopupService>(new ConsoleNotificationPopupService());
            // HealthMonitoringServiceProxy.StartHealthMonitoring reads IHealthMonitoringService
            // from MapsServices, so this registration is what its online path finds.
            MapsServices.RegisterService<IHealthMonitoringService>(health);

            // The catalog covers only the assembly that holds TemPlugin, and the using block
            // disposes the container after Close.
            using (var container = new CompositionContainer(new AssemblyCatalog(typeof(TemPlugin).Assembly)))
            {
                // Single throws unless exactly one IPluginFactory export is found.
                var plugin = container.GetExportedValues<IPluginFactory>().Single();
                Console.WriteLine($"Found {plugin.DisplayName} {plugin.Version} ({plugin.PluginGuid})");

                // The printed counts show what Initialize added to the UI, view and menu services.
                plugin.Initialize(services);
                Console.WriteLine($"Initialize: {ui.Controls.Count} controls, {views.Views.Count} views, " +
                                  $"{menus.Addons.Count} menus, Active {plugin.Active}, grid detection for " +
                                  $"{string.Join(", ", gridDetection.Activated)}, host health monitoring started {health.Started}");

                events.Publish(new AppStartupCompleted());
                Console.WriteLine("AppStartupCompleted published");

                // The layer is requested under the plug-in's own GUID.
                var layer = creation.Create(plugin.PluginGuid, new TileLayerCreationParameters());
                Console.WriteLine($"Created a {layer.GetType().Name} of plug-in {layer.PluginGuid}");

                // Only the Resolution flag is set, so other copy options are left off.
                var copy = creation.Copy(new TileCopyParameters { ParameterCopyOptions = ParameterCopyOptions.Resolution }, layer);
                // The factory is cast to IServiceLocator to reach the plug-in's layer manager; the
                // cast throws if the export does not implement it.
                var manager = ((IServiceLocator)plugin).GetService<ITemTileLayerManager>();
                Console.WriteLine($"Copied it: the plug-in serves the copy {manager.CanServe(copy)}, " +
                                  $"the copy is another layer {copy != layer}");

                selection.Select(layer);
                Console.WriteLine($"Selected it: current layer is the created one {selection.CurrentLayer == layer}");

                // Active is printed again so it can be compared with its value after Initialize.
                plugin.Close();
                Console.WriteLine($"Closed: Active {plugin.Active}");
            }
        }
    }
}
