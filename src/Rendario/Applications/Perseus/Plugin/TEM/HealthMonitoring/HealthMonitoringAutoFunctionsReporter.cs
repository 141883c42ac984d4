namespace Rendario.Applications.Perseus.Plugin.TEM.HealthMonitoring
{
    /// <summary>
    /// Health monitoring reporter for the auto-functions, handed on to other classes; it has no reports yet.
    /// </summary>
    public class HealthMonitoringAutoFunctionsReporter : IHealthMonitoringAutoFunctionsReporter
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="HealthMonitoringAutoFunctionsReporter"/> class.
        /// </summary>
        public HealthMonitoringAutoFunctionsReporter(IHealthMonitoringServiceProxy healthMonitoringServiceProxy)
        {
        }
    }
}
