using Maps.Plugins.Interfaces;

namespace Rendario.Applications.Perseus.Plugin.TEM.Manager
{
    /// <summary>
    /// Keeps a tile layer in step with the digitally corrected acquisition parameters.
    /// </summary>
    public class DigitalCorrectionModel
    {
        private readonly ITileLayer tileLayer;
        private readonly ITemAcquisitionParameters parameters;

        /// <summary>
        /// Initializes a new instance of the <see cref="DigitalCorrectionModel"/> class.
        /// </summary>
        public DigitalCorrectionModel(ITileLayer tileLayer, ITemAcquisitionParameters parameters)
        {
            this.tileLayer = tileLayer;
            this.parameters = parameters;
        }

        /// <summary>
        /// Applies the parameters' new resolution to the tile layer.
        /// </summary>
        public void UpdateCorrectionAfterResolutionChanged()
        {
            tileLayer.SetScanResolution(parameters.Resolution.Width, parameters.Resolution.Height);
        }
    }
}
