using System.Windows.Controls;

namespace Rendario.Applications.Perseus.Plugin.TEM.Views
{
    /// <summary>
    /// The plug-in's entry in the main menu.
    /// </summary>
    public class PluginMainMenu : MenuItem
    {
    }
}
