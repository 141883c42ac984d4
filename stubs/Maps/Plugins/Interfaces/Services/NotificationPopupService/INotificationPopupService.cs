// Stand-in for the host application's plug-in API (outside code, see README).
namespace Maps.Plugins.Interfaces.Services.NotificationPopupService
{
    /// <summary>
    /// Shows notifications in a popup.
    /// </summary>
    public interface INotificationPopupService
    {
        /// <summary>
        /// Shows the message.
        /// </summary>
        void Show(string title, string message);
    }
}
