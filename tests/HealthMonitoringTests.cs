/*
 * Checks that health monitoring passes each parameter value to the host service's setter for its
 * type. It also checks that parameters refuse blank names and unsupported value types, and that
 * ToParameterSetDictionary groups names by value type.
 */
using System;
using System.Collections.Generic;
using Rendario.Applications.Common.Services;
using Rendario.Applications.Perseus.Plugin.TEM.Plugin.HealthMonitoring;
using Xunit;

namespace TemPlugin.Tests
{
    public class HealthMonitoringTests
    {
        /// <summary>
        /// Exposes the base constructor so the tests can build parameters with any name and value.
        /// </summary>
        private sealed class NamedParameter : HealthMonitoringParameter
        {
            public NamedParameter(string name, ValueType value) : base(name, value)
            {
            }
        }

        [Fact]
        public void Log_SendsEachValueTypeToItsOwnSetter()
        {
            var service = new HealthMonitoringService();
            var healthMonitoring = new HealthMonitoring(service);

            healthMonitoring.Log(new ApplicationStartParameter(3));
            healthMonitoring.Log(new NamedParameter("Temperature", 1.5));
            healthMonitoring.Log(new NamedParameter("Vacuum", true));

            // The values are boxed, so each Equal also checks the type: an int 3 matches, but a
            // stored long would not.
            Assert.Equal(3, service.Values["ApplicationStart"]);
            Assert.Equal(1.5, service.Values["Temperature"]);
            Assert.Equal(true, service.Values["Vacuum"]);
            // A null parameter is refused with ArgumentNullException.
            Assert.Throws<ArgumentNullException>(() => healthMonitoring.Log(null));
        }

        [Fact]
        public void Parameter_RefusesBlankNameAndUnsupportedType()
        {
            // A name of only white space throws ArgumentNullException, and a long value throws
            // ArgumentException.
            Assert.Throws<ArgumentNullException>(() => new NamedParameter(" ", 1));
            Assert.Throws<ArgumentException>(() => new NamedParameter("Count", 1L));
        }

        [Fact]
        public void ToParameterSetDictionary_GroupsByTypeWithDefaultValues()
        {
            // "A" appears once as an int and once as a double, so it lands in two groups. Each
            // name maps to its type's default value (0 or 0.0), not to the value it was given.
            var dictionary = new HealthMonitoringParameter[]
            {
                new NamedParameter("A", 5), new NamedParameter("B", 7), new NamedParameter("A", 2.5)
            }.ToParameterSetDictionary();

            Assert.Equal(new Dictionary<string, object> { ["A"] = 0, ["B"] = 0 }, dictionary[typeof(int)]);
            Assert.Equal(new Dictionary<string, object> { ["A"] = 0.0 }, dictionary[typeof(double)]);
            // The same name twice within one type throws ArgumentException.
            Assert.Throws<ArgumentException>(() =>
                new[] { new NamedParameter("A", 1), new NamedParameter("A", 2) }.ToParameterSetDictionary());
        }
    }
}
