using Rendario.Applications.Perseus.Plugin.TEM.Manager.MicroscopeAbstraction.Cameras;

namespace Rendario.Applications.Perseus.Plugin.TEM.ViewModels
{
    /// <summary>
    /// The view model of a camera.
    /// </summary>
    public class CameraViewModel
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="CameraViewModel"/> class.
        /// </summary>
        public CameraViewModel(ICameraModel camera)
        {
            Camera = camera;
        }

        /// <summary>
        /// Gets the camera's model.
        /// </summary>
        public ICameraModel Camera { get; }
    }
}
