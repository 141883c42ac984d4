// Stand-in for the host application's task library (outside code, see README).
using Maps.Plugins.Interfaces.Services.DialogService;

namespace Rendario.Applications.Common.Tasks
{
    /// <summary>
    /// Runs work in the background and reports its failures in a dialog.
    /// </summary>
    public class BackgroundTask : IBackgroundRunnable
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="BackgroundTask"/> class.
        /// </summary>
        public BackgroundTask(IDialogService dialogService)
        {
        }
    }
}
