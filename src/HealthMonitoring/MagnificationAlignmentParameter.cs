namespace Rendario.Applications.Perseus.Plugin.TEM.Plugin.HealthMonitoring
{
    /// <summary>
    /// A fixed-name parameter for the magnification alignment: 1 started, 2 completed, 3 stopped.
    /// </summary>
    public class MagnificationAlignmentParameter : HealthMonitoringParameter
    {
        /// <summary>
        /// Initializes a new instance with the given code.
        /// </summary>
        public MagnificationAlignmentParameter(int paramValue) : base("MagnificationAlignment", paramValue)
        {
        }
    }
}
