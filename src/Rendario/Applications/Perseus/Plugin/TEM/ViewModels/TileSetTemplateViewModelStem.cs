using Maps.Plugins.Interfaces;
using Rendario.Applications.Perseus.Plugin.TEM.Manager;

namespace Rendario.Applications.Perseus.Plugin.TEM.ViewModels
{
    /// <summary>
    /// The view model of a STEM tile set template.
    /// </summary>
    public class TileSetTemplateViewModelStem
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="TileSetTemplateViewModelStem"/> class.
        /// </summary>
        public TileSetTemplateViewModelStem(ITileSetTemplate template, ITileSetModelStem tileSetModel)
        {
        }
    }
}
