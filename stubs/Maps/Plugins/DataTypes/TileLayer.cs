// Stand-in for the host application's tile layer (outside code, see README).
using System;
using System.ComponentModel;
using Maps.Plugins.Interfaces;
using Perseus.Base.Types.Points;

namespace Maps.Plugins.DataTypes
{
    /// <summary>
    /// The host's tile layer.
    /// </summary>
    public class TileLayer : ITileLayer
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="TileLayer"/> class.
        /// </summary>
        public TileLayer(Guid pluginGuid)
        {
            PluginGuid = pluginGuid;
        }

        /// <inheritdoc />
        public Guid PluginGuid { get; }

        /// <inheritdoc />
        public PropertyChangedEventHandler AcquisitionParameterChanged { get; set; }

        /// <inheritdoc />
        public PointD Position { get; set; }

        /// <inheritdoc />
        public double ScanRotation { get; set; }

        /// <inheritdoc />
        public bool AutoHistogramEqualization { get; set; }

        /// <summary>
        /// Gets the scan width of the tiles.
        /// </summary>
        public int ScanWidth { get; private set; }

        /// <summary>
        /// Gets the scan height of the tiles.
        /// </summary>
        public int ScanHeight { get; private set; }

        /// <inheritdoc />
        public void SetScanResolution(int width, int height)
        {
            ScanWidth = width;
            ScanHeight = height;
        }
    }
}
