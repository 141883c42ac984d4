// Stand-in for the host application's licence service (outside code, see README).
namespace Maps.Licensing.Interfaces
{
    /// <summary>
    /// Refuses every licence: the licence it hands out is never activated.
    /// </summary>
    public class LicenseService : ILicenseService, ILicense
    {
        /// <inheritdoc />
        public bool IsActivated => false;

        /// <inheritdoc />
        public ILicense GetLicense(LicenseOptionName option)
        {
            return this;
        }
    }
}
