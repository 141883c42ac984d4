// Stand-in for the microscope server's simulation (a device's server, outside code, see README).
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace MicroscopeServer
{
    /// <summary>
    /// A simulated microscope server on this machine's loopback address. It answers one request a line:
    /// <c>VERSION</c> with its version, <c>CAMERAS mode</c> with the cameras of the mode (TEM, TEM_EFTEM,
    /// STEM) separated by ';', <c>STAGE LIMITS</c> with the stage's minimum and maximum x and y in metres.
    /// </summary>
    public class SimulatedMicroscopeServer : IDisposable
    {
        private readonly TcpListener listener = new TcpListener(IPAddress.Loopback, 0);

        /// <summary>
        /// Gets the port that the server listens on once started.
        /// </summary>
        public int Port => ((IPEndPoint)listener.LocalEndpoint).Port;

        /// <summary>
        /// Starts listening on a free port.
        /// </summary>
        public void Start()
        {
            listener.Start();
            new Thread(Accept) { IsBackground = true }.Start();
        }

        /// <summary>
        /// Stops listening.
        /// </summary>
        public void Dispose()
        {
            listener.Stop();
        }

        private void Accept()
        {
            try
            {
                while (true)
                {
                    var client = listener.AcceptTcpClient();
                    new Thread(() => Serve(client)) { IsBackground = true }.Start();
                }
            }
            catch (SocketException)
            {
                // The listener was stopped.
            }
            catch (ObjectDisposedException)
            {
            }
        }

        private static void Serve(TcpClient client)
        {
            using (client)
            using (var reader = new StreamReader(client.GetStream()))
            using (var writer = new StreamWriter(client.GetStream()) { AutoFlush = true })
            {
                try
                {
                    string request;
                    while ((request = reader.ReadLine()) != null)
                    {
                        writer.WriteLine(Answer(request));
                    }
                }
                catch (IOException)
                {
                    // The client went away.
                }
            }
        }

        private static string Answer(string request)
        {
            switch (request)
            {
                case "VERSION":
                    return "7.15.0";
                case "CAMERAS TEM":
                    return "Simulated camera;Simulated fast camera";
                case "CAMERAS TEM_EFTEM":
                    return "Simulated camera";
                case "CAMERAS STEM":
                    return string.Empty;
                case "STAGE LIMITS":
                    return "-0.001;0.001;-0.001;0.001";
                default:
                    return "ERROR unknown request";
            }
        }
    }
}
