// Stand-in for the host application's plug-in API (outside code, see README).
using System.Collections.Generic;

namespace Maps.Plugins.Interfaces
{
    /// <summary>
    /// Hands out services by their type.
    /// </summary>
    public interface IServiceLocator
    {
        /// <summary>
        /// Gets the first service of type <typeparamref name="T"/>, or null.
        /// </summary>
        T GetService<T>() where T : class;

        /// <summary>
        /// Gets every service of type <typeparamref name="T"/>.
        /// </summary>
        IEnumerable<T> GetServices<T>() where T : class;
    }
}
