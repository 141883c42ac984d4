using System.Windows.Controls;

namespace Rendario.Applications.Perseus.Plugin.TEM.Views
{
    /// <summary>
    /// The microscope settings tab.
    /// </summary>
    public class MicroscopeSettingsView : UserControl
    {
    }
}
