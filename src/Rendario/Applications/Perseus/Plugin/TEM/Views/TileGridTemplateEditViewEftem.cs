using System.Windows.Controls;

namespace Rendario.Applications.Perseus.Plugin.TEM.Views
{
    /// <summary>
    /// The edit view of a EFTEM tile grid template.
    /// </summary>
    public class TileGridTemplateEditViewEftem : UserControl
    {
    }
}
