// Stand-in for the host application's plug-in API (outside code, see README).
namespace Maps.Plugins.Interfaces.Services.DialogFactoryService
{
    /// <summary>
    /// Creates the host's dialogs.
    /// </summary>
    public interface IDialogFactoryService
    {
    }
}
