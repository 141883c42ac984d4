using System.Windows.Controls;

namespace Rendario.Applications.Perseus.Plugin.TEM.Views
{
    /// <summary>
    /// The advanced acquisition settings of an EFTEM tile set.
    /// </summary>
    public class AdvancedAcquisitionSettingsViewEftem : UserControl
    {
    }
}
