using System.Windows.Controls;

namespace Rendario.Applications.Perseus.Plugin.TEM.Views
{
    /// <summary>
    /// The plug-in's toolbar.
    /// </summary>
    public class ToolbarControl : UserControl
    {
    }
}
