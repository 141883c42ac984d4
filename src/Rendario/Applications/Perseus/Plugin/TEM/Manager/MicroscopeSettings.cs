namespace Rendario.Applications.Perseus.Plugin.TEM.Manager
{
    /// <summary>
    /// The microscope part of the <see cref="TemConfiguration"/>.
    /// </summary>
    public class MicroscopeSettings
    {
        /// <summary>
        /// The configuration that holds these settings; set when it is loaded.
        /// </summary>
        internal TemConfiguration Configuration;

        /// <summary>
        /// Gets or sets a value indicating whether aligning stitched data to the stage is turned off at the next start.
        /// </summary>
        public bool DisableAlignStitchedDataToStageOnStartup { get; set; }

        /// <summary>
        /// Writes the whole configuration back to its file.
        /// </summary>
        public void Save()
        {
            Configuration.Save();
        }
    }
}
