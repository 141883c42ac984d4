// Stand-in for the host application's plug-in API (outside code, see README).
namespace Maps.Plugins.ViewModels.Interfaces
{
    /// <summary>
    /// The view model of a settings tab.
    /// </summary>
    public interface ISettingsTabViewModel
    {
    }
}
