// Stand-in for the host application's service locator (outside code, see README).
using System;
using System.Collections.Generic;

namespace Maps.Plugins.Interfaces
{
    /// <summary>
    /// Keeps one service per type.
    /// </summary>
    public class ServiceLocator : IServiceLocator
    {
        private readonly Dictionary<Type, object> services = new Dictionary<Type, object>();

        /// <summary>
        /// Registers <paramref name="service"/> as the service of type <typeparamref name="T"/>.
        /// </summary>
        public void Register<T>(T service) where T : class
        {
            services[typeof(T)] = service;
        }

        /// <inheritdoc />
        public T GetService<T>() where T : class
        {
            services.TryGetValue(typeof(T), out var service);
            return (T)service;
        }

        /// <inheritdoc />
        public IEnumerable<T> GetServices<T>() where T : class
        {
            var service = GetService<T>();
            return service == null ? new T[0] : new[] { service };
        }
    }
}
