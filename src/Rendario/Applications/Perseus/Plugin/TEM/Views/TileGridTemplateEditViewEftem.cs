using System.Windows.Controls;

namespace Rendario.Applications.Perseus.Plugin.TEM.Views
{
    /// <summary>
    /// The edit view of an EFTEM tile grid template.
    /// </summary>
    public class TileGridTemplateEditViewEftem : UserControl
    {
    }
}
