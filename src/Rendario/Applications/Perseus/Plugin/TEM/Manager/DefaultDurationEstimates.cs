namespace Rendario.Applications.Perseus.Plugin.TEM.Manager
{
    /// <summary>
    /// The estimated durations of acquisition steps when no statistics exist.
    /// </summary>
    public class DefaultDurationEstimates : IDefaultDurationEstimates
    {
    }
}
