namespace Rendario.Applications.Perseus.Plugin.TEM.Plugin.HealthMonitoring
{
    /// <summary>
    /// A fixed-name parameter for the local alignment: 1 started, 2 completed, 3 stopped.
    /// </summary>
    public class LocalAlignmentParameter : HealthMonitoringParameter
    {
        /// <summary>
        /// Initializes a new instance with the given code.
        /// </summary>
        public LocalAlignmentParameter(int paramValue) : base("LocalAlignment", paramValue)
        {
        }
    }
}
