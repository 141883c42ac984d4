using System.Windows.Controls;

namespace Rendario.Applications.Perseus.Plugin.TEM.Views
{
    /// <summary>
    /// The auto functions side view.
    /// </summary>
    public class AutoFunctionsSideView : UserControl
    {
    }
}
