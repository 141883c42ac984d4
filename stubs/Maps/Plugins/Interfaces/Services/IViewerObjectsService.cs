// Stand-in for the host application's plug-in API (outside code, see README).
namespace Maps.Plugins.Interfaces.Services
{
    /// <summary>
    /// Manages the objects drawn in the viewer.
    /// </summary>
    public interface IViewerObjectsService
    {
    }
}
