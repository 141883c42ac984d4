/*
 * Pairs an advanced acquisition parameters control with a plugin Guid, so the host shows it only
 * for tile layers carrying the same Guid.
 */
using System;
using System.Windows.Controls;
using Rendario.Applications.Perseus.Plugin.Interfaces;

namespace Rendario.Applications.Perseus.Plugin.TEM.Plugin
{
    public class AdvancedAcquisitionParametersControlPlugin : IAdvancedAcquisitionParametersControl
    {
        public AdvancedAcquisitionParametersControlPlugin(Control control, Guid pluginGuid)
        {
            Control = control;
            PluginGuid = pluginGuid;
        }

        public bool CanServe(ITileLayer layer)
        {
            // Matching relies on the layer implementing ILayerPluginInfo; otherwise the cast
            // throws InvalidCastException, and a null layer throws NullReferenceException.
            return ((ILayerPluginInfo)layer).PluginGuid == PluginGuid;
        }

        public Control Control { get; private set; }
        public Guid PluginGuid { get; private set; }
    }
}
