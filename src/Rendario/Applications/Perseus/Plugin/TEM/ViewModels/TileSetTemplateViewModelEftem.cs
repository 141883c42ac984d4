using Maps.Plugins.Interfaces;
using Rendario.Applications.Perseus.Plugin.TEM.Manager;

namespace Rendario.Applications.Perseus.Plugin.TEM.ViewModels
{
    /// <summary>
    /// The view model of an EFTEM tile set template.
    /// </summary>
    public class TileSetTemplateViewModelEftem
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="TileSetTemplateViewModelEftem"/> class.
        /// </summary>
        public TileSetTemplateViewModelEftem(ITileSetTemplate template, ITileSetModelEftem tileSetModel, CameraViewModel cameraViewModel)
        {
        }
    }
}
