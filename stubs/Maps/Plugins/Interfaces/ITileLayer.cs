// Stand-in for the host application's plug-in API (outside code, see README).
using System.ComponentModel;
using Perseus.Base.Types.Points;

namespace Maps.Plugins.Interfaces
{
    /// <summary>
    /// A layer of tiles acquired by a plug-in.
    /// </summary>
    public interface ITileLayer : ILayerPluginInfo
    {
        /// <summary>
        /// Gets or sets the handler that the owning plug-in calls when a parameter of the layer changes.
        /// </summary>
        PropertyChangedEventHandler AcquisitionParameterChanged { get; set; }

        /// <summary>
        /// Gets or sets the position of the layer.
        /// </summary>
        PointD Position { get; set; }

        /// <summary>
        /// Gets or sets the scan rotation in degrees.
        /// </summary>
        double ScanRotation { get; set; }

        /// <summary>
        /// Gets or sets whether the histogram is equalized automatically.
        /// </summary>
        bool AutoHistogramEqualization { get; set; }

        /// <summary>
        /// Sets the scan resolution of the layer's tiles.
        /// </summary>
        void SetScanResolution(int width, int height);
    }
}
