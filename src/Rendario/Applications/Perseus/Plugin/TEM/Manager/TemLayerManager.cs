using Maps.Plugins.Interfaces.Services;

namespace Rendario.Applications.Perseus.Plugin.TEM.Manager
{
    /// <summary>
    /// The layer manager of the TEM plug-in.
    /// </summary>
    public class TemLayerManager
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="TemLayerManager"/> class.
        /// </summary>
        public TemLayerManager(ILayersManagerService layersManagerService)
        {
        }
    }
}
