namespace Rendario.Applications.Perseus.Plugin.TEM.Plugin.HealthMonitoring
{
    /// <summary>
    /// The basic interface for logging a health monitoring parameter
    /// </summary>
    public interface IHealthMonitoring
    {
        /// <summary>
        /// Logs the specified parameter.
        /// </summary>
        /// <param name="parameter">The parameter.</param>
        void Log(HealthMonitoringParameter parameter);
    }
}
