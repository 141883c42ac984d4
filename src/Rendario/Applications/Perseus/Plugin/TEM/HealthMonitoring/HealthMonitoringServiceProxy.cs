using Maps.Plugins.Services;
using Rendario.Applications.Common.Services;
using Rendario.Applications.Perseus.Plugin.TEM.Plugin.HealthMonitoring;

namespace Rendario.Applications.Perseus.Plugin.TEM.HealthMonitoring
{
    /// <summary>
    /// Logs through a <see cref="IHealthMonitoring"/> that discards the parameters until the
    /// monitoring is started online, and over the host's service from then on.
    /// </summary>
    public class HealthMonitoringServiceProxy : IHealthMonitoringServiceProxy
    {
        // Qualified, because "HealthMonitoring" alone names this namespace here.
        private IHealthMonitoring healthMonitoring =
            new Plugin.HealthMonitoring.HealthMonitoring(new NullHealthMonitoringService());

        /// <inheritdoc />
        public void StartHealthMonitoring(bool offline)
        {
            if (offline)
            {
                return;
            }

            var service = MapsServices.GetService<IHealthMonitoringService>();
            service.StartHealthMonitoring();
            healthMonitoring = new Plugin.HealthMonitoring.HealthMonitoring(service);
        }

        /// <inheritdoc />
        public void Log(HealthMonitoringParameter parameter)
        {
            healthMonitoring.Log(parameter);
        }
    }
}
