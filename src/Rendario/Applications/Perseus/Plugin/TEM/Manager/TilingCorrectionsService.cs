using Maps.Common.Services;

namespace Rendario.Applications.Perseus.Plugin.TEM.Manager
{
    /// <summary>
    /// Keeps the tiling corrections in the settings.
    /// </summary>
    public class TilingCorrectionsService : ITilingCorrectionsService
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="TilingCorrectionsService"/> class.
        /// </summary>
        public TilingCorrectionsService(IConfigurationProvider configurationProvider)
        {
        }
    }
}
