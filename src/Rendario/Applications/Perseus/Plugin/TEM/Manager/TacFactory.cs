using Rendario.Applications.Common.Tasks;

namespace Rendario.Applications.Perseus.Plugin.TEM.Manager
{
    /// <summary>
    /// Creates the microscope tasks of acquisitions.
    /// </summary>
    public class TacFactory : ITacFactory
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="TacFactory"/> class.
        /// </summary>
        public TacFactory(TaskFactory taskFactory)
        {
        }
    }
}
