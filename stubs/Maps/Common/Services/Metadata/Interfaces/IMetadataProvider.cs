// Stand-in for the host application's plug-in API (outside code, see README).
namespace Maps.Common.Services.Metadata.Interfaces
{
    /// <summary>
    /// Provides metadata of a plug-in.
    /// </summary>
    public interface IMetadataProvider
    {
    }
}
