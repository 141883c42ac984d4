using System.Windows.Controls;

namespace Rendario.Applications.Perseus.Plugin.TEM.Views
{
    /// <summary>
    /// The view of the tiling corrections.
    /// </summary>
    public class TilingCorrectionsView : UserControl
    {
    }
}
