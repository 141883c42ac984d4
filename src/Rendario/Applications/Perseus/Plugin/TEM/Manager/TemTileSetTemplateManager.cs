using Maps.Plugins.Interfaces;
using Maps.Plugins.Interfaces.Services;
using Rendario.Applications.Perseus.Plugin.TEM.Manager.MicroscopeAbstraction;

namespace Rendario.Applications.Perseus.Plugin.TEM.Manager
{
    /// <summary>
    /// The tile set template manager of the TEM plug-in.
    /// </summary>
    public class TemTileSetTemplateManager : ITemTileSetTemplateManager
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="TemTileSetTemplateManager"/> class.
        /// </summary>
        public TemTileSetTemplateManager(
            IServiceLocator serviceLocator,
            IMicroscope microscope,
            ITileSetTemplatesService tileSetTemplatesService,
            ITemTileLayerManager temTileLayerManager)
        {
        }
    }
}
