using System.Collections.Generic;
using System.Linq;
using Maps.Plugins.Interfaces;
using Perseus.Base.Types.Points;

namespace Rendario.Applications.Perseus.Plugin.TEM.Manager
{
    /// <summary>
    /// Applies alignment corrections to the plug-in's tile layers.
    /// </summary>
    public class AlignmentCorrector
    {
        private readonly ITemTileLayerManager temTileLayerManager;
        private readonly IAlignmentCorrections alignmentCorrections;

        /// <summary>
        /// Initializes a new instance of the <see cref="AlignmentCorrector"/> class.
        /// </summary>
        public AlignmentCorrector(ITemTileLayerManager temTileLayerManager, IAlignmentCorrections alignmentCorrections)
        {
            this.temTileLayerManager = temTileLayerManager;
            this.alignmentCorrections = alignmentCorrections;
        }

        /// <summary>
        /// Shifts those of the layers that this plug-in serves by the correction, and stores the correction in
        /// the settings when <paramref name="persistToSettings"/> is true.
        /// </summary>
        public void ApplyAlignmentCorrection(List<ITileLayer> layers, AlignmentCorrection correction, bool persistToSettings)
        {
            foreach (var layer in layers.Where(temTileLayerManager.CanServe))
            {
                layer.Position = new PointD(layer.Position.X + correction.ShiftX, layer.Position.Y + correction.ShiftY);
            }

            if (persistToSettings)
            {
                alignmentCorrections.Persist(correction);
            }
        }
    }
}
