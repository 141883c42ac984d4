using System.Windows.Controls;

namespace Rendario.Applications.Perseus.Plugin.TEM.Views
{
    /// <summary>
    /// The data exchange settings tab.
    /// </summary>
    public class GrpcSettingsView : UserControl
    {
    }
}
