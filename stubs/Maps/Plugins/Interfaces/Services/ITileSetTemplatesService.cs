// Stand-in for the host application's plug-in API (outside code, see README).
namespace Maps.Plugins.Interfaces.Services
{
    /// <summary>
    /// Keeps the tile set templates.
    /// </summary>
    public interface ITileSetTemplatesService
    {
    }
}
