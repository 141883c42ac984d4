using Maps.Plugins.Interfaces;
using Rendario.Applications.Perseus.Plugin.TEM.Manager.MicroscopeAbstraction;
using Rendario.Applications.Perseus.Plugin.TEM.Manager.MicroscopeAbstraction.Cameras;

namespace Rendario.Applications.Perseus.Plugin.TEM.Manager
{
    /// <summary>
    /// The model of an EFTEM tile set; the parts of a live microscope are null for a template or offline.
    /// </summary>
    public class TileSetModelEftem : ITileSetModelEftem
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="TileSetModelEftem"/> class.
        /// </summary>
        public TileSetModelEftem(
            AcquisitionParametersEftem acquisitionParameters,
            DigitalCorrectionModel digitalCorrectionModel,
            IAcquisitionTemEftem acquisition,
            ICameraModel camera,
            ICameraModel eftemCamera,
            IStage stage,
            IFovModel fovModel,
            IInstrumentConfigurationModel instrumentConfigurationModel,
            ITileLayer tileLayer)
        {
            Camera = camera;
        }

        /// <inheritdoc />
        public ICameraModel Camera { get; }
    }
}
