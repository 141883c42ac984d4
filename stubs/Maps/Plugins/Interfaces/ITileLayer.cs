// Stand-in for the host application's plug-in API (outside code, see README).
namespace Maps.Plugins.Interfaces
{
    /// <summary>
    /// A layer of tiles acquired by a plug-in.
    /// </summary>
    public interface ITileLayer : ILayerPluginInfo
    {
        /// <summary>
        /// Sets the scan resolution of the layer's tiles.
        /// </summary>
        void SetScanResolution(int width, int height);
    }
}
