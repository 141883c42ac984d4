using System;

namespace Rendario.Applications.Perseus.Plugin.TEM.Manager.MicroscopeAbstraction
{
    /// <summary>
    /// The connection to a microscope server.
    /// </summary>
    public interface IMicroscopeConnection : IDisposable
    {
        /// <summary>
        /// Gets whether the server is connected and running.
        /// </summary>
        bool IsRunning { get; }

        /// <summary>
        /// Connects to the server; throws when it can't be reached.
        /// </summary>
        void Connect();

        /// <summary>
        /// Sends a request to the server and returns its answer.
        /// </summary>
        string Request(string request);
    }
}
