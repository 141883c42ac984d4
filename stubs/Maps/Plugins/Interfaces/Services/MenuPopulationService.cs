// Stand-in for the host application's menu population service (outside code, see README).
using System;
using System.Collections.Generic;
using System.Windows.Controls;

namespace Maps.Plugins.Interfaces.Services
{
    /// <summary>
    /// Keeps the menu addon factories that the plug-ins register.
    /// </summary>
    public class MenuPopulationService : IMenuPopulationService
    {
        /// <summary>
        /// Gets the registered factories with the name of their menu.
        /// </summary>
        public List<KeyValuePair<string, Func<object, Control>>> Addons { get; } =
            new List<KeyValuePair<string, Func<object, Control>>>();

        /// <inheritdoc />
        public void RegisterMenuAddon(string menuName, Guid pluginGuid, Func<object, Control> factory)
        {
            Addons.Add(new KeyValuePair<string, Func<object, Control>>(menuName, factory));
        }
    }
}
