using System;
using System.ComponentModel.Composition;
using System.Windows.Controls;
using Maps.Plugins.Interfaces.Controls;

namespace Rendario.Applications.Perseus.Plugin.TEM.Plugin
{
    /// <summary>
    /// IndependentRightSideViewPlugin provides a right side view control
    /// to the UserInterface plugin framework as IIndependentRightSideViewControl.
    /// </summary>
    public class IndependentRightSideViewPlugin : IIndependentRightSideViewControl
    {
        /// <summary>
        /// Creates a new IndependentRightSideViewPlugin.
        /// </summary>
        /// <param name="control">The <see cref="IControl"/> of this plugin.</param>
        /// <param name="pluginGuid">Guid of this plugin consistent with <see cref="Manager.PluginGuidHolder.Guid"/>.</param>
        public IndependentRightSideViewPlugin(Control control,Guid pluginGuid)
        {
            // Both values are stored unchecked; a null control reaches the host unchanged.
            this.Control = control;
            this.PluginGuid = pluginGuid;
        }

        /// <see cref="IControl.Control"/>
        public Control Control
        {
            get;
            set;
        }

        #region IPluginDescriptor Members

        /// <see cref="IPluginDescriptor.PluginGuid"/>
        public Guid PluginGuid
        {
            // Public setter, so the guid can be reassigned after construction; it is expected to
            // stay consistent with the TEM plugin guid.
            get; 
            set;
        }

        #endregion
    }
}
