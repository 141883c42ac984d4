namespace Rendario.Applications.Perseus.Plugin.TEM.HealthMonitoring
{
    /// <summary>
    /// Health monitoring reporter for the stage, handed on to other classes; it has no reports yet.
    /// </summary>
    public class HealthMonitoringStageReporter : IHealthMonitoringStageReporter
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="HealthMonitoringStageReporter"/> class.
        /// </summary>
        public HealthMonitoringStageReporter(IHealthMonitoringServiceProxy healthMonitoringServiceProxy)
        {
        }
    }
}
