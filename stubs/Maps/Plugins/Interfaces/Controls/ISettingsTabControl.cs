// Stand-in for the host application's plug-in API (outside code, see README).
using Maps.Plugins.ViewModels.Interfaces;

namespace Maps.Plugins.Interfaces.Controls
{
    /// <summary>
    /// A tab of the host's settings.
    /// </summary>
    public interface ISettingsTabControl : IControl
    {
        /// <summary>
        /// Gets the key of the tab.
        /// </summary>
        string TabKey { get; }

        /// <summary>
        /// Gets the view model of the tab.
        /// </summary>
        ISettingsTabViewModel ViewModel { get; }
    }
}
