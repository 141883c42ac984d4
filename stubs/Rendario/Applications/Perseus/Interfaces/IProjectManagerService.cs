// Stand-in for the host application's plug-in API (outside code, see README).
namespace Rendario.Applications.Perseus.Interfaces
{
    /// <summary>
    /// Opens and closes projects.
    /// </summary>
    public interface IProjectManagerService
    {
    }
}
