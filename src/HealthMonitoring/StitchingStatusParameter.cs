namespace Rendario.Applications.Perseus.Plugin.TEM.Plugin.HealthMonitoring
{
    /// <summary>
    /// A fixed-name parameter for the stitching state: 1 running, 2 completed, 3 failed.
    /// </summary>
    public class StitchingStatusParameter : HealthMonitoringParameter
    {
        /// <summary>
        /// Initializes a new instance with the given code.
        /// </summary>
        public StitchingStatusParameter(int paramValue) : base("StitchingStatus", paramValue)
        {
        }
    }
}
