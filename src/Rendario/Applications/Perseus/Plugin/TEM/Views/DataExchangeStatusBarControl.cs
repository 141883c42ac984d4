using System.Windows.Controls;

namespace Rendario.Applications.Perseus.Plugin.TEM.Views
{
    /// <summary>
    /// The data exchange status in the status bar.
    /// </summary>
    public class DataExchangeStatusBarControl : UserControl
    {
    }
}
