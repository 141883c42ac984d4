/*
 * Checks VersionValidator against a platform file holding a version attribute, with 7.14 as the
 * only compatible version. Version 7.15.2 is expected to pass outright, and 7.14.1 to fail but
 * still count as supported. Version 7.13.0 and a missing file are expected to be neither.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Rendario.Applications.Perseus.Plugin.TEM.Manager;
using Xunit;

namespace TemPlugin.Tests
{
    public class VersionValidatorTests
    {
        [Theory]
        [InlineData("7.15.2", true, true)]
        [InlineData("7.14.1", false, true)]
        [InlineData("7.13.0", false, false)]
        [InlineData(null, false, false)]
        public void ValidateCompatibility_FollowsPlatformVersion(string platformVersion, bool result, bool supported)
        {
            var path = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            if (platformVersion != null)
            {
                File.WriteAllText(path, "<Platform Version=\"" + platformVersion + "\"/>");
            }

            var validator = new VersionValidator(path, new Version(1, 2, 3), new List<string> { "7.14" });
            // The file is deleted before ValidateCompatibility runs, so the test expects the
            // constructor to have already read the version.
            File.Delete(path);

            Assert.Equal((result, supported), validator.ValidateCompatibility());
            Assert.Equal(platformVersion, validator.PlatformVersion);
            // The Maps version is expected as the three-part string of the Version passed to the
            // constructor.
            Assert.Equal("1.2.3", validator.MapsVersion);
        }
    }
}
