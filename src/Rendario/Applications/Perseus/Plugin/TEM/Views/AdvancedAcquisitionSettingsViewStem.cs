using System.Windows.Controls;

namespace Rendario.Applications.Perseus.Plugin.TEM.Views
{
    /// <summary>
    /// The advanced acquisition settings of a STEM tile set.
    /// </summary>
    public class AdvancedAcquisitionSettingsViewStem : UserControl
    {
    }
}
