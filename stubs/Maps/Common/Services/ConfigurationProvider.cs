// Stand-in for the host application's configuration provider (outside code, see README).
using System;
using System.Collections.Generic;

namespace Maps.Common.Services
{
    /// <summary>
    /// Keeps the settings in memory, one object per plug-in guid and settings type.
    /// </summary>
    public class ConfigurationProvider : IConfigurationProvider
    {
        private readonly Dictionary<(Guid, Type), object> settings = new Dictionary<(Guid, Type), object>();

        /// <inheritdoc />
        public void Register(Guid pluginGuid, string name)
        {
            // Nothing to do: the settings are kept by guid and type, not by name.
        }

        /// <inheritdoc />
        public T GetSettings<T>(Guid pluginGuid, string settingsName, T defaultSettings) where T : class
        {
            return settings.TryGetValue((pluginGuid, typeof(T)), out var stored) ? (T)stored : defaultSettings;
        }

        /// <inheritdoc />
        public void StoreSettings(Guid pluginGuid, object settings)
        {
            this.settings[(pluginGuid, settings.GetType())] = settings;
        }
    }
}
