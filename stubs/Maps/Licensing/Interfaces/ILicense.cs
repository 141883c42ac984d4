// Stand-in for the host application's licence service (outside code, see README).
namespace Maps.Licensing.Interfaces
{
    /// <summary>
    /// A licence of an option.
    /// </summary>
    public interface ILicense
    {
        /// <summary>
        /// Gets whether the licence is activated.
        /// </summary>
        bool IsActivated { get; }
    }
}
