using System.Windows.Controls;

namespace Rendario.Applications.Perseus.Plugin.TEM.Views
{
    /// <summary>
    /// The acquisition and focus view of a TEM or EFTEM tile set.
    /// </summary>
    public class TileSetFocusViewTem : UserControl
    {
    }
}
