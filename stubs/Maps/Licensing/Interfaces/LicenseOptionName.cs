// Stand-in for the host application's licence service (outside code, see README).
namespace Maps.Licensing.Interfaces
{
    /// <summary>
    /// The licensed options.
    /// </summary>
    public enum LicenseOptionName
    {
        /// <summary>
        /// The application itself.
        /// </summary>
        Perseus
    }
}
