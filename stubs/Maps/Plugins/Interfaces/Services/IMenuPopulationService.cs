// Stand-in for the host application's plug-in API (outside code, see README).
using System;
using System.Windows.Controls;

namespace Maps.Plugins.Interfaces.Services
{
    /// <summary>
    /// Adds plug-in menus to the host's menus.
    /// </summary>
    public interface IMenuPopulationService
    {
        /// <summary>
        /// Registers a menu addon that the factory creates for the named menu.
        /// </summary>
        void RegisterMenuAddon(string menuName, Guid pluginGuid, Func<object, Control> factory);
    }
}
