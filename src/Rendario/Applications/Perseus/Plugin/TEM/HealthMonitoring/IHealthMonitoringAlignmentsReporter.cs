namespace Rendario.Applications.Perseus.Plugin.TEM.HealthMonitoring
{
    /// <summary>
    /// Reports the start and end of the alignment workflows to health monitoring.
    /// </summary>
    public interface IHealthMonitoringAlignmentsReporter
    {
        /// <summary>
        /// Reports that the magnification alignment started.
        /// </summary>
        void ReportMagnificationAlignmentStarted();

        /// <summary>
        /// Reports that the magnification alignment completed.
        /// </summary>
        void ReportMagnificationAlignmentCompleted();

        /// <summary>
        /// Reports that the magnification alignment was stopped before completing.
        /// </summary>
        void ReportMagnificationAlignmentStopped();

        /// <summary>
        /// Reports that the global alignment started.
        /// </summary>
        void ReportGlobalAlignmentStarted();

        /// <summary>
        /// Reports that the global alignment completed.
        /// </summary>
        void ReportGlobalAlignmentCompleted();

        /// <summary>
        /// Reports that the global alignment was stopped before completing.
        /// </summary>
        void ReportGlobalAlignmentStopped();

        /// <summary>
        /// Reports that the local alignment started.
        /// </summary>
        void ReportLocalAlignmentStarted();

        /// <summary>
        /// Reports that the local alignment completed.
        /// </summary>
        void ReportLocalAlignmentCompleted();

        /// <summary>
        /// Reports that the local alignment was stopped before completing.
        /// </summary>
        void ReportLocalAlignmentStopped();
    }
}
