// Stand-in for the host application's analytics service (outside code, see README).
using Rendario.Applications.Perseus.Base.Types;

namespace Maps.Plugins.Interfaces.Services.AnalyticsService.AnalyticsProvider
{
    /// <summary>
    /// The host's analytics setup result.
    /// </summary>
    public class AnalyticsSetupResult : IAnalyticsSetupResult
    {
        /// <inheritdoc />
        public int? ResolutionWidth { get; set; }

        /// <inheritdoc />
        public int? ResolutionHeight { get; set; }

        /// <inheritdoc />
        public Duration DwellTime { get; set; }
    }
}
