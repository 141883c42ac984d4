using System;
using System.ComponentModel;
using Maps.Plugins.Interfaces;
using Rendario.Applications.Perseus.Base.Types;
using Rendario.Applications.Perseus.Plugin.TEM.Plugin.Properties;
using Rendario.Applications.Perseus.Plugin.TEM.ViewModels;
using Rendario.Types;
using Maps.Plugins.Interfaces.Controls;
using Maps.Plugins.Services.Layers.DataCache;
using System.ComponentModel.Composition;
using System.Windows.Controls;
using Rendario.Applications.Perseus.Plugin.TEM.Manager;

namespace Rendario.Applications.Perseus.Plugin.TEM.Plugin
{
    /// <summary>
    /// TEM implementation for the advanced acquisition settings
    /// </summary>
    public class AdvancedAcquisitionParametersControlPlugin<T> : IAdvancedAcquisitionParametersControl
        where T : class, INotifyPropertyChanged, new()
    {
        /// <summary>
        /// May be null; CanServe checks for that before use.
        /// </summary>
        private readonly ILayerDataCache<T> temTileLayerDataCache;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="AdvancedAcquisitionParametersControlPlugin{T}"/> class.
        /// </summary>
        /// <param name="control">control for this plugin</param>
        /// <param name="pluginGuid">Guid of this plugin the guid of <see cref="PluginGuidHolder.Guid"/></param>
        /// <param name="temTileLayerDataCache"> data cache for <see cref="ITileLayer"/> tem parameters</param>
        public AdvancedAcquisitionParametersControlPlugin(
            Control control,
            Guid pluginGuid,
            ILayerDataCache<T> temTileLayerDataCache)
        {
            // Control and guid have private setters, so these values are fixed once the plugin is
            // constructed.
            Control = control;
            PluginGuid = pluginGuid;
            this.temTileLayerDataCache = temTileLayerDataCache;
        }

        /// <see cref="ILayerEditHeader.HeaderImageResourceString"/>
        public string HeaderImageResourceString { get; } = Resources.AdvancedAcquisitionParametersControlPlugin_HeaderImageResourceString;

        /// <see cref="ILayerEditHeader.Header"/>
        public string Header => Resources.AdvancedAcquisitionParametersControlPlugin_Header_Advanced;

        /// <summary>
        /// Gets the requested position. Position 30 is ScanGeneratorSetup Position 20 is AcquisitionParameters.
        /// </summary>
        /// <value>
        /// The requested position.
        /// </value>
        public int RequestedPositionInUi => 30;

        /// <summary>
        /// Returns if this control can serve a given layer.
        /// </summary>
        /// <param name="layer">the layer</param>
        /// <returns>true if the control can serve the layer</returns>
        public bool CanServe(ITileLayer layer)
        {
            // A null cache means the control serves no layer, so the plugin can be built without a
            // cache and stays inert.
            var temLayer = temTileLayerDataCache != null
                ? temTileLayerDataCache.GetParameters(layer) != null
                : false;

            // Both conditions must hold: the layer has cached parameters of type T and was created
            // by this same plugin, so layers from other plugins sharing the cache type are
            // rejected.
            return temLayer && layer.PluginGuid == this.PluginGuid;
        }

        /// <summary>
        /// Gets the plugin control
        /// </summary>
        public Control Control { get; private set; }

        /// <summary>
        /// Gets the plugin guid 
        /// </summary>
        public Guid PluginGuid { get; private set; }
    }
}
