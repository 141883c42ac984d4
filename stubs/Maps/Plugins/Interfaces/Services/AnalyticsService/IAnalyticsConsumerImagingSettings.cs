// Stand-in for the host application's analytics service (outside code, see README).
namespace Maps.Plugins.Interfaces.Services.AnalyticsService
{
    /// <summary>
    /// The imaging settings of an analytics consumer.
    /// </summary>
    public interface IAnalyticsConsumerImagingSettings
    {
    }
}
