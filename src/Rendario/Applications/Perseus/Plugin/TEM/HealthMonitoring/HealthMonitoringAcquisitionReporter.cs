namespace Rendario.Applications.Perseus.Plugin.TEM.HealthMonitoring
{
    /// <summary>
    /// Health monitoring reporter for the acquisition, handed on to other classes; it has no reports yet.
    /// </summary>
    public class HealthMonitoringAcquisitionReporter : IHealthMonitoringAcquisitionReporter
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="HealthMonitoringAcquisitionReporter"/> class.
        /// </summary>
        public HealthMonitoringAcquisitionReporter(IHealthMonitoringServiceProxy healthMonitoringServiceProxy)
        {
        }
    }
}
