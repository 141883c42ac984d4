using System.Windows.Controls;

namespace Rendario.Applications.Perseus.Plugin.TEM.Views
{
    /// <summary>
    /// The dialog that creates a tiling correction.
    /// </summary>
    public class CreateTilingCorrectionDialogView : UserControl
    {
    }
}
