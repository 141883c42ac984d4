/*
 * Attaches a toolbar control to tile layers: CanServe accepts a layer only when the Guid that the
 * layer reports equals the Guid given at construction.
 */
using System;
using Rendario.Applications.Perseus.Plugin.Interfaces;

namespace Rendario.Applications.Perseus.Plugin.TEM.Plugin
{
    public class TileLayerToolbarControlPlugin : ITileLayerToolbarControl
    {
        public TileLayerToolbarControlPlugin(System.Windows.Controls.Control control, Guid pluginGuid)
        {
            Control = control;
            PluginGuid = pluginGuid;
        }

        public bool CanServe(ITileLayer layer)
        {
            // The layer must also implement ILayerPluginInfo, or this cast throws; two Guids match
            // only when all their bytes are equal.
            return ((ILayerPluginInfo)layer).PluginGuid == PluginGuid;
        }

        public System.Windows.Controls.Control Control { get; private set; }
        public Guid PluginGuid { get; private set; }
    }
}
