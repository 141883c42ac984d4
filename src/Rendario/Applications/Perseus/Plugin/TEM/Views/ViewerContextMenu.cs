using System.Windows.Controls;

namespace Rendario.Applications.Perseus.Plugin.TEM.Views
{
    /// <summary>
    /// The plug-in's entry in the viewer's context menu.
    /// </summary>
    public class ViewerContextMenu : MenuItem
    {
    }
}
