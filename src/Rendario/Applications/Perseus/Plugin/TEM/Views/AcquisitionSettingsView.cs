using System.Windows.Controls;

namespace Rendario.Applications.Perseus.Plugin.TEM.Views
{
    /// <summary>
    /// The acquisition settings tab.
    /// </summary>
    public class AcquisitionSettingsView : UserControl
    {
    }
}
