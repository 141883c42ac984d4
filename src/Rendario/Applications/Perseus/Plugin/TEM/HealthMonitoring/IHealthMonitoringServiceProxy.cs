using Rendario.Applications.Perseus.Plugin.TEM.Plugin.HealthMonitoring;

namespace Rendario.Applications.Perseus.Plugin.TEM.HealthMonitoring
{
    /// <summary>
    /// Logs health monitoring parameters to the host's service once it is started online.
    /// </summary>
    public interface IHealthMonitoringServiceProxy
    {
        /// <summary>
        /// Starts the health monitoring; offline, the parameters keep being discarded.
        /// </summary>
        /// <param name="offline">True when the plug-in is neither online nor simulating.</param>
        void StartHealthMonitoring(bool offline);

        /// <summary>
        /// Logs the specified parameter.
        /// </summary>
        void Log(HealthMonitoringParameter parameter);
    }
}
