namespace Rendario.Applications.Perseus.Plugin.TEM.ViewModels
{
    /// <summary>
    /// The view model of OptiSTEM.
    /// </summary>
    public class OptiStemViewModel
    {
    }
}
