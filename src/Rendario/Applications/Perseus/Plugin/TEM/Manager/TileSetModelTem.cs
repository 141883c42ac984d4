using Maps.Plugins.Interfaces;
using Rendario.Applications.Perseus.Plugin.TEM.Manager.MicroscopeAbstraction;
using Rendario.Applications.Perseus.Plugin.TEM.Manager.MicroscopeAbstraction.Cameras;

namespace Rendario.Applications.Perseus.Plugin.TEM.Manager
{
    /// <summary>
    /// The model of a TEM tile set; the parts of a live microscope are null for a template or offline.
    /// </summary>
    public class TileSetModelTem : ITileSetModelTem
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="TileSetModelTem"/> class.
        /// </summary>
        public TileSetModelTem(
            AcquisitionParametersTem acquisitionParameters,
            DigitalCorrectionModel digitalCorrectionModel,
            IAcquisitionTemEftem acquisition,
            ICameraModel camera,
            ICameraModel secondCamera,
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
