namespace Rendario.Applications.Perseus.Plugin.TEM.HealthMonitoring
{
    /// <summary>
    /// Reports the stitching state to health monitoring.
    /// </summary>
    public interface IHealthMonitoringStitchingStatusReporter
    {
        /// <summary>
        /// Reports that the stitching completed.
        /// </summary>
        void ReportStitchingCompleted();

        /// <summary>
        /// Reports that the stitching is running.
        /// </summary>
        void ReportStitchingIsRunning();

        /// <summary>
        /// Reports that the stitching failed.
        /// </summary>
        void ReportStitchingFailed();
    }
}
