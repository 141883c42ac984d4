// Stand-in for the host application's plug-in API (outside code, see README).
namespace Maps.Plugins.Interfaces.Services.JobControl
{
    /// <summary>
    /// Runs jobs of one kind.
    /// </summary>
    public interface IJobEngine
    {
    }
}
