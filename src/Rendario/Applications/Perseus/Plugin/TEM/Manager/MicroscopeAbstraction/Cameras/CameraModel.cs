namespace Rendario.Applications.Perseus.Plugin.TEM.Manager.MicroscopeAbstraction.Cameras
{
    /// <summary>
    /// A camera together with the acquisition parameters that use it.
    /// </summary>
    public class CameraModel : ICameraModel
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="CameraModel"/> class.
        /// </summary>
        public CameraModel(CameraKey key, ITemAcquisitionParameters parameters)
        {
            Key = key;
            Parameters = parameters;
        }

        /// <inheritdoc />
        public CameraKey Key { get; }

        /// <summary>
        /// Gets the acquisition parameters.
        /// </summary>
        public ITemAcquisitionParameters Parameters { get; }
    }
}
