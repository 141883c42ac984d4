namespace Rendario.Applications.Perseus.Plugin.TEM.Manager.Helper
{
    /// <summary>
    /// Cross-correlates images.
    /// </summary>
    public class CrossCorrelationHelper
    {
    }
}
