using Rendario.Applications.Perseus.Plugin.TEM.Manager.MicroscopeAbstraction.Cameras;

namespace Rendario.Applications.Perseus.Plugin.TEM.Manager
{
    /// <summary>
    /// The model of an EFTEM tile set.
    /// </summary>
    public interface ITileSetModelEftem
    {
        /// <summary>
        /// Gets the model of the camera, or null when it is not available.
        /// </summary>
        ICameraModel Camera { get; }
    }
}
