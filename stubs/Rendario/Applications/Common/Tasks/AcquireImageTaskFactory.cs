// Stand-in for the host application's task library (outside code, see README).
namespace Rendario.Applications.Common.Tasks
{
    /// <summary>
    /// Creates the tasks that acquire an image.
    /// </summary>
    public class AcquireImageTaskFactory
    {
    }
}
