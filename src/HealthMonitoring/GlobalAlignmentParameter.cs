namespace Rendario.Applications.Perseus.Plugin.TEM.Plugin.HealthMonitoring
{
    /// <summary>
    /// A fixed-name parameter for the global alignment: 1 started, 2 completed, 3 stopped.
    /// </summary>
    public class GlobalAlignmentParameter : HealthMonitoringParameter
    {
        /// <summary>
        /// Initializes a new instance with the given code.
        /// </summary>
        public GlobalAlignmentParameter(int paramValue) : base("GlobalAlignment", paramValue)
        {
        }
    }
}
