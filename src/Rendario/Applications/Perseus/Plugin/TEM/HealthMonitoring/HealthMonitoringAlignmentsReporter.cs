/*
 * Maps the three alignments and their three events onto health monitoring parameters and sends
 * each one through a shared proxy. The parameter type names the alignment, and the code gives the
 * event: 1 for started, 2 for completed and 3 for stopped. The proxy decides what happens to each
 * entry. Until StartHealthMonitoring has run online, it discards them; after that, it forwards
 * them to the host's service. The reporter keeps no state of its own.
 */
using Rendario.Applications.Perseus.Plugin.TEM.Plugin.HealthMonitoring;

namespace Rendario.Applications.Perseus.Plugin.TEM.HealthMonitoring
{
    /// <summary>
    /// Logs each alignment's start (1), completion (2) or stop (3) as its own parameter.
    /// </summary>
    public class HealthMonitoringAlignmentsReporter : IHealthMonitoringAlignmentsReporter
    {
        /// <summary>
        /// This reporter only writes through the proxy; it never starts it.
        /// </summary>
        private readonly IHealthMonitoringServiceProxy healthMonitoringServiceProxy;

        /// <summary>
        /// Initializes a new instance of the <see cref="HealthMonitoringAlignmentsReporter"/> class.
        /// </summary>
        public HealthMonitoringAlignmentsReporter(IHealthMonitoringServiceProxy healthMonitoringServiceProxy)
        {
            this.healthMonitoringServiceProxy = healthMonitoringServiceProxy;
        }

        /// <inheritdoc />
        public void ReportMagnificationAlignmentStarted()
        {
            // Completed (2) and stopped (3) are separate codes, so a caller reports exactly one of
            // them to close a started (1) entry.
            healthMonitoringServiceProxy.Log(new MagnificationAlignmentParameter(1));
        }

        /// <inheritdoc />
        public void ReportMagnificationAlignmentCompleted()
        {
            healthMonitoringServiceProxy.Log(new MagnificationAlignmentParameter(2));
        }

        /// <inheritdoc />
        public void ReportMagnificationAlignmentStopped()
        {
            healthMonitoringServiceProxy.Log(new MagnificationAlignmentParameter(3));
        }

        /// <inheritdoc />
        public void ReportGlobalAlignmentStarted()
        {
            // Each alignment has its own parameter name, so a global start is logged apart from a
            // magnification start.
            healthMonitoringServiceProxy.Log(new GlobalAlignmentParameter(1));
        }

        /// <inheritdoc />
        public void ReportGlobalAlignmentCompleted()
        {
            healthMonitoringServiceProxy.Log(new GlobalAlignmentParameter(2));
        }

        /// <inheritdoc />
        public void ReportGlobalAlignmentStopped()
        {
            healthMonitoringServiceProxy.Log(new GlobalAlignmentParameter(3));
        }

        /// <inheritdoc />
        public void ReportLocalAlignmentStarted()
        {
            healthMonitoringServiceProxy.Log(new LocalAlignmentParameter(1));
        }

        /// <inheritdoc />
        public void ReportLocalAlignmentCompleted()
        {
            healthMonitoringServiceProxy.Log(new LocalAlignmentParameter(2));
        }

        /// <inheritdoc />
        public void ReportLocalAlignmentStopped()
        {
            healthMonitoringServiceProxy.Log(new LocalAlignmentParameter(3));
        }
    }
}
