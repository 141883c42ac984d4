// Stand-in for the host application's plug-in API (outside code, see README).
using System.Collections.Generic;

namespace Maps.Plugins.Interfaces.Workflow
{
    /// <summary>
    /// A plug-in that offers workflows.
    /// </summary>
    public interface IWorkflowFactory
    {
        /// <summary>
        /// Gets the plug-in's workflows.
        /// </summary>
        IList<IWorkflow> GetWorkflows();

        /// <summary>
        /// Creates the plug-in's workflows.
        /// </summary>
        void InitializeWorkflows(IWorkflowCreator creator);
    }
}
