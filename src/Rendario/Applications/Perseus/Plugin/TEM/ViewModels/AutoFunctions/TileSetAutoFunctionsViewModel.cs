namespace Rendario.Applications.Perseus.Plugin.TEM.ViewModels.AutoFunctions
{
    /// <summary>
    /// The view model of a tile set's auto functions.
    /// </summary>
    public class TileSetAutoFunctionsViewModel
    {
    }
}
