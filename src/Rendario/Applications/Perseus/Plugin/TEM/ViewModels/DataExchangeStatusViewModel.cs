using Rendario.Applications.Perseus.Plugin.TEM.Manager;

namespace Rendario.Applications.Perseus.Plugin.TEM.ViewModels
{
    /// <summary>
    /// The view model of the data exchange status.
    /// </summary>
    public class DataExchangeStatusViewModel
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="DataExchangeStatusViewModel"/> class.
        /// </summary>
        public DataExchangeStatusViewModel(IGrpcServiceManager grpcServiceManager)
        {
        }
    }
}
