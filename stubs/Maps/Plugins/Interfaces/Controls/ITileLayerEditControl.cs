// Stand-in for the host application's plug-in API (outside code, see README).
namespace Maps.Plugins.Interfaces.Controls
{
    /// <summary>
    /// A control that edits the tile layers that it can serve.
    /// </summary>
    public interface ITileLayerEditControl : IControl, ILayerEditHeader
    {
        /// <summary>
        /// Gets the requested position in the user interface.
        /// </summary>
        int RequestedPositionInUi { get; }

        /// <summary>
        /// Returns true if the control can serve the layer.
        /// </summary>
        bool CanServe(ITileLayer layer);
    }
}
