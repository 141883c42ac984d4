using Rendario.Applications.Perseus.Plugin.TEM.Manager.MicroscopeAbstraction.Cameras;

namespace Rendario.Applications.Perseus.Plugin.TEM.Manager
{
    /// <summary>
    /// The model of a TEM tile set.
    /// </summary>
    public interface ITileSetModelTem
    {
        /// <summary>
        /// Gets the model of the camera, or null when it is not available.
        /// </summary>
        ICameraModel Camera { get; }
    }
}
