using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;

namespace Rendario.Applications.Perseus.Plugin.TEM.Manager
{
    /// <summary>
    /// The plug-in's configuration, read from the file TemConfiguration.xml beside the plug-in assembly
    /// (the XML form of this class); defaults when the file is missing.
    /// </summary>
    public class TemConfiguration
    {
        private static readonly XmlSerializer Serializer = new XmlSerializer(typeof(TemConfiguration));

        private static readonly Lazy<TemConfiguration> current = new Lazy<TemConfiguration>(() => Load(
            Path.Combine(Path.GetDirectoryName(typeof(TemConfiguration).Assembly.Location), "TemConfiguration.xml")));

        private string path;

        /// <summary>
        /// Gets the configuration, read from the file on first use.
        /// </summary>
        public static TemConfiguration Current => current.Value;

        /// <summary>
        /// Gets or sets a value indicating whether the plug-in may start online.
        /// </summary>
        public bool Online { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the simulated microscope is used instead of the server.
        /// </summary>
        public bool UseMicroscopeSimulation { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether OptiSTEM is available; probed at each online start, not stored.
        /// </summary>
        [XmlIgnore]
        public bool EnableOptiStem { get; set; }

        /// <summary>
        /// Gets or sets the microscope server versions, not officially supported, that the user may choose to
        /// run with (see <see cref="VersionValidator"/>).
        /// </summary>
        public List<string> CompatibleWithOmpVersions { get; set; } = new List<string>();

        /// <summary>
        /// Gets or sets the default percentage of the histogram's white tail.
        /// </summary>
        public double HistogramDefaultWhiteTailPercentage { get; set; } = 0.5;

        /// <summary>
        /// Gets or sets the default percentage of the histogram's black tail.
        /// </summary>
        public double HistogramDefaultBlackTailPercentage { get; set; } = 0.5;

        /// <summary>
        /// Gets or sets a value indicating whether the notifications service captures debug messages.
        /// </summary>
        public bool CaptureDebugMessages { get; set; }

        /// <summary>
        /// Gets or sets the address of the microscope server.
        /// </summary>
        public string MicroscopeServerAddress { get; set; } = "localhost";

        /// <summary>
        /// Gets or sets the port of the microscope server.
        /// </summary>
        public int MicroscopeServerPort { get; set; } = 7380;

        /// <summary>
        /// Gets or sets the microscope settings.
        /// </summary>
        public MicroscopeSettings MicroscopeSettings { get; set; } = new MicroscopeSettings();

        /// <summary>
        /// Reads the configuration from <paramref name="path"/>, or gives the defaults when it is missing.
        /// </summary>
        internal static TemConfiguration Load(string path)
        {
            TemConfiguration configuration;
            if (File.Exists(path))
            {
                using var stream = File.OpenRead(path);
                configuration = (TemConfiguration)Serializer.Deserialize(stream);
            }
            else
            {
                configuration = new TemConfiguration();
            }

            configuration.path = path;
            configuration.MicroscopeSettings.Configuration = configuration;
            return configuration;
        }

        /// <summary>
        /// Writes the whole configuration to the file it was loaded from.
        /// </summary>
        internal void Save()
        {
            using var stream = File.Create(path);
            Serializer.Serialize(stream, this);
        }
    }
}
