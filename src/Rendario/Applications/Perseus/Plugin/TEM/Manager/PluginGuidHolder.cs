using System;

namespace Rendario.Applications.Perseus.Plugin.TEM.Manager
{
    /// <summary>
    /// Holds the guid of the TEM plug-in.
    /// </summary>
    public static class PluginGuidHolder
    {
        /// <summary>
        /// The guid of the TEM plug-in.
        /// </summary>
        public static readonly Guid Guid = new Guid("5b0e7c2a-3f6d-4b8e-9a41-7d2c1e9f0a63");
    }
}
