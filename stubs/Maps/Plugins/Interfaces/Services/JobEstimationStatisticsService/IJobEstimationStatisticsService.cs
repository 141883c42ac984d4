// Stand-in for the host application's plug-in API (outside code, see README).
namespace Maps.Plugins.Interfaces.Services.JobEstimationStatisticsService
{
    /// <summary>
    /// Keeps statistics of job durations.
    /// </summary>
    public interface IJobEstimationStatisticsService
    {
    }
}
