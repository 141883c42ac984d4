using System;
using System.ComponentModel.Composition;
using System.Windows.Controls;
using Maps.Plugins.Interfaces.Controls;
using Rendario.Applications.Perseus.Plugin.TEM.Manager;

namespace Rendario.Applications.Perseus.Plugin.TEM.Views
{
    /// <summary>
    /// StatusBarPlugin combines StatusBarControl and TemDataExchangeServiceVisualizationViewModel properties and events 
    /// to provide plugin to UserInterface plugin framework as IStatusBarControl.
    /// </summary>
    public class DataExchangeServiceStatusBarControlPlugin : IStatusBarControl
    {
        /// <summary>
        /// Creates a new StatusbarPlugin.
        /// </summary>
        /// <param name="control">The control of this plugin</param>
        /// <param name="pluginGuid">Guid of this plugin the guid of <see cref="PluginGuidHolder.Guid"/></param>
        public DataExchangeServiceStatusBarControlPlugin(Control control, Guid pluginGuid)
        {
            // The control and guid are stored as given with no null check, so the host receives
            // exactly what the caller passed in.
            Control = control;
            PluginGuid = pluginGuid;
        }

        #region IControl Members

        /// <see cref="IControl.Control"/>
        public Control Control
        {
            // Settable so the host or composition code can replace the control after construction;
            // nothing here reacts to a change.
            get;
            set;
        }

        #endregion

        #region IPluginDescriptor Members

        /// <see cref="IPluginDescriptor.PluginGuid"/>
        public Guid PluginGuid
        {
            // The guid is what ties this status bar entry to its plugin, so it is expected to
            // match the TEM plugin guid.
            get;
            set;
        }

        #endregion
    }
}
