/*
 * Sends the stitching state to the shared health monitoring proxy as a StitchingStatusParameter.
 * The codes are 1 for running, 2 for completed and 3 for failed. Whether an entry reaches the host
 * depends on the proxy having been started online.
 */
using Rendario.Applications.Perseus.Plugin.TEM.Plugin.HealthMonitoring;

namespace Rendario.Applications.Perseus.Plugin.TEM.HealthMonitoring
{
    /// <summary>
    /// Logs the stitching state as a <see cref="StitchingStatusParameter"/>.
    /// </summary>
    public class HealthMonitoringStitchingStatusReporter : IHealthMonitoringStitchingStatusReporter
    {
        /// <summary>
        /// Only logged through; starting the proxy is left to its other users.
        /// </summary>
        private readonly IHealthMonitoringServiceProxy healthMonitoringServiceProxy;

        /// <summary>
        /// Initializes a new instance of the <see cref="HealthMonitoringStitchingStatusReporter"/> class.
        /// </summary>
        public HealthMonitoringStitchingStatusReporter(IHealthMonitoringServiceProxy healthMonitoringServiceProxy)
        {
            this.healthMonitoringServiceProxy = healthMonitoringServiceProxy;
        }

        /// <inheritdoc />
        public void ReportStitchingIsRunning()
        {
            healthMonitoringServiceProxy.Log(new StitchingStatusParameter(1));
        }

        /// <inheritdoc />
        public void ReportStitchingCompleted()
        {
            // Code 2 marks completion.
            healthMonitoringServiceProxy.Log(new StitchingStatusParameter(2));
        }

        /// <inheritdoc />
        public void ReportStitchingFailed()
        {
            // Code 3 marks failure.
            healthMonitoringServiceProxy.Log(new StitchingStatusParameter(3));
        }
    }
}
