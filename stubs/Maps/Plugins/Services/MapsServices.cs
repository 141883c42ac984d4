// Stand-in for the host application's service registry (outside code, see README).
using System;
using System.Collections.Generic;

namespace Maps.Plugins.Services
{
    /// <summary>
    /// Hands out the host's services by their type.
    /// </summary>
    public static class MapsServices
    {
        private static readonly Dictionary<Type, object> Services = new Dictionary<Type, object>();

        /// <summary>
        /// Gets the service of type <typeparamref name="T"/>, or null when none is registered.
        /// </summary>
        public static T GetService<T>() where T : class
        {
            Services.TryGetValue(typeof(T), out var service);
            return (T)service;
        }

        /// <summary>
        /// Registers <paramref name="service"/> as the service of type <typeparamref name="T"/>,
        /// replacing any earlier one.
        /// </summary>
        public static void RegisterService<T>(T service) where T : class
        {
            Services[typeof(T)] = service;
        }
    }
}
