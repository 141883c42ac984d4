// Stand-in for the host application's plug-in API (outside code, see README).
using System;

namespace Maps.Plugins.Interfaces.Services.JobControl
{
    /// <summary>
    /// Estimates the remaining time of jobs.
    /// </summary>
    public interface IJobControlTimeEstimationService
    {
        /// <summary>
        /// Stops the estimate of the remaining time for the plug-in's jobs.
        /// </summary>
        void DisableRemainingTimeEstimationForPlugin(Guid pluginGuid);
    }
}
