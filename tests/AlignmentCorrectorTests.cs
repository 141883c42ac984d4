/*
 * Checks that the alignment corrector shifts only the layers that belong to this plug-in and
 * writes the correction to the plug-in's settings only when asked to. The layer at (1, 2) plus the
 * correction (0.5, -1) is expected at (1.5, 1.0).
 */
using System;
using System.Collections.Generic;
using Maps.Common.Services;
using Maps.Plugins.DataTypes;
using Maps.Plugins.Interfaces;
using Maps.Plugins.Interfaces.Services;
using Maps.Plugins.Services.Layers.DataCache;
using Perseus.Base.Types.Points;
using Rendario.Applications.Perseus.Plugin.TEM.Manager;
using Xunit;

namespace TemPlugin.Tests
{
    public class AlignmentCorrectorTests
    {
        [Fact]
        public void ApplyAlignmentCorrection_ShiftsServedLayersAndStoresOnlyWhenAsked()
        {
            // Only the three parameter caches are real, all keyed to this plug-in's guid; every
            // other constructor argument is null.
            var manager = new TemTileLayerManager(
                null, null, null, null, null, null, null, null, null, null,
                new TileLayerDataCache<AcquisitionParametersEftem>(PluginGuidHolder.Guid, null),
                new TileLayerDataCache<AcquisitionParametersStem>(PluginGuidHolder.Guid, null),
                new TileLayerDataCache<AcquisitionParametersTem>(PluginGuidHolder.Guid, null),
                null, null, null, null);
            // This layer carries this plug-in's guid and the manager, so the corrector counts it
            // as its own.
            var layer = new LayersManagerService().CreateNewTileLayer(
                new TileLayerCreationParameters { PluginGuid = PluginGuidHolder.Guid, TileLayerManager = manager });
            layer.Position = new PointD(1, 2);
            // A fresh guid makes this layer another plug-in's, so its position must stay at the
            // default.
            var otherPluginsLayer = new TileLayer(Guid.NewGuid());
            var configurationProvider = new ConfigurationProvider();
            var corrector = new AlignmentCorrector(manager, new AlignmentCorrections(configurationProvider, forOptimization: true));

            corrector.ApplyAlignmentCorrection(new List<ITileLayer> { layer, otherPluginsLayer }, new AlignmentCorrection(0.5, -1), persistToSettings: false);

            Assert.Equal((1.5, 1.0), (layer.Position.X, layer.Position.Y));
            Assert.Equal(default(PointD), otherPluginsLayer.Position);
            // With persistToSettings false, nothing is stored.
            Assert.Null(configurationProvider.GetSettings<List<AlignmentCorrection>>(PluginGuidHolder.Guid, null, null));

            // The list is empty, yet one correction is expected to be stored, so storing does not
            // depend on any layer being shifted.
            corrector.ApplyAlignmentCorrection(new List<ITileLayer>(), new AlignmentCorrection(0.5, -1), persistToSettings: true);

            Assert.Single(configurationProvider.GetSettings<List<AlignmentCorrection>>(PluginGuidHolder.Guid, null, null));
        }
    }
}
