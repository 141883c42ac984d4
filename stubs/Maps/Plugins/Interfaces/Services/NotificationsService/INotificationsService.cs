// Stand-in for the host application's plug-in API (outside code, see README).
namespace Maps.Plugins.Interfaces.Services.NotificationsService
{
    /// <summary>
    /// Shows the notification entries.
    /// </summary>
    public interface INotificationsService
    {
        /// <summary>
        /// Gets or sets whether the entries are shown.
        /// </summary>
        bool ShowNotificationEntries { get; set; }

        /// <summary>
        /// Gets or sets whether debug messages are captured.
        /// </summary>
        bool CaptureDebugMessages { get; set; }
    }
}
