/*
 * Checks two microscope connection kinds. In the first test an offline connection is connected and
 * then backs a Microscope, whose camera lists, mode availability and version are expected to come
 * from simulated data. That test also expects a TemMicroscopeManager built around the Microscope
 * to stop the connection when it disconnects. In the second test a server connection's Connect is
 * expected to throw a socket error when nothing is listening.
 */
using System.Linq;
using System.Net.Sockets;
using Rendario.Applications.Perseus.Plugin.TEM.Manager;
using Rendario.Applications.Perseus.Plugin.TEM.Manager.MicroscopeAbstraction;
using Xunit;

namespace TemPlugin.Tests
{
    public class MicroscopeConnectionTests
    {
        [Fact]
        public void SimulatedConnection_MicroscopeAnswersFromIt()
        {
            var connection = new OfflineMicroscopeConnection();
            connection.Connect();
            // Connect runs before the Microscope is built, and every other collaborator is null
            // because the assertions below touch only camera, mode and version data.
            var microscope = new Microscope(connection, null, null, null, null, null, null, null, null);

            Assert.True(connection.IsRunning);
            Assert.True(microscope.AreAnyCamerasAvailableForMode(InstrumentMode.TEM));
            Assert.False(microscope.AreAnyCamerasAvailableForMode(InstrumentMode.STEM));
            // The list is compared in order: the same camera name is expected once as a plain key
            // and once as an EFTEM-typed key.
            Assert.Equal(
                new[] { new CameraKey("Simulated camera"), new CameraKey("Simulated camera", CameraType.EFTEM) },
                microscope.AcquisitionEftem.CurrentAvailableCameras);
            Assert.Equal(2, microscope.AcquisitionTem.CurrentAvailableCameras.Count());
            Assert.Equal(15, microscope.MicroscopeVersion.Minor);

            // The manager is built only to call Disconnect, which is expected to reach the
            // connection and clear IsRunning.
            new TemMicroscopeManager(PluginGuidHolder.Guid, microscope, null, null, null, null, null).Disconnect();
            Assert.False(connection.IsRunning);
        }

        [Fact]
        public void ServerConnection_FailsWhereNothingListens()
        {
            var connection = new OneOmpMicroscopeConnection();

            // ThrowsAny also accepts subclasses of SocketException, and the test depends on
            // nothing listening where the connection tries to connect.
            Assert.ThrowsAny<SocketException>(() => connection.Connect());
            Assert.False(connection.IsRunning);
        }
    }
}
