using System.Collections.Generic;
using System.Linq;

namespace Rendario.Applications.Perseus.Plugin.TEM.Manager.MicroscopeAbstraction
{
    /// <summary>
    /// The acquisition of the microscope in TEM or EFTEM mode, answered by the server.
    /// </summary>
    public class AcquisitionTemEftem : IAcquisitionTemEftem
    {
        private readonly Microscope microscope;
        private readonly InstrumentMode mode;

        /// <summary>
        /// Initializes a new instance of the <see cref="AcquisitionTemEftem"/> class.
        /// </summary>
        public AcquisitionTemEftem(Microscope microscope, InstrumentMode mode)
        {
            this.microscope = microscope;
            this.mode = mode;
        }

        /// <summary>
        /// Gets the cameras of the mode; a camera behind the energy filter serves unfiltered (TEM) and
        /// filtered (EFTEM) acquisition.
        /// </summary>
        public IEnumerable<CameraKey> CurrentAvailableCameras =>
            microscope.GetCameraNames(mode).SelectMany(name => mode == InstrumentMode.TEM_EFTEM
                ? new[] { new CameraKey(name), new CameraKey(name, CameraType.EFTEM) }
                : new[] { new CameraKey(name) });
    }
}
