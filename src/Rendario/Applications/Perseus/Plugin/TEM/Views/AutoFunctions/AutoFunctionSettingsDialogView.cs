using System.Windows.Controls;

namespace Rendario.Applications.Perseus.Plugin.TEM.Views.AutoFunctions
{
    /// <summary>
    /// The dialog of the auto function settings.
    /// </summary>
    public class AutoFunctionSettingsDialogView : UserControl
    {
    }
}
