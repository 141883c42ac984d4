// Stand-in for the host application's plug-in API (outside code, see README).
namespace Maps.Plugins.ViewModels.Messaging
{
    /// <summary>
    /// Publishes messages to their subscribers.
    /// </summary>
    public interface IEventAggregator
    {
        /// <summary>
        /// Subscribes the handler to the messages of each <see cref="IHandle{T}"/> it implements.
        /// </summary>
        void Subscribe(object subscriber);

        /// <summary>
        /// Publishes the message.
        /// </summary>
        void Publish(object message);
    }
}
