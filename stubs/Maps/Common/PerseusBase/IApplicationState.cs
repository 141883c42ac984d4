// Stand-in for the host application's plug-in API (outside code, see README).
namespace Maps.Common.PerseusBase
{
    /// <summary>
    /// A state of the application.
    /// </summary>
    public interface IApplicationState
    {
    }
}
