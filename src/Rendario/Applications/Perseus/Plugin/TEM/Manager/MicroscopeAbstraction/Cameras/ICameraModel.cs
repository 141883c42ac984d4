namespace Rendario.Applications.Perseus.Plugin.TEM.Manager.MicroscopeAbstraction.Cameras
{
    /// <summary>
    /// A camera as a tile set acquires with it.
    /// </summary>
    public interface ICameraModel
    {
        /// <summary>
        /// Gets the camera's key.
        /// </summary>
        CameraKey Key { get; }
    }
}
