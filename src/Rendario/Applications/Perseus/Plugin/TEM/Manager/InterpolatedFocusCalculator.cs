namespace Rendario.Applications.Perseus.Plugin.TEM.Manager
{
    /// <summary>
    /// Interpolates the focus between the focus points of a tile set.
    /// </summary>
    public class InterpolatedFocusCalculator
    {
    }
}
