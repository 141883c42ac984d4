// Stand-in for the host application's plug-in API (outside code, see README).
namespace Maps.Plugins.Interfaces.Services
{
    /// <summary>
    /// Locks layers while they are in use.
    /// </summary>
    public interface ILayerLockService
    {
    }
}
