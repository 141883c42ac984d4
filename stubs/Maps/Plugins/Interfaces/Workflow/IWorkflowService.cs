// Stand-in for the host application's plug-in API (outside code, see README).
using System;

namespace Maps.Plugins.Interfaces.Workflow
{
    /// <summary>
    /// Runs workflows.
    /// </summary>
    public interface IWorkflowService
    {
        /// <summary>
        /// Gets the running workflow.
        /// </summary>
        IWorkflow CurrentWorkflow { get; }

        /// <summary>
        /// Raised when a workflow starts.
        /// </summary>
        event EventHandler WorkflowStarted;

        /// <summary>
        /// Raised when a workflow ends.
        /// </summary>
        event EventHandler WorkflowEnded;
    }
}
