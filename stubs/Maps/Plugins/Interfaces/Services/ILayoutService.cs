// Stand-in for the host application's plug-in API (outside code, see README).
namespace Maps.Plugins.Interfaces.Services
{
    /// <summary>
    /// Arranges the host's views.
    /// </summary>
    public interface ILayoutService
    {
    }
}
