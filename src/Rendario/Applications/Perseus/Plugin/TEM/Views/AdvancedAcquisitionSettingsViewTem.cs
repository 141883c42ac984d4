using System.Windows.Controls;

namespace Rendario.Applications.Perseus.Plugin.TEM.Views
{
    /// <summary>
    /// The advanced acquisition settings of a TEM tile set.
    /// </summary>
    public class AdvancedAcquisitionSettingsViewTem : UserControl
    {
    }
}
