namespace Rendario.Applications.Perseus.Plugin.TEM.Manager
{
    /// <summary>
    /// Keeps the tiling corrections.
    /// </summary>
    public interface ITilingCorrectionsService
    {
    }
}
