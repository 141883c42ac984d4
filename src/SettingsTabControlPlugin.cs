using System;
using System.Windows.Controls;
using Maps.Plugins.Interfaces.Controls;
using Maps.Plugins.ViewModels.Interfaces;

namespace Rendario.Applications.Perseus.Plugin.TEM.Plugin
{
    /// <summary>
    /// A plugin which serves a tab of the host's settings.
    /// </summary>
    public class SettingsTabControlPlugin : ISettingsTabControl
    {
        /// <summary>
        /// Creates a new SettingsTabControlPlugin.
        /// </summary>
        public SettingsTabControlPlugin(Control control, Guid pluginGuid, string tabKey, ISettingsTabViewModel viewModel)
        {
            Control = control;
            PluginGuid = pluginGuid;
            TabKey = tabKey;
            ViewModel = viewModel;
        }

        /// <see cref="IControl.Control"/>
        public Control Control { get; }

        /// <see cref="IPluginDescriptor.PluginGuid"/>
        public Guid PluginGuid { get; }

        /// <see cref="ISettingsTabControl.TabKey"/>
        public string TabKey { get; }

        /// <see cref="ISettingsTabControl.ViewModel"/>
        public ISettingsTabViewModel ViewModel { get; }
    }
}
