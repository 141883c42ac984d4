using System.Windows.Controls;

namespace Rendario.Applications.Perseus.Plugin.TEM.Views.AutoFunctions
{
    /// <summary>
    /// The settings of the TEM auto eucentric.
    /// </summary>
    public class AutoEucentricSettingsView : UserControl
    {
    }
}
