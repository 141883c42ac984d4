using Maps.Plugins.Interfaces;
using Rendario.Applications.Perseus.Plugin.TEM.Manager;

namespace Rendario.Applications.Perseus.Plugin.TEM.ViewModels
{
    /// <summary>
    /// The view model of a TEM tile set template.
    /// </summary>
    public class TileSetTemplateViewModelTem
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="TileSetTemplateViewModelTem"/> class.
        /// </summary>
        public TileSetTemplateViewModelTem(ITileSetTemplate template, ITileSetModelTem tileSetModel, CameraViewModel cameraViewModel)
        {
        }
    }
}
