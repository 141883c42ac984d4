using System.Windows.Controls;

namespace Rendario.Applications.Perseus.Plugin.TEM.Views
{
    /// <summary>
    /// The edit view of a TEM or EFTEM tile set.
    /// </summary>
    public class TileSetViewTemEftem : UserControl
    {
    }
}
