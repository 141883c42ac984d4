using System.Collections.Generic;
using System.Linq;
using Rendario.Applications.Perseus.Plugin.TEM.Manager.MicroscopeAbstraction;
using Rendario.Applications.Perseus.Plugin.TEM.Manager.MicroscopeAbstraction.Cameras;

namespace Rendario.Applications.Perseus.Plugin.TEM.Manager
{
    /// <summary>
    /// Creates the camera models of the cameras that are available.
    /// </summary>
    public class CameraModelFactory
    {
        private readonly List<CameraKey> cameras;

        /// <summary>
        /// Initializes a new instance of the <see cref="CameraModelFactory"/> class.
        /// </summary>
        /// <param name="cameras">The available cameras.</param>
        public CameraModelFactory(IEnumerable<CameraKey> cameras)
        {
            this.cameras = cameras.ToList();
        }

        /// <summary>
        /// Creates the model of the parameters' camera, or null when it is not available.
        /// </summary>
        public ICameraModel Create(CameraAcquisitionParameters parameters)
        {
            return Create(new CameraKey(parameters.CameraName), parameters);
        }

        /// <summary>
        /// Creates the model of the camera, or null when it is not available.
        /// </summary>
        public ICameraModel Create(CameraKey key, ITemAcquisitionParameters parameters)
        {
            return cameras.Contains(key) ? new CameraModel(key, parameters) : null;
        }
    }
}
