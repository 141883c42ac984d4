using Rendario.Applications.Perseus.Plugin.TEM.Plugin.HealthMonitoring;

namespace Rendario.Applications.Perseus.Plugin.TEM.HealthMonitoring
{
    /// <summary>
    /// Logs the application's start (1), crash (2) and close (3) as an
    /// <see cref="ApplicationStartParameter"/>.
    /// </summary>
    public class HealthMonitoringApplicationReporter : IHealthMonitoringApplicationReporter
    {
        private readonly IHealthMonitoringServiceProxy healthMonitoringServiceProxy;

        /// <summary>
        /// Initializes a new instance of the <see cref="HealthMonitoringApplicationReporter"/> class.
        /// </summary>
        public HealthMonitoringApplicationReporter(IHealthMonitoringServiceProxy healthMonitoringServiceProxy)
        {
            this.healthMonitoringServiceProxy = healthMonitoringServiceProxy;
        }

        /// <inheritdoc />
        public void ReportApplicationStarted()
        {
            healthMonitoringServiceProxy.Log(new ApplicationStartParameter(1));
        }

        /// <inheritdoc />
        public void ReportApplicationCrashed()
        {
            healthMonitoringServiceProxy.Log(new ApplicationStartParameter(2));
        }

        /// <inheritdoc />
        public void ReportApplicationClosed()
        {
            healthMonitoringServiceProxy.Log(new ApplicationStartParameter(3));
        }
    }
}
