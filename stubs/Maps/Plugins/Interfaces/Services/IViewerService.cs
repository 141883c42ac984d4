// Stand-in for the host application's plug-in API (outside code, see README).
namespace Maps.Plugins.Interfaces.Services
{
    /// <summary>
    /// The host's image viewer.
    /// </summary>
    public interface IViewerService
    {
    }
}
