// Stand-in for the host application's plug-in API (outside code, see README).
namespace Maps.Plugins.Interfaces.Controls
{
    /// <summary>
    /// The header of a layer edit control.
    /// </summary>
    public interface ILayerEditHeader
    {
        /// <summary>
        /// Gets the header text.
        /// </summary>
        string Header { get; }

        /// <summary>
        /// Gets the resource string of the header picture.
        /// </summary>
        string HeaderImageResourceString { get; }
    }
}
