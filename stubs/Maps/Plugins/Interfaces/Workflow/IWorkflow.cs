// Stand-in for the host application's plug-in API (outside code, see README).
using System;

namespace Maps.Plugins.Interfaces.Workflow
{
    /// <summary>
    /// A workflow that the host runs.
    /// </summary>
    public interface IWorkflow
    {
        /// <summary>
        /// Raised when the workflow has finished its work.
        /// </summary>
        event EventHandler WorkflowFinished;
    }
}
