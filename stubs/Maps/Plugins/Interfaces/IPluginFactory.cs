// Stand-in for the host application's plug-in API (outside code, see README).
using System;
using Maps.Common.PerseusBase;

namespace Maps.Plugins.Interfaces
{
    /// <summary>
    /// A plug-in that the host loads.
    /// </summary>
    public interface IPluginFactory : IDisposable
    {
        /// <summary>
        /// Gets the plug-in's guid.
        /// </summary>
        Guid PluginGuid { get; }

        /// <summary>
        /// Gets the plug-in's version.
        /// </summary>
        Version Version { get; }

        /// <summary>
        /// Gets the name shown to the user.
        /// </summary>
        string DisplayName { get; }

        /// <summary>
        /// Gets whether the plug-in drives a microscope.
        /// </summary>
        bool Active { get; }

        /// <summary>
        /// Gets the plug-in's default state.
        /// </summary>
        IApplicationState DefaultState { get; }

        /// <summary>
        /// Starts the plug-in with the host's services.
        /// </summary>
        void Initialize(IServiceLocator serviceLocator);

        /// <summary>
        /// Closes the plug-in.
        /// </summary>
        void Close();
    }
}
