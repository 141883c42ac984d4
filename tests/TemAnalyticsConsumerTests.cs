/*
 * Exercises TemAnalyticsConsumer against a real STEM parameter cache. Each test first registers a
 * tile layer and its STEM parameters in the shared cache through StemLayer. The tests then check
 * when analytics are offered for a layer and how an analytics setup result is written back into
 * both the parameters and the layer. They also check that the imaging-settings calls throw
 * NotImplementedException.
 */
using System;
using Maps.Plugins.DataTypes;
using Maps.Plugins.Interfaces;
using Maps.Plugins.Interfaces.Services.AnalyticsService.AnalyticsProvider;
using Maps.Plugins.Services.Layers.DataCache;
using Rendario.Applications.Perseus.Base.Types;
using Rendario.Applications.Perseus.Plugin.TEM.Manager;
using Rendario.Applications.Perseus.Plugin.TEM.Plugin;
using Rendario.Types;
using Xunit;

namespace TemPlugin.Tests
{
    public class TemAnalyticsConsumerTests
    {
        /// <summary>
        /// xUnit creates a new instance of the class for each test, so each test gets a fresh cache
        /// that the consumer and StemLayer share.
        /// </summary>
        private readonly TileLayerDataCache<AcquisitionParametersStem> cache =
            new TileLayerDataCache<AcquisitionParametersStem>(PluginGuidHolder.Guid, null);

        private readonly TemAnalyticsConsumer consumer;

        public TemAnalyticsConsumerTests()
        {
            consumer = new TemAnalyticsConsumer(cache, null);
        }

        /// <summary>
        /// Stores 512 by 512 STEM parameters for a new layer in the cache and returns both, so a
        /// test can read the consumer's changes back from the returned parameter object.
        /// </summary>
        private (TileLayer, AcquisitionParametersStem) StemLayer(bool? digitalCorrection)
        {
            var layer = new TileLayer(PluginGuidHolder.Guid);
            var parameters = new AcquisitionParametersStem
            {
                Resolution = new ScanResolution(512, 512), DigitalCorrectionEnabled = digitalCorrection
            };
            cache.SetParameters(layer, parameters);
            return (layer, parameters);
        }

        [Fact]
        public void AnalyticsAvailable_OnlyForTileLayerWithStemParameters()
        {
            var (layer, _) = StemLayer(null);

            Assert.True(consumer.AnalyticsAvailableForLayer(layer));
            // A tile layer with no cached parameters and a layer that is not a TileLayer are both
            // expected to be refused.
            Assert.False(consumer.AnalyticsAvailableForLayer(new TileLayer(PluginGuidHolder.Guid)));
            Assert.False(consumer.AnalyticsAvailableForLayer(new OtherLayer()));
        }

        /// <summary>
        /// Runs with unset and with enabled digital correction, and expects the same write-back in
        /// both cases.
        /// </summary>
        [Theory]
        [InlineData(null)]
        [InlineData(true)]
        public void UpdateTileLayer_StoresResolutionAndDwellTimeAndResizesLayer(bool? digitalCorrection)
        {
            var (layer, parameters) = StemLayer(digitalCorrection);

            // Width 2048 and height 1024 are expected to replace the 512 by 512 resolution and
            // also set the layer's scan size, with DwellTime holding the plain number passed to
            // Duration.
            consumer.UpdateTileLayer(layer, new AnalyticsSetupResult
            {
                ResolutionWidth = 2048, ResolutionHeight = 1024, DwellTime = new Duration(3e-6)
            });

            Assert.Equal((2048, 1024), (parameters.Resolution.Width, parameters.Resolution.Height));
            Assert.Equal(3e-6, parameters.DwellTime);
            Assert.Equal((2048, 1024), (layer.ScanWidth, layer.ScanHeight));
        }

        [Fact]
        public void UpdateTileLayer_WidthWithoutHeight_ChangesNoResolution()
        {
            var (layer, parameters) = StemLayer(false);

            // Only a width is given, so the test expects the resolution to stay 512 wide and the
            // layer's scan width to stay 0.
            consumer.UpdateTileLayer(layer, new AnalyticsSetupResult { ResolutionWidth = 2048 });

            Assert.Equal(512, parameters.Resolution.Width);
            Assert.Equal(0, layer.ScanWidth);
        }

        [Fact]
        public void ImagingSettings_AreNotSupported()
        {
            Assert.Throws<NotImplementedException>(() => consumer.GetCurrentImagingSettings());
            Assert.Throws<NotImplementedException>(() => consumer.LoadImagingSettings("settings.xml"));
            Assert.Throws<NotImplementedException>(() => consumer.GetImagingSettingsForTileLayer(null));
        }

        /// <summary>
        /// Shares the plugin's guid but is not a TileLayer, which shows that a matching guid alone
        /// does not make analytics available.
        /// </summary>
        private sealed class OtherLayer : ILayerPluginInfo
        {
            public Guid PluginGuid => PluginGuidHolder.Guid;
        }
    }
}
