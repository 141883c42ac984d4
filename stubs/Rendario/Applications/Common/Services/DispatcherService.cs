// Stand-in for the host application's dispatcher service (outside code, see README).
using System;

namespace Rendario.Applications.Common.Services
{
    /// <summary>
    /// Runs each action at once, on the calling thread.
    /// </summary>
    public class DispatcherService : IDispatcherService
    {
        /// <inheritdoc />
        public void BeginInvoke(Action action)
        {
            action();
        }
    }
}
