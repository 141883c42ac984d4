using System.Windows.Controls;

namespace Rendario.Applications.Perseus.Plugin.TEM.Views.AutoFunctions
{
    /// <summary>
    /// The settings of the STEM auto focus.
    /// </summary>
    public class AutoFocusSettingViewStem : UserControl
    {
    }
}
