namespace Rendario.Applications.Perseus.Plugin.TEM.Manager
{
    /// <summary>
    /// Manages the data exchange service.
    /// </summary>
    public class GrpcServiceManager : IGrpcServiceManager
    {
    }
}
