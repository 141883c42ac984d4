using Rendario.Applications.Perseus.Plugin.TEM.Manager.MicroscopeAbstraction.Cameras;

namespace Rendario.Applications.Perseus.Plugin.TEM.ViewModels
{
    /// <summary>
    /// Creates camera view models.
    /// </summary>
    public static class CameraViewModelFactory
    {
        /// <summary>
        /// Creates the view model of the camera, or null when there is no camera.
        /// </summary>
        public static CameraViewModel Create(ICameraModel camera)
        {
            return camera == null ? null : new CameraViewModel(camera);
        }
    }
}
