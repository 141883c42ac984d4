using System;

namespace Rendario.Applications.Perseus.Plugin.TEM.Manager.MicroscopeAbstraction
{
    /// <summary>
    /// The microscope, as its server reports it.
    /// </summary>
    public interface IMicroscope
    {
        /// <summary>
        /// Gets the acquisition in EFTEM mode.
        /// </summary>
        IAcquisitionTemEftem AcquisitionEftem { get; }

        /// <summary>
        /// Gets the acquisition in STEM mode.
        /// </summary>
        IAcquisitionStem AcquisitionStem { get; }

        /// <summary>
        /// Gets the acquisition in TEM mode.
        /// </summary>
        IAcquisitionTemEftem AcquisitionTem { get; }

        /// <summary>
        /// Gets the stage.
        /// </summary>
        IStage Stage { get; }

        /// <summary>
        /// Gets the field of view.
        /// </summary>
        IFovModel FovModel { get; }

        /// <summary>
        /// Gets the version of the microscope server.
        /// </summary>
        Version MicroscopeVersion { get; }

        /// <summary>
        /// Returns true if the mode has any camera to acquire with.
        /// </summary>
        bool AreAnyCamerasAvailableForMode(InstrumentMode mode);

        /// <summary>
        /// Closes the connection to the server.
        /// </summary>
        void Disconnect();
    }
}
