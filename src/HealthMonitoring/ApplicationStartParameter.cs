/*
 * Fixes the name "ApplicationStart" on an int value, which HealthMonitoring.Log sends through
 * SetLongParameter.
 */
namespace Rendario.Applications.Perseus.Plugin.TEM.Plugin.HealthMonitoring
{
    public class ApplicationStartParameter : HealthMonitoringParameter
    {

        public ApplicationStartParameter(int paramValue) :  base("ApplicationStart", paramValue)
        {
        }
    }
}
