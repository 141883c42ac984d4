using Maps.Plugins.DataTypes;

namespace Rendario.Applications.Perseus.Plugin.TEM.Manager
{
    /// <summary>
    /// The acquisition parameters of a STEM tile layer.
    /// </summary>
    public class AcquisitionParametersStem : AcquisitionParameters
    {
        private double dwellTime;
        private bool? digitalCorrectionEnabled;

        /// <summary>
        /// Gets or sets the dwell time of a pixel.
        /// </summary>
        public double DwellTime
        {
            get => dwellTime;
            set => Set(ref dwellTime, value);
        }

        /// <summary>
        /// Gets or sets whether digital correction is on; null when it was never set.
        /// </summary>
        public bool? DigitalCorrectionEnabled
        {
            get => digitalCorrectionEnabled;
            set => Set(ref digitalCorrectionEnabled, value);
        }

        /// <inheritdoc />
        public override void CopyFrom(ITemAcquisitionParameters other, ParameterCopyOptions options)
        {
            base.CopyFrom(other, options);
            if (options.HasFlag(ParameterCopyOptions.AcquisitionSettings))
            {
                var source = (AcquisitionParametersStem)other;
                DwellTime = source.DwellTime;
                DigitalCorrectionEnabled = source.DigitalCorrectionEnabled;
            }
        }
    }
}
