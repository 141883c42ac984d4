/*
 * Pairs a microscope control with a plugin Guid. It has no CanServe check, so it is not bound to
 * any tile layer, and both values are set only by the constructor.
 */
using System;
using System.Windows.Controls;
using Rendario.Applications.Perseus.Plugin.Interfaces;

namespace Rendario.Applications.Perseus.Plugin.TEM.Plugin
{
    public class MicroscopeControlPlugin : IMicroscopeControl
    {
        public MicroscopeControlPlugin(Control control, Guid pluginGuid)
        {
            Control = control;
            PluginGuid = pluginGuid;
        }

        public Control Control { get; private set; }
        public Guid PluginGuid { get; private set; }
    }
}
