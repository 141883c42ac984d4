using Maps.Plugins.Interfaces;
using Rendario.Applications.Perseus.Plugin.TEM.Manager.MicroscopeAbstraction;

namespace Rendario.Applications.Perseus.Plugin.TEM.Manager
{
    /// <summary>
    /// The model of a STEM tile set; the parts of a live microscope are null for a template or offline.
    /// </summary>
    public class TileSetModelStem : ITileSetModelStem
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="TileSetModelStem"/> class.
        /// </summary>
        public TileSetModelStem(
            AcquisitionParametersStem acquisitionParameters,
            DigitalCorrectionModel digitalCorrectionModel,
            IAcquisitionStem acquisition,
            IStage stage,
            IFovModel fovModel,
            IInstrumentConfigurationModel instrumentConfigurationModel,
            ITileLayer tileLayer)
        {
        }
    }
}
