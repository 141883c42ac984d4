// Stand-in for the host application's licence service (outside code, see README).
namespace Maps.Licensing.Interfaces
{
    /// <summary>
    /// Tells which licences are activated.
    /// </summary>
    public interface ILicenseService
    {
        /// <summary>
        /// Gets the licence of the option.
        /// </summary>
        ILicense GetLicense(LicenseOptionName option);
    }
}
