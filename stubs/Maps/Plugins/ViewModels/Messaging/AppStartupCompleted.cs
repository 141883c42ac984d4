// Stand-in for the host application's plug-in API (outside code, see README).
namespace Maps.Plugins.ViewModels.Messaging
{
    /// <summary>
    /// The message that the application has started.
    /// </summary>
    public class AppStartupCompleted
    {
    }
}
