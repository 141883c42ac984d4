using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml;
using System.Xml.Linq;

namespace Rendario.Applications.Perseus.Plugin.TEM.Manager
{
    /// <summary>
    /// Checks the microscope server (platform) version against this plug-in.
    /// The compatibility file holds the platform version as <c>&lt;Platform Version="7.15.2"/&gt;</c>.
    /// A listed version matches a platform version equal to it or starting with it and a dot ("7.15" matches
    /// "7.15.2"). The platform version is compatible when it matches a version this plug-in was released for
    /// (7.15); otherwise it is deviating but supported when it matches one of the configured compatible
    /// versions, and unsupported when not. A missing or unreadable file is unsupported.
    /// </summary>
    public class VersionValidator
    {
        private static readonly string[] OfficialPlatformVersions = { "7.15" };

        private readonly List<string> compatibleVersions;

        /// <summary>
        /// Initializes a new instance of the <see cref="VersionValidator"/> class and reads the platform version.
        /// </summary>
        /// <param name="path">The compatibility file.</param>
        /// <param name="mapsVersion">The version of this plug-in.</param>
        /// <param name="compatibleVersions">The platform versions that are supported though not officially.</param>
        public VersionValidator(string path, Version mapsVersion, List<string> compatibleVersions)
        {
            MapsVersion = mapsVersion.ToString();
            this.compatibleVersions = compatibleVersions;
            try
            {
                PlatformVersion = XDocument.Load(path).Root.Attribute("Version")?.Value;
            }
            catch (Exception e) when (e is IOException || e is XmlException || e is UnauthorizedAccessException)
            {
                PlatformVersion = null;
            }
        }

        /// <summary>
        /// Gets the version of this plug-in.
        /// </summary>
        public string MapsVersion { get; }

        /// <summary>
        /// Gets the platform version read from the file; null when it could not be read.
        /// </summary>
        public string PlatformVersion { get; }

        /// <summary>
        /// Validates the platform version: (true, true) when compatible, (false, true) when deviating but
        /// supported, (false, false) when unsupported.
        /// </summary>
        public (bool result, bool isVersionSupported) ValidateCompatibility()
        {
            if (PlatformVersion == null)
            {
                return (false, false);
            }

            if (OfficialPlatformVersions.Any(Matches))
            {
                return (true, true);
            }

            return (false, compatibleVersions.Any(Matches));
        }

        private bool Matches(string listedVersion)
        {
            return PlatformVersion == listedVersion || PlatformVersion.StartsWith(listedVersion + ".", StringComparison.Ordinal);
        }
    }
}
