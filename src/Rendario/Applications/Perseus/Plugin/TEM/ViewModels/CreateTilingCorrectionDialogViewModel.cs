namespace Rendario.Applications.Perseus.Plugin.TEM.ViewModels
{
    /// <summary>
    /// The view model of the dialog that creates a tiling correction.
    /// </summary>
    public class CreateTilingCorrectionDialogViewModel
    {
    }
}
