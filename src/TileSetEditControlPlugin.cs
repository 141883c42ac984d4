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
    /// A plugin which serves the edit control of a tile set.
    /// </summary>
    public class TileSetEditControlPlugin<T> : ITileLayerEditControl
        where T : class, INotifyPropertyChanged, new()
    {
        public string HeaderImageResourceString { get; } =
            Resources.TileSetEditControlPlugin_HeaderImageResourceString;

        public TileSetEditControlPlugin(Control control, Guid pluginGuid, ILayerDataCache<T> temTileLayerDataCache)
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
            // A null cache makes CanServe false for every layer.
            if (temTileLayerDataCache != null)
            {
                // Any non-null cached parameter object is enough; its type is not checked, unlike
                // the auto-functions plugin.
                result = temTileLayerDataCache.GetParameters(layer) != null;
            }

            // The cache lookup runs before the plugin check, so a layer from another plugin still
            // costs one lookup.
            return result && (layer.PluginGuid == PluginGuid);
        }

        #endregion Public Methods and Operators

        #region Properties

        /// <summary>
        /// Gets the Header stored in the embedded resources.
        /// </summary>
        public string Header { get => Resources.TileSetEditControlPlugin_Header; }

        /// <summary>
        /// Gets the requested Position In Ui
        /// </summary>
        public int RequestedPositionInUi
        {
            // Position 10 places the edit control ahead of the focus and auto-function controls,
            // which request 20.
            get { return 10; }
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
        /// Nullable so a missing cache disables serving instead of throwing.
        /// </summary>
        private readonly ILayerDataCache<T>? temTileLayerDataCache = null;

        #endregion Properties
    }
}
