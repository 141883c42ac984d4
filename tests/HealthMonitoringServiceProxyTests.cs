/*
 * Checks that the health monitoring proxy passes the reporters' values to the host service only
 * after an online start. xUnit builds a new instance for each test, so each test gets a fresh
 * service and proxy.
 */
using Maps.Plugins.Services;
using Rendario.Applications.Common.Services;
using Rendario.Applications.Perseus.Plugin.TEM.HealthMonitoring;
using Xunit;

namespace TemPlugin.Tests
{
    public class HealthMonitoringServiceProxyTests
    {
        private readonly HealthMonitoringService service = new HealthMonitoringService();
        private readonly HealthMonitoringServiceProxy proxy = new HealthMonitoringServiceProxy();

        public HealthMonitoringServiceProxyTests()
        {
            // RegisterService overwrites the entry for the type, so the service from an earlier
            // test is replaced here.
            MapsServices.RegisterService<IHealthMonitoringService>(service);
        }

        private void ReportApplicationStitchingAndAlignment()
        {
            new HealthMonitoringApplicationReporter(proxy).ReportApplicationCrashed();
            new HealthMonitoringStitchingStatusReporter(proxy).ReportStitchingIsRunning();
            new HealthMonitoringAlignmentsReporter(proxy).ReportGlobalAlignmentCompleted();
        }

        [Fact]
        public void StartedOnline_ReportsReachHostServiceAsTypedValues()
        {
            // Passing false starts the monitoring online. The three reporters are then expected to
            // leave 2, 1 and 2 under their names.
            proxy.StartHealthMonitoring(false);
            ReportApplicationStitchingAndAlignment();

            Assert.True(service.Started);
            Assert.Equal(2, service.Values["ApplicationStart"]);
            Assert.Equal(1, service.Values["StitchingStatus"]);
            Assert.Equal(2, service.Values["GlobalAlignment"]);
        }

        [Fact]
        public void BeforeStartAndStartedOffline_HostServiceGetsNothing()
        {
            // A report made before any start, and one made after an offline start (true), should
            // both leave the host service unstarted and empty.
            ReportApplicationStitchingAndAlignment();
            proxy.StartHealthMonitoring(true);
            ReportApplicationStitchingAndAlignment();

            Assert.False(service.Started);
            Assert.Empty(service.Values);
        }
    }
}
