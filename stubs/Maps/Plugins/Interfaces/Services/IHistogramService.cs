// Stand-in for the host application's plug-in API (outside code, see README).
namespace Maps.Plugins.Interfaces.Services
{
    /// <summary>
    /// Computes the histograms of images.
    /// </summary>
    public interface IHistogramService
    {
    }
}
