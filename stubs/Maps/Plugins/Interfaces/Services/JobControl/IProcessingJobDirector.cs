// Stand-in for the host application's plug-in API (outside code, see README).
namespace Maps.Plugins.Interfaces.Services.JobControl
{
    /// <summary>
    /// Directs the processing jobs.
    /// </summary>
    public interface IProcessingJobDirector
    {
    }
}
