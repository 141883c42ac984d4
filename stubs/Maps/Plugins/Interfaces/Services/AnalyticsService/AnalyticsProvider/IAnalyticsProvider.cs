// Stand-in for the host application's analytics service (outside code, see README).
namespace Maps.Plugins.Interfaces.Services.AnalyticsService.AnalyticsProvider
{
    /// <summary>
    /// Provides the datasets of analytics.
    /// </summary>
    public interface IAnalyticsProvider
    {
    }
}
