// Stand-in for the host application's health monitoring service (outside code, see README).
namespace Rendario.Applications.Common.Services
{
    /// <summary>
    /// Records named health values.
    /// </summary>
    public interface IHealthMonitoringService
    {
        /// <summary>
        /// Starts the health monitoring.
        /// </summary>
        void StartHealthMonitoring();

        /// <summary>
        /// Records a bool value.
        /// </summary>
        void SetBoolParameter(string key, bool value);

        /// <summary>
        /// Records a double value.
        /// </summary>
        void SetDoubleParameter(string key, double value);

        /// <summary>
        /// Records a whole number.
        /// </summary>
        void SetLongParameter(string key, int value);
    }
}
