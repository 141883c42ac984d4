using Maps.Plugins.DataTypes;

namespace Rendario.Applications.Perseus.Plugin.TEM.Manager
{
    /// <summary>
    /// The acquisition parameters of the modes that acquire with a camera (TEM and EFTEM).
    /// </summary>
    public abstract class CameraAcquisitionParameters : AcquisitionParameters
    {
        private string cameraName;

        /// <summary>
        /// Gets or sets the name of the camera.
        /// </summary>
        public string CameraName
        {
            get => cameraName;
            set => Set(ref cameraName, value);
        }

        /// <inheritdoc />
        public override void CopyFrom(ITemAcquisitionParameters other, ParameterCopyOptions options)
        {
            base.CopyFrom(other, options);
            if (options.HasFlag(ParameterCopyOptions.AcquisitionSettings))
            {
                CameraName = ((CameraAcquisitionParameters)other).CameraName;
            }
        }
    }
}
