// Stand-in for the host application's plug-in API (outside code, see README).
namespace Maps.Plugins.Interfaces.Workflow
{
    /// <summary>
    /// The workflow that aligns all layers.
    /// </summary>
    public interface IGlobalAlignmentWorkflow : IWorkflow
    {
    }
}
