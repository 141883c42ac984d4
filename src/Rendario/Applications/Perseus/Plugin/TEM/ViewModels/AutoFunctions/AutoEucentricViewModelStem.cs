namespace Rendario.Applications.Perseus.Plugin.TEM.ViewModels.AutoFunctions
{
    /// <summary>
    /// The view model of the STEM auto eucentric.
    /// </summary>
    public class AutoEucentricViewModelStem
    {
    }
}
