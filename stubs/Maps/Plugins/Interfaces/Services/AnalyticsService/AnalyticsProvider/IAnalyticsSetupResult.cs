// Stand-in for the host application's analytics service (outside code, see README).
using Rendario.Applications.Perseus.Base.Types;

namespace Maps.Plugins.Interfaces.Services.AnalyticsService.AnalyticsProvider
{
    /// <summary>
    /// The acquisition settings that an analytics setup asks for.
    /// </summary>
    public interface IAnalyticsSetupResult
    {
        /// <summary>
        /// Gets the resolution width, if one is asked for.
        /// </summary>
        int? ResolutionWidth { get; }

        /// <summary>
        /// Gets the resolution height, if one is asked for.
        /// </summary>
        int? ResolutionHeight { get; }

        /// <summary>
        /// Gets the dwell time, if one is asked for.
        /// </summary>
        Duration DwellTime { get; }
    }
}
