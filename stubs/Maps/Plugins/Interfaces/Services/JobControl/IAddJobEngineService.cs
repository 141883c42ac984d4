// Stand-in for the host application's plug-in API (outside code, see README).
namespace Maps.Plugins.Interfaces.Services.JobControl
{
    /// <summary>
    /// Adds job engines to the host.
    /// </summary>
    public interface IAddJobEngineService
    {
        /// <summary>
        /// Adds the job engine.
        /// </summary>
        void AddJobEngine(IJobEngine jobEngine);
    }
}
