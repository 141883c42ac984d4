namespace Rendario.Applications.Perseus.Plugin.TEM.ViewModels
{
    /// <summary>
    /// The view model of the alignment correction tables.
    /// </summary>
    public class AlignmentCorrectionTablesViewModel
    {
    }
}
