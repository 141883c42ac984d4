using Rendario.Applications.Perseus.Plugin.TEM.Plugin.Properties;
using System;

namespace Rendario.Applications.Perseus.Plugin.TEM.Plugin.HealthMonitoring
{
    /// <summary>
    /// Base for named health values. Name and value are fixed at construction and validated once
    /// there.
    /// </summary>
    public abstract class HealthMonitoringParameter
    {
        /// <summary>
        /// Gets the name.
        /// </summary>
        public string Name { get; }

        /// <summary>
        /// Gets the value.
        /// </summary>
        public ValueType Value { get; }

        /// <summary>
        /// Initializes a new instance of the <see cref="HealthMonitoringParameter"/> class.
        /// </summary>
        /// <param name="name">The name.</param>
        /// <param name="value">The value.</param>
        /// <exception cref="System.ArgumentNullException">name</exception>
        protected HealthMonitoringParameter(string name, ValueType value)
        {
            // Empty or whitespace-only names are rejected as well as null, because a name is the
            // key the service stores under.
            if (string.IsNullOrWhiteSpace(name))
            {
                throw new ArgumentNullException(nameof(name));
            }

            // The check uses the exact runtime type, so a boxed long, float or enum is refused
            // rather than converted.
            if (!IsValidHealthMonitoringType(value.GetType()))
            {
                throw new ArgumentException(string.Format(Resources.HealthMonitoringParameter_HealthMonitoringParameter_ValueTypeNotSupported, value.GetType()));
            }

            Name = name;
            Value = value;
        }

        private static bool IsValidHealthMonitoringType(Type type)
        {
            // This must stay in step with the cases in HealthMonitoring.Log and the setters on the
            // service.
            return type == typeof(int) || type == typeof(double) || type == typeof(bool);
        }
    }
}
