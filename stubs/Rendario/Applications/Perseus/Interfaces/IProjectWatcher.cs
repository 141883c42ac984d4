// Stand-in for the host application's plug-in API (outside code, see README).
namespace Rendario.Applications.Perseus.Interfaces
{
    /// <summary>
    /// Watches the open project.
    /// </summary>
    public interface IProjectWatcher
    {
    }
}
