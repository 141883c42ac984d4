// Stand-in for the host application's plug-in API (outside code, see README).
namespace Maps.Plugins.Interfaces.Services.DialogFactoryService.Dialogs.MessageDialog
{
    /// <summary>
    /// The button that closed a message dialog.
    /// </summary>
    public enum Result
    {
        /// <summary>
        /// OK.
        /// </summary>
        Ok,

        /// <summary>
        /// Yes.
        /// </summary>
        Yes,

        /// <summary>
        /// No.
        /// </summary>
        No
    }
}
