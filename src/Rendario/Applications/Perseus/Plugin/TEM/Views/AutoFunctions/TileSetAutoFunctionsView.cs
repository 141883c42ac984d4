using System.Windows.Controls;

namespace Rendario.Applications.Perseus.Plugin.TEM.Views.AutoFunctions
{
    /// <summary>
    /// The auto functions of a tile set.
    /// </summary>
    public class TileSetAutoFunctionsView : UserControl
    {
    }
}
