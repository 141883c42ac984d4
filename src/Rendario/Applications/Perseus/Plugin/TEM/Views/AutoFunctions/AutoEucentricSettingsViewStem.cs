using System.Windows.Controls;

namespace Rendario.Applications.Perseus.Plugin.TEM.Views.AutoFunctions
{
    /// <summary>
    /// The settings of the STEM auto eucentric.
    /// </summary>
    public class AutoEucentricSettingsViewStem : UserControl
    {
    }
}
