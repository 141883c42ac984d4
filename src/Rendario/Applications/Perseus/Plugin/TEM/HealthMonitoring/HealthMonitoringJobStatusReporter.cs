namespace Rendario.Applications.Perseus.Plugin.TEM.HealthMonitoring
{
    /// <summary>
    /// Health monitoring reporter for the job status, handed on to other classes; it has no reports yet.
    /// </summary>
    public class HealthMonitoringJobStatusReporter : IHealthMonitoringJobStatusReporter
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="HealthMonitoringJobStatusReporter"/> class.
        /// </summary>
        public HealthMonitoringJobStatusReporter(IHealthMonitoringServiceProxy healthMonitoringServiceProxy)
        {
        }
    }
}
