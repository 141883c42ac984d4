using System.Windows.Controls;

namespace Rendario.Applications.Perseus.Plugin.TEM.Views
{
    /// <summary>
    /// The view of the alignment correction tables.
    /// </summary>
    public class AlignmentCorrectionTablesView : UserControl
    {
    }
}
