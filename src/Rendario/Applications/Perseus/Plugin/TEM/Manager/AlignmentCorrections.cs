using System.Collections.Generic;
using Maps.Common.Services;

namespace Rendario.Applications.Perseus.Plugin.TEM.Manager
{
    /// <summary>
    /// The alignment corrections, stored through the host's configuration provider.
    /// </summary>
    public class AlignmentCorrections : IAlignmentCorrections
    {
        private readonly IConfigurationProvider configurationProvider;
        private readonly List<AlignmentCorrection> corrections = new List<AlignmentCorrection>();

        /// <summary>
        /// Initializes a new instance of the <see cref="AlignmentCorrections"/> class.
        /// </summary>
        public AlignmentCorrections(IConfigurationProvider configurationProvider, bool forOptimization)
        {
            this.configurationProvider = configurationProvider;
        }

        /// <inheritdoc />
        public void Persist(AlignmentCorrection correction)
        {
            corrections.Add(correction);
            configurationProvider.StoreSettings(PluginGuidHolder.Guid, corrections);
        }
    }
}
