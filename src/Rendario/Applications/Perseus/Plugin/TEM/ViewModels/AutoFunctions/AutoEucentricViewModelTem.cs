namespace Rendario.Applications.Perseus.Plugin.TEM.ViewModels.AutoFunctions
{
    /// <summary>
    /// The view model of the TEM auto eucentric.
    /// </summary>
    public class AutoEucentricViewModelTem
    {
    }
}
