using System;
using System.ComponentModel;
using System.Windows.Controls;
using Rendario.Applications.Perseus.Plugin.TEM.Manager;
using Rendario.Applications.Perseus.Plugin.TEM.Manager.AutoFunctions;
using Rendario.Applications.Perseus.Plugin.TEM.Plugin.Properties;
using Maps.Plugins.Interfaces;
using Maps.Plugins.Interfaces.Controls;
using Maps.Plugins.Services.Layers.DataCache;

namespace Rendario.Applications.Perseus.Plugin.TEM.Plugin
{
    /// <summary>
    /// A plugin which serves the auto functions control of a tile set.
    /// </summary>
    public class TileSetAutoFunctionsControlPlugin<T> : ITileLayerEditControl
        where T : class, ITemAcquisitionParameters, INotifyPropertyChanged, new()
    {
        /// <summary>
        /// The cache may be null; CanServe then reports false for every layer rather than throwing.
        /// </summary>
        public TileSetAutoFunctionsControlPlugin(Control control, Guid pluginGuid, ILayerDataCache<T> temTileLayerDataCache)
        {
            Control = control;
            PluginGuid = pluginGuid;

            // Kept only for CanServe; the control itself is not bound here.
            this.temTileLayerDataCache = temTileLayerDataCache;
        }

        #region Public Methods and Operators

        /// <summary>
        /// Returns true if the layer belongs to this plugin and its parameters contain auto functions.
        /// </summary>
        /// <param name="layer">The layer to evaluate.</param>
        /// <returns>True if the layer has auto functions to show</returns>
        public bool CanServe(ITileLayer layer)
        {
            //no auto functions control in these cases
            if (layer.PluginGuid != PluginGuid || !(this.temTileLayerDataCache?.GetParameters(layer) is IAutoFunctionsCommonLists parameters))
            {
                // Layers of another plugin, and parameters lacking the auto-function lists, never
                // get this control.
                return false;
            }
            // A null or empty auto-function list yields false, since a lifted comparison against
            // null is false.
            return parameters.AutoFunctions?.Count > 0;
        }

        #endregion Public Methods and Operators

        #region Properties

        /// <summary>
        /// Gets the Header stored in the embedded resources.
        /// </summary>
        public string Header { get => Resources.TileSetAutoFunctionsControlPlugin_Header; }

        /// <summary>
        /// Gets the optional resource string for a custom header picture.
        /// </summary>
        /// <remarks>
        /// Use ONLY if the value doesn't equal null or Empty.
        /// </remarks>
        public string HeaderImageResourceString { get; } =
            Resources.TileSetAutoFunctionsControlPlugin_HeaderImageResourceString;

        /// <summary>
        /// Gets the requested Position In Ui
        /// </summary>
        public int RequestedPositionInUi
        {
            // Shares position 20 with the focus control plugin, so their relative order is decided
            // by whatever sorts the controls.
            get { return 20; }
        }

        /// <summary>
        /// Gets the user control
        /// </summary>
        public Control Control { get; }

        /// <summary>
        /// Gets the Plugin Guid
        /// </summary>
        public Guid PluginGuid { get; }

        /// <summary>
        /// Nullable so CanServe can guard against a host passing no cache.
        /// </summary>
        private readonly ILayerDataCache<T>? temTileLayerDataCache;

        #endregion Properties
    }
}
