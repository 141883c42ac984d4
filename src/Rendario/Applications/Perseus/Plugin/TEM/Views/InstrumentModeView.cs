using System.Windows.Controls;

namespace Rendario.Applications.Perseus.Plugin.TEM.Views
{
    /// <summary>
    /// The instrument mode in the status bar.
    /// </summary>
    public class InstrumentModeView : UserControl
    {
    }
}
