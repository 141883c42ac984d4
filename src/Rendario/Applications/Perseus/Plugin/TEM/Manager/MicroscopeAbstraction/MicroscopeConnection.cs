using MicroscopeServer;

namespace Rendario.Applications.Perseus.Plugin.TEM.Manager.MicroscopeAbstraction
{
    /// <summary>
    /// What the connections to the server and to its simulation share: the client.
    /// </summary>
    public abstract class MicroscopeConnection : IMicroscopeConnection
    {
        /// <summary>
        /// Gets or sets the client, once connected.
        /// </summary>
        protected MicroscopeServerClient Client { get; set; }

        /// <inheritdoc />
        public bool IsRunning => Client != null && Client.IsConnected;

        /// <inheritdoc />
        public abstract void Connect();

        /// <inheritdoc />
        public string Request(string request)
        {
            return Client.Request(request);
        }

        /// <inheritdoc />
        public virtual void Dispose()
        {
            Client?.Dispose();
            Client = null;
        }
    }
}
