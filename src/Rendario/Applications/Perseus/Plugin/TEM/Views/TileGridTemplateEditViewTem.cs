using System.Windows.Controls;

namespace Rendario.Applications.Perseus.Plugin.TEM.Views
{
    /// <summary>
    /// The edit view of a TEM tile grid template.
    /// </summary>
    public class TileGridTemplateEditViewTem : UserControl
    {
    }
}
