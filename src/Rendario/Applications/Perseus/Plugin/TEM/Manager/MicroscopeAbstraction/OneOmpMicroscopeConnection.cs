using MicroscopeServer;

namespace Rendario.Applications.Perseus.Plugin.TEM.Manager.MicroscopeAbstraction
{
    /// <summary>
    /// The connection to the microscope server at the address that the configuration names.
    /// </summary>
    public class OneOmpMicroscopeConnection : MicroscopeConnection
    {
        /// <inheritdoc />
        public override void Connect()
        {
            var client = new MicroscopeServerClient(
                TemConfiguration.Current.MicroscopeServerAddress,
                TemConfiguration.Current.MicroscopeServerPort);
            client.Connect();
            Client = client;
        }
    }
}
