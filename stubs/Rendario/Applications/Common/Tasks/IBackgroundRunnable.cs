// Stand-in for the host application's task library (outside code, see README).
namespace Rendario.Applications.Common.Tasks
{
    /// <summary>
    /// Runs work in the background.
    /// </summary>
    public interface IBackgroundRunnable
    {
    }
}
