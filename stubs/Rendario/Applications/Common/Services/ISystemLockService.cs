// Stand-in for the host application's plug-in API (outside code, see README).
namespace Rendario.Applications.Common.Services
{
    /// <summary>
    /// Locks the system while it is busy.
    /// </summary>
    public interface ISystemLockService
    {
    }
}
