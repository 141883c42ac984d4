// Stand-in for the host application's plug-in API (outside code, see README).
namespace Maps.Plugins.Interfaces.Services.DialogFactoryService.Dialogs.MessageDialog
{
    /// <summary>
    /// The buttons of a message dialog.
    /// </summary>
    public enum ButtonPreset
    {
        /// <summary>
        /// OK alone.
        /// </summary>
        Ok,

        /// <summary>
        /// Yes and no.
        /// </summary>
        YesNo
    }
}
