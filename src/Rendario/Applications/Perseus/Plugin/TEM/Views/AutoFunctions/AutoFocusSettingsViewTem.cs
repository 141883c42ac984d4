using System.Windows.Controls;

namespace Rendario.Applications.Perseus.Plugin.TEM.Views.AutoFunctions
{
    /// <summary>
    /// The settings of the TEM auto focus.
    /// </summary>
    public class AutoFocusSettingsViewTem : UserControl
    {
    }
}
