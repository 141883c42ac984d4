// Stand-in for the host application's event aggregator (outside code, see README).
using System.Collections.Generic;

namespace Maps.Plugins.ViewModels.Messaging
{
    /// <summary>
    /// Hands each message to the subscribers that implement <see cref="IHandle{T}"/> of its type.
    /// </summary>
    public class EventAggregator : IEventAggregator
    {
        private readonly List<object> subscribers = new List<object>();

        /// <inheritdoc />
        public void Subscribe(object subscriber)
        {
            subscribers.Add(subscriber);
        }

        /// <inheritdoc />
        public void Publish(object message)
        {
            var handlerType = typeof(IHandle<>).MakeGenericType(message.GetType());
            foreach (var subscriber in subscribers.ToArray())
            {
                if (handlerType.IsInstanceOfType(subscriber))
                {
                    handlerType.GetMethod(nameof(IHandle<object>.Handle)).Invoke(subscriber, new[] { message });
                }
            }
        }
    }
}
