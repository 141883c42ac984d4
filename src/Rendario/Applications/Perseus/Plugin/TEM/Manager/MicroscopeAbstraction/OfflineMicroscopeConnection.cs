/*
 * Starts a simulated microscope server in this process and connects the shared client to it
 * through the loopback address on the server's own port; Dispose closes the client before it stops
 * the server.
 */
using MicroscopeServer;

namespace Rendario.Applications.Perseus.Plugin.TEM.Manager.MicroscopeAbstraction
{
    /// <summary>
    /// Starts the simulated microscope server in process and connects to it.
    /// </summary>
    public class OfflineMicroscopeConnection : MicroscopeConnection
    {
        private SimulatedMicroscopeServer server;

        /// <inheritdoc />
        public override void Connect()
        {
            server = new SimulatedMicroscopeServer();
            server.Start();
            var client = new MicroscopeServerClient("127.0.0.1", server.Port);
            client.Connect();
            Client = client;
        }

        /// <inheritdoc />
        public override void Dispose()
        {
            // Disposing the base first sets Client to null, so IsRunning turns false before the
            // server stops.
            base.Dispose();
            server?.Dispose();
            server = null;
        }
    }
}
