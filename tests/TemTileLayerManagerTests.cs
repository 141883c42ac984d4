/*
 * Tests how TemTileLayerManager takes part in layer creation and copying through a
 * LayersManagerService. Each layer of the plugin is expected to get its own parameter object, in
 * the one cache that matches the template's kind. Without a template the layer gets TEM
 * parameters, and a copied layer gets fresh parameters of the source's kind. Separate tests cover
 * the option-driven CopyFrom on parameter objects and change notification.
 */
using System;
using System.ComponentModel;
using Maps.Plugins.DataTypes;
using Maps.Plugins.Interfaces.Services;
using Maps.Plugins.Services.Layers.DataCache;
using Rendario.Applications.Perseus.Plugin.TEM.Manager;
using Rendario.Types;
using Xunit;

namespace TemPlugin.Tests
{
    public class TemTileLayerManagerTests
    {
        /// <summary>
        /// Only the three parameter caches are real and every other collaborator is null, so the
        /// tests stay within creation, copying and the serve and limits checks.
        /// </summary>
        private readonly TemTileLayerManager manager = new TemTileLayerManager(
            null, null, null, null, null, null, null, null, null, null,
            new TileLayerDataCache<AcquisitionParametersEftem>(PluginGuidHolder.Guid, null),
            new TileLayerDataCache<AcquisitionParametersStem>(PluginGuidHolder.Guid, null),
            new TileLayerDataCache<AcquisitionParametersTem>(PluginGuidHolder.Guid, null),
            null, null, null, null);

        private readonly LayersManagerService layersManager = new LayersManagerService();

        /// <summary>
        /// Routes the new layer to this manager; the plugin guid decides whether the manager treats
        /// the layer as its own.
        /// </summary>
        private TileLayerCreationParameters Creation(object pluginParameters, Guid pluginGuid) => new TileLayerCreationParameters
        {
            PluginGuid = pluginGuid, PluginParametersObject = pluginParameters, TileLayerManager = manager
        };

        [Fact]
        public void CreatedLayer_HasParametersInTheCacheOfTheirKindOnly()
        {
            var template = new AcquisitionParametersStem { DwellTime = 2e-6 };

            var layer = layersManager.CreateNewTileLayer(Creation(template, PluginGuidHolder.Guid));
            var defaultLayer = layersManager.CreateNewTileLayer(Creation(null, PluginGuidHolder.Guid));
            // Uses the same template with another plugin's guid, to show that CanServe depends on
            // the plugin guid.
            var otherPluginsLayer = layersManager.CreateNewTileLayer(Creation(template, Guid.NewGuid()));

            var parameters = manager.StemTileLayerDataCache.GetParameters(layer);
            // The cache is expected to hold a copy of the template rather than the template object
            // itself, keeping its 2e-6 dwell time.
            Assert.NotSame(template, parameters);
            Assert.Equal(2e-6, parameters.DwellTime);
            Assert.Null(manager.EftemTileLayerDataCache.GetParameters(layer));
            Assert.Null(manager.TemTileLayerDataCache.GetParameters(layer));
            // With no template object, the layer is expected to get default TEM parameters.
            Assert.NotNull(manager.TemTileLayerDataCache.GetParameters(defaultLayer));
            Assert.True(manager.CanServe(layer));
            Assert.False(manager.CanServe(otherPluginsLayer));
            Assert.Null(manager.GetLimits(layer));
        }

        [Fact]
        public void CopiedLayer_GetsNewParametersOfTheSourcesKind()
        {
            var source = layersManager.CreateNewTileLayer(Creation(new AcquisitionParametersEftem { CameraName = "Camera" }, PluginGuidHolder.Guid));

            // The copy is expected to get new EFTEM parameters instead of the source's, so the
            // camera name set on the source does not carry over.
            var copy = layersManager.CopyTileLayer("Copy", "Group", default, source);

            var parameters = manager.EftemTileLayerDataCache.GetParameters(copy);
            Assert.NotNull(parameters);
            Assert.Null(parameters.CameraName);
            Assert.Null(manager.TemTileLayerDataCache.GetParameters(copy));
        }

        [Fact]
        public void CopyFrom_CopiesWhatTheOptionsSelectAndLeavesTheRest()
        {
            var source = new AcquisitionParametersTem { CameraName = "Camera", Resolution = new ScanResolution(4096, 4096) };
            source.AutoFunctions.Add("AutoFocus");
            var target = new AcquisitionParametersTem();

            // The flags combine with bitwise OR, and only resolution and auto functions are
            // expected to transfer, which leaves CameraName null.
            target.CopyFrom(source, ParameterCopyOptions.Resolution | ParameterCopyOptions.AutoFunctions);

            // The resolution is expected to be shared by reference, not cloned.
            Assert.Same(source.Resolution, target.Resolution);
            Assert.Equal(new[] { "AutoFocus" }, target.AutoFunctions);
            Assert.Null(target.CameraName);

            var stem = new AcquisitionParametersStem();
            // AcquisitionSettings is expected to cover dwell time and digital correction but not
            // resolution, which stays null.
            stem.CopyFrom(new AcquisitionParametersStem { DwellTime = 1e-6, DigitalCorrectionEnabled = true }, ParameterCopyOptions.AcquisitionSettings);
            Assert.Equal((1e-6, true), (stem.DwellTime, stem.DigitalCorrectionEnabled));
            Assert.Null(stem.Resolution);
        }

        [Fact]
        public void ParameterChange_RaisesPropertyChanged()
        {
            var parameters = new AcquisitionParametersStem();
            string changed = null;
            ((INotifyPropertyChanged)parameters).PropertyChanged += (sender, args) => changed = args.PropertyName;

            parameters.DwellTime = 5e-6;

            Assert.Equal(nameof(AcquisitionParametersStem.DwellTime), changed);
        }
    }
}
