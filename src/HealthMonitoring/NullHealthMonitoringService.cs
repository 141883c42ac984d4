/*
 * Implements the health monitoring service with empty methods, so a HealthMonitoring built on it
 * discards every logged value.
 */
using Rendario.Applications.Common.Services;

namespace Rendario.Applications.Perseus.Plugin.TEM.Plugin.HealthMonitoring
{
    /// <seealso cref="Rendario.Applications.Common.Services.IHealthMonitoringService" />
    internal class NullHealthMonitoringService : IHealthMonitoringService
    {

        /// <summary>
        /// Starts the health monitoring.
        /// </summary>
        public void StartHealthMonitoring() { }

        public void SetBoolParameter(string key, bool value) { }

        public void SetDoubleParameter(string key, double value) { }

        /// <summary>
        /// Takes an int despite the name, as Log passes int values here.
        /// </summary>
        public void SetLongParameter(string key, int value) { }
    }
}
