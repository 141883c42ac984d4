// Stand-in for the host application's plug-in API (outside code, see README).
using System;

namespace Maps.Plugins.DataTypes
{
    /// <summary>
    /// Which acquisition parameters a copy of a tile layer takes over.
    /// </summary>
    [Flags]
    public enum ParameterCopyOptions
    {
        /// <summary>
        /// Nothing.
        /// </summary>
        None = 0,

        /// <summary>
        /// The resolution.
        /// </summary>
        Resolution = 1,

        /// <summary>
        /// The auto functions.
        /// </summary>
        AutoFunctions = 2,

        /// <summary>
        /// The settings of the detector: camera, dwell time and digital correction.
        /// </summary>
        AcquisitionSettings = 4,

        /// <summary>
        /// Everything.
        /// </summary>
        All = Resolution | AutoFunctions | AcquisitionSettings
    }
}
