namespace Rendario.Applications.Perseus.Plugin.TEM.ViewModels
{
    /// <summary>
    /// The view model of the tiling corrections.
    /// </summary>
    public class TilingCorrectionsViewModel
    {
    }
}
