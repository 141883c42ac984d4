namespace Rendario.Applications.Perseus.Plugin.TEM.Manager.MicroscopeAbstraction
{
    /// <summary>
    /// The imaging mode of the microscope.
    /// </summary>
    public enum InstrumentMode
    {
        /// <summary>
        /// Conventional TEM imaging with a camera.
        /// </summary>
        TEM,

        /// <summary>
        /// Energy-filtered TEM imaging with a camera behind the filter.
        /// </summary>
        TEM_EFTEM,

        /// <summary>
        /// Scanning imaging with detectors.
        /// </summary>
        STEM
    }
}
