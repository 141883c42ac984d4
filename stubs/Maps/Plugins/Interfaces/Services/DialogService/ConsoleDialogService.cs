// Stand-in for the host application's dialog service (outside code, see README).
using System;
using Maps.Plugins.Interfaces.Services.DialogFactoryService.Dialogs.MessageDialog;

namespace Maps.Plugins.Interfaces.Services.DialogService
{
    /// <summary>
    /// Writes the messages to the console; with no user there, it answers no to a yes/no question.
    /// </summary>
    public class ConsoleDialogService : IDialogService
    {
        /// <inheritdoc />
        public Result ShowMessage(string title, string message, ButtonPreset buttons, DialogIcon icon)
        {
            Console.WriteLine($"[{icon}] {title}: {message}");
            return buttons == ButtonPreset.YesNo ? Result.No : Result.Ok;
        }
    }
}
