// Stand-in for the host application's task library (outside code, see README).
namespace Rendario.Applications.Common.Tasks
{
    /// <summary>
    /// Creates the microscope tasks.
    /// </summary>
    public class TaskFactory
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="TaskFactory"/> class.
        /// </summary>
        public TaskFactory(AcquireImageTaskFactory acquireImageTaskFactory)
        {
        }
    }
}
