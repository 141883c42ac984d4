// Stand-in for the host application's plug-in API (outside code, see README).
namespace Maps.Plugins.Interfaces.Controls
{
    /// <summary>
    /// The layer edit control of the advanced acquisition settings.
    /// </summary>
    public interface IAdvancedAcquisitionParametersControl : ITileLayerEditControl
    {
    }
}
