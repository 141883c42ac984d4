namespace Rendario.Applications.Perseus.Plugin.TEM.HealthMonitoring
{
    /// <summary>
    /// Reports the application's start, crash and close to health monitoring.
    /// </summary>
    public interface IHealthMonitoringApplicationReporter
    {
        /// <summary>
        /// Reports that the application started.
        /// </summary>
        void ReportApplicationStarted();

        /// <summary>
        /// Reports that the application crashed.
        /// </summary>
        void ReportApplicationCrashed();

        /// <summary>
        /// Reports that the application closed.
        /// </summary>
        void ReportApplicationClosed();
    }
}
