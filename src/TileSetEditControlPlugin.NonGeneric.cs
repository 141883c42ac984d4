/*
 * Holds a tile layer edit control and the Guid of the plugin that owns it. The host can ask
 * CanServe whether a given layer belongs to this plugin.
 */
using System;
using System.Windows.Controls;
using Rendario.Applications.Perseus.Plugin.Interfaces;


namespace Rendario.Applications.Perseus.Plugin.TEM.Plugin
{
    public class TileSetEditControlPlugin : ITileLayerEditControl
    {
        public TileSetEditControlPlugin(Control control, Guid pluginGuid)
        {
            Control = control;
            PluginGuid = pluginGuid;
        }

        public bool CanServe(ITileLayer layer)
        {
            // Equality of the layer's PluginGuid with the stored one decides the answer; a layer
            // lacking ILayerPluginInfo makes the cast throw.
            return ((ILayerPluginInfo)layer).PluginGuid == PluginGuid;
        }

        public Control Control { get; private set; }
        public Guid PluginGuid { get; private set; }
    }
}
