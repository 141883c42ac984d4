// Stand-in for the host application's notification popup (outside code, see README).
using System;

namespace Maps.Plugins.Interfaces.Services.NotificationPopupService
{
    /// <summary>
    /// Writes the notifications to the console.
    /// </summary>
    public class ConsoleNotificationPopupService : INotificationPopupService
    {
        /// <inheritdoc />
        public void Show(string title, string message)
        {
            Console.WriteLine($"[popup] {title}: {message}");
        }
    }
}
