// Stand-in for the microscope server's client library (a device's server, outside code, see README).
using System;
using System.IO;
using System.Net.Sockets;

namespace MicroscopeServer
{
    /// <summary>
    /// Sends requests to a microscope server, one line each, and reads its answers.
    /// </summary>
    public class MicroscopeServerClient : IDisposable
    {
        private readonly TcpClient client = new TcpClient();
        private readonly string host;
        private readonly int port;
        private StreamReader reader;
        private StreamWriter writer;

        /// <summary>
        /// Initializes a new instance of the <see cref="MicroscopeServerClient"/> class.
        /// </summary>
        public MicroscopeServerClient(string host, int port)
        {
            this.host = host;
            this.port = port;
        }

        /// <summary>
        /// Gets whether the client is connected.
        /// </summary>
        public bool IsConnected => client.Connected;

        /// <summary>
        /// Connects to the server; throws a <see cref="SocketException"/> when none listens.
        /// </summary>
        public void Connect()
        {
            client.Connect(host, port);
            reader = new StreamReader(client.GetStream());
            writer = new StreamWriter(client.GetStream()) { AutoFlush = true };
        }

        /// <summary>
        /// Sends the request and returns the server's answer.
        /// </summary>
        public string Request(string request)
        {
            writer.WriteLine(request);
            return reader.ReadLine();
        }

        /// <summary>
        /// Closes the connection.
        /// </summary>
        public void Dispose()
        {
            client.Close();
        }
    }
}
