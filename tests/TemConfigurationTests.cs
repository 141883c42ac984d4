/*
 * Checks TemConfiguration.Load in two ways. With a path where no file exists, Load is expected to
 * give defaults that survive a save and a reload. With the TemConfiguration.xml in the working
 * directory, the values read are expected to match those defaults.
 */
using System.IO;
using Rendario.Applications.Perseus.Plugin.TEM.Manager;
using Xunit;

namespace TemPlugin.Tests
{
    public class TemConfigurationTests
    {
        [Fact]
        public void Load_GivesDefaultsWithoutFileAndReadsBackWhatSaveWrote()
        {
            // A random name in the temp folder ensures no file exists yet, so Load has to fall
            // back to defaults.
            var path = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            var configuration = TemConfiguration.Load(path);

            Assert.False(configuration.Online);
            Assert.False(configuration.UseMicroscopeSimulation);
            Assert.Equal("localhost", configuration.MicroscopeServerAddress);

            configuration.Online = true;
            configuration.CompatibleWithOmpVersions.Add("7.14");
            configuration.MicroscopeSettings.DisableAlignStitchedDataToStageOnStartup = true;
            // Saving through MicroscopeSettings is expected to write the whole configuration,
            // including Online and the version list set on the parent object.
            configuration.MicroscopeSettings.Save();
            var read = TemConfiguration.Load(path);
            // The file is deleted before the assertions, so a failing assertion leaves no temp
            // file behind.
            File.Delete(path);

            Assert.True(read.Online);
            Assert.Equal(new[] { "7.14" }, read.CompatibleWithOmpVersions);
            Assert.True(read.MicroscopeSettings.DisableAlignStitchedDataToStageOnStartup);
        }

        [Fact]
        public void Load_ReadsTheShippedFileAsTheDefaults()
        {
            Assert.True(File.Exists("TemConfiguration.xml"));
            var configuration = TemConfiguration.Load("TemConfiguration.xml");

            Assert.False(configuration.Online);
            Assert.False(configuration.UseMicroscopeSimulation);
            Assert.Equal(7380, configuration.MicroscopeServerPort);
        }
    }
}
