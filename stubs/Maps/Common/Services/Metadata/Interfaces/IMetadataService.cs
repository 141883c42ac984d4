// Stand-in for the host application's plug-in API (outside code, see README).
namespace Maps.Common.Services.Metadata.Interfaces
{
    /// <summary>
    /// Collects the metadata of the plug-ins.
    /// </summary>
    public interface IMetadataService
    {
        /// <summary>
        /// Adds a metadata provider.
        /// </summary>
        void AddProvider(IMetadataProvider provider);
    }
}
