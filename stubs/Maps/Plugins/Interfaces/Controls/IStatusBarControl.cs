// Stand-in for the host application's plug-in API (outside code, see README).
namespace Maps.Plugins.Interfaces.Controls
{
    /// <summary>
    /// A control for the host's status bar.
    /// </summary>
    public interface IStatusBarControl : IControl
    {
    }
}
