using Maps.Common.Services;
using Maps.Common.Services.Metadata.Interfaces;
using Maps.Plugins.Interfaces.Services;

namespace Rendario.Applications.Perseus.Plugin.TEM.Manager
{
    /// <summary>
    /// Provides the plug-in's metadata.
    /// </summary>
    public class TemMetadataProvider : IMetadataProvider
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="TemMetadataProvider"/> class.
        /// </summary>
        public TemMetadataProvider(IConfigurationProvider configurationProvider, ILayersManagerService layersManagerService)
        {
        }
    }
}
