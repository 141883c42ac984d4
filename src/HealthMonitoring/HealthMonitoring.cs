using Rendario.Applications.Common.Services;
using System;

namespace Rendario.Applications.Perseus.Plugin.TEM.Plugin.HealthMonitoring
{
	/// <summary>
	/// Concrete interface for the plugins to use when they need to log a health evidence
	/// </summary>
    internal sealed class HealthMonitoring : IHealthMonitoring
    {
        /// <summary>
        /// Never null; the constructor rejects a missing service.
        /// </summary>
        private readonly IHealthMonitoringService healthMonitoringService;

        /// <summary>
        /// Initializes a new instance of the <see cref="HealthMonitoring" /> class.
        /// </summary>
        /// <param name="healthMonitoringService">The health monitoring service.</param>
        /// <exception cref="System.ArgumentNullException">healthMonitoringService</exception>
        public HealthMonitoring(IHealthMonitoringService healthMonitoringService)
        {
            this.healthMonitoringService = healthMonitoringService ?? throw new ArgumentNullException(nameof(healthMonitoringService));
        }

        /// <summary>
        /// Logs the specified parameter.
        /// </summary>
        public void Log(HealthMonitoringParameter parameter)
        {
            if (parameter == null)
            {
                throw new ArgumentNullException(nameof(parameter));
            }

            // The parameter constructor admits only int, double and bool values, so each is sent
            // to its matching setter. Any other value type would match no case and be dropped
            // silently.
            switch (parameter.Value)
            {
                case int _:
                    // Whole numbers go to the "long" setter, whose signature takes an int, so no
                    // widening happens here.
                    healthMonitoringService.SetLongParameter(parameter.Name, Convert.ToInt32(parameter.Value));
                    return;

                case double _:
                    healthMonitoringService.SetDoubleParameter(parameter.Name, Convert.ToDouble(parameter.Value));
                    return;

                case bool _:
                    healthMonitoringService.SetBoolParameter(parameter.Name, Convert.ToBoolean(parameter.Value));
                    return;
            }
        }
    }
}
