// Stand-in for the host application's plug-in API (outside code, see README).
namespace Maps.Plugins.Interfaces.Services.AnalyticsService
{
    /// <summary>
    /// Runs analytics on layers.
    /// </summary>
    public interface IAnalyticsService
    {
        /// <summary>
        /// Registers a plug-in's analytics consumer.
        /// </summary>
        void RegisterAnalyticsConsumer(IAnalyticsConsumer consumer);
    }
}
