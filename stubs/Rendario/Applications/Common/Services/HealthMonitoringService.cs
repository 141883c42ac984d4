// Stand-in for the host application's health monitoring service (outside code, see README).
using System.Collections.Generic;

namespace Rendario.Applications.Common.Services
{
    /// <summary>
    /// Keeps the latest value of each name.
    /// </summary>
    public class HealthMonitoringService : IHealthMonitoringService
    {
        /// <summary>
        /// Gets the latest value of each name.
        /// </summary>
        public Dictionary<string, object> Values { get; } = new Dictionary<string, object>();

        /// <summary>
        /// Gets whether the monitoring was started.
        /// </summary>
        public bool Started { get; private set; }

        /// <inheritdoc />
        public void StartHealthMonitoring()
        {
            Started = true;
        }

        /// <inheritdoc />
        public void SetBoolParameter(string key, bool value)
        {
            Values[key] = value;
        }

        /// <inheritdoc />
        public void SetDoubleParameter(string key, double value)
        {
            Values[key] = value;
        }

        /// <inheritdoc />
        public void SetLongParameter(string key, int value)
        {
            Values[key] = value;
        }
    }
}
