// Stand-in for the host application's plug-in API (outside code, see README).
namespace Maps.Plugins.Interfaces.Services
{
    /// <summary>
    /// Stores the image data of layers.
    /// </summary>
    public interface IImageDataService
    {
    }
}
