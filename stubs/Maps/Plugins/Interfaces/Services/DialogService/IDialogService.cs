// Stand-in for the host application's plug-in API (outside code, see README).
using Maps.Plugins.Interfaces.Services.DialogFactoryService.Dialogs.MessageDialog;

namespace Maps.Plugins.Interfaces.Services.DialogService
{
    /// <summary>
    /// Shows the host's message dialogs.
    /// </summary>
    public interface IDialogService
    {
        /// <summary>
        /// Shows a message and returns the button that was pressed.
        /// </summary>
        Result ShowMessage(string title, string message, ButtonPreset buttons, DialogIcon icon);
    }
}
