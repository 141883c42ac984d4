using System.Windows.Controls;

namespace Rendario.Applications.Perseus.Plugin.TEM.Views
{
    /// <summary>
    /// The edit view of a STEM tile set.
    /// </summary>
    public class TileSetViewStem : UserControl
    {
    }
}
