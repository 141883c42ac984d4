using System.Windows.Controls;

namespace Rendario.Applications.Perseus.Plugin.TEM.Views
{
    /// <summary>
    /// The acquisition and focus view of a STEM tile set.
    /// </summary>
    public class TileSetFocusViewStem : UserControl
    {
    }
}
