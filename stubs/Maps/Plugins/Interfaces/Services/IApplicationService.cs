// Stand-in for the host application's plug-in API (outside code, see README).
namespace Maps.Plugins.Interfaces.Services
{
    /// <summary>
    /// Gives the application's settings.
    /// </summary>
    public interface IApplicationService
    {
        /// <summary>
        /// Gets the application settings of type <typeparamref name="T"/>.
        /// </summary>
        T GetSettings<T>() where T : class;
    }
}
