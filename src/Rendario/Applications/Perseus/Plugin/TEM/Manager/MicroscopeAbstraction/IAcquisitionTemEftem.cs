using System.Collections.Generic;

namespace Rendario.Applications.Perseus.Plugin.TEM.Manager.MicroscopeAbstraction
{
    /// <summary>
    /// The acquisition of the microscope in TEM and EFTEM mode.
    /// </summary>
    public interface IAcquisitionTemEftem
    {
        /// <summary>
        /// Gets the cameras that the mode can acquire with now.
        /// </summary>
        IEnumerable<CameraKey> CurrentAvailableCameras { get; }
    }
}
