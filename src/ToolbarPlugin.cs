/*
 * Holds a toolbar control and its plugin GUID, both given at construction, and both stay publicly
 * settable afterwards.
 */
using System;
using System.Windows.Controls;
using Maps.Plugins.Interfaces.Controls;


namespace Rendario.Applications.Perseus.Plugin.TEM.Plugin
{
    /// <summary>
    /// A plugin which serves a toolbar control
    /// </summary>
    public class ToolbarPlugin : IToolbarControl
    {
        public ToolbarPlugin(Control control, Guid pluginGuid)
        {
            Control = control;
            PluginGuid = pluginGuid;
        }

        public Control Control { get; set; }

        public Guid PluginGuid { get; set; }
    }
}
