// Stand-in for the host application's plug-in API (outside code, see README).
using System.Windows.Controls;

namespace Maps.Plugins.Interfaces.Controls
{
    /// <summary>
    /// A control that a plug-in hands to the host's user interface.
    /// </summary>
    public interface IControl : IPluginDescriptor
    {
        /// <summary>
        /// Gets the control.
        /// </summary>
        Control Control { get; }
    }
}
