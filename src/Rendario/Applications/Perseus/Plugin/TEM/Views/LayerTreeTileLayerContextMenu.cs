using System.Windows.Controls;

namespace Rendario.Applications.Perseus.Plugin.TEM.Views
{
    /// <summary>
    /// The plug-in's entry in the context menu of a tile layer in the layer tree.
    /// </summary>
    public class LayerTreeTileLayerContextMenu : MenuItem
    {
    }
}
