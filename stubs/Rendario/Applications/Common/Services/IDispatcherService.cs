// Stand-in for the host application's plug-in API (outside code, see README).
using System;

namespace Rendario.Applications.Common.Services
{
    /// <summary>
    /// Runs actions on the user interface thread.
    /// </summary>
    public interface IDispatcherService
    {
        /// <summary>
        /// Queues the action on the user interface thread.
        /// </summary>
        void BeginInvoke(Action action);
    }
}
