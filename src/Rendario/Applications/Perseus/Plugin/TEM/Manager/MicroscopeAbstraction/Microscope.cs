using System;
using System.Collections.Generic;
using System.Linq;
using Maps.Plugins.Interfaces.Services;
using Maps.Plugins.Interfaces.Services.NotificationsService;
using Rendario.Applications.Perseus.Plugin.TEM.HealthMonitoring;

namespace Rendario.Applications.Perseus.Plugin.TEM.Manager.MicroscopeAbstraction
{
    /// <summary>
    /// The microscope, answered by its server through the connection that it owns.
    /// </summary>
    public class Microscope : IMicroscope
    {
        private readonly IMicroscopeConnection connection;

        /// <summary>
        /// Initializes a new instance of the <see cref="Microscope"/> class.
        /// </summary>
        public Microscope(
            IMicroscopeConnection connection,
            IAlignmentCorrections alignmentCorrections,
            ITilingCorrectionsService tilingCorrectionsService,
            IViewerService viewerService,
            INotificationsService notificationsService,
            IHealthMonitoringAcquisitionReporter acquisitionReporter,
            IHealthMonitoringStageReporter stageReporter,
            ITacFactory tacFactory,
            ITileSetTemplatesService tileSetTemplatesService)
        {
            this.connection = connection;
            AcquisitionEftem = new AcquisitionTemEftem(this, InstrumentMode.TEM_EFTEM);
            AcquisitionTem = new AcquisitionTemEftem(this, InstrumentMode.TEM);
            Stage = new Stage(connection);
        }

        /// <inheritdoc />
        public IAcquisitionTemEftem AcquisitionEftem { get; }

        /// <inheritdoc />
        public IAcquisitionStem AcquisitionStem { get; } = new AcquisitionStem();

        /// <inheritdoc />
        public IAcquisitionTemEftem AcquisitionTem { get; }

        /// <inheritdoc />
        public IStage Stage { get; }

        /// <inheritdoc />
        public IFovModel FovModel { get; } = new FovModel();

        /// <inheritdoc />
        public Version MicroscopeVersion => Version.Parse(connection.Request("VERSION"));

        /// <inheritdoc />
        public bool AreAnyCamerasAvailableForMode(InstrumentMode mode)
        {
            return GetCameraNames(mode).Any();
        }

        /// <inheritdoc />
        public void Disconnect()
        {
            connection.Dispose();
        }

        /// <summary>
        /// Gets the names of the cameras that the server reports for the mode.
        /// </summary>
        internal IEnumerable<string> GetCameraNames(InstrumentMode mode)
        {
            return connection.Request("CAMERAS " + mode).Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries);
        }
    }
}
