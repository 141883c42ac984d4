// Stand-in for the host application's plug-in API (outside code, see README).
namespace Maps.Plugins.Interfaces.Controls
{
    /// <summary>
    /// The status bar control that shows the microscope connection.
    /// </summary>
    public interface IStatusBarMicroscopeConnectionControl : IStatusBarControl
    {
    }
}
