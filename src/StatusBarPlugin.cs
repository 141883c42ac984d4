using System;
using System.ComponentModel.Composition;
using System.Windows.Controls;
using Maps.Plugins.Interfaces.Controls;

namespace Rendario.Applications.Perseus.Plugin.TEM.Plugin
{
    /// <summary>
    /// StatusBarPlugin combines StatusBarControl and TemMicroscopeConnectionViewModel properties and events 
    /// to provide plugin to UserInterface plugin framework as IStatusBarControl.
    /// </summary>
    public class StatusBarPlugin : IStatusBarMicroscopeConnectionControl
    {
        /// <summary>
        /// Creates a new StatusbarPlugin.
        /// </summary>
        /// <param name="control">The <see cref="IControl"/> of this plugin.</param>
        /// <param name="pluginGuid">Guid of this plugin consistent with <see cref="Manager.PluginGuidHolder.Guid"/>.</param>
        public StatusBarPlugin(Control control, Guid pluginGuid)
        {
            // Both values are stored unchecked and remain replaceable through the public setters.
            this.Control = control;
            this.PluginGuid = pluginGuid;
        }

        #region IControl Members

        /// <see cref="IControl.Control"/>
        public Control Control
        {
            get;
            set;
        }

        #endregion

        #region IPluginDescriptor Members

        /// <see cref="IPluginDescriptor.PluginGuid"/>
        public Guid PluginGuid
        {
            // The host uses this guid to relate the status bar connection control to its plugin.
            get; 
            set;
        }

        #endregion
    }
}
