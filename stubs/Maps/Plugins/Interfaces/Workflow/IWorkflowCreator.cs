// Stand-in for the host application's plug-in API (outside code, see README).
using System;
using System.Collections.Generic;

namespace Maps.Plugins.Interfaces.Workflow
{
    /// <summary>
    /// Creates the host's workflows.
    /// </summary>
    public interface IWorkflowCreator
    {
        /// <summary>
        /// Creates the magnification workflow, which hands its shift of the layers to <paramref name="persistCorrections"/>.
        /// </summary>
        IWorkflow CreateMagnificationWorkflow(Guid pluginGuid, Action<List<ITileLayer>, double, double> persistCorrections);
    }
}
