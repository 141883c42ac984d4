namespace Rendario.Applications.Perseus.Plugin.TEM.Manager.MicroscopeAbstraction
{
    /// <summary>
    /// The kind of a camera.
    /// </summary>
    public enum CameraType
    {
        /// <summary>
        /// A camera of conventional TEM imaging.
        /// </summary>
        TEM,

        /// <summary>
        /// A camera behind the energy filter.
        /// </summary>
        EFTEM
    }
}
