// Stand-in for the host application's plug-in API (outside code, see README).
namespace Maps.Plugins.ViewModels.Messaging
{
    /// <summary>
    /// Handles messages of type <typeparamref name="T"/>.
    /// </summary>
    public interface IHandle<T>
    {
        /// <summary>
        /// Handles the message.
        /// </summary>
        void Handle(T message);
    }
}
