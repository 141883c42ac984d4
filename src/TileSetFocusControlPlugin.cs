using System;
using System.ComponentModel;
using System.Windows.Controls;
using Rendario.Applications.Perseus.Plugin.TEM.Manager;
using Rendario.Applications.Perseus.Plugin.TEM.Plugin.Properties;
using Maps.Plugins.Interfaces;
using Maps.Plugins.Interfaces.Controls;
using Maps.Plugins.Services.Layers.DataCache;

namespace Rendario.Applications.Perseus.Plugin.TEM.Plugin
{
    /// <summary>
    /// A plugin which serves the acquisition and focus control of a tile set.
    /// </summary>
    public class TileSetFocusControlPlugin<T> : ITileLayerEditControl
        where T : class, INotifyPropertyChanged, new()
    {
        public string HeaderImageResourceString { get; } = Resources.TileSetFocusControlPlugin_HeaderImageResourceString;

        public TileSetFocusControlPlugin(Control control, Guid pluginGuid, ILayerDataCache<T> temTileLayerDataCache)
        {
            Control = control;
            PluginGuid = pluginGuid;
            this.temTileLayerDataCache = temTileLayerDataCache;
        }

        #region Public Methods and Operators

        /// <summary>
        /// Returns true if the layer has cached parameters and belongs to this plugin.
        /// </summary>
        /// <param name="layer">The layer to evaluate.</param>
        /// <returns>True if the layer can be served</returns>
        public bool CanServe(ITileLayer layer)
        {
            bool result = false;
            // With no cache every layer is refused.
            if (temTileLayerDataCache != null)
            {
                // Any non-null cached parameter object qualifies; the parameter type is not
                // inspected.
                result =  temTileLayerDataCache.GetParameters(layer) != null;
            }

            // Both conditions must hold: parameters cached and the layer owned by this plugin's
            // guid.
            return result && (layer.PluginGuid == PluginGuid);
        }

        #endregion Public Methods and Operators

        #region Properties

        /// <summary>
        /// Gets the Header stored in the embedded resources.
        /// </summary>
        public string Header { get => Resources.TileSetFocusControlPlugin_Header; }

        /// <summary>
        /// Gets the requested Position In Ui
        /// </summary>
        public int RequestedPositionInUi
        {
            // Same position as the auto-functions control, so ties are left to the host's
            // ordering.
            get { return 20; }
        }

        /// <summary>
        /// Gets the user control
        /// </summary>
        public Control Control { get; private set; }

        /// <summary>
        /// Gets the Plugin Guid
        /// </summary>
        public Guid PluginGuid { get; private set; }

        /// <summary>
        /// Nullable so a missing cache disables serving rather than throwing.
        /// </summary>
        private readonly ILayerDataCache<T>? temTileLayerDataCache;

        #endregion Properties
    }
}
