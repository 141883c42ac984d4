// Stand-in for the host application's plug-in API (outside code, see README).
using System;
using Maps.Plugins.Interfaces;

namespace Maps.Plugins.DataTypes
{
    /// <summary>
    /// What the host asks of a new tile layer.
    /// </summary>
    public class TileLayerCreationParameters
    {
        /// <summary>
        /// Gets or sets the guid of the plug-in that the layer belongs to.
        /// </summary>
        public Guid PluginGuid { get; set; }

        /// <summary>
        /// Gets or sets the plug-in parameters to start from, e.g. a template's; null for the plug-in's default.
        /// </summary>
        public object PluginParametersObject { get; set; }

        /// <summary>
        /// Gets or sets the manager that gives the layer its plug-in parameters.
        /// </summary>
        public ITileLayerManager TileLayerManager { get; set; }
    }
}
