// Stand-in for the host application's plug-in API (outside code, see README).
using Maps.Plugins.Interfaces.Controls;

namespace Maps.Plugins.Interfaces.Services
{
    /// <summary>
    /// Adds plug-in controls to the host's user interface.
    /// </summary>
    public interface IUIPopulationService
    {
        /// <summary>
        /// Adds the control.
        /// </summary>
        void AddControl(IControl control);
    }
}
