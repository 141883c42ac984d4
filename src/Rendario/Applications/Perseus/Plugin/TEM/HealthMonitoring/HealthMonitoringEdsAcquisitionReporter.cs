namespace Rendario.Applications.Perseus.Plugin.TEM.HealthMonitoring
{
    /// <summary>
    /// Health monitoring reporter for the EDS acquisition, handed on to other classes; it has no reports yet.
    /// </summary>
    public class HealthMonitoringEdsAcquisitionReporter : IHealthMonitoringEdsAcquisitionReporter
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="HealthMonitoringEdsAcquisitionReporter"/> class.
        /// </summary>
        public HealthMonitoringEdsAcquisitionReporter(IHealthMonitoringServiceProxy healthMonitoringServiceProxy)
        {
        }
    }
}
