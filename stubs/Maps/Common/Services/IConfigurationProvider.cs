// Stand-in for the host application's plug-in API (outside code, see README).
using System;

namespace Maps.Common.Services
{
    /// <summary>
    /// Stores the settings of the plug-ins.
    /// </summary>
    public interface IConfigurationProvider
    {
        /// <summary>
        /// Registers the plug-in's settings under a name.
        /// </summary>
        void Register(Guid pluginGuid, string name);

        /// <summary>
        /// Gets the plug-in's stored settings of type <typeparamref name="T"/>, or <paramref name="defaultSettings"/> when none are stored.
        /// </summary>
        T GetSettings<T>(Guid pluginGuid, string settingsName, T defaultSettings) where T : class;

        /// <summary>
        /// Stores the plug-in's settings.
        /// </summary>
        void StoreSettings(Guid pluginGuid, object settings);
    }
}
