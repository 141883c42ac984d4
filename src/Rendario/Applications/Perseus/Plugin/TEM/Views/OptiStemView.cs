using System.Windows.Controls;

namespace Rendario.Applications.Perseus.Plugin.TEM.Views
{
    /// <summary>
    /// The view of OptiSTEM.
    /// </summary>
    public class OptiStemView : UserControl
    {
    }
}
